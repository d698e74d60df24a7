/*
 * Declares three layouts of the Win32 DEVMODE printer and display settings structure, each
 * marshalled in declaration order with ANSI strings for native calls. The layouts share the same
 * leading members, and each longer one only appends members at the end, so the first 124 bytes
 * mean the same in all three. Each has a Copy that overwrites every member of the receiver with
 * another value of the same type.
 */
using System;
using System.Runtime.InteropServices;

namespace PrinterUse
{
    /// <summary>
    /// DEVMODE(Win95/98/Me) 124バイト
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct DEVMODE_98
    {
        /// <summary>
        /// Marshalled inline as 32 ANSI bytes; ByValTStr keeps one byte for the terminating null,
        /// so a name longer than 31 characters is cut.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string dmDeviceName;
        public ushort dmSpecVersion;
        public ushort dmDriverVersion;
        public ushort dmSize;
        public ushort dmDriverExtra;
        /// <summary>
        /// In Win32's DEVMODE this is a bit mask telling which of the following members hold
        /// meaningful values.
        /// </summary>
        public uint dmFields;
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
        public ushort dmLogPixels;
        public uint dmBitsPerPel;
        public uint dmPelsWidth;
        public uint dmPelsHeight;
        public uint dmDisplayFlags;
        /// <summary>
        /// Last member of this layout: 32 + 4×2 + 4 + 13×2 + 32 + 2 + 5×4 = 124 bytes, and the
        /// first uint after dmLogPixels sits at offset 104, a 4-byte boundary, so no padding is
        /// inserted.
        /// </summary>
        public uint dmDisplayFrequency;
        /// <summary>
        /// 設定コピーメソッド
        /// </summary>
        public void Copy(DEVMODE_98 other)
        {
            // Assigning to this replaces every member at once; since this is a value type, only
            // the variable Copy is called on changes, not a value reached through a copy such as a
            // property getter's result.
            this = other;
        }
    }
    /// <summary>
    /// DEVMODE(WinNT/2000) 148バイト
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct DEVMODE_NT
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string dmDeviceName;
        public ushort dmSpecVersion;
        public ushort dmDriverVersion;
        public ushort dmSize;
        public ushort dmDriverExtra;
        public uint dmFields;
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
        public ushort dmLogPixels;
        public uint dmBitsPerPel;
        public uint dmPelsWidth;
        public uint dmPelsHeight;
        public uint dmDisplayFlags;
        public uint dmDisplayFrequency;
        /// <summary>
        /// Six members appended after the shared 124-byte prefix: 124 + 6×4 = 148.
        /// </summary>
        public uint dmICMMethod;
        public uint dmICMIntent;
        public uint dmMediaType;
        public uint dmDitherType;
        public uint dmReserved1;
        public uint dmReserved2;
        /// <summary>
        /// 設定コピーメソッド
        /// </summary>
        public void Copy(DEVMODE_NT other)
        {
            this = other;
        }
    }
    /// <summary>
    /// DEVMODE(WinXP) 156バイト
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct DEVMODE_XP
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string dmDeviceName;
        public ushort dmSpecVersion;
        public ushort dmDriverVersion;
        public ushort dmSize;
        public ushort dmDriverExtra;
        public uint dmFields;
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
        public ushort dmLogPixels;
        public uint dmBitsPerPel;
        public uint dmPelsWidth;
        public uint dmPelsHeight;
        public uint dmDisplayFlags;
        public uint dmDisplayFrequency;
        public uint dmICMMethod;
        public uint dmICMIntent;
        public uint dmMediaType;
        public uint dmDitherType;
        public uint dmReserved1;
        public uint dmReserved2;
        /// <summary>
        /// Two more appended members: 148 + 2×4 = 156, with everything before them laid out as in
        /// DEVMODE_NT.
        /// </summary>
        public uint dmPanningWidth;
        public uint dmPanningHeight;
        /// <summary>
        /// 設定コピーメソッド
        /// </summary>
        public void Copy(DEVMODE_XP other)
        {
            this = other;
        }
    }
}
