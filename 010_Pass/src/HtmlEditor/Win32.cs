/*
 * Declares COM interop types for hosting the MSHTML document: the DOCHOSTUIINFO and POINT
 * structures and the IAdviseSink, ICustomDoc, IDocHostShowUI and IDocHostUIHandler interfaces,
 * each matched to its native layout and interface ID. ICustomDoc.SetUIHandler takes an
 * IDocHostUIHandler, and IDocHostShowUI.ShowHelp takes a tagPOINT.
 */
namespace Pass.HtmlEditor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sequential layout with four-byte unsigned fields and BSTR strings, so it marshals field for
    /// field to the native DOCHOSTUIINFO; cbSize carries the structure's size in bytes, as the
    /// native convention requires.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DOCHOSTUIINFO
    {
        [MarshalAs(UnmanagedType.U4)]
        public uint cbSize;
        [MarshalAs(UnmanagedType.U4)]
        public uint dwFlags;
        [MarshalAs(UnmanagedType.U4)]
        public uint dwDoubleClick;
        [MarshalAs(UnmanagedType.BStr)]
        public string pchHostCss;
        [MarshalAs(UnmanagedType.BStr)]
        public string pchHostNS;
    }

    /// <summary>
    /// ComVisible and IUnknown-based, so a managed object implementing it can be handed to COM as
    /// an advise sink; the methods must stay in native vtable order.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0000010f-0000-0000-C000-000000000046")]
    internal interface IAdviseSink
    {
        void OnDataChange([In] object pFormatetc, [In] object pStgmed);
        void OnViewChange([In, MarshalAs(UnmanagedType.U4)] int dwAspect, [In, MarshalAs(UnmanagedType.I4)] int lindex);
        void OnRename([In, MarshalAs(UnmanagedType.Interface)] UCOMIMoniker pmk);
        void OnSave();
        void OnClose();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3050f3f0-98b5-11cf-bb82-00aa00bdce0b")]
    internal interface ICustomDoc
    {
        /// <summary>
        /// PreserveSig keeps a failing HRESULT from being turned into an exception; with a void
        /// return, the result is discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetUIHandler(IDocHostUIHandler pUIHandler);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C4D244B0-D43E-11CF-893B-00AA00BDCE1A")]
    public interface IDocHostShowUI
    {
        /// <summary>
        /// PreserveSig with a uint return lets an implementer return the HRESULT itself instead of
        /// throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint ShowMessage([In] IntPtr hwnd, [In, MarshalAs(UnmanagedType.BStr)] string lpstrText, [In, MarshalAs(UnmanagedType.BStr)] string lpstrCaption, [In, MarshalAs(UnmanagedType.U4)] uint dwType, [In, MarshalAs(UnmanagedType.BStr)] string lpstrHelpFile, [In, MarshalAs(UnmanagedType.U4)] uint dwHelpContext, [Out, MarshalAs(UnmanagedType.I4)] out int lpResult);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint ShowHelp([In] IntPtr hwnd, [In, MarshalAs(UnmanagedType.BStr)] string pszHelpFile, [In, MarshalAs(UnmanagedType.U4)] uint uCommand, [In, MarshalAs(UnmanagedType.U4)] uint dwData, [In] tagPOINT ptMouse, [In, MarshalAs(UnmanagedType.IDispatch)] object pDispatchObjectHit);
    }

    /// <summary>
    /// The browser's document host interface (Windows SDK, mshtmhst.h), as ICustomDoc.SetUIHandler
    /// takes it; none of its members is called here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("bd3f23c0-d43e-11cf-893b-00aa00bdce1a")]
    public interface IDocHostUIHandler
    {
    }

    /// <summary>
    /// A point in screen coordinates, as the native POINT.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct tagPOINT
    {
        public int x;
        public int y;
    }
}
