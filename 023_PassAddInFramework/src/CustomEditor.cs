/*
 * Base for custom-editor objects, built the same way as CustomControls. Each explicit
 * IPAINetCustomEditor member passes its arguments straight to a public virtual method, and every
 * default returns 0 with ref arguments left as received. GetSize is the exception among the
 * defaults, returning Size.Empty. Like FlushData and OnClose, it has no forwarding member here.
 */
using System;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using Pass.AddIn.Core;

namespace Pass.AddIn.Framework
{
    public abstract class CustomEditor : MarshalByRefObject, IPAINetCustomEditor
    {
        public virtual int Destroy()
        {
            return 0;
        }

        public virtual int GetInfoData(ref CPAICEInfo info)
        {
            return 0;
        }

        /// <summary>
        /// Size.Empty is 0 by 0, so an editor that does not override this reports no area.
        /// </summary>
        public virtual Size GetSize()
        {
            return Size.Empty;
        }

        public virtual int OnSelChange(CPAITokenSelection tokensel, ref bool redraw)
        {
            return 0;
        }

        public virtual int OnSize(Size size)
        {
            return 0;
        }

        public virtual int OnTextInput(CPAITokenSelection toksel, string text)
        {
            return 0;
        }

        public virtual int OnWindowMessage(int msg, IntPtr lparam, IntPtr wparam, ref bool cancel)
        {
            return 0;
        }

        /// <summary>
        /// The device context arrives as an int rather than an IntPtr, and the default draws
        /// nothing.
        /// </summary>
        public virtual int Paint(int hdc)
        {
            return 0;
        }

        public virtual int UpdateCtrl(int inx, UpdateCtrlFlags flags)
        {
            return 0;
        }

        public virtual int OnFilterToken(int inx, ref bool display)
        {
            return 0;
        }

        #region IPAINetCustomEditor Members

        int IPAINetCustomEditor.Destroy()
        {
            return Destroy();
        }

        int IPAINetCustomEditor.GetInfoData(ref CPAICEInfo info)
        {
            return GetInfoData(ref info);
        }

        int IPAINetCustomEditor.OnSelChange(CPAITokenSelection tokensel, ref bool redraw)
        {
            return OnSelChange(tokensel, ref redraw);
        }

        int IPAINetCustomEditor.OnWindowMessage(int msg, IntPtr lparam, IntPtr wparam, ref bool cancel)
        {
            return OnWindowMessage(msg, lparam, wparam, ref cancel);
        }

        int IPAINetCustomEditor.Paint(int hdc)
        {
            return Paint(hdc);
        }

        int IPAINetCustomEditor.OnSize(Size size)
        {
            return OnSize(size);
        }

        int IPAINetCustomEditor.UpdateCtrl(int inx, UpdateCtrlFlags flags)
        {
            return UpdateCtrl(inx, flags);
        }

        int IPAINetCustomEditor.OnTextInput(CPAITokenSelection toksel, string text)
        {
            return OnTextInput(toksel, text);
        }

        int IPAINetCustomEditor.OnFilterToken(int inx, ref bool display)
        {
            return OnFilterToken(inx, ref display);
        }

        /// <summary>
        /// These two sit inside the interface region but are plain virtual methods that nothing in
        /// this class calls.
        /// </summary>
        public virtual void FlushData()
        {
        }

        public virtual void OnClose()
        {
        }
 

        #endregion
    }
}
