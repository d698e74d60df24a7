namespace PrinterUse
{
    /// <summary>
    /// 印刷可能領域(c/c++ POINTL)
    /// </summary>
    public struct POINTL
    {
        /// <summary>
        /// X座標の定義
        /// </summary>
        public int X;
        /// <summary>
        /// Y座標の定義
        /// </summary>
        public int Y;
    }
    /// <summary>
    /// windowsのバージョンタイプ
    /// </summary>
    public enum dmType
    {
        /// <summary>
        /// Values 0 to 2 follow declared order. Win98 is the default.
        /// </summary>
        Win98,
        WinNT,
        WinXP
    }
}
