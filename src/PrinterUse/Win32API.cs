/*
 * Declares the kernel32 and User32 functions the other classes call: global-memory locking around
 * printer device-mode handles, and key-state queries for keys and mouse buttons.
 */
using System;
using System.Runtime.InteropServices;

namespace PrinterUse
{
    /// <summary>
    /// Win32 API
    /// </summary>
    public class Win32API
    {
        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalLock(IntPtr hMem);
        [DllImport("kernel32.dll")]
        public static extern bool GlobalUnlock(IntPtr hMem);
        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalFree(IntPtr hMem);
        [DllImport("User32.dll")]
        public static extern short GetKeyState(int hMem);
    }
}
