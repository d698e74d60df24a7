/*
 * Reads and writes a printer's device-mode block, the global memory behind
 * PrinterSettings.GetHdevmode, either as one of three fixed struct layouts or as raw bytes. Each
 * access locks the handle, marshals or copies memory, and unlocks it; the setters then pass the
 * same handle back to PrinterSettings.SetHdevmode. The block's length is dmSize plus
 * dmDriverExtra, read through the DEVMODE_98 layout into MemSize, and CheckdmType picks a layout
 * from dmSize. Raw bytes can be saved and restored with a length prefix, and the XP layout can be
 * written and read field by field. PSet must be assigned before any method that touches the
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Printing;

namespace PrinterUse
{
    /// <summary>
    /// DevModeの構成クラス
    /// </summary>
    public struct dmMemSize
    {
        /// <summary>
        /// Byte length of the fixed part of the block, as read from its dmSize field.
        /// </summary>
        public int dmSize;
        public int dmDriverExtra;      //ドライバ依存の追加情報サイズ
        /// <summary>
        /// dmSize + dmDriverExtra, the full block length; for example 156 + 100 gives 256. Zero
        /// marks a failed read.
        /// </summary>
        public int AddedSize;                   //取得した、情報のバイト長
        /// <summary>
        /// 設定コピーメソッド
        /// </summary>
        /// <param name="other"></param>
        public void Copy(dmMemSize other)
        {
            dmSize = other.dmSize;
            dmDriverExtra = other.dmDriverExtra;
            AddedSize = other.AddedSize;
        }
    }

    /// <summary>
    /// プリンター設定操作クラス
    /// </summary>
    public class UseDevMode
    {
        /// <summary>
        /// Source of the device-mode handle; every Get and Set method dereferences it, so it must
        /// be non-null first.
        /// </summary>
        public PrinterSettings PSet;               //プリンター操作クラス
        public DEVMODE_98 DMode98;                   //Win95/98/Me用
        public DEVMODE_NT DModeNT;                 //WinNT/2000用
        public DEVMODE_XP DModeXP;                  //WinXP用
        /// <summary>
        /// Sizes last read from the block: GetDevModeSize and GetDevModeChr refresh all three,
        /// while GetDevModeToBytes and SetDevModeFromBytes refresh AddedSize only.
        /// </summary>
        public dmMemSize MemSize;
        /// <summary>
        /// Set by CheckdmType: true when dmDriverExtra is positive, meaning driver data follows the
        /// fixed part.
        /// </summary>
        public bool ExtraAriFrg;
        /// <summary>
        /// Layout chosen by CheckdmType from dmSize; it stays Win98 until that method runs.
        /// </summary>
        public dmType Type;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UseDevMode()
        {
            // Left null; the caller assigns PSet before any handle access.
            PSet = null;
            DMode98 = new DEVMODE_98();
            DModeNT = new DEVMODE_NT();
            DModeXP = new DEVMODE_XP();
            MemSize = new dmMemSize();
            ExtraAriFrg = false;
            Type = dmType.Win98;
        }
        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="other"></param>
        public UseDevMode(UseDevMode other)
        {
            // The PrinterSettings reference is shared with other, while the three structs and the
            // sizes get fresh copies.
            PSet = other.PSet;
            DMode98 = new DEVMODE_98();
            DMode98.Copy(other.DMode98);
            DModeNT = new DEVMODE_NT();
            DModeNT.Copy(other.DModeNT);
            DModeXP = new DEVMODE_XP();
            DModeXP.Copy(other.DModeXP);
            MemSize = new dmMemSize();
            MemSize.Copy(other.MemSize);
            ExtraAriFrg = other.ExtraAriFrg;
            Type = other.Type;
        }
        /// <summary>
        /// メンバ設定メソッド
        /// </summary>
        public void Copy(UseDevMode other)
        {
            // Unlike the copy constructor, this reuses the existing struct fields and shares
            // other's PrinterSettings.
            PSet = other.PSet;
            DMode98.Copy(other.DMode98);
            DModeNT.Copy(other.DModeNT);
            DModeXP.Copy(other.DModeXP);
            MemSize.Copy(other.MemSize);
            ExtraAriFrg = other.ExtraAriFrg;
            Type = other.Type;
        }
        /// <summary>
        /// 設定情報取得メソッド（Win98）
        /// </summary>
        public void GetDevMode98()
        {
            // Lock the handle to get a pointer, marshal it into the 98 layout, then unlock; the NT
            // and XP variants below differ only in the struct type.
            IntPtr MPtr = PSet.GetHdevmode();
            IntPtr lpDevMode = Win32API.GlobalLock(MPtr);
            DMode98 = (DEVMODE_98)Marshal.PtrToStructure(lpDevMode, typeof(DEVMODE_98));
            Win32API.GlobalUnlock(MPtr);
        }
        /// <summary>
        /// 設定情報取得メソッド（WinNT）
        /// </summary>
        public void GetDevModeNT()
        {
            IntPtr MPtr = PSet.GetHdevmode();
            IntPtr lpDevMode = Win32API.GlobalLock(MPtr);
            DModeNT = (DEVMODE_NT)Marshal.PtrToStructure(lpDevMode, typeof(DEVMODE_NT));
            Win32API.GlobalUnlock(MPtr);
        }
        /// <summary>
        /// 設定情報取得メソッド（WinXP）
        /// </summary>
        public void GetDevModeXP()
        {
            IntPtr MPtr = PSet.GetHdevmode();
            IntPtr lpDevMode = Win32API.GlobalLock(MPtr);
            DModeXP = (DEVMODE_XP)Marshal.PtrToStructure(lpDevMode, typeof(DEVMODE_XP));
            Win32API.GlobalUnlock(MPtr);
        }
        /// <summary>
        /// 設定情報設定メソッド（Win98）
        /// </summary>
        public void SetDevMode98()
        {
            IntPtr MPtr = PSet.GetHdevmode();
            IntPtr lpDevMode = Win32API.GlobalLock(MPtr);
            // Overwrite the block with the struct; passing true makes the marshaler destroy the
            // block's old structure contents before writing.
            Marshal.StructureToPtr(DMode98, lpDevMode, true);
            // PrinterSettings reads its settings from the handle here, so this call must come
            // after the write.
            PSet.SetHdevmode(MPtr);
            Win32API.GlobalUnlock(MPtr);
        }
        /// <summary>
        /// 設定情報設定メソッド（WinNT）
        /// </summary>
        public void SetDevModeNT()
        {
            // Same sequence as SetDevMode98, using the NT layout.
            IntPtr MPtr = PSet.GetHdevmode();
            IntPtr lpDevMode = Win32API.GlobalLock(MPtr);
            Marshal.StructureToPtr(DModeNT, lpDevMode, true);
            PSet.SetHdevmode(MPtr);
            Win32API.GlobalUnlock(MPtr);
        }
        /// <summary>
        /// 設定情報設定メソッド（WinXP）
        /// </summary>
        public void SetDevModeXP()
        {
            // Same sequence as SetDevMode98, using the XP layout.
            IntPtr MPtr = PSet.GetHdevmode();
            IntPtr lpDevMode = Win32API.GlobalLock(MPtr);
            Marshal.StructureToPtr(DModeXP, lpDevMode, true);
            PSet.SetHdevmode(MPtr);
            Win32API.GlobalUnlock(MPtr);
        }
        /// <summary>
        /// 設定情報のハンドル取得（無いときは IntPtr.Zero）
        /// </summary>
        private IntPtr GetHdevmode()
        {
            // Mono on Linux has no device-mode block and throws NotImplementedException; a zero
            // handle reads as nothing, so the callers' catch treats the block as size 0.
            try { return PSet.GetHdevmode(); }
            catch (NotImplementedException) { return IntPtr.Zero; }
        }
        /// <summary>
        /// 設定情報の基本バイトサイズ取得メソッド
        /// </summary>
        public void GetDevModeSize()
        {
            IntPtr MPtr = GetHdevmode();
            IntPtr lpDevMode = Win32API.GlobalLock(MPtr);
            try
            {
                // The 98 layout is used only to reach dmSize and dmDriverExtra; DMode98 is
                // overwritten as a side effect.
                DMode98 = (DEVMODE_98)Marshal.PtrToStructure(lpDevMode, typeof(DEVMODE_98));
                MemSize.dmSize = DMode98.dmSize;
                MemSize.dmDriverExtra = DMode98.dmDriverExtra;
                MemSize.AddedSize = MemSize.dmSize + MemSize.dmDriverExtra;
            }
            catch
            {
                // Any read failure zeroes all three sizes, which CheckDevModeSize and CheckdmType
                // then see as no block.
                MemSize.dmSize = 0;
                MemSize.dmDriverExtra = 0;
                MemSize.AddedSize = 0;
            }
            finally
            {
                // The unlock runs on both the success and the failure path.
                Win32API.GlobalUnlock(MPtr);
            }
        }
        /// <summary>
        /// 設定情報取得メソッド（取得可能ドライバーに依存）
        /// </summary>
        public unsafe void GetDevModeToBytes(ref byte[] ByteData)
        {
            IntPtr MPtr = GetHdevmode();
            IntPtr lpDevMode = Win32API.GlobalLock(MPtr);
            try
            {
                try
                {
                    DMode98 = (DEVMODE_98)Marshal.PtrToStructure(lpDevMode, typeof(DEVMODE_98));
                    // Total length to copy; for example, dmSize 148 + dmDriverExtra 20 = 168
                    // bytes.
                    MemSize.AddedSize = DMode98.dmSize + DMode98.dmDriverExtra;
                }
                catch
                {
                    // On a read failure, and on a zero length below, ByteData is left as the
                    // caller passed it.
                    MemSize.AddedSize = 0;
                    return;
                }
                if (MemSize.AddedSize == 0) return;

                // Copy the whole block, fixed part plus driver data, byte by byte from the locked
                // memory into a new array.
                byte* pbyteData = (byte*)(void*)lpDevMode;
                ByteData = new byte[MemSize.AddedSize];
                for (int i = 0; i < ByteData.Length; i++) ByteData[i] = pbyteData[i];
            }
            finally
            {
                Win32API.GlobalUnlock(MPtr);
            }
        }
        /// <summary>
        /// 設定情報設定メソッド（設定可能ドライバーに依存）
        /// </summary>
        public unsafe void SetDevModeFromBytes(byte[] ByteData)
        {
            IntPtr MPtr = GetHdevmode();
            IntPtr lpDevMode = Win32API.GlobalLock(MPtr);
            try
            {
                try
                {
                    DMode98 = (DEVMODE_98)Marshal.PtrToStructure(lpDevMode, typeof(DEVMODE_98));
                    MemSize.AddedSize = DMode98.dmSize + DMode98.dmDriverExtra;
                    // Only an array whose length exactly matches the current block is written; a
                    // mismatch or a read failure returns without change, so stored bytes of
                    // another length are ignored.
                    if (MemSize.AddedSize != ByteData.Length) return;
                }
                catch
                {
                    return;
                }

                byte* pbyteData = (byte*)(void*)lpDevMode;
                // Overwrite the block in place, then pass the handle back so that PrinterSettings
                // picks up the new bytes.
                for (int i = 0; i < ByteData.Length; i++) pbyteData[i] = ByteData[i];
                PSet.SetHdevmode(MPtr);
            }
            finally
            {
                Win32API.GlobalUnlock(MPtr);
            }
        }
        /// <summary>
        /// 設定情報のバイトサイズチェック
        /// </summary>
        public bool CheckDevModeSize(int ByteSize)
        {
            // MemSize is refreshed first, so the result reflects the block's current length; a
            // failed read compares 0 with ByteSize.
            GetDevModeSize();
            return (MemSize.AddedSize == ByteSize);
        }
        /// <summary>
        /// バイナリライター書込みメソッド
        /// </summary>
        public void WriteToBinBit(System.IO.BinaryWriter BW, byte[] ByteData)
        {
            // An empty array writes nothing, not even the length prefix.
            if (ByteData.Length < 1) return;
            // Format: an Int32 length, then that many bytes, as ReadFromBinBit reads them back.
            BW.Write(ByteData.Length);
            for (int i = 0; i < ByteData.Length; i++) BW.Write(ByteData[i]);
        }
        /// <summary>
        /// バイナリリーダ読込みメソッド
        /// </summary>
        public void ReadFromBinBit(System.IO.BinaryReader BR, ref byte[] ByteData)
        {
            // Reads the Int32 prefix written by WriteToBinBit.
            int Size = BR.ReadInt32();
            if (Size < 1)
            {
                // A length below 1 keeps the caller's array reference and reads no bytes.
                if (ByteData.Length > 0) ByteData.Initialize();
                return;
            }
            ByteData = new byte[Size];
            for (int i = 0; i < Size; i++) ByteData[i] = BR.ReadByte();
        }
        /// <summary>
        /// DEVMODEのタイプチェック
        /// </summary>
        public void CheckdmType()
        {
            GetDevModeSize();
            // Driver data is present whenever dmDriverExtra is positive.
            ExtraAriFrg = MemSize.dmDriverExtra > 0;
            // Layout by dmSize: 148 gives WinNT, 156 gives WinXP, and any other value, including 0
            // after a failed read, falls back to Win98.
            switch (MemSize.dmSize)
            {
                case 148:
                    Type = dmType.WinNT;
                    break;
                case 156:
                    Type = dmType.WinXP;
                    break;
                default:
                    Type = dmType.Win98;
                    break;
            }
        }
        /// <summary>
        /// 設定情報取得メソッド（取得可能ドライバーに依存）（ユニコード）
        /// </summary>
        public unsafe void GetDevModeChr(char[] DModeChr)
        {
            IntPtr MPtr = PSet.GetHdevmode();
            IntPtr lpDevMode = Win32API.GlobalLock(MPtr);
            try
            {
                try
                {
                    // Same size read as GetDevModeSize, but taking the handle from PSet directly
                    // rather than through the zero-handle wrapper.
                    DMode98 = (DEVMODE_98)Marshal.PtrToStructure(lpDevMode, typeof(DEVMODE_98));
                    MemSize.dmSize = DMode98.dmSize;
                    MemSize.dmDriverExtra = DMode98.dmDriverExtra;
                    MemSize.AddedSize = MemSize.dmSize + MemSize.dmDriverExtra;
                }
                catch
                {
                    MemSize.dmSize = 0;
                    MemSize.dmDriverExtra = 0;
                    MemSize.AddedSize = 0;
                    return;
                }
                if (MemSize.AddedSize == 0) return;

                // The block is read as 2-byte chars, so AddedSize / 2 chars cover the block's
                // byte length.
                char* pChrData = (char*)(void*)lpDevMode;
                DModeChr = new char[MemSize.AddedSize / 2];
                for (int i = 0; i < DModeChr.Length; i++) DModeChr[i] = pChrData[i];
            }
            finally
            {
                Win32API.GlobalUnlock(MPtr);
            }
        }
        /// <summary>
        /// WinＸＰ用バイナリライター書込みメソッド
        /// </summary>
        public void WriteToBinXP(System.IO.BinaryWriter BW)
        {
            // Field order here defines the stream format, and ReadFromBinXP must read the same
            // fields in the same order. The two name strings use BinaryWriter's length-prefixed
            // string form.
            BW.Write(DModeXP.dmDeviceName);
            BW.Write(DModeXP.dmSpecVersion);
            BW.Write(DModeXP.dmDriverVersion);
            BW.Write(DModeXP.dmSize);
            BW.Write(DModeXP.dmDriverExtra);
            BW.Write(DModeXP.dmFields);
            BW.Write(DModeXP.dmOrientation);
            BW.Write(DModeXP.dmPaperSize);
            BW.Write(DModeXP.dmPaperLength);
            BW.Write(DModeXP.dmPaperWidth);
            BW.Write(DModeXP.dmScale);
            BW.Write(DModeXP.dmCopies);
            BW.Write(DModeXP.dmDefaultSource);
            BW.Write(DModeXP.dmPrintQuality);
            BW.Write(DModeXP.dmColor);
            BW.Write(DModeXP.dmDuplex);
            BW.Write(DModeXP.dmYResolution);
            BW.Write(DModeXP.dmTTOption);
            BW.Write(DModeXP.dmCollate);
            BW.Write(DModeXP.dmFormName);
            BW.Write(DModeXP.dmLogPixels);
            BW.Write(DModeXP.dmBitsPerPel);
            BW.Write(DModeXP.dmPelsWidth);
            BW.Write(DModeXP.dmPelsHeight);
            BW.Write(DModeXP.dmDisplayFlags);
            BW.Write(DModeXP.dmDisplayFrequency);
            BW.Write(DModeXP.dmICMMethod);
            BW.Write(DModeXP.dmICMIntent);
            BW.Write(DModeXP.dmMediaType);
            BW.Write(DModeXP.dmDitherType);
            BW.Write(DModeXP.dmReserved1);
            BW.Write(DModeXP.dmReserved2);
            BW.Write(DModeXP.dmPanningWidth);
            BW.Write(DModeXP.dmPanningHeight);
        }
        /// <summary>
        /// WinＸＰ用バイナリリーダ読込みメソッド
        /// </summary>
        public void ReadFromBinXP(System.IO.BinaryReader BR)
        {
            // Mirror of WriteToBinXP: each read's type must match the width the writer produced
            // for that field, or every later field is misaligned.
            DModeXP.dmDeviceName = BR.ReadString();
            DModeXP.dmSpecVersion = BR.ReadUInt16();
            DModeXP.dmDriverVersion = BR.ReadUInt16();
            DModeXP.dmSize = BR.ReadUInt16();
            DModeXP.dmDriverExtra = BR.ReadUInt16();
            DModeXP.dmFields = BR.ReadUInt32();
            DModeXP.dmOrientation = BR.ReadInt16();
            DModeXP.dmPaperSize = BR.ReadInt16();
            DModeXP.dmPaperLength = BR.ReadInt16();
            DModeXP.dmPaperWidth = BR.ReadInt16();
            DModeXP.dmScale = BR.ReadInt16();
            DModeXP.dmCopies = BR.ReadInt16();
            DModeXP.dmDefaultSource = BR.ReadInt16();
            DModeXP.dmPrintQuality = BR.ReadInt16();
            DModeXP.dmColor = BR.ReadInt16();
            DModeXP.dmDuplex = BR.ReadInt16();
            DModeXP.dmYResolution = BR.ReadInt16();
            DModeXP.dmTTOption = BR.ReadInt16();
            DModeXP.dmCollate = BR.ReadInt16();
            DModeXP.dmFormName = BR.ReadString();
            DModeXP.dmLogPixels = BR.ReadUInt16();
            DModeXP.dmBitsPerPel = BR.ReadUInt32();
            DModeXP.dmPelsWidth = BR.ReadUInt32();
            DModeXP.dmPelsHeight = BR.ReadUInt32();
            DModeXP.dmDisplayFlags = BR.ReadUInt32();
            DModeXP.dmDisplayFrequency = BR.ReadUInt32();
            DModeXP.dmICMMethod = BR.ReadUInt32();
            DModeXP.dmICMIntent = BR.ReadUInt32();
            DModeXP.dmMediaType = BR.ReadUInt32();
            DModeXP.dmDitherType = BR.ReadUInt32();
            DModeXP.dmReserved1 = BR.ReadUInt32();
            DModeXP.dmReserved2 = BR.ReadUInt32();
            DModeXP.dmPanningWidth = BR.ReadUInt32();
            DModeXP.dmPanningHeight = BR.ReadUInt32();
        }

    }

}
