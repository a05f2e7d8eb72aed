using System.Runtime.InteropServices;

/// <summary>
/// The native block the host hands to PLDMain to connect. Module1.ConnectDataToLicenseInfo reads
/// it by offset: the ints at 0, 4 and 8 (version X, Y, Z), the product at 12 and the path of the
/// provider's file-check library, a null-terminated wide string, at 216. The strings are
/// null-terminated wide character buffers: the application name, the licensing registry path and
/// the help file.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 1256)]
internal struct PSLLICENSE_CONNECT_DATA
{
    [FieldOffset(12)] public int lProduct;
    [FieldOffset(16)] public char szMessage1;   // 50 characters
    [FieldOffset(116)] public char szMessage2;  // 50 characters
    [FieldOffset(736)] public char szHelpFile;  // 260 characters, after the file-check path (216)
}

/// <summary>A native FILETIME: 100-nanosecond intervals since 1601 (UTC).</summary>
internal struct _FILETIME
{
    public uint dwLowDateTime;
    public uint dwHighDateTime;
}

/// <summary>Native handles, used through pointers only.</summary>
internal struct HWND__
{
}

internal struct HINSTANCE__
{
}
