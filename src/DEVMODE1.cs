/*
 * Mirrors the Win32 DEVMODEA layout in sequential order with ANSI strings, so each string is a
 * 32-byte inline buffer; CResolution and ProgramTests.DisplaySize pass it by reference and use
 * dmPelsWidth and dmPelsHeight.
 */
using System.Runtime.InteropServices;

/// <summary>
/// The Win32 DEVMODEA display settings structure that User_32.EnumDisplaySettings fills and
/// ChangeDisplaySettings reads. Marshal.SizeOf gives 156.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
public struct DEVMODE1
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string dmDeviceName;
    public short dmSpecVersion;
    public short dmDriverVersion;
    /// <summary>
    /// Callers set this to Marshal.SizeOf before the first call, because Windows reads it to learn
    /// which layout it was given.
    /// </summary>
    public short dmSize;
    public short dmDriverExtra;
    /// <summary>
    /// Bit flags naming the members that hold valid values; EnumDisplaySettings sets them when it
    /// fills the structure.
    /// </summary>
    public int dmFields;
    public short dmOrientation;
    public short dmPaperSize;
    public short dmPaperLength;
    public short dmPaperWidth;
    public short dmScale;
    public short dmCopies;
    public short dmDefaultSource;
    public short dmPrintQuality;
    public short dmColor;
    public short dmDuplex;
    public short dmYResolution;
    public short dmTTOption;
    public short dmCollate;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
    public string dmFormName;
    public short dmLogPixels;
    public short dmBitsPerPel;
    public int dmPelsWidth;
    public int dmPelsHeight;
    public int dmDisplayFlags;
    public int dmDisplayFrequency;
    public int dmICMMethod;
    public int dmICMIntent;
    public int dmMediaType;
    public int dmDitherType;
    public int dmReserved1;
    public int dmReserved2;
    public int dmPanningWidth;
    public int dmPanningHeight;
}
