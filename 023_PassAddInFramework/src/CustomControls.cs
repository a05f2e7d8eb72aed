/*
 * Provides overridable defaults for the custom-controls callbacks. Each explicit
 * IPAINetCustomControls member forwards its arguments, including ref parameters, unchanged to a
 * public virtual method, so an override sees the same rectangle, flags or bool the caller passed
 * and can write back to them. Every default returns 0 and leaves ref arguments as received. Unlike
 * the AddInComponent-based classes, it derives from MarshalByRefObject directly, so it has no
 * add-in index or host-object properties of its own. FlushData and OnClose are extra empty hooks
 * that are not routed through the interface here.
 */
using System;
using Pass.AddIn.Core;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;


namespace Pass.AddIn.Framework
{
    /// <summary>
    /// Base class for the <see cref="CustomControls"/> add-in component.
    /// </summary>
    public abstract class CustomControls : MarshalByRefObject, IPAINetCustomControls
    {
        public virtual int Destroy()
        {
            return 0;
        }

        /// <summary>
        /// The default leaves rect untouched, so the caller gets back whatever Rectangle it passed
        /// in; an override fills it according to the query type.
        /// </summary>
        public virtual int GetCtrlRect(int inx, ref Rectangle rect, enmCtrlRectQueryType type)
        {
            return 0;
        }

        public virtual int GetEditFlags(int inx, ref enmCtrlEditFlags flags)
        {
            return 0;
        }

        public virtual int GetInfoData(ref CPAICCInfo info)
        {
            return 0;
        }

        public virtual int IsRightToLeft(int inx, ref bool isRightToLeft)
        {
            return 0;
        }

        /// <summary>
        /// The default ignores DLUToPixels and returns rect unchanged.
        /// </summary>
        public virtual int MapDialogRect(ref Rectangle rect, bool DLUToPixels)
        {
            return 0;
        }

        public virtual int OnSelChange(CPAITokenSelection tokensel, ref bool redraw)
        {
            return 0;
        }

        public virtual int OnTextInput(CPAITokenSelection toksel, string text)
        {
            return 0;
        }

        /// <summary>
        /// Only the cancel flag is written back to the caller, and the default leaves it as
        /// received. In this signature lparam comes before wparam, and the interface member passes
        /// them on in that same order.
        /// </summary>
        public virtual int OnWindowMessage(int msg, IntPtr lparam, IntPtr wparam, ref bool cancel)
        {
            return 0;
        }

        /// <summary>
        /// The default returns 0; derived classes may override it to handle control updates.
        /// </summary>
        public virtual int UpdateCtrl(int inx, UpdateCtrlFlags flags)
        {
            return 0;
        }

        public virtual int UpdateVisibility()
        {
            return 0;
        }

        /// <summary>
        /// display is passed by ref and left untouched by default, so the caller's own value comes
        /// back unchanged.
        /// </summary>
        public virtual int OnFilterToken(int inx, ref bool display)
        {
            return 0;
        }

        #region IPAINetCustomControls Members

        int IPAINetCustomControls.Destroy()
        {
            return Destroy();
        }

        int IPAINetCustomControls.MapDialogRect(ref Rectangle rect, bool DLUToPixels)
        {
            return MapDialogRect(ref rect, DLUToPixels);
        }

        int IPAINetCustomControls.GetCtrlRect(int inx, ref Rectangle rect, enmCtrlRectQueryType type)
        {
            return GetCtrlRect(inx, ref rect, type);
        }

        int IPAINetCustomControls.GetEditFlags(int inx, ref enmCtrlEditFlags flags)
        {
            return GetEditFlags(inx, ref flags);
        }

        int IPAINetCustomControls.UpdateCtrl(int inx, UpdateCtrlFlags flags)
        {
            return UpdateCtrl(inx, flags);
        }

        int IPAINetCustomControls.GetInfoData(ref CPAICCInfo info)
        {
            return GetInfoData(ref info);
        }

        int IPAINetCustomControls.OnWindowMessage(int msg, IntPtr lparam, IntPtr wparam, ref bool cancel)
        {
            return OnWindowMessage(msg, lparam, wparam, ref cancel);
        }

        int IPAINetCustomControls.UpdateVisibility()
        {
            return UpdateVisibility();
        }

        int IPAINetCustomControls.OnSelChange(CPAITokenSelection tokensel, ref bool redraw)
        {
            return OnSelChange(tokensel, ref redraw);
        }

        int IPAINetCustomControls.IsRightToLeft(int inx, ref bool isRightToLeft)
        {
            return IsRightToLeft(inx, ref isRightToLeft);
        }

        int IPAINetCustomControls.OnTextInput(CPAITokenSelection toksel, string text)
        {
            return OnTextInput(toksel, text);
        }

        int IPAINetCustomControls.OnFilterToken(int inx, ref bool display)
        {
            return OnFilterToken(inx, ref display);
        }

        #endregion

        /// <summary>
        /// Nothing in this class calls FlushData or OnClose, so they run only if other code calls
        /// them on a CustomControls reference.
        /// </summary>
        public virtual void FlushData()
        {
        }

        public virtual void OnClose()
        {
        }
    }
}
