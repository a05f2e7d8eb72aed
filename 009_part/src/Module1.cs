/*
 * Bridges a native add-in host to managed add-in components. The PAIFN_ entry points wrap each
 * incoming interface or struct pointer in a CPAIWrapperBase object through Attach, call the
 * component AddInManager returns for AddInIndex, and turn results and exceptions into int status
 * codes. When a component returns a managed object, an 8-byte native block is allocated with @new,
 * and the object is kept in a GCHandle stored 4 bytes into that block. Later native calls on that
 * block reach the CustomEditor_, SpellCheck_ and similar forwarders, which get the object back
 * through the matching Root_Get. PAIFN_SwitchAddIn must run first, because it sets AddInIndex.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

internal unsafe partial class Module1
{
	[DllImport("msvcrt.dll", EntryPoint="??3@YAXPAX@Z", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void delete(void* p0);

	/// <summary>
	/// These window functions are imported with plain int and pointer parameters in the stdcall
	/// convention. Because SetLastError is set, a failing call's Win32 error can be read afterwards
	/// through Marshal.GetLastWin32Error.
	/// </summary>
	[DllImport("user32.dll", EntryPoint="EnableWindow", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int EnableWindow(HWND__* p0, int p1);

	[DllImport("user32.dll", EntryPoint="SetWindowPos", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int SetWindowPos(HWND__* p0, HWND__* p1, int p2, int p3, int p4, int p5, uint p6);

	[DllImport("user32.dll", EntryPoint="ScreenToClient", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ScreenToClient(HWND__* p0, tagPOINT* p1);

	[DllImport("user32.dll", EntryPoint="ClientToScreen", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ClientToScreen(HWND__* p0, tagPOINT* p1);

	[DllImport("user32.dll", EntryPoint="SetWindowLongW", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int SetWindowLongW(HWND__* p0, int p1, int p2);

	[DllImport("user32.dll", EntryPoint="GetWindowLongW", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int GetWindowLongW(HWND__* p0, int p1);

	[DllImport("user32.dll", EntryPoint="SetParent", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern HWND__* SetParent(HWND__* p0, HWND__* p1);

	[DllImport("user32.dll", EntryPoint="GetWindowRect", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int GetWindowRect(HWND__* p0, tagRECT* p1);

	/// <summary>
	/// Allocates native memory by byte count. Each wrapper block in this class requests 8 bytes: 4
	/// bytes before the GCHandle slot at offset 4, plus that slot.
	/// </summary>
	[DllImport("msvcrt.dll", EntryPoint="??2@YAPAXI@Z", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* @new(uint p0);

	/// <summary>
	/// These are bounded wide-string copies from the C runtime. Their size arguments count
	/// characters, not bytes.
	/// </summary>
	[DllImport("msvcrt.dll", EntryPoint="wcscpy_s", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int wcscpy_s(char* p0, uint p1, char* p2);

	/// <summary>
	/// Frees a BSTR, the kind of string AllocBstr produces through Marshal.StringToBSTR.
	/// </summary>
	[DllImport("oleaut32.dll", EntryPoint="SysFreeString", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void SysFreeString(char* p0);

	[DllImport("msvcrt.dll", EntryPoint="wcsncpy_s", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int wcsncpy_s(char* p0, uint p1, char* p2, uint p3);

	/// <summary>
	/// The host's RECT is stored as four ints: left, top, right and bottom at offsets 0, 4, 8 and
	/// 12. The method turns it into a position-and-size Rectangle, lets the add-in map it in place,
	/// and writes the edges back. For example, RECT {10, 20, 110, 70} becomes Rectangle(10, 20,
	/// 100, 50). Whatever the mapping produces, right and bottom are written back as X + Width and
	/// Y + Height. Only exactly 1 in bDLUToPixels counts as true; any other non-zero value means
	/// false.
	/// </summary>
	internal static int CustomControls_MapDialogRect(CInternalCustomControls* t, tagRECT* rect, int bDLUToPixels)
	{
		int left;
		int top = *(int*)((byte*)rect + 4/sizeof(byte));
		left = *(int*)rect;
		System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(left, top, *(int*)((byte*)rect + 8/sizeof(byte)) - left, *(int*)((byte*)rect + 12/sizeof(byte)) - top);
		System.Drawing.Rectangle rectangle2 = rectangle;
		byte b = (byte)((bDLUToPixels != 1) ? 0 : 1);
		// The managed object's GCHandle slot sits 4 bytes into the native block that t points at.
		// Every forwarder below reads it the same way, through its Root_Get.
		int result = CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).MapDialogRect(ref rectangle2, b != 0);
		*(int*)((byte*)rect + 12/sizeof(byte)) = rectangle2.Bottom;
		*(int*)rect = rectangle2.Left;
		*(int*)((byte*)rect + 8/sizeof(byte)) = rectangle2.Right;
		*(int*)((byte*)rect + 4/sizeof(byte)) = rectangle2.Top;
		return result;
	}

	/// <summary>
	/// Gets a control rectangle from the add-in in Rectangle form and may fit the editor form
	/// around it. It may then move the rectangle into resource editor coordinates, and finally
	/// writes it back as left, top, right, bottom. The add-in's return code is passed back
	/// unchanged, whatever the flags.
	/// </summary>
	internal static int CustomControls_GetCtrlRect(CInternalCustomControls* t, int inx, tagRECT* rc, int type, uint flags)
	{
		int top = *(int*)((byte*)rc + 4/sizeof(byte));
		int left = *(int*)rc;
		System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(left, top, *(int*)((byte*)rc + 8/sizeof(byte)) - left, *(int*)((byte*)rc + 12/sizeof(byte)) - top);
		System.Drawing.Rectangle rectangle2 = rectangle;
		int result = CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).GetCtrlRect(inx, ref rectangle2, (enmCtrlRectQueryType)type);
		System.Drawing.Rectangle clientRectangle = Pass.Internal.GlobalGUIInfo.customEditor_Form.ClientRectangle;
		System.Drawing.Rectangle desktopBounds = Pass.Internal.GlobalGUIInfo.customEditor_Form.DesktopBounds;
		// The client area is placed at pt_client_pos inside the form's desktop bounds, so the four
		// margins measure the frame around it. For example, take bounds at (100, 100) sized 400 x
		// 300, pt_client_pos (8, 30) and a 384 x 262 client. That gives top 30, left 8, right 500
		// - 492 = 8 and bottom 400 - 392 = 8.
		clientRectangle.X = Pass.Internal.GlobalGUIInfo.pt_client_pos.X + desktopBounds.X;
		clientRectangle.Y = Pass.Internal.GlobalGUIInfo.pt_client_pos.Y + desktopBounds.Y;
		int marginTop = clientRectangle.Top - desktopBounds.Top;
		int marginLeft = clientRectangle.Left - desktopBounds.Left;
		int marginRight = desktopBounds.Right - clientRectangle.Right;
		int marginBottom = desktopBounds.Bottom - clientRectangle.Bottom;
		// When the index is 0 or below and flag bit 0 is clear, the editor form is resized so its
		// client area matches the rectangle. The rectangle then grows by the margins to cover the
		// whole frame. With the margins above, (0, 0, 200, 150) sets ClientSize to 200 x 150 and
		// becomes (-8, -30, 216, 188).
		if (inx <= 0 && (flags & 1) == 0)
		{
			System.Drawing.Size clientSize = new System.Drawing.Size(rectangle2.Width, rectangle2.Height);
			Pass.Internal.GlobalGUIInfo.customEditor_Form.ClientSize = clientSize;
			rectangle2.X -= marginLeft;
			rectangle2.Y -= marginTop;
			rectangle2.Width = rectangle2.Width + marginRight + marginLeft;
			rectangle2.Height = rectangle2.Height + marginBottom + marginTop;
		}
		// Flag bit 1 shifts the rectangle by both the client position and the resource editor
		// offset. This runs after the frame step, so when both apply, the framed rectangle is the
		// one that gets shifted.
		if ((flags & 2) != 0)
		{
			rectangle2.Y = Pass.Internal.GlobalGUIInfo.pt_client_pos.Y + rectangle2.Y;
			rectangle2.X = Pass.Internal.GlobalGUIInfo.pt_client_pos.X + rectangle2.X;
			rectangle2.Y = Pass.Internal.GlobalGUIInfo.pt_resedit_offset.Y + rectangle2.Y;
			rectangle2.X = Pass.Internal.GlobalGUIInfo.pt_resedit_offset.X + rectangle2.X;
		}
		*(int*)((byte*)rc + 12/sizeof(byte)) = rectangle2.Bottom;
		*(int*)rc = rectangle2.Left;
		*(int*)((byte*)rc + 8/sizeof(byte)) = rectangle2.Right;
		*(int*)((byte*)rc + 4/sizeof(byte)) = rectangle2.Top;
		return result;
	}

	/// <summary>
	/// The flags start at 1, so caps receives 1 if the add-in leaves the ref argument alone. The
	/// final enum value is stored into caps as a raw int.
	/// </summary>
	internal static int CustomControls_GetEditFlags(CInternalCustomControls* t, int inx, uint* caps)
	{
		enmCtrlEditFlags enmCtrlEditFlags = (enmCtrlEditFlags)1;
		int result = CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).GetEditFlags(inx, ref enmCtrlEditFlags);
		*(int*)caps = (int)enmCtrlEditFlags;
		return result;
	}

	/// <summary>
	/// The native flag bits map one to one onto UpdateCtrlFlags by a plain cast, with no checking.
	/// </summary>
	internal static int CustomControls_UpdateCtrl(CInternalCustomControls* t, int inx, uint flags)
	{
		return CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).UpdateCtrl(inx, (UpdateCtrlFlags)flags);
	}

	/// <summary>
	/// Wraps the host's info struct so the add-in fills it in place through CPAICCInfo. The wrapper
	/// is passed by ref, but nothing is copied back afterwards, so only writes through the attached
	/// pointer reach the host.
	/// </summary>
	internal static int CustomControls_GetInfoData(CInternalCustomControls* t, PAISTRUCT_CCINFO* info)
	{
		CPAICCInfo cPAICCInfo = null;
		cPAICCInfo = new CPAICCInfo();
		System.IntPtr ptr = new System.IntPtr((void*)info);
		((CPAIWrapperBase)cPAICCInfo).Attach(ptr);
		return CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).GetInfoData(ref cPAICCInfo);
	}

	/// <summary>
	/// bRedraw is in/out. Any non-zero input becomes true, the add-in may change it, and the final
	/// value is written back as exactly 0 or 1.
	/// </summary>
	internal static int CustomControls_OnSelChange(CInternalCustomControls* t, IPAITokenSelection* toksel, int* bRedraw)
	{
		int num;
		if (*bRedraw == 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		CPAITokenSelection cPAITokenSelection;
		System.IntPtr ptr;
		bool redraw = (byte)num != 0;
		cPAITokenSelection = new CPAITokenSelection();
		ptr = new System.IntPtr((void*)toksel);
		((CPAIWrapperBase)cPAITokenSelection).Attach(ptr);
		int result = CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).OnSelChange(cPAITokenSelection, ref redraw);
		*bRedraw = (redraw ? 1 : 0);
		return result;
	}

	internal static int CustomControls_UpdateVisibility(CInternalCustomControls* t)
	{
		return CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).UpdateVisibility();
	}

	/// <summary>
	/// Forwards a window message with its parameters widened to IntPtr and reports the add-in's
	/// cancel decision through bCancel, where 1 means cancel. The method returns 0 whatever the
	/// add-in call does, unless it throws.
	/// </summary>
	internal static int CustomControls_OnWindowMessage(CInternalCustomControls* t, uint ui, uint wp, int lp, int* bCancel)
	{
		int num;
		System.IntPtr wParam;
		System.IntPtr lParam;
		bool cancel = false;
		wParam = new System.IntPtr(wp);
		lParam = new System.IntPtr(lp);
		CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).OnWindowMessage((int)ui, lParam, wParam, ref cancel);
		int num2;
		if (!cancel)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		num = num2;
		*bCancel = num;
		return 0;
	}

	/// <summary>
	/// Reports the add-in's right-to-left answer as 1 or 0. It starts false, so an add-in that
	/// leaves the ref argument alone produces 0. The add-in's own status is returned.
	/// </summary>
	internal static int CustomControls_IsRightToLeft(CInternalCustomControls* t, int inx, int* bRTL)
	{
		int num;
		bool rtl = false;
		int result = CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).IsRightToLeft(inx, ref rtl);
		int num2;
		if (!rtl)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		num = num2;
		*bRTL = num;
		return result;
	}

	/// <summary>
	/// The text is copied into a managed string, up to its first null character, before the call,
	/// so the add-in never holds the native buffer.
	/// </summary>
	internal static int CustomControls_OnTextInput(CInternalCustomControls* t, IPAITokenSelection* toksel, char* text)
	{
		CPAITokenSelection cPAITokenSelection = new CPAITokenSelection();
		System.IntPtr ptr = (System.IntPtr)((void*)toksel);
		((CPAIWrapperBase)cPAITokenSelection).Attach(ptr);
		return CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).OnTextInput(cPAITokenSelection, new string(text));
	}

	/// <summary>
	/// The add-in's answer lands in bDisplay as 1 or 0. It starts false here, so an add-in that
	/// leaves it alone gives 0. CustomEditor_OnFilterToken starts at true instead.
	/// </summary>
	internal static int CustomControls_OnFilterToken(CInternalCustomControls* t, int inx, int* bDisplay)
	{
		int num;
		bool filter = false;
		int result = CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).OnFilterToken(inx, ref filter);
		int num2;
		if (!filter)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		num = num2;
		*bDisplay = num;
		return result;
	}

	/// <summary>
	/// The flush is forwarded and 0 is returned, whatever the add-in does short of throwing.
	/// </summary>
	internal static int CustomControls_FlushData(CInternalCustomControls* t)
	{
		CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).FlushData();
		return 0;
	}

	/// <summary>
	/// As with FlushData, the close notification is forwarded and 0 is returned.
	/// </summary>
	internal static int CustomControls_OnClose(CInternalCustomControls* t)
	{
		CustomControlsRoot_Get((CustomControlsRoot*)((byte*)t + 4/sizeof(byte))).OnClose();
		return 0;
	}

	/// <summary>
	/// Allocates a GCHandle with no target and stores its raw value in the first pointer-sized slot
	/// of t. CustomControlsRoot_Set later attaches the add-in object to that same handle. t comes
	/// back unchanged.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe CustomControlsRoot* CustomControlsRoot_Construct(CustomControlsRoot* t)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(void**)t = intPtr.ToPointer();
		return t;
	}

	/// <summary>
	/// Frees the GCHandle kept in the slot and clears the slot, which lets the managed object be
	/// collected. Each Construct needs exactly one Destruct, because nothing else frees the handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void CustomControlsRoot_Destruct(CustomControlsRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(void**)t = null;
	}

	/// <summary>
	/// Gets the managed object back by turning the stored pointer into a GCHandle and casting its
	/// Target. It yields null while no object has been set, and the cast throws
	/// InvalidCastException if the target is of another type.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe IPAINetCustomControls CustomControlsRoot_Get(CustomControlsRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (IPAINetCustomControls)gCHandle.Target;
	}

	/// <summary>
	/// Uses the same in-place fill as the controls version, through a CPAICEInfo wrapper over the
	/// host's struct. The wrapper is passed by ref, but it is not copied back.
	/// </summary>
	internal static int CustomEditor_GetInfoData(CInternalCustomEditor* t, PAISTRUCT_CEINFO* ceinfo)
	{
		CPAICEInfo cPAICEInfo = null;
		cPAICEInfo = new CPAICEInfo();
		System.IntPtr ptr = new System.IntPtr((void*)ceinfo);
		((CPAIWrapperBase)cPAICEInfo).Attach(ptr);
		return CustomEditorRoot_Get((CustomEditorRoot*)((byte*)t + 4/sizeof(byte))).GetInfoData(ref cPAICEInfo);
	}

	/// <summary>
	/// Writes the add-in's size into tagSIZE as two ints, width at offset 0 and height at offset 4.
	/// Once GetSize returns, the method returns 0.
	/// </summary>
	internal static int CustomEditor_GetSize(CInternalCustomEditor* t, tagSIZE* size)
	{
		System.Drawing.Size size2 = CustomEditorRoot_Get((CustomEditorRoot*)((byte*)t + 4/sizeof(byte))).GetSize();
		*(int*)size = size2.Width;
		*(int*)((byte*)size + 4/sizeof(byte)) = size2.Height;
		return 0;
	}

	/// <summary>
	/// The raw HDC pointer reaches the add-in unchanged, and the add-in's status is passed back.
	/// </summary>
	internal static int CustomEditor_Paint(CInternalCustomEditor* t, HDC__* dc)
	{
		return CustomEditorRoot_Get((CustomEditorRoot*)((byte*)t + 4/sizeof(byte))).Paint(dc);
	}

	/// <summary>
	/// Follows the same contract as CustomControls_OnWindowMessage. cancel starts false, is written
	/// back as 1 or 0, and the method returns 0.
	/// </summary>
	internal static int CustomEditor_OnWindowMessage(CInternalCustomEditor* t, uint msg, uint wpar, int lpar, int* bCancel)
	{
		int num;
		System.IntPtr wParam;
		System.IntPtr lParam;
		bool cancel = false;
		wParam = new System.IntPtr(wpar);
		lParam = new System.IntPtr(lpar);
		CustomEditorRoot_Get((CustomEditorRoot*)((byte*)t + 4/sizeof(byte))).OnWindowMessage((int)msg, lParam, wParam, ref cancel);
		int num2;
		if (!cancel)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		num = num2;
		*bCancel = num;
		return 0;
	}

	/// <summary>
	/// The redraw flag is in/out, as in the controls version. A non-zero input becomes true, and
	/// the final value is written back as 1 or 0.
	/// </summary>
	internal static int CustomEditor_OnSelChange(CInternalCustomEditor* t, IPAITokenSelection* toksel, int* bRedraw)
	{
		int num;
		if (*bRedraw == 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		CPAITokenSelection cPAITokenSelection;
		System.IntPtr ptr;
		bool redraw = (byte)num != 0;
		cPAITokenSelection = new CPAITokenSelection();
		ptr = new System.IntPtr((void*)toksel);
		((CPAIWrapperBase)cPAITokenSelection).Attach(ptr);
		int result = CustomEditorRoot_Get((CustomEditorRoot*)((byte*)t + 4/sizeof(byte))).OnSelChange(cPAITokenSelection, ref redraw);
		*bRedraw = (redraw ? 1 : 0);
		return result;
	}

	/// <summary>
	/// Reads width and height from offsets 0 and 4 of tagSIZE and forwards them as a Size. The
	/// add-in's status is returned.
	/// </summary>
	internal static int CustomEditor_OnSize(CInternalCustomEditor* t, tagSIZE* size)
	{
		System.Drawing.Size size2;
		System.Drawing.Size size3 = new System.Drawing.Size(*(int*)size, *(int*)((byte*)size + 4/sizeof(byte)));
		size2 = size3;
		return CustomEditorRoot_Get((CustomEditorRoot*)((byte*)t + 4/sizeof(byte))).OnSize(size2);
	}

	/// <summary>
	/// The flags are cast straight to UpdateCtrlFlags, as in the controls version.
	/// </summary>
	internal static int CustomEditor_UpdateCtrl(CInternalCustomEditor* t, int inx, uint flags)
	{
		return CustomEditorRoot_Get((CustomEditorRoot*)((byte*)t + 4/sizeof(byte))).UpdateCtrl(inx, (UpdateCtrlFlags)flags);
	}

	/// <summary>
	/// Like the controls version, it copies the text to a managed string before the call and
	/// attaches the host's selection.
	/// </summary>
	internal static int CustomEditor_OnTextInput(CInternalCustomEditor* t, IPAITokenSelection* toksel, char* text)
	{
		CPAITokenSelection cPAITokenSelection = new CPAITokenSelection();
		System.IntPtr ptr = (System.IntPtr)((void*)toksel);
		((CPAIWrapperBase)cPAITokenSelection).Attach(ptr);
		return CustomEditorRoot_Get((CustomEditorRoot*)((byte*)t + 4/sizeof(byte))).OnTextInput(cPAITokenSelection, new string(text));
	}

	/// <summary>
	/// filter starts at true, so an add-in that leaves it untouched produces bDisplay 1.
	/// </summary>
	internal static int CustomEditor_OnFilterToken(CInternalCustomEditor* t, int inx, int* bDisplay)
	{
		int num;
		bool filter = true;
		int result = CustomEditorRoot_Get((CustomEditorRoot*)((byte*)t + 4/sizeof(byte))).OnFilterToken(inx, ref filter);
		int num2;
		if (!filter)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		num = num2;
		*bDisplay = num;
		return result;
	}

	/// <summary>
	/// The add-in's flush result is not passed on; 0 is returned.
	/// </summary>
	internal static int CustomEditor_FlushData(CInternalCustomEditor* t)
	{
		CustomEditorRoot_Get((CustomEditorRoot*)((byte*)t + 4/sizeof(byte))).FlushData();
		return 0;
	}

	/// <summary>
	/// Forwards the close notification and returns 0.
	/// </summary>
	internal static int CustomEditor_OnClose(CInternalCustomEditor* t)
	{
		CustomEditorRoot_Get((CustomEditorRoot*)((byte*)t + 4/sizeof(byte))).OnClose();
		return 0;
	}

	/// <summary>
	/// Sets up the editor root the same way as the controls root: it allocates a handle with no
	/// target and stores it in the slot at the start of t.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe CustomEditorRoot* CustomEditorRoot_Construct(CustomEditorRoot* t)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(void**)t = intPtr.ToPointer();
		return t;
	}

	/// <summary>
	/// Frees the editor's handle and clears the slot. It pairs one to one with
	/// CustomEditorRoot_Construct.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void CustomEditorRoot_Destruct(CustomEditorRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(void**)t = null;
	}

	/// <summary>
	/// Returns null until CustomEditorRoot_Set has stored an editor. A target of another type makes
	/// the cast throw.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe IPAINetCustomEditor CustomEditorRoot_Get(CustomEditorRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (IPAINetCustomEditor)gCHandle.Target;
	}

	/// <summary>
	/// The file name is copied into a managed string. The method returns 0 once Open completes, and
	/// an exception propagates out of this method.
	/// </summary>
	internal static int ExportWriter_Open(Pass.Internal.CInternalExportWriter* t, char* filename)
	{
		ExportWriterRoot_Get((ExportWriterRoot*)((byte*)t + 4/sizeof(byte))).Open(new string(filename));
		return 0;
	}

	/// <summary>
	/// Wraps the string list and the export options before the call. The add-in works on the host's
	/// objects through the attached pointers, and 0 is returned once Write completes.
	/// </summary>
	internal static int ExportWriter_Write(Pass.Internal.CInternalExportWriter* t, char* filename, IPAIStringList* stringlist, IPAIExportOptions* exportoptions)
	{
		CPAIExportOptions cPAIExportOptions;
		CPAIStringList cPAIStringList = new CPAIStringList();
		System.IntPtr ptr;
		System.IntPtr ptr2 = new System.IntPtr((void*)stringlist);
		((CPAIWrapperBase)cPAIStringList).Attach(ptr2);
		cPAIExportOptions = new CPAIExportOptions();
		ptr = new System.IntPtr((void*)exportoptions);
		((CPAIWrapperBase)cPAIExportOptions).Attach(ptr);
		ExportWriterRoot_Get((ExportWriterRoot*)((byte*)t + 4/sizeof(byte))).Write(new string(filename), cPAIStringList, cPAIExportOptions);
		return 0;
	}

	/// <summary>
	/// Forwards the close with the file name and returns 0 once Close completes.
	/// </summary>
	internal static int ExportWriter_Close(Pass.Internal.CInternalExportWriter* t, char* filename)
	{
		ExportWriterRoot_Get((ExportWriterRoot*)((byte*)t + 4/sizeof(byte))).Close(new string(filename));
		return 0;
	}

	/// <summary>
	/// Allocates the export writer's handle with no target. ExportWriterRoot_Set fills it later in
	/// PAIFN_GetExportWriter.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe ExportWriterRoot* ExportWriterRoot_Construct(ExportWriterRoot* t)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(void**)t = intPtr.ToPointer();
		return t;
	}

	/// <summary>
	/// Frees the export writer's handle and clears the slot, so the writer can be collected.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void ExportWriterRoot_Destruct(ExportWriterRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(void**)t = null;
	}

	/// <summary>
	/// Returns the stored export writer, or null if none has been set.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe IPAINetExportWriter ExportWriterRoot_Get(ExportWriterRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (IPAINetExportWriter)gCHandle.Target;
	}

	/// <summary>
	/// Attaches the host's project and returns the add-in's connect result, cast to int.
	/// </summary>
	internal static int ExtProject_Connect(CInternalExtProject* t, IPAIProject* project)
	{
		CPAIProject cPAIProject = new CPAIProject();
		System.IntPtr ptr = (System.IntPtr)((void*)project);
		((CPAIWrapperBase)cPAIProject).Attach(ptr);
		return (int)ExtProjectRoot_Get((ExtProjectRoot*)((byte*)t + 4/sizeof(byte))).Connect(cPAIProject);
	}

	/// <summary>
	/// The add-in fills the host's PAISTRUCT_EXTPROJECT in place through the attached wrapper.
	/// </summary>
	internal static int ExtProject_GetInfo(CInternalExtProject* t, PAISTRUCT_EXTPROJECT* data)
	{
		CPAIExtProject cPAIExtProject = new CPAIExtProject();
		System.IntPtr ptr = (System.IntPtr)((void*)data);
		((CPAIWrapperBase)cPAIExtProject).Attach(ptr);
		return (int)ExtProjectRoot_Get((ExtProjectRoot*)((byte*)t + 4/sizeof(byte))).GetInfo(cPAIExtProject);
	}

	/// <summary>
	/// Any non-zero checkout counts as true. Both strings are copied before the call, and the
	/// cookie passes through unchanged.
	/// </summary>
	internal static int ExtProject_OpenFiles(CInternalExtProject* t, char* fileid, int checkout, char* targetfolder, int cookie)
	{
		byte b;
		if (checkout == 0)
		{
			b = 0;
		}
		else
		{
			b = 1;
		}
		return (int)ExtProjectRoot_Get((ExtProjectRoot*)((byte*)t + 4/sizeof(byte))).OpenFiles(new string(fileid), b != 0, new string(targetfolder), cookie);
	}

	/// <summary>
	/// Forwards the close and casts the add-in's result to int.
	/// </summary>
	internal static int ExtProject_Close(CInternalExtProject* t)
	{
		return (int)ExtProjectRoot_Get((ExtProjectRoot*)((byte*)t + 4/sizeof(byte))).Close();
	}

	/// <summary>
	/// Any non-zero checkin counts as true, and the folder and cookie pass through as in OpenFiles.
	/// </summary>
	internal static int ExtProject_StoreFiles(CInternalExtProject* t, char* fileid, int checkin, char* folder, int cookie)
	{
		byte b;
		if (checkin == 0)
		{
			b = 0;
		}
		else
		{
			b = 1;
		}
		return (int)ExtProjectRoot_Get((ExtProjectRoot*)((byte*)t + 4/sizeof(byte))).StoreFiles(new string(fileid), b != 0, new string(folder), cookie);
	}

	/// <summary>
	/// Copies the file id into a managed string and returns the add-in's result as int.
	/// </summary>
	internal static int ExtProject_CheckInFile(CInternalExtProject* t, char* fileid)
	{
		return (int)ExtProjectRoot_Get((ExtProjectRoot*)((byte*)t + 4/sizeof(byte))).CheckInFile(new string(fileid));
	}

	/// <summary>
	/// Allocates the external project's handle with no target. ExtProjectRoot_Set attaches the
	/// project in PAIFN_ToolOpenExtProject.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe ExtProjectRoot* ExtProjectRoot_Construct(ExtProjectRoot* t)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(void**)t = intPtr.ToPointer();
		return t;
	}

	/// <summary>
	/// Returns the stored external project, or null before ExtProjectRoot_Set has run.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe IPAINetExtProject ExtProjectRoot_Get(ExtProjectRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (IPAINetExtProject)gCHandle.Target;
	}

	/// <summary>
	/// Forwards initialization and passes back the add-in's status.
	/// </summary>
	internal static int GlossaryTranslator_Initialize(Pass.Internal.CInternalGlossaryTranslator* t)
	{
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).Initialize();
	}

	/// <summary>
	/// Forwards destruction of the translator's state and passes back the add-in's status.
	/// </summary>
	internal static int GlossaryTranslator_Destroy(Pass.Internal.CInternalGlossaryTranslator* t)
	{
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).Destroy();
	}

	/// <summary>
	/// Wraps the glossary and the project, then asks the add-in whether its index is current for
	/// the given timestamp.
	/// </summary>
	internal static int GlossaryTranslator_GetIndexState(Pass.Internal.CInternalGlossaryTranslator* t, _FILETIME* timestamp, PAISTRUCT_GLOSSARY* glossary, IPAIProject* project)
	{
		CPAIProject cPAIProject;
		CPAIGlossary cPAIGlossary = new CPAIGlossary();
		System.DateTime timestamp2;
		System.IntPtr ptr;
		System.IntPtr ptr2 = (System.IntPtr)((void*)glossary);
		((CPAIWrapperBase)cPAIGlossary).Attach(ptr2);
		cPAIProject = new CPAIProject();
		ptr = (System.IntPtr)((void*)project);
		((CPAIWrapperBase)cPAIProject).Attach(ptr);
		// The FILETIME is read as one little-endian 64-bit value and converted with
		// FromFileTimeUtc. The add-in therefore gets a UTC DateTime built from 100-nanosecond
		// ticks.
		timestamp2 = System.DateTime.FromFileTimeUtc(*(long*)timestamp);
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).GetIndexState(timestamp2, cPAIGlossary, cPAIProject);
	}

	/// <summary>
	/// Wraps the glossary and the project and asks the add-in to build the glossary's index.
	/// </summary>
	internal static int GlossaryTranslator_CreateGlossaryIndex(Pass.Internal.CInternalGlossaryTranslator* t, PAISTRUCT_GLOSSARY* glossary, IPAIProject* project)
	{
		CPAIProject cPAIProject;
		CPAIGlossary cPAIGlossary = new CPAIGlossary();
		System.IntPtr ptr;
		System.IntPtr ptr2 = (System.IntPtr)((void*)glossary);
		((CPAIWrapperBase)cPAIGlossary).Attach(ptr2);
		cPAIProject = new CPAIProject();
		ptr = (System.IntPtr)((void*)project);
		((CPAIWrapperBase)cPAIProject).Attach(ptr);
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).CreateGlossaryIndex(cPAIGlossary, cPAIProject);
	}

	/// <summary>
	/// Only the project is wrapped; csvpath becomes a managed string.
	/// </summary>
	internal static int GlossaryTranslator_CreateProjectIndex(Pass.Internal.CInternalGlossaryTranslator* t, char* csvpath, IPAIProject* project)
	{
		CPAIProject cPAIProject = new CPAIProject();
		System.IntPtr ptr = (System.IntPtr)((void*)project);
		((CPAIWrapperBase)cPAIProject).Attach(ptr);
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).CreateProjectIndex(new string(csvpath), cPAIProject);
	}

	/// <summary>
	/// Wraps the glossary and the project for the close notification.
	/// </summary>
	internal static int GlossaryTranslator_CloseGlossary(Pass.Internal.CInternalGlossaryTranslator* t, PAISTRUCT_GLOSSARY* glossary, IPAIProject* project)
	{
		CPAIProject cPAIProject;
		CPAIGlossary cPAIGlossary = new CPAIGlossary();
		System.IntPtr ptr;
		System.IntPtr ptr2 = (System.IntPtr)((void*)glossary);
		((CPAIWrapperBase)cPAIGlossary).Attach(ptr2);
		cPAIProject = new CPAIProject();
		ptr = (System.IntPtr)((void*)project);
		((CPAIWrapperBase)cPAIProject).Attach(ptr);
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).CloseGlossary(cPAIGlossary, cPAIProject);
	}

	/// <summary>
	/// Wraps the glossary, the project and the result list, then asks the add-in for matches of
	/// str. minmatch passes through unchanged, and matches go into the host's list through
	/// CPAITranslations.
	/// </summary>
	internal static int GlossaryTranslator_TranslateFromGlossary(Pass.Internal.CInternalGlossaryTranslator* t, PAISTRUCT_GLOSSARY* glossary, IPAIProject* project, char* str, int minmatch, IPAITranslations* trans)
	{
		CPAITranslations cPAITranslations;
		CPAIProject cPAIProject;
		CPAIGlossary cPAIGlossary = new CPAIGlossary();
		System.IntPtr ptr;
		System.IntPtr ptr2;
		System.IntPtr ptr3 = (System.IntPtr)((void*)glossary);
		((CPAIWrapperBase)cPAIGlossary).Attach(ptr3);
		cPAIProject = new CPAIProject();
		ptr2 = (System.IntPtr)((void*)project);
		((CPAIWrapperBase)cPAIProject).Attach(ptr2);
		cPAITranslations = new CPAITranslations();
		ptr = (System.IntPtr)((void*)trans);
		((CPAIWrapperBase)cPAITranslations).Attach(ptr);
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).TranslateFromGlossary(cPAIGlossary, cPAIProject, new string(str), minmatch, cPAITranslations);
	}

	/// <summary>
	/// Works like TranslateFromGlossary, but searches the project, so no glossary is wrapped.
	/// </summary>
	internal static int GlossaryTranslator_TranslateFromProject(Pass.Internal.CInternalGlossaryTranslator* t, IPAIProject* project, char* str, int minmatch, IPAITranslations* trans)
	{
		CPAITranslations cPAITranslations;
		CPAIProject cPAIProject = new CPAIProject();
		System.IntPtr ptr;
		System.IntPtr ptr2 = (System.IntPtr)((void*)project);
		((CPAIWrapperBase)cPAIProject).Attach(ptr2);
		cPAITranslations = new CPAITranslations();
		ptr = (System.IntPtr)((void*)trans);
		((CPAIWrapperBase)cPAITranslations).Attach(ptr);
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).TranslateFromProject(cPAIProject, new string(str), minmatch, cPAITranslations);
	}

	/// <summary>
	/// Notifies the add-in that a glossary was added, with the glossary and project wrapped.
	/// </summary>
	internal static int GlossaryTranslator_OnAddGlossary(Pass.Internal.CInternalGlossaryTranslator* t, PAISTRUCT_GLOSSARY* glossary, IPAIProject* project)
	{
		CPAIProject cPAIProject;
		CPAIGlossary cPAIGlossary = new CPAIGlossary();
		System.IntPtr ptr;
		System.IntPtr ptr2 = (System.IntPtr)((void*)glossary);
		((CPAIWrapperBase)cPAIGlossary).Attach(ptr2);
		cPAIProject = new CPAIProject();
		ptr = (System.IntPtr)((void*)project);
		((CPAIWrapperBase)cPAIProject).Attach(ptr);
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).OnAddGlossary(cPAIGlossary, cPAIProject);
	}

	/// <summary>
	/// Notifies the add-in that a glossary was removed, with the same wrapping as OnAddGlossary.
	/// </summary>
	internal static int GlossaryTranslator_OnRemoveGlossary(Pass.Internal.CInternalGlossaryTranslator* t, PAISTRUCT_GLOSSARY* glossary, IPAIProject* project)
	{
		CPAIProject cPAIProject;
		CPAIGlossary cPAIGlossary = new CPAIGlossary();
		System.IntPtr ptr;
		System.IntPtr ptr2 = (System.IntPtr)((void*)glossary);
		((CPAIWrapperBase)cPAIGlossary).Attach(ptr2);
		cPAIProject = new CPAIProject();
		ptr = (System.IntPtr)((void*)project);
		((CPAIWrapperBase)cPAIProject).Attach(ptr);
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).OnRemoveGlossary(cPAIGlossary, cPAIProject);
	}

	/// <summary>
	/// Forwards the manage-glossaries request with no arguments.
	/// </summary>
	internal static int GlossaryTranslator_OnManageGlossaries(Pass.Internal.CInternalGlossaryTranslator* t)
	{
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).OnManageGlossaries();
	}

	/// <summary>
	/// Both strings are copied before the call, while lang1, lang2 and cat pass through unchanged.
	/// </summary>
	internal static int GlossaryTranslator_StoreTranslation(Pass.Internal.CInternalGlossaryTranslator* t, PAISTRUCT_GLOSSARY* glossary, IPAIProject* project, char* srcstr, char* trnstr, ushort lang1, ushort lang2, int cat)
	{
		CPAIProject cPAIProject;
		CPAIGlossary cPAIGlossary = new CPAIGlossary();
		System.IntPtr ptr;
		System.IntPtr ptr2 = (System.IntPtr)((void*)glossary);
		((CPAIWrapperBase)cPAIGlossary).Attach(ptr2);
		cPAIProject = new CPAIProject();
		ptr = (System.IntPtr)((void*)project);
		((CPAIWrapperBase)cPAIProject).Attach(ptr);
		return GlossaryTranslatorRoot_Get((GlossaryTranslatorRoot*)((byte*)t + 4/sizeof(byte))).StoreTranslation(cPAIGlossary, cPAIProject, new string(srcstr), new string(trnstr), lang1, lang2, cat);
	}

	/// <summary>
	/// Allocates the glossary translator's handle with no target. GlossaryTranslatorRoot_Set
	/// attaches the translator in PAIFN_GetGlossaryTranslator.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe GlossaryTranslatorRoot* GlossaryTranslatorRoot_Construct(GlossaryTranslatorRoot* t)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(void**)t = intPtr.ToPointer();
		return t;
	}

	/// <summary>
	/// Returns the stored glossary translator, or null before one is set.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe IPAINetGlossaryTranslator GlossaryTranslatorRoot_Get(GlossaryTranslatorRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (IPAINetGlossaryTranslator)gCHandle.Target;
	}

	/// <summary>
	/// Both wrappers must attach before the add-in runs. If the token does not attach, the method
	/// returns 1 before the segments pointer is even wrapped. action is cast straight to
	/// enmParsingTypes.
	/// </summary>
	internal static int Segmenter_MakeSegments(CInternalSegmenter* t, IPAIToken* token, int action, IPAITokenSegments* segments)
	{
		CPAITokenSegments cPAITokenSegments;
		CPAIToken cPAIToken = new CPAIToken();
		System.IntPtr ptr;
		System.IntPtr ptr2 = new System.IntPtr((void*)token);
		((CPAIWrapperBase)cPAIToken).Attach(ptr2);
		if (!((CPAIWrapperBase)cPAIToken).Attached)
		{
			return 1;
		}
		cPAITokenSegments = new CPAITokenSegments();
		ptr = (System.IntPtr)((void*)segments);
		((CPAIWrapperBase)cPAITokenSegments).Attach(ptr);
		if (!((CPAIWrapperBase)cPAITokenSegments).Attached)
		{
			return 1;
		}
		return (int)SegmenterRoot_Get((SegmenterRoot*)((byte*)t + 4/sizeof(byte))).MakeSegments(cPAIToken, (enmParsingTypes)action, cPAITokenSegments);
	}

	/// <summary>
	/// Allocates the segmenter's handle with no target. SegmenterRoot_Set fills it in
	/// PAIFN_GetSegmenter.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static unsafe SegmenterRoot* SegmenterRoot_Construct(SegmenterRoot* t)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(void**)t = intPtr.ToPointer();
		return t;
	}

	/// <summary>
	/// Frees the segmenter's handle and clears the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void SegmenterRoot_Destruct(SegmenterRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(void**)t = null;
	}

	/// <summary>
	/// Returns the stored segmenter, or null before one is set.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe IPAINetSegmenter SegmenterRoot_Get(SegmenterRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (IPAINetSegmenter)gCHandle.Target;
	}

	/// <summary>
	/// langid and codepage pass through unchanged, and the result is cast to int.
	/// </summary>
	internal static int SpellCheck_SetLanguage(Pass.Internal.CInternalSpellCheck* t, ushort langid, uint codepage)
	{
		return (int)SpellCheckRoot_Get((SpellCheckRoot*)((byte*)t + 4/sizeof(byte))).SetLanguage(langid, codepage);
	}

	/// <summary>
	/// Builds a managed array from count consecutive string pointers, stepping 4 bytes per entry,
	/// which matches 32-bit pointers. For count 2, the pointers are read at paths and at paths + 4.
	/// With count 0, the add-in gets an empty array.
	/// </summary>
	internal static int SpellCheck_SetCustomDictionaries(Pass.Internal.CInternalSpellCheck* t, int count, char** paths)
	{
		int num;
		string[] array = new string[count];
		num = 0;
		if (0 < count)
		{
			do
			{
				array[num] = new string(*paths);
				paths = (char**)((byte*)paths + 4/sizeof(byte));
				num++;
			}
			while (num < count);
		}
		return (int)SpellCheckRoot_Get((SpellCheckRoot*)((byte*)t + 4/sizeof(byte))).SetCustomDictionaries(array);
	}

	/// <summary>
	/// Returns 1 without calling the add-in when the result object cannot be attached. word is
	/// copied and flags pass through unchanged.
	/// </summary>
	internal static int SpellCheck_CheckSpelling(Pass.Internal.CInternalSpellCheck* t, char* word, uint flags, IPAISpellCheckResult* result)
	{
		CPAISpellCheckResult cPAISpellCheckResult = new CPAISpellCheckResult();
		System.IntPtr ptr = new System.IntPtr((void*)result);
		((CPAIWrapperBase)cPAISpellCheckResult).Attach(ptr);
		if (!((CPAIWrapperBase)cPAISpellCheckResult).Attached)
		{
			return 1;
		}
		return (int)SpellCheckRoot_Get((SpellCheckRoot*)((byte*)t + 4/sizeof(byte))).CheckSpelling(new string(word), flags, cPAISpellCheckResult);
	}

	/// <summary>
	/// Like CheckSpelling, it needs the result wrapper to attach before the dialog check runs.
	/// </summary>
	internal static int SpellCheck_CheckWithDialog(Pass.Internal.CInternalSpellCheck* t, char* text, IPAISpellCheckResult* result)
	{
		CPAISpellCheckResult cPAISpellCheckResult = new CPAISpellCheckResult();
		System.IntPtr ptr = new System.IntPtr((void*)result);
		((CPAIWrapperBase)cPAISpellCheckResult).Attach(ptr);
		if (!((CPAIWrapperBase)cPAISpellCheckResult).Attached)
		{
			return 1;
		}
		return (int)SpellCheckRoot_Get((SpellCheckRoot*)((byte*)t + 4/sizeof(byte))).CheckWithDialog(new string(text), cPAISpellCheckResult);
	}

	/// <summary>
	/// Allocates the spell checker's handle with no target. SpellCheckRoot_Set fills it in
	/// PAIFN_GetSpellChecker.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe SpellCheckRoot* SpellCheckRoot_Construct(SpellCheckRoot* t)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(void**)t = intPtr.ToPointer();
		return t;
	}

	/// <summary>
	/// Frees the spell checker's handle and clears the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void SpellCheckRoot_Destruct(SpellCheckRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(void**)t = null;
	}

	/// <summary>
	/// Returns the stored spell checker, or null before one is set.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe IPAINetSpellCheck SpellCheckRoot_Get(SpellCheckRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (IPAINetSpellCheck)gCHandle.Target;
	}

	/// <summary>
	/// The add-in's type code is written straight into *type, and 0 is returned.
	/// </summary>
	internal static int StandardResourceInfo_GetType(CInternalStandardResourceInfo* t, int* type)
	{
		*type = StandardResourceInfoRoot_Get((StandardResourceInfoRoot*)((byte*)t + 4/sizeof(byte))).GetType();
		return 0;
	}

	/// <summary>
	/// path starts null and temporary starts false. After the call, the path is copied into the
	/// caller's buffer with a 256-character limit, so filepath must hold at least that many
	/// characters. The flag is written as 1 or 0, and both happen whatever status the add-in
	/// returns.
	/// </summary>
	internal static int StandardResourceInfo_GetData(CInternalStandardResourceInfo* t, char* filepath, int* bTemporary)
	{
		bool temporary = default(bool);
		string path = null;
		int data = StandardResourceInfoRoot_Get((StandardResourceInfoRoot*)((byte*)t + 4/sizeof(byte))).GetData(ref path, ref temporary);
		CopyString(path, filepath, 256);
		*bTemporary = (temporary ? 1 : 0);
		return data;
	}

	/// <summary>
	/// line, col and len start at -1 and reach the caller only when the add-in returns 0. On any
	/// other result, the caller's three ints keep whatever they held before.
	/// </summary>
	internal static int StandardResourceInfo_GetTokenTextPosition(CInternalStandardResourceInfo* t, IPAIToken* token, int* line, int* col, int* len)
	{
		int result;
		CPAIToken cPAIToken = new CPAIToken();
		int lenValue;
		int colValue;
		int lineValue;
		System.IntPtr ptr = (System.IntPtr)((void*)token);
		((CPAIWrapperBase)cPAIToken).Attach(ptr);
		lineValue = -1;
		colValue = -1;
		lenValue = -1;
		result = StandardResourceInfoRoot_Get((StandardResourceInfoRoot*)((byte*)t + 4/sizeof(byte))).GetTokenTextPosition(cPAIToken, ref lineValue, ref colValue, ref lenValue);
		if (result == 0)
		{
			*line = lineValue;
			*col = colValue;
			*len = lenValue;
		}
		return result;
	}

	/// <summary>
	/// Allocates the resource info's handle with no target. StandardResourceInfoRoot_Set fills it
	/// in PAIFN_GetStandardResourceInfo.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe StandardResourceInfoRoot* StandardResourceInfoRoot_Construct(StandardResourceInfoRoot* t)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(void**)t = intPtr.ToPointer();
		return t;
	}

	/// <summary>
	/// Frees the resource info's handle and clears the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void StandardResourceInfoRoot_Destruct(StandardResourceInfoRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(void**)t = null;
	}

	/// <summary>
	/// Returns the stored resource info, or null before one is set.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe IPAINetStandardResourceInfo StandardResourceInfoRoot_Get(StandardResourceInfoRoot* t)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)t);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (IPAINetStandardResourceInfo)gCHandle.Target;
	}

	/// <summary>
	/// Every PAIFN_ catch block ends here. The exception is logged, and a single fixed status code
	/// is returned. Logging depends on _collectorAppTools being set, but the message is written
	/// through the component's own ApplicationTools.
	/// </summary>
	internal static int HandleException(System.Exception ex, string method, AddInComponent component)
	{
		if (_collectorAppTools != null)
		{
			object[] array = new object[4];
			array[0] = component;
			array[1] = method;
			array[2] = ex.Message;
			array[3] = ex.StackTrace;
			// The message joins component, method name, exception message and stack trace in that
			// order. The component is formatted through its ToString.
			string message = string.Format("Unhandled Exception in Add-In. Component='{0}' Method='{1}' Message='{2}' StackTrace='{3}'", array);
			component.ApplicationTools.WriteLog(message, (ATLogType)2);
		}
		// The same constant is returned whether or not anything was logged.
		return -2147221400;
	}

	/// <summary>
	/// Answers for the add-in that AddInIndex selects. With no selection (-1), it returns 0 and
	/// leaves pbDisregard untouched.
	/// </summary>
	internal static int PAIFN_DisregardFunction(char* name, int* pbDisregard)
	{
		if (AddInIndex == -1)
		{
			return 0;
		}
		string text = new string(name);
		// The first six characters are dropped before lookup, so a name such as PAIFN_Setup is
		// looked up as Setup. A name shorter than six characters makes Remove throw.
		text = text.Remove(0, 6);
		*pbDisregard = (AddInManager.DisregardMethod(AddInIndex, text) ? 1 : 0);
		return 0;
	}

	/// <summary>
	/// Only index 0 runs discovery, so enumeration must start at 0. Each call then reports the
	/// token at nIndex, or returns 1 when there is none.
	/// </summary>
	internal static int PAIFN_EnumAddIns(int nIndex, PAISTRUCT_ADDININFO* addininfo)
	{
		if (nIndex == 0)
		{
			CPAIApplicationTools cPAIApplicationTools = new CPAIApplicationTools();
			System.IntPtr ptr = (System.IntPtr)((void*)_collectorAppTools);
			((CPAIWrapperBase)cPAIApplicationTools).Attach(ptr);
			// The first folder comes from the application tools. If that folder does not exist,
			// this assembly's own folder is scanned instead. A second folder is then scanned if it
			// exists.
			string text = (string)cPAIApplicationTools.GetProperty(unchecked((ATProperties)(-30)));
			if (!System.IO.Directory.Exists(text))
			{
				text = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			}
			if (System.IO.Directory.Exists(text))
			{
				AddInManager.DetermineAddIns(text, cPAIApplicationTools);
			}
			string path = (string)cPAIApplicationTools.GetProperty(unchecked((ATProperties)(-31)));
			if (System.IO.Directory.Exists(path))
			{
				AddInManager.DetermineAddIns(path, cPAIApplicationTools);
			}
		}
		// A found token is written as its Index at offset 0 and its Path at offset 4, with a
		// 300-character limit.
		AddInToken addInToken = AddInManager.GetAddInToken(nIndex);
		if (addInToken == null)
		{
			return 1;
		}
		*(int*)addininfo = addInToken.Index;
		CopyString(addInToken.Path, (char*)((byte*)addininfo + 4/sizeof(byte)), 300);
		return 0;
	}

	/// <summary>
	/// Selects the add-in that every later PAIFN_ call resolves its component for. No validation
	/// happens here.
	/// </summary>
	internal static int PAIFN_SwitchAddIn(uint nID)
	{
		AddInIndex = (int)nID;
		return 0;
	}

	/// <summary>
	/// Fills the version struct with thirteen fixed ints and returns 0: 112 in the first field, 110
	/// in the next nine and 0 in the last three.
	/// </summary>
	internal static int PAIFN_LoadAddIn(PAISTRUCT_INTERFACE_VERSION* ver)
	{
		*(int*)ver = 112;
		*(int*)((byte*)ver + 4/sizeof(byte)) = 110;
		*(int*)((byte*)ver + 8/sizeof(byte)) = 110;
		*(int*)((byte*)ver + 12/sizeof(byte)) = 110;
		*(int*)((byte*)ver + 16/sizeof(byte)) = 110;
		*(int*)((byte*)ver + 20/sizeof(byte)) = 110;
		*(int*)((byte*)ver + 24/sizeof(byte)) = 110;
		*(int*)((byte*)ver + 28/sizeof(byte)) = 110;
		*(int*)((byte*)ver + 32/sizeof(byte)) = 110;
		*(int*)((byte*)ver + 36/sizeof(byte)) = 110;
		*(int*)((byte*)ver + 40/sizeof(byte)) = 0;
		*(int*)((byte*)ver + 44/sizeof(byte)) = 0;
		*(int*)((byte*)ver + 48/sizeof(byte)) = 0;
		return 0;
	}

	/// <summary>
	/// Exit runs before the add-in is unloaded. If Exit throws, UnloadAddIn is skipped and the
	/// exception goes to HandleException. Exit's result passes through uint and int with its bits
	/// unchanged.
	/// </summary>
	internal static int PAIFN_Exit()
	{
		AddIn addIn = AddInManager.RequestAddInComponent<AddIn>(AddInIndex);
		if (addIn == null)
		{
			return 1;
		}
		uint result = 0;
		try
		{
			result = (uint)addIn.Exit();
			AddInManager.UnloadAddIn(AddInIndex);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "Exit", addIn);
		}
		return (int)result;
	}

	/// <summary>
	/// errorMessage starts empty, so an add-in that sets nothing copies an empty string. The copy
	/// is capped at ntext, the caller's buffer size in characters, and the add-in's code is
	/// returned.
	/// </summary>
	internal static int PAIFN_GetErrorText(int hr, char* text, int ntext)
	{
		AddIn addIn;
		System.Exception ex;
		string errorMessage = null;
		ex = null;
		addIn = AddInManager.RequestAddInComponent<AddIn>(AddInIndex);
		if (addIn == null)
		{
			return 1;
		}
		int result;
		try
		{
			errorMessage = string.Empty;
			int returnCode = addIn.GetErrorText(hr, ref errorMessage);
			CopyString(errorMessage, text, ntext);
			result = returnCode;
		}
		catch (System.Exception ex2)
		{
			ex = ex2;
			return HandleException(ex, "GetErrorText", addIn);
		}
		return result;
	}

	/// <summary>
	/// Like every PAIFN_ method in this class that looks up a component, it returns 1 when the
	/// current add-in has no component of the requested type. Any exception goes through
	/// HandleException.
	/// </summary>
	internal static int PAIFN_Setup()
	{
		AddIn addIn = AddInManager.RequestAddInComponent<AddIn>(AddInIndex);
		if (addIn == null)
		{
			return 1;
		}
		int result;
		try
		{
			result = addIn.Setup();
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "Setup", addIn);
		}
		return result;
	}

	/// <summary>
	/// The path is copied, and reason is cast straight to enmExpSettingsReasons.
	/// </summary>
	internal static int PAIFN_ExportSettings(char* path, int reason)
	{
		AddIn addIn = AddInManager.RequestAddInComponent<AddIn>(AddInIndex);
		if (addIn == null)
		{
			return 1;
		}
		int result;
		try
		{
			result = addIn.ExportSettings(new string(path), (enmExpSettingsReasons)reason);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "ExportSettings", addIn);
		}
		return result;
	}

	/// <summary>
	/// Mirrors ExportSettings, with the same copied path and the same reason cast.
	/// </summary>
	internal static int PAIFN_ImportSettings(char* path, int reason)
	{
		AddIn addIn = AddInManager.RequestAddInComponent<AddIn>(AddInIndex);
		if (addIn == null)
		{
			return 1;
		}
		int result;
		try
		{
			result = addIn.ImportSettings(new string(path), (enmExpSettingsReasons)reason);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "ImportSettings", addIn);
		}
		return result;
	}

	/// <summary>
	/// Any non-zero bLarge asks for the large icon.
	/// </summary>
	internal static int PAIFN_GetIconHandle(char* id, int bLarge, HICON__** hIcon)
	{
		AddIn addIn = AddInManager.RequestAddInComponent<AddIn>(AddInIndex);
		if (addIn == null)
		{
			return 1;
		}
		int num;
		try
		{
			byte b;
			if (bLarge == 0)
			{
				b = 0;
			}
			else
			{
				b = 1;
			}
			System.IntPtr result2;
			result2 = addIn.GetIconHandle(new string(id), b != 0);
			// A non-zero handle is stored into the first 4 bytes of hIcon and 0 is returned. A
			// zero handle stores 0 and returns 1.
			if (result2 != System.IntPtr.Zero)
			{
				*(int*)hIcon = result2.ToInt32();
				num = 0;
			}
			else
			{
				*(int*)hIcon = 0;
				num = 1;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetIconHandle", addIn);
		}
		return num;
	}

	/// <summary>
	/// The add-in's reply goes to *result, and the method returns 0 whenever the call completes, so
	/// status and reply stay separate.
	/// </summary>
	internal static int PAIFN_OnMacroMessage(char* command, int lPar, char* strPar, int* result)
	{
		AddIn addIn = AddInManager.RequestAddInComponent<AddIn>(AddInIndex);
		if (addIn == null)
		{
			return 1;
		}
		int result2;
		try
		{
			int num = addIn.OnMacroMessage(new string(command), lPar, new string(strPar));
			*result = num;
			result2 = 0;
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "OnMacroMessage", addIn);
		}
		return result2;
	}

	/// <summary>
	/// The cookie passes through unchanged, and the add-in's status is returned.
	/// </summary>
	internal static int PAIFN_AbortFunction(int cookie)
	{
		AddIn addIn = AddInManager.RequestAddInComponent<AddIn>(AddInIndex);
		if (addIn == null)
		{
			return 1;
		}
		int result;
		try
		{
			result = addIn.AbortFunction(cookie);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "AbortFunction", addIn);
		}
		return result;
	}

	/// <summary>
	/// Builds the native export writer. A null writer from the add-in returns 1 and allocates
	/// nothing. Otherwise the block is built, and the writer is stored in it and handed out through
	/// expwriter.
	/// </summary>
	internal static unsafe int PAIFN_GetExportWriter(IPAIExportWriter** expwriter)
	{
		Pass.Internal.CInternalExportWriter* ptr;
		ExportImport exportImport = AddInManager.RequestAddInComponent<ExportImport>(AddInIndex);
		if (exportImport == null)
		{
			return 1;
		}
		int result;
		try
		{
			IPAINetExportWriter exportWriter = exportImport.GetExportWriter();
			if (exportWriter == null)
			{
				result = 1;
			}
			else
			{
				// The 8-byte block is initialized by ExportWriter_Construct. flag turns true only
				// after that call returns.
				Pass.Internal.CInternalExportWriter* ptr3 = (Pass.Internal.CInternalExportWriter*)@new(8u);
				bool flag = false;
				try
				{
					if (ptr3 != null)
					{
						ptr = ExportWriter_Construct(ptr3);
					}
					else
					{
						ptr = null;
					}
					flag = true;
				}
				finally
				{
					// If construction threw, flag is still false, and the block is deleted before
					// the exception reaches HandleException.
					if (!flag)
					{
						delete((void*)ptr3);
					}
				}
				// ExportWriterRoot_Set reads the handle already in the slot, so construction must
				// have put one there. The host then owns the block, and the writer stays reachable
				// until ExportWriterRoot_Destruct frees the handle.
				ExportWriterRoot_Set((ExportWriterRoot*)((byte*)ptr + 4/sizeof(byte)), exportWriter);
				*(void**)expwriter = ptr;
				result = 0;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetExportWriter", exportImport);
		}
		return result;
	}

	/// <summary>
	/// The add-in fills the host's export/import struct in place through the CExpImpData wrapper.
	/// </summary>
	internal static unsafe int PAIFN_GetExpImpData(PAISTRUCT_EXPIMPDATA* expimpdata)
	{
		ExportImport exportImport = AddInManager.RequestAddInComponent<ExportImport>(AddInIndex);
		if (exportImport == null)
		{
			return 1;
		}
		int result;
		try
		{
			CExpImpData cExpImpData = new CExpImpData();
			System.IntPtr ptr = new System.IntPtr((void*)expimpdata);
			((CPAIWrapperBase)cExpImpData).Attach(ptr);
			result = exportImport.GetExpImpData(cExpImpData);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetExpImpData", exportImport);
		}
		return result;
	}

	/// <summary>
	/// Copies the file name and wraps the host's import interface before the call.
	/// </summary>
	internal static unsafe int PAIFN_Import(char* filename, IPAIImport* import)
	{
		ExportImport exportImport = AddInManager.RequestAddInComponent<ExportImport>(AddInIndex);
		if (exportImport == null)
		{
			return 1;
		}
		int result;
		try
		{
			CPAIImport cPAIImport = new CPAIImport();
			System.IntPtr ptr = new System.IntPtr((void*)import);
			((CPAIWrapperBase)cPAIImport).Attach(ptr);
			result = exportImport.Import(new string(filename), cPAIImport);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "Import", exportImport);
		}
		return result;
	}

	/// <summary>
	/// action is cast to enmParsingTypes, and the add-in fills the host's custom file through the
	/// wrapper.
	/// </summary>
	internal static unsafe int PAIFN_ParseFile(char* filename, int action, IPAICustomFile* customfile)
	{
		Parser parser = AddInManager.RequestAddInComponent<Parser>(AddInIndex);
		if (parser == null)
		{
			return 1;
		}
		CPAICustomFile cPAICustomFile;
		int result;
		try
		{
			string fileName = new string(filename);
			cPAICustomFile = new CPAICustomFile();
			System.IntPtr ptr2 = (System.IntPtr)((void*)customfile);
			((CPAIWrapperBase)cPAICustomFile).Attach(ptr2);
			result = (int)parser.ParseFile(fileName, (enmParsingTypes)action, cPAICustomFile);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "ParseFile", parser);
		}
		return result;
	}

	/// <summary>
	/// The null check sits inside the try here, but a missing parser still yields 1. The wrapper
	/// goes by ref, and only writes through its attached struct pointer reach the host.
	/// </summary>
	internal static unsafe int PAIFN_GetCustomParserData(PAISTRUCT_CUSTOMPARSERDATA* customparserdata)
	{
		Parser parser;
		int num;
		CPAICustomParserData cPAICustomParserData = null;
		parser = AddInManager.RequestAddInComponent<Parser>(AddInIndex);
		try
		{
			if (parser == null)
			{
				num = 1;
			}
			else
			{
				cPAICustomParserData = new CPAICustomParserData();
				System.IntPtr ptr2 = (System.IntPtr)((void*)customparserdata);
				((CPAIWrapperBase)cPAICustomParserData).Attach(ptr2);
				num = parser.GetCustomParserData(ref cPAICustomParserData);
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetCustomParserData", parser);
		}
		return num;
	}

	/// <summary>
	/// Builds one wrapper per element of the host's pointer array. numrsc 0 hands the add-in an
	/// empty array.
	/// </summary>
	internal static unsafe int PAIFN_EditCustomRscOptions(IPAIResource** rscs, int numrsc)
	{
		int num;
		Parser parser = AddInManager.RequestAddInComponent<Parser>(AddInIndex);
		if (parser == null)
		{
			return 1;
		}
		CPAIResource cPAIResource;
		CPAIResource[] array;
		int result;
		try
		{
			array = new CPAIResource[numrsc];
			num = 0;
			while (num < numrsc)
			{
				cPAIResource = new CPAIResource();
				// Each element address is num * 4 plus the array's address taken as an int. For
				// num 2, the pointer is read at rscs + 8. This arithmetic assumes 32-bit pointers
				// and addresses.
				System.IntPtr ptr = new System.IntPtr(*(void**)(num * 4/sizeof(byte) + (int)((byte*)rscs)));
				((CPAIWrapperBase)cPAIResource).Attach(ptr);
				array[num] = cPAIResource;
				num++;
			}
			result = parser.EditCustomRscOptions(array);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "EditCustomRscOptions", parser);
		}
		return result;
	}

	/// <summary>
	/// Walks the pointer array the same way as EditCustomRscOptions, over numopts entries. select
	/// passes through unchanged.
	/// </summary>
	internal static unsafe int PAIFN_EditCustomFileOptions(IPAIFileOptions** opts, int numopts, int select)
	{
		int num;
		Parser parser = AddInManager.RequestAddInComponent<Parser>(AddInIndex);
		if (parser == null)
		{
			return 1;
		}
		CPAIFileOptions cPAIFileOptions;
		CPAIFileOptions[] array;
		int result;
		try
		{
			array = new CPAIFileOptions[numopts];
			num = 0;
			while (num < numopts)
			{
				cPAIFileOptions = new CPAIFileOptions();
				System.IntPtr ptr = new System.IntPtr(*(void**)(num * 4/sizeof(byte) + (int)((byte*)opts)));
				((CPAIWrapperBase)cPAIFileOptions).Attach(ptr);
				array[num] = cPAIFileOptions;
				num++;
			}
			result = parser.EditCustomFileOptions(array, select);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "EditCustomFileOptions", parser);
		}
		return result;
	}

	/// <summary>
	/// The three string pointers are both input and output. Their current text is read and passed
	/// by ref. On a 0 result, each is replaced by a new BSTR that the caller owns and must free,
	/// for example with SysFreeString. Any other result returns 1 and leaves the pointers as they
	/// were.
	/// </summary>
	internal static unsafe int PAIFN_GetTargetPathRule(int index, char** name, char** desc, char** path)
	{
		Parser parser;
		int result;
		string rulePath;
		string ruleDesc;
		string ruleName = null;
		ruleDesc = null;
		rulePath = null;
		parser = AddInManager.RequestAddInComponent<Parser>(AddInIndex);
		if (parser == null)
		{
			return 1;
		}
		try
		{
			ruleName = new string(*name);
			ruleDesc = new string(*desc);
			rulePath = new string(*path);
			if (parser.GetTargetPathRule(index, ref ruleName, ref ruleDesc, ref rulePath) != 0)
			{
				result = 1;
			}
			else
			{
				*name = AllocBstr(ruleName);
				*desc = AllocBstr(ruleDesc);
				*path = AllocBstr(rulePath);
				result = 0;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetTargetPathRule", parser);
		}
		return result;
	}

	/// <summary>
	/// text starts empty, and *result gets a new BSTR only if the add-in changes it. Otherwise
	/// *result is left untouched and 0 is still returned, so the caller needs its own initial value
	/// there.
	/// </summary>
	internal static unsafe int PAIFN_QueryTargetPath(char* par, char* projectpath, char* srcpath, ushort langid, char** result)
	{
		Parser parser;
		string text = null;
		System.Exception ex = null;
		parser = AddInManager.RequestAddInComponent<Parser>(AddInIndex);
		if (parser == null)
		{
			return 1;
		}
		int result2;
		try
		{
			text = string.Empty;
			parser.QueryTargetPath(new string(par), new string(projectpath), new string(srcpath), (int)langid, ref text);
			if (text != string.Empty)
			{
				*result = AllocBstr(text);
			}
			result2 = 0;
		}
		catch (System.Exception ex2)
		{
			ex = ex2;
			return HandleException(ex, "QueryTargetPath", parser);
		}
		return result2;
	}

	/// <summary>
	/// Wraps the resource editor and the resource, then asks the add-in for an editor. When one
	/// comes back, the 8-byte native wrapper is built exactly as in PAIFN_GetExportWriter, and the
	/// block is handed out through pfn. A null editor returns 1 and allocates nothing.
	/// </summary>
	internal static unsafe int PAIFN_CreateCustomEditor(IPAIResourceEditor* resedit, IPAIResource* resource, IPAICustomEditor** pfn)
	{
		CInternalCustomEditor* ptr;
		CustomGUI customGUI = AddInManager.RequestAddInComponent<CustomGUI>(AddInIndex);
		if (customGUI == null)
		{
			return 1;
		}
		int result2;
		try
		{
			CPAIResourceEditor cPAIResourceEditor = new CPAIResourceEditor();
			System.IntPtr ptr2;
			System.IntPtr ptr3 = new System.IntPtr((void*)resedit);
			((CPAIWrapperBase)cPAIResourceEditor).Attach(ptr3);
			CPAIResource cPAIResource = new CPAIResource();
			ptr2 = new System.IntPtr((void*)resource);
			((CPAIWrapperBase)cPAIResource).Attach(ptr2);
			IPAINetCustomEditor iPAINetCustomEditor = customGUI.CreateCustomEditor(cPAIResourceEditor, cPAIResource);
			if (iPAINetCustomEditor == null)
			{
				result2 = 1;
			}
			else
			{
				// If constructing the editor wrapper throws, the block is deleted in the finally
				// below before HandleException runs.
				CInternalCustomEditor* ptr4 = (CInternalCustomEditor*)@new(8u);
				bool flag = false;
				try
				{
					if (ptr4 != null)
					{
						ptr = CustomEditor_Construct(ptr4);
					}
					else
					{
						ptr = null;
					}
					flag = true;
				}
				finally
				{
					if (!flag)
					{
						delete((void*)ptr4);
					}
				}
				CustomEditorRoot_Set((CustomEditorRoot*)((byte*)ptr + 4/sizeof(byte)), iPAINetCustomEditor);
				*(void**)pfn = ptr;
				result2 = 0;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "CreateCustomEditor", customGUI);
		}
		return result2;
	}

	/// <summary>
	/// A null result from the add-in returns 1. Otherwise the caller receives a new BSTR that it
	/// must free. reason and tagmode are cast to their enums, and flags is reinterpreted as int.
	/// </summary>
	internal static unsafe int PAIFN_TagString(char* str, char** tagstr, int reason, int tagmode, uint flags)
	{
		Tagging tagging = AddInManager.RequestAddInComponent<Tagging>(AddInIndex);
		if (tagging == null)
		{
			return 1;
		}
		int result;
		string text;
		try
		{
			text = tagging.TagString(new string(str), (enmTagReasons)reason, (enmTagMode)tagmode, (int)flags);
			if (text == null)
			{
				result = 1;
			}
			else
			{
				*tagstr = AllocBstr(text);
				result = 0;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "TagString", tagging);
		}
		return result;
	}

	/// <summary>
	/// Uses the same contract as TagString: null gives 1, otherwise the caller owns a new BSTR in
	/// orig_string.
	/// </summary>
	internal static unsafe int PAIFN_UntagString(char* tagged_str, char** orig_string, int reason, int tagmode, uint flags)
	{
		Tagging tagging = AddInManager.RequestAddInComponent<Tagging>(AddInIndex);
		if (tagging == null)
		{
			return 1;
		}
		int result;
		string text;
		try
		{
			text = tagging.UntagString(new string(tagged_str), (enmTagReasons)reason, (enmTagMode)tagmode, (int)flags);
			if (text == null)
			{
				result = 1;
			}
			else
			{
				*orig_string = AllocBstr(text);
				result = 0;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "UntagString", tagging);
		}
		return result;
	}

	/// <summary>
	/// All three strings start empty. A non-zero add-in result returns 1 and writes nothing.
	/// </summary>
	internal static unsafe int PAIFN_GetCommonTag(int index, char** name, char** tagstrLeft, char** tagstrRight, int reason, uint flags)
	{
		string tagName = null;
		CustomResource customResource;
		int result;
		System.Exception ex;
		string leftTag;
		string rightTag = null;
		leftTag = null;
		ex = null;
		customResource = AddInManager.RequestAddInComponent<CustomResource>(AddInIndex);
		if (customResource == null)
		{
			return 1;
		}
		try
		{
			tagName = string.Empty;
			leftTag = string.Empty;
			rightTag = string.Empty;
			if (customResource.GetCommonTag(index, ref tagName, ref leftTag, ref rightTag, reason, (int)flags) != 0)
			{
				result = 1;
			}
			else
			{
				// On success the left tag is always returned as a new BSTR. The name and right tag
				// are allocated only when non-empty, so the caller should initialize those two
				// outputs beforehand.
				if (!string.IsNullOrEmpty(tagName))
				{
					*name = AllocBstr(tagName);
				}
				*tagstrLeft = AllocBstr(leftTag);
				if (!string.IsNullOrEmpty(rightTag))
				{
					*tagstrRight = AllocBstr(rightTag);
				}
				result = 0;
			}
		}
		catch (System.Exception ex2)
		{
			ex = ex2;
			return HandleException(ex, "GetCommonTag", customResource);
		}
		return result;
	}

	/// <summary>
	/// Attaches a wrapper to the host's tool info struct and lets the add-in fill it for tool
	/// nIndex. The wrapper goes by ref, and the add-in's unsigned result is cast to int.
	/// </summary>
	internal static unsafe int PAIFN_GetToolInfo(int nIndex, PAISTRUCT_TOOLINFO* toolinfo)
	{
		Tools tools;
		CPAIToolInfo cPAIToolInfo = null;
		tools = AddInManager.RequestAddInComponent<Tools>(AddInIndex);
		if (tools == null)
		{
			return 1;
		}
		System.IntPtr ptr;
		int result;
		try
		{
			cPAIToolInfo = new CPAIToolInfo();
			ptr = new System.IntPtr((void*)toolinfo);
			System.IntPtr intPtr;
			((CPAIWrapperBase)cPAIToolInfo).Attach(ptr);
			uint toolInfo = tools.GetToolInfo(nIndex, ref cPAIToolInfo);
			intPtr = ((CPAIWrapperBase)cPAIToolInfo).GetPtr();
			toolinfo = (PAISTRUCT_TOOLINFO*)intPtr.ToPointer();
			result = (int)toolInfo;
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetToolInfo", tools);
		}
		return result;
	}

	/// <summary>
	/// The add-in supplies its own tagging wrapper. Its struct is copied by value into *data. A
	/// null wrapper returns 1 and leaves *data unchanged; otherwise the add-in's result is
	/// returned.
	/// </summary>
	internal static unsafe int PAIFN_ToolGetTaggingData(int tagFormat, PAISTRUCT_TAGGING* data)
	{
		Tools tools;
		CPAITagging cPAITagging = null;
		tools = AddInManager.RequestAddInComponent<Tools>(AddInIndex);
		if (tools == null)
		{
			return 1;
		}
		int result2;
		try
		{
			cPAITagging = null;
			int result3 = (int)tools.GetTaggingData(tagFormat, ref cPAITagging);
			if (cPAITagging == null)
			{
				result2 = 1;
			}
			else
			{
				System.IntPtr ptr = ((CPAIWrapperBase)cPAITagging).GetPtr();
				*data = *(PAISTRUCT_TAGGING*)ptr.ToPointer();
				result2 = result3;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "ToolGetTaggingData", tools);
		}
		return result2;
	}

	/// <summary>
	/// The add-in fills the host's struct for format. Its bool answer maps to 0 for true and 1 for
	/// false.
	/// </summary>
	internal static unsafe int PAIFN_ToolGetExportTargetData(char* format, PAISTRUCT_EXPORTTARGET_DATA* data)
	{
		Tools tools = AddInManager.RequestAddInComponent<Tools>(AddInIndex);
		if (tools == null)
		{
			return 1;
		}
		System.IntPtr ptr;
		CPAIExportTargetData cPAIExportTargetData;
		int result;
		try
		{
			cPAIExportTargetData = new CPAIExportTargetData();
			ptr = new System.IntPtr((void*)data);
			((CPAIWrapperBase)cPAIExportTargetData).Attach(ptr);
			bool flag = tools.ToolGetExportTargetData(new string(format), cPAIExportTargetData);
			int result2;
			if (!flag)
			{
				result2 = 1;
			}
			else
			{
				result2 = 0;
			}
			result = result2;
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "ToolGetExportTargetData", tools);
		}
		return result;
	}

	/// <summary>
	/// Copies count file entries out of the host's array, lets the add-in work on the list, then
	/// copies them back by position. Each entry is 2572 bytes, so entry 3 starts at files + 7716.
	/// After the call, the list must still hold count entries in the same order.
	/// </summary>
	internal static unsafe int PAIFN_ToolHandleExport(char* format, IPAIProject* project, PAISTRUCT_EXPORTTARGET_FILE* files, int count)
	{
		int num;
		System.Collections.Generic.List<CPAIExportTargetFile> list;
		Tools tools = AddInManager.RequestAddInComponent<Tools>(AddInIndex);
		if (tools == null)
		{
			return 1;
		}
		CPAIExportTargetFile cPAIExportTargetFile;
		System.IntPtr ptr;
		CPAIProject cPAIProject;
		int num2;
		int result;
		try
		{
			list = new System.Collections.Generic.List<CPAIExportTargetFile>();
			cPAIProject = new CPAIProject();
			ptr = (System.IntPtr)((void*)project);
			int num3;
			((CPAIWrapperBase)cPAIProject).Attach(ptr);
			num2 = 0;
			while (num2 < count)
			{
				cPAIExportTargetFile = new CPAIExportTargetFile();
				// The field layout is Mode at 0, 260 path characters at 4, LangID at 524, ExportID
				// at 528, 20 SplitID characters at 532, and 1000 ExportInfo characters at 572,
				// which ends at 2572.
				ExportTargetFileFromStruct(cPAIExportTargetFile, (PAISTRUCT_EXPORTTARGET_FILE*)(num2 * 2572 + (int)((byte*)files)));
				list.Add(cPAIExportTargetFile);
				num2++;
			}
			num3 = (int)tools.ToolHandleExport(new string(format), cPAIProject, list);
			num = 0;
			while (num < count)
			{
				// Because entries are written back by index, a list shorter than count makes
				// list[num] throw, and the exception ends in HandleException.
				ExportTargetFileToStruct(list[num], (PAISTRUCT_EXPORTTARGET_FILE*)(num * 2572 + (int)((byte*)files)));
				num++;
			}
			result = num3;
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "ToolHandleExport", tools);
		}
		return result;
	}

	/// <summary>
	/// Runs the same copy-in, call, copy-back cycle as ToolHandleExport over count entries of 2572
	/// bytes each.
	/// </summary>
	internal static unsafe int PAIFN_ToolSynchronizeBundle(IPAIProject* project, PAISTRUCT_EXPORTTARGET_FILE* files, int count, int bSilent)
	{
		int num;
		System.Collections.Generic.List<CPAIExportTargetFile> list;
		Tools tools = AddInManager.RequestAddInComponent<Tools>(AddInIndex);
		if (tools == null)
		{
			return 1;
		}
		CPAIExportTargetFile cPAIExportTargetFile;
		System.IntPtr ptr;
		CPAIProject cPAIProject;
		int num2;
		int result;
		try
		{
			list = new System.Collections.Generic.List<CPAIExportTargetFile>();
			cPAIProject = new CPAIProject();
			ptr = (System.IntPtr)((void*)project);
			int num3;
			byte b;
			((CPAIWrapperBase)cPAIProject).Attach(ptr);
			num2 = 0;
			while (num2 < count)
			{
				cPAIExportTargetFile = new CPAIExportTargetFile();
				ExportTargetFileFromStruct(cPAIExportTargetFile, (PAISTRUCT_EXPORTTARGET_FILE*)(num2 * 2572 + (int)((byte*)files)));
				list.Add(cPAIExportTargetFile);
				num2++;
			}
			if (bSilent == 0)
			{
				b = 0;
			}
			else
			{
				b = 1;
			}
			// Any non-zero bSilent is passed to the add-in as true.
			num3 = tools.ToolSynchronizeBundle(cPAIProject, list, b != 0);
			num = 0;
			while (num < count)
			{
				ExportTargetFileToStruct(list[num], (PAISTRUCT_EXPORTTARGET_FILE*)(num * 2572 + (int)((byte*)files)));
				num++;
			}
			result = num3;
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "ToolSynchronizeBundle", tools);
		}
		return result;
	}

	/// <summary>
	/// Wraps the options struct and the resource, then returns the add-in's layout result for
	/// nIndex, cast to int.
	/// </summary>
	internal static unsafe int PAIFN_ToolOptimizeLayout(int nIndex, IPAIResource* resource, PAISTRUCT_OPTIMIZELAYOUT* options)
	{
		Tools tools = AddInManager.RequestAddInComponent<Tools>(AddInIndex);
		if (tools == null)
		{
			return 1;
		}
		System.IntPtr ptr;
		CPAIResource cPAIResource;
		System.IntPtr ptr2;
		CPAIOptimizeLayout cPAIOptimizeLayout;
		int result2;
		try
		{
			cPAIOptimizeLayout = new CPAIOptimizeLayout();
			ptr2 = (System.IntPtr)((void*)options);
			((CPAIWrapperBase)cPAIOptimizeLayout).Attach(ptr2);
			cPAIResource = new CPAIResource();
			ptr = (System.IntPtr)((void*)resource);
			((CPAIWrapperBase)cPAIResource).Attach(ptr);
			result2 = (int)tools.ToolOptimizeLayout(nIndex, cPAIResource, cPAIOptimizeLayout);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "ToolOptimizeLayout", tools);
		}
		return result2;
	}

	/// <summary>
	/// Hands the add-in a wrapper over the host's application tools for running tool nIndex.
	/// </summary>
	internal static unsafe int PAIFN_ExecuteTool(int nIndex, IPAIApplicationTools* apptools)
	{
		Tools tools = AddInManager.RequestAddInComponent<Tools>(AddInIndex);
		if (tools == null)
		{
			return 1;
		}
		CPAIApplicationTools cPAIApplicationTools;
		int result2;
		try
		{
			cPAIApplicationTools = new CPAIApplicationTools();
			System.IntPtr ptr = new System.IntPtr((void*)apptools);
			((CPAIWrapperBase)cPAIApplicationTools).Attach(ptr);
			result2 = (int)tools.ExecuteTool(nIndex, cPAIApplicationTools);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "ExecuteTool", tools);
		}
		return result2;
	}

	/// <summary>
	/// Builds a native external-project block the same way PAIFN_GetExportWriter does and hands it
	/// out through extproject. A null project from the add-in returns 1.
	/// </summary>
	internal static unsafe int PAIFN_ToolOpenExtProject(char* openid, IPAIExtProject** extproject)
	{
		CInternalExtProject* ptr;
		ExternalTools externalTools = AddInManager.RequestAddInComponent<ExternalTools>(AddInIndex);
		if (externalTools == null)
		{
			return 1;
		}
		int result2;
		try
		{
			IPAINetExtProject iPAINetExtProject = externalTools.ToolOpenExtProject(new string(openid));
			if (iPAINetExtProject == null)
			{
				result2 = 1;
			}
			else
			{
				CInternalExtProject* ptr2 = (CInternalExtProject*)@new(8u);
				bool flag = false;
				try
				{
					if (ptr2 != null)
					{
						ptr = ExtProject_Construct(ptr2);
					}
					else
					{
						ptr = null;
					}
					flag = true;
				}
				finally
				{
					if (!flag)
					{
						delete((void*)ptr2);
					}
				}
				ExtProjectRoot_Set((ExtProjectRoot*)((byte*)ptr + 4/sizeof(byte)), iPAINetExtProject);
				*(void**)extproject = ptr;
				result2 = 0;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "ToolOpenExtProject", externalTools);
		}
		return result2;
	}

	/// <summary>
	/// Returns 1 without calling the add-in unless both the resource and the checker attached.
	/// </summary>
	internal static unsafe int PAIFN_BeginCheckTokens(IPAIResource* resource, IPAITokenCheck* checker)
	{
		CPAITokenCheck cPAITokenCheck;
		CPAIResource cPAIResource;
		TokenCheck tokenCheck = AddInManager.RequestAddInComponent<TokenCheck>(AddInIndex);
		if (tokenCheck == null)
		{
			return 1;
		}
		System.IntPtr ptr2;
		int result;
		try
		{
			cPAIResource = new CPAIResource();
			ptr2 = (System.IntPtr)((void*)resource);
			System.IntPtr ptr3;
			((CPAIWrapperBase)cPAIResource).Attach(ptr2);
			cPAITokenCheck = new CPAITokenCheck();
			ptr3 = (System.IntPtr)((void*)checker);
			((CPAIWrapperBase)cPAITokenCheck).Attach(ptr3);
			if (((CPAIWrapperBase)cPAIResource).Attached && ((CPAIWrapperBase)cPAITokenCheck).Attached)
			{
				result = (int)tokenCheck.BeginCheckTokens(cPAIResource, cPAITokenCheck);
			}
			else
			{
				result = 1;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "BeginCheckTokens", tokenCheck);
		}
		return result;
	}

	/// <summary>
	/// All three wrappers must attach, or 1 is returned and the add-in is not called.
	/// </summary>
	internal static unsafe int PAIFN_CheckToken(IPAIToken* tok, IPAIResource* resource, IPAITokenCheck* checker)
	{
		CPAITokenCheck cPAITokenCheck;
		CPAIResource cPAIResource;
		CPAIToken cPAIToken;
		TokenCheck tokenCheck = AddInManager.RequestAddInComponent<TokenCheck>(AddInIndex);
		if (tokenCheck == null)
		{
			return 1;
		}
		System.IntPtr ptr;
		System.IntPtr ptr2;
		System.IntPtr ptr3;
		int result2;
		try
		{
			cPAIToken = new CPAIToken();
			ptr3 = (System.IntPtr)((void*)tok);
			((CPAIWrapperBase)cPAIToken).Attach(ptr3);
			cPAIResource = new CPAIResource();
			ptr2 = (System.IntPtr)((void*)resource);
			((CPAIWrapperBase)cPAIResource).Attach(ptr2);
			cPAITokenCheck = new CPAITokenCheck();
			ptr = (System.IntPtr)((void*)checker);
			((CPAIWrapperBase)cPAITokenCheck).Attach(ptr);
			if (((CPAIWrapperBase)cPAIResource).Attached && ((CPAIWrapperBase)cPAITokenCheck).Attached && ((CPAIWrapperBase)cPAIToken).Attached)
			{
				result2 = (int)tokenCheck.CheckToken(cPAIToken, cPAIResource, cPAITokenCheck);
			}
			else
			{
				result2 = 1;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "CheckToken", tokenCheck);
		}
		return result2;
	}

	/// <summary>
	/// Uses the same attachment rule as BeginCheckTokens: both resource and checker, or 1.
	/// </summary>
	internal static unsafe int PAIFN_EndCheckTokens(IPAIResource* resource, IPAITokenCheck* checker)
	{
		CPAITokenCheck cPAITokenCheck;
		CPAIResource cPAIResource;
		TokenCheck tokenCheck = AddInManager.RequestAddInComponent<TokenCheck>(AddInIndex);
		if (tokenCheck == null)
		{
			return 1;
		}
		System.IntPtr ptr2;
		int result;
		try
		{
			cPAIResource = new CPAIResource();
			ptr2 = (System.IntPtr)((void*)resource);
			System.IntPtr ptr3;
			((CPAIWrapperBase)cPAIResource).Attach(ptr2);
			cPAITokenCheck = new CPAITokenCheck();
			ptr3 = (System.IntPtr)((void*)checker);
			((CPAIWrapperBase)cPAITokenCheck).Attach(ptr3);
			if (((CPAIWrapperBase)cPAIResource).Attached && ((CPAIWrapperBase)cPAITokenCheck).Attached)
			{
				result = (int)tokenCheck.EndCheckTokens(cPAIResource, cPAITokenCheck);
			}
			else
			{
				result = 1;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "EndCheckTokens", tokenCheck);
		}
		return result;
	}

	/// <summary>
	/// text2 starts empty, and *text gets a new BSTR only when the add-in changes it. The log entry
	/// names the method GetCustomCheckOptions.
	/// </summary>
	internal static unsafe int PAIFN_GetCustomCheckOption(int check, char** text)
	{
		TokenCheck tokenCheck;
		string text2 = null;
		System.Exception ex = null;
		tokenCheck = AddInManager.RequestAddInComponent<TokenCheck>(AddInIndex);
		if (tokenCheck == null)
		{
			return 1;
		}
		int result;
		try
		{
			text2 = string.Empty;
			uint customCheckOption = tokenCheck.GetCustomCheckOption(check, ref text2);
			if (text2 != string.Empty)
			{
				*text = AllocBstr(text2);
			}
			result = (int)customCheckOption;
		}
		catch (System.Exception ex2)
		{
			ex = ex2;
			return HandleException(ex, "GetCustomCheckOptions", tokenCheck);
		}
		return result;
	}

	/// <summary>
	/// Results go into the host's list. When the list cannot be attached, 1 is returned without
	/// calling the add-in. minmatch and maxcount pass through unchanged.
	/// </summary>
	internal static unsafe int PAIFN_Translate(char* str, int minmatch, int maxcount, IPAITranslations* trans)
	{
		CPAITranslations cPAITranslations;
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		int result;
		try
		{
			cPAITranslations = new CPAITranslations();
			System.IntPtr ptr = new System.IntPtr((void*)trans);
			((CPAIWrapperBase)cPAITranslations).Attach(ptr);
			if (!((CPAIWrapperBase)cPAITranslations).Attached)
			{
				result = 1;
			}
			else
			{
				result = (int)translations.Translate(new string(str), minmatch, maxcount, cPAITranslations);
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "Translate", translations);
		}
		return result;
	}

	/// <summary>
	/// The add-in fills the host's translate-data struct through the wrapper, and its result is
	/// cast to int.
	/// </summary>
	internal static unsafe int PAIFN_GetTranslateData(PAISTRUCT_TRANSLATEDATA* transdata)
	{
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		CPAITranslateData cPAITranslateData;
		int result;
		try
		{
			cPAITranslateData = new CPAITranslateData();
			System.IntPtr ptr = new System.IntPtr((void*)transdata);
			((CPAIWrapperBase)cPAITranslateData).Attach(ptr);
			result = (int)translations.GetTranslateData(cPAITranslateData);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetTranslateData", translations);
		}
		return result;
	}

	/// <summary>
	/// Copies str and passes both language ids through unchanged.
	/// </summary>
	internal static unsafe int PAIFN_LookupTerminology(char* str, ushort lang1, ushort lang2)
	{
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		int result;
		try
		{
			result = (int)translations.LookupTerminology(new string(str), lang1, lang2);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "LookupTerminology", translations);
		}
		return result;
	}

	/// <summary>
	/// Copies both strings and passes the language ids through unchanged.
	/// </summary>
	internal static unsafe int PAIFN_StoreTerminology(char* src, char* trn, ushort lang1, ushort lang2)
	{
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		int result;
		try
		{
			result = (int)translations.StoreTerminology(new string(src), new string(trn), lang1, lang2);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "StoreTerminology", translations);
		}
		return result;
	}

	/// <summary>
	/// Forwards the call with no arguments and returns the add-in's result as int.
	/// </summary>
	internal static int PAIFN_SetHitlist()
	{
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		int result;
		try
		{
			result = (int)translations.SetHitlist();
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "SetHitlist", translations);
		}
		return result;
	}

	/// <summary>
	/// The add-in fills connection inx through the wrapper. true maps to 0 and false to 1.
	/// </summary>
	internal static unsafe int PAIFN_GetTransConnection(int inx, PAISTRUCT_TRANSCONNECTION* connection)
	{
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		System.IntPtr ptr;
		CPAITransConnection cPAITransConnection;
		int result;
		try
		{
			cPAITransConnection = new CPAITransConnection();
			ptr = new System.IntPtr((void*)connection);
			((CPAIWrapperBase)cPAITransConnection).Attach(ptr);
			bool flag = translations.GetTransConnection(inx, cPAITransConnection);
			int result2;
			if (!flag)
			{
				result2 = 1;
			}
			else
			{
				result2 = 0;
			}
			result = result2;
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetTransConnection", translations);
		}
		return result;
	}

	/// <summary>
	/// The add-in's outcome is not reported, and 0 is returned once the call completes. type is
	/// cast to TranslationType, and any non-zero bActivate counts as true.
	/// </summary>
	internal static unsafe int PAIFN_ActivateTransConnection(char* id, uint type, int bActivate)
	{
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		int result;
		try
		{
			byte b;
			if (bActivate == 0)
			{
				b = 0;
			}
			else
			{
				b = 1;
			}
			translations.ActivateTransConnection(new string(id), (TranslationType)type, b != 0);
			result = 0;
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "ActivateTransConnection", translations);
		}
		return result;
	}

	/// <summary>
	/// The result list must attach, or 1 is returned. The cookie passes through unchanged.
	/// </summary>
	internal static unsafe int PAIFN_GetTerminology(char* str, IPAITranslations* trans, int cookie)
	{
		CPAITranslations cPAITranslations;
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		int result;
		try
		{
			cPAITranslations = new CPAITranslations();
			System.IntPtr ptr = new System.IntPtr((void*)trans);
			((CPAIWrapperBase)cPAITranslations).Attach(ptr);
			if (!((CPAIWrapperBase)cPAITranslations).Attached)
			{
				result = 1;
			}
			else
			{
				result = (int)translations.GetTerminology(new string(str), cPAITranslations, cookie);
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetTerminology", translations);
		}
		return result;
	}

	/// <summary>
	/// Uses the same attachment rule as GetTerminology, with no cookie.
	/// </summary>
	internal static unsafe int PAIFN_GetSyncTerminology(char* str, IPAITranslations* trans)
	{
		CPAITranslations cPAITranslations;
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		int result;
		try
		{
			cPAITranslations = new CPAITranslations();
			System.IntPtr ptr = new System.IntPtr((void*)trans);
			((CPAIWrapperBase)cPAITranslations).Attach(ptr);
			if (!((CPAIWrapperBase)cPAITranslations).Attached)
			{
				result = 1;
			}
			else
			{
				result = (int)translations.GetSyncTerminology(new string(str), cPAITranslations);
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetSyncTerminology", translations);
		}
		return result;
	}

	/// <summary>
	/// Returns 1 without calling the add-in when the result list does not attach.
	/// </summary>
	internal static unsafe int PAIFN_SearchTerminology(char* term, IPAITranslations* trans)
	{
		CPAITranslations cPAITranslations;
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		int result;
		try
		{
			cPAITranslations = new CPAITranslations();
			System.IntPtr ptr = new System.IntPtr((void*)trans);
			((CPAIWrapperBase)cPAITranslations).Attach(ptr);
			if (!((CPAIWrapperBase)cPAITranslations).Attached)
			{
				result = 1;
			}
			else
			{
				result = (int)translations.SearchTerminology(new string(term), cPAITranslations);
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "SearchTerminology", translations);
		}
		return result;
	}

	/// <summary>
	/// Uses the same attachment rule as Translate, with minmatch and maxcount passed unchanged.
	/// </summary>
	internal static unsafe int PAIFN_GetConcordances(char* str, int minmatch, int maxcount, IPAITranslations* trans)
	{
		CPAITranslations cPAITranslations;
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		int result;
		try
		{
			cPAITranslations = new CPAITranslations();
			System.IntPtr ptr = new System.IntPtr((void*)trans);
			((CPAIWrapperBase)cPAITranslations).Attach(ptr);
			if (!((CPAIWrapperBase)cPAITranslations).Attached)
			{
				result = 1;
			}
			else
			{
				result = (int)translations.GetConcordances(new string(str), minmatch, maxcount, cPAITranslations);
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetConcordances", translations);
		}
		return result;
	}

	/// <summary>
	/// The current token is wrapped without an attachment check, so the add-in is called whether or
	/// not it attached.
	/// </summary>
	internal static unsafe int PAIFN_StoreTranslation(char* scstr, char* trnstr, ushort lang1, ushort lang2, int cat, IPAIToken* crtToken)
	{
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		CPAIToken cPAIToken;
		int result;
		try
		{
			cPAIToken = new CPAIToken();
			System.IntPtr ptr = new System.IntPtr((void*)crtToken);
			((CPAIWrapperBase)cPAIToken).Attach(ptr);
			result = (int)translations.StoreTranslation(new string(scstr), new string(trnstr), lang1, lang2, cat, cPAIToken);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "StoreTranslation", translations);
		}
		return result;
	}

	/// <summary>
	/// updateMode passes through unchanged, and the result is cast to int.
	/// </summary>
	internal static int PAIFN_UpdateExistingTranslations(int updateMode)
	{
		Translations translations = AddInManager.RequestAddInComponent<Translations>(AddInIndex);
		if (translations == null)
		{
			return 1;
		}
		int result;
		try
		{
			result = (int)translations.UpdateExistingTranslations(updateMode);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "UpdateExistingTranslations", translations);
		}
		return result;
	}

	/// <summary>
	/// The spell-check data struct must attach, or 1 is returned. langid passes through unchanged.
	/// </summary>
	internal static unsafe int PAIFN_GetSpellCheckData(ushort langid, PAISTRUCT_SPELLCHECKDATA* spellcheckdata)
	{
		CPAISpellCheckData cPAISpellCheckData;
		Spelling spelling = AddInManager.RequestAddInComponent<Spelling>(AddInIndex);
		if (spelling == null)
		{
			return 1;
		}
		int result;
		try
		{
			cPAISpellCheckData = new CPAISpellCheckData();
			System.IntPtr ptr = new System.IntPtr((void*)spellcheckdata);
			((CPAIWrapperBase)cPAISpellCheckData).Attach(ptr);
			if (!((CPAIWrapperBase)cPAISpellCheckData).Attached)
			{
				result = 1;
			}
			else
			{
				result = (int)spelling.GetSpellCheckData(langid, cPAISpellCheckData);
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetSpellCheckData", spelling);
		}
		return result;
	}

	/// <summary>
	/// Builds the native spell-check block as in PAIFN_GetExportWriter and hands it out through
	/// spellcheck. A null checker from the add-in returns 1.
	/// </summary>
	internal static unsafe int PAIFN_GetSpellChecker(IPAISpellCheck** spellcheck)
	{
		Pass.Internal.CInternalSpellCheck* ptr;
		Spelling spelling = AddInManager.RequestAddInComponent<Spelling>(AddInIndex);
		if (spelling == null)
		{
			return 1;
		}
		int result2;
		try
		{
			IPAINetSpellCheck spellChecker = spelling.GetSpellChecker();
			if (spellChecker == null)
			{
				result2 = 1;
			}
			else
			{
				Pass.Internal.CInternalSpellCheck* ptr2 = (Pass.Internal.CInternalSpellCheck*)@new(8u);
				bool flag = false;
				try
				{
					if (ptr2 != null)
					{
						ptr = SpellCheck_Construct(ptr2);
					}
					else
					{
						ptr = null;
					}
					flag = true;
				}
				finally
				{
					if (!flag)
					{
						delete((void*)ptr2);
					}
				}
				SpellCheckRoot_Set((SpellCheckRoot*)((byte*)ptr + 4/sizeof(byte)), spellChecker);
				*(void**)spellcheck = ptr;
				result2 = 0;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetSpellChecker", spelling);
		}
		return result2;
	}

	/// <summary>
	/// Unlike the other factory methods, it allocates and constructs the native block before asking
	/// the add-in for a segmenter for langid.
	/// </summary>
	internal static unsafe int PAIFN_GetSegmenter(ushort langid, IPAISegmenter** segmenter)
	{
		CInternalSegmenter* ptr;
		Segmentation segmentation = AddInManager.RequestAddInComponent<Segmentation>(AddInIndex);
		if (segmentation == null)
		{
			return 1;
		}
		int result2;
		try
		{
			CInternalSegmenter* ptr2 = (CInternalSegmenter*)@new(8u);
			bool flag = false;
			IPAINetSegmenter segmenter2;
			try
			{
				if (ptr2 != null)
				{
					ptr = Segmenter_Construct(ptr2);
				}
				else
				{
					ptr = null;
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					delete((void*)ptr2);
				}
			}
			// The segmenter is stored and the block handed out only when both the out pointer and
			// the add-in's segmenter are non-null. Otherwise 1 is returned.
			segmenter2 = segmentation.GetSegmenter(langid);
			if (segmenter == null || segmenter2 == null)
			{
				result2 = 1;
			}
			else
			{
				SegmenterRoot_Set((SegmenterRoot*)((byte*)ptr + 4/sizeof(byte)), segmenter2);
				*(void**)segmenter = ptr;
				result2 = 0;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetSegmenter", segmentation);
		}
		return result2;
	}

	/// <summary>
	/// Wraps the resource and asks for the display info for idDisplay, widened to int.
	/// </summary>
	internal static unsafe int PAIFN_GetStandardResourceInfo(IPAIResource* resource, uint idDisplay, IPAIStandardResourceInfo** data)
	{
		CInternalStandardResourceInfo* ptr;
		CInternalStandardResourceInfo* ptr2;
		ResourceDisplays resourceDisplays = AddInManager.RequestAddInComponent<ResourceDisplays>(AddInIndex);
		if (resourceDisplays == null)
		{
			return 1;
		}
		System.IntPtr ptr3;
		CPAIResource cPAIResource;
		int result2;
		try
		{
			cPAIResource = new CPAIResource();
			ptr3 = (System.IntPtr)((void*)resource);
			IPAINetStandardResourceInfo standardResourceInfo;
			((CPAIWrapperBase)cPAIResource).Attach(ptr3);
			// A null object from the add-in is reported as 1, and no native object is created.
			standardResourceInfo = resourceDisplays.GetStandardResourceInfo(cPAIResource, (int)idDisplay);
			if (standardResourceInfo == null)
			{
				return 1;
			}
			// From here the native wrapper is built as in PAIFN_GetExportWriter and handed out
			// through data.
			ptr2 = (CInternalStandardResourceInfo*)@new(8u);
			bool flag = false;
			try
			{
				if (ptr2 != null)
				{
					ptr = StandardResourceInfo_Construct(ptr2);
				}
				else
				{
					ptr = null;
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					delete((void*)ptr2);
				}
			}
			StandardResourceInfoRoot_Set((StandardResourceInfoRoot*)((byte*)ptr + 4/sizeof(byte)), standardResourceInfo);
			*(void**)data = ptr;
			result2 = 0;
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetStandardResourceInfo", resourceDisplays);
		}
		return result2;
	}

	/// <summary>
	/// nEvent is cast to ElnemexEvent with no range check, and the host's project is wrapped.
	/// </summary>
	internal static unsafe int PAIFN_OnProjectEvent(int nEvent, IPAIProject* project)
	{
		Events events = AddInManager.RequestAddInComponent<Events>(AddInIndex);
		if (events == null)
		{
			return 1;
		}
		System.IntPtr ptr;
		CPAIProject cPAIProject;
		int result;
		try
		{
			cPAIProject = new CPAIProject();
			ptr = (System.IntPtr)((void*)project);
			((CPAIWrapperBase)cPAIProject).Attach(ptr);
			result = (int)events.OnProjectEvent((ElnemexEvent)nEvent, cPAIProject);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "OnProjectEvent", events);
		}
		return result;
	}

	/// <summary>
	/// Wraps both the project and the token, and casts the event as in OnProjectEvent.
	/// </summary>
	internal static unsafe int PAIFN_OnTokenEvent(int nEvent, IPAIProject* project, IPAIToken* token)
	{
		Events events = AddInManager.RequestAddInComponent<Events>(AddInIndex);
		if (events == null)
		{
			return 1;
		}
		CPAIToken cPAIToken;
		System.IntPtr ptr2;
		CPAIProject cPAIProject;
		int result2;
		try
		{
			cPAIProject = new CPAIProject();
			ptr2 = (System.IntPtr)((void*)project);
			System.IntPtr ptr3;
			((CPAIWrapperBase)cPAIProject).Attach(ptr2);
			cPAIToken = new CPAIToken();
			ptr3 = (System.IntPtr)((void*)token);
			((CPAIWrapperBase)cPAIToken).Attach(ptr3);
			result2 = (int)events.OnTokenEvent((ElnemexEvent)nEvent, cPAIProject, cPAIToken);
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "OnTokenEvent", events);
		}
		return result2;
	}

	/// <summary>
	/// Builds the native glossary-translator block as in PAIFN_GetExportWriter. A null translator
	/// from the add-in returns 1.
	/// </summary>
	internal static unsafe int PAIFN_GetGlossaryTranslator(IPAIGlossaryTranslator** glossarytranslator)
	{
		Pass.Internal.CInternalGlossaryTranslator* ptr;
		GlossaryTranslation glossaryTranslation = AddInManager.RequestAddInComponent<GlossaryTranslation>(AddInIndex);
		if (glossaryTranslation == null)
		{
			return 1;
		}
		int result2;
		try
		{
			IPAINetGlossaryTranslator glossaryTranslator = glossaryTranslation.GetGlossaryTranslator();
			if (glossaryTranslator == null)
			{
				result2 = 1;
			}
			else
			{
				Pass.Internal.CInternalGlossaryTranslator* ptr2 = (Pass.Internal.CInternalGlossaryTranslator*)@new(8u);
				bool flag = false;
				try
				{
					if (ptr2 != null)
					{
						ptr = GlossaryTranslator_Construct(ptr2);
					}
					else
					{
						ptr = null;
					}
					flag = true;
				}
				finally
				{
					if (!flag)
					{
						delete((void*)ptr2);
					}
				}
				GlossaryTranslatorRoot_Set((GlossaryTranslatorRoot*)((byte*)ptr + 4/sizeof(byte)), glossaryTranslator);
				*(void**)glossarytranslator = ptr;
				result2 = 0;
			}
		}
		catch (System.Exception ex)
		{
			return HandleException(ex, "GetGlossaryTranslator", glossaryTranslation);
		}
		return result2;
	}

	/// <summary>
	/// Replaces the target of the handle already stored in the slot, so
	/// CustomControlsRoot_Construct must have put one there. It returns the same pointer.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe CustomControlsRoot* CustomControlsRoot_Set(CustomControlsRoot* @object, IPAINetCustomControls value)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)@object);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Target = value;
		return @object;
	}

	/// <summary>
	/// Attaches the editor to the handle that CustomEditorRoot_Construct allocated.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe CustomEditorRoot* CustomEditorRoot_Set(CustomEditorRoot* @object, IPAINetCustomEditor value)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)@object);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Target = value;
		return @object;
	}

	/// <summary>
	/// Attaches the external project to its existing handle. A later Set replaces the earlier
	/// target.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ExtProjectRoot* ExtProjectRoot_Set(ExtProjectRoot* @object, IPAINetExtProject value)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)@object);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Target = value;
		return @object;
	}

	/// <summary>
	/// Attaches the spell checker to its existing handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe SpellCheckRoot* SpellCheckRoot_Set(SpellCheckRoot* @object, IPAINetSpellCheck value)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)@object);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Target = value;
		return @object;
	}

	/// <summary>
	/// Attaches the export writer to the handle in its slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ExportWriterRoot* ExportWriterRoot_Set(ExportWriterRoot* @object, IPAINetExportWriter value)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)@object);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Target = value;
		return @object;
	}

	/// <summary>
	/// Attaches the segmenter to the handle in its slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe SegmenterRoot* SegmenterRoot_Set(SegmenterRoot* @object, IPAINetSegmenter value)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)@object);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Target = value;
		return @object;
	}

	/// <summary>
	/// Attaches the resource info to the handle in its slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe StandardResourceInfoRoot* StandardResourceInfoRoot_Set(StandardResourceInfoRoot* @object, IPAINetStandardResourceInfo value)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)@object);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Target = value;
		return @object;
	}

	/// <summary>
	/// Attaches the glossary translator to the handle in its slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe GlossaryTranslatorRoot* GlossaryTranslatorRoot_Set(GlossaryTranslatorRoot* @object, IPAINetGlossaryTranslator value)
	{
		System.IntPtr intPtr = new System.IntPtr(*(void**)@object);
		System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Target = value;
		return @object;
	}

	/// <summary>
	/// Copies source into dest through CopyToBuffer with at most maxelements characters.
	/// maxelements is the caller's buffer size in characters.
	/// </summary>
	internal static void CopyString(string source, char* dest, int maxelements)
	{
		CopyToBuffer(dest, source, maxelements);
	}

	/// <summary>
	/// Marshal.StringToBSTR allocates with the system BSTR allocator, so the returned pointer must
	/// be released with SysFreeString, not with delete or FreeHGlobal.
	/// </summary>
	internal static unsafe char* AllocBstr(string data)
	{
		System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.StringToBSTR(data);
		return (char*)intPtr.ToPointer();
	}

	/// <summary>
	/// The flag at offset 4, after the 4-byte buffer pointer, marks whether the buffer at offset 0 is owned. Only then is the
	/// buffer released with FreeHGlobal. An unowned or null buffer is left alone.
	/// </summary>
	internal static unsafe void FreeUnmanagedString(CUnmanagedString* str)
	{
		if (*((byte*)str + 4/sizeof(byte)) != 0)
		{
			char* ptr = *(char**)str;
			if (ptr != null)
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)((void*)ptr));
			}
		}
	}

	/// <summary>
	/// Reads one 2572-byte export entry into the managed object. String fields are read up to their
	/// first null, so each fixed buffer must be null-terminated within its size.
	/// </summary>
	internal static unsafe void ExportTargetFileFromStruct(CPAIExportTargetFile fileManaged, PAISTRUCT_EXPORTTARGET_FILE* file)
	{
		fileManaged.Mode = (SyncBundleMode)(*(int*)file);
		fileManaged.Path = new string((char*)((byte*)file + 4/sizeof(byte)));
		// LangID is an unsigned 16-bit field widened to int.
		fileManaged.LangID = (int)(*(ushort*)((byte*)file + 524/sizeof(byte)));
		fileManaged.ExportID = *(int*)((byte*)file + 528/sizeof(byte));
		fileManaged.SplitID = new string((char*)((byte*)file + 532/sizeof(byte)));
		fileManaged.ExportInfo = new string((char*)((byte*)file + 572/sizeof(byte)));
	}

	/// <summary>
	/// Writes the entry back using the same offsets. LangID is narrowed to 16 bits, so 65536 would
	/// be stored as 0.
	/// </summary>
	internal static unsafe void ExportTargetFileToStruct(CPAIExportTargetFile fileManaged, PAISTRUCT_EXPORTTARGET_FILE* file)
	{
		*(int*)file = (int)fileManaged.Mode;
		string splitId;
		string text = fileManaged.Path;
		// The limits 260, 20 and 1000 match the 520-, 40- and 2000-byte gaps between the fields,
		// so no copy runs into the next field.
		CopyToBuffer((char*)((byte*)file + 4/sizeof(byte)), text, 260);
		*(int*)((byte*)file + 528/sizeof(byte)) = fileManaged.ExportID;
		*(short*)((byte*)file + 524/sizeof(byte)) = (short)fileManaged.LangID;
		splitId = fileManaged.SplitID;
		CopyToBuffer((char*)((byte*)file + 532/sizeof(byte)), splitId, 20);
		string exportInfo = fileManaged.ExportInfo;
		CopyToBuffer((char*)((byte*)file + 572/sizeof(byte)), exportInfo, 1000);
	}
}
