/*
 * Reports which modifier keys, or which mouse buttons, are held at call time. Each method queries
 * GetKeyState for three keys, turns the results into three flags, and maps the combination onto a
 * single SKey value.
 */
namespace PrinterUse
{
    /// <summary>
    /// 特殊キーの押下状態取得クラス
    /// </summary>
    public static class UseKey
    {
        /// <summary>
        /// シフトキーの判定結果状態
        /// </summary>
        public enum SKey
        {
            /// <summary>
            /// Members are sequential codes, not bit flags, so each combination is its own value;
            /// keyboard results use 0 to 7 and mouse results 0 and 8 to 14.
            /// </summary>
            Nashi = 0,

            Shift = 1,
            Ctrl = 2,
            Alt = 3,

            SandC = 4,
            SandA = 5,
            CandA = 6,
            SandCandA = 7,

            MouseL = 8,
            MouseR = 9,
            MouseM = 10,

            LandR = 11,
            LandM = 12,
            RandM = 13,
            LRM = 14
        }
        /// <summary>
        /// シフトキーの押下状態を取得する
        /// </summary>
        /// <returns></returns>
        public static SKey GetShiftKey()
        {
            SKey Key = SKey.Nashi;

            // GetKeyState sets the high bit of its result while the key is down, which makes the
            // short negative.
            bool ShiftFrg = (Win32API.GetKeyState(16) < 0);
            bool CtrlFrg = (Win32API.GetKeyState(17) < 0);
            bool AltFrg = (Win32API.GetKeyState(18) < 0);

            // The nested tests map three flags onto one of eight members; for example, Shift and
            // Alt down with Ctrl up gives SandA (5).
            if (ShiftFrg)
            {
                if (CtrlFrg)
                {
                    if (AltFrg) Key = SKey.SandCandA;
                    else Key = SKey.SandC;
                }
                else
                {
                    if (AltFrg) Key = SKey.SandA;
                    else Key = SKey.Shift;
                }
            }
            else
            {
                if (CtrlFrg)
                {
                    if (AltFrg) Key = SKey.CandA;
                    else Key = SKey.Ctrl;
                }
                else
                {
                    if (AltFrg) Key = SKey.Alt;
                }
            }
            return Key;
        }
        /// <summary>
        /// マウスボタンの押下状態を取得する
        /// </summary>
        /// <returns></returns>
        public static SKey GetMouseKey()
        {
            // With no button down, the result stays Nashi.
            SKey Key = SKey.Nashi;

            bool LBFrg = (Win32API.GetKeyState(1) < 0);
            bool RBFrg = (Win32API.GetKeyState(2) < 0);
            bool MBFrg = (Win32API.GetKeyState(4) < 0);

            // The same eight-way mapping for the left, right and middle buttons; left and middle
            // down gives LandM (12).
            if (LBFrg)
            {
                if (RBFrg)
                {
                    if (MBFrg) Key = SKey.LRM;
                    else Key = SKey.LandR;
                }
                else
                {
                    if (MBFrg) Key = SKey.LandM;
                    else Key = SKey.MouseL;
                }
            }
            else
            {
                if (RBFrg)
                {
                    if (MBFrg) Key = SKey.RandM;
                    else Key = SKey.MouseR;
                }
                else
                {
                    if (MBFrg) Key = SKey.MouseM;
                }
            }
            return Key;
        }

    }
}
