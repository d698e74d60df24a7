/*
 * Stateless helpers for rounding, colour choice and encoding, KML text, temporary names and point
 * arithmetic.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;

namespace PublicUser
{
    /// <summary>
    /// 共通関数
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// 指定桁で切り上げ（桁：小数点以下の桁数）
        /// </summary>
        public static decimal RoundUp(decimal Value, int Keta)
        {
            // Keta=2 gives Bai=100, so 1.231 becomes Ceiling(123.1)/100 = 1.24; Ceiling goes
            // toward positive infinity, so -1.239 becomes -1.23.
            decimal Bai = (decimal)Math.Pow(10, Keta);
            return Math.Ceiling(Value * Bai) / Bai;
        }
        /// <summary>
        /// 指定桁で切り上げ（桁：-2で百の位）
        /// </summary>
        public static int RoundUp(int Value, int Keta)
        {
            // Keta=-2 gives Bai=0.01, so 1234 becomes Ceiling(12.34)/0.01 = 1300.
            return (int)RoundUp((decimal)Value, Keta);
        }
        /// <summary>
        /// 背景色に見やすい文字色（黒か白）
        /// </summary>
        public static Color GetSiroKuro(Color BackColor)
        {
            // Weighted brightness from 0 to 255; pure blue gives 29.07, below 128, so white text
            // is chosen.
            double Akarusa = BackColor.R * 0.299 + BackColor.G * 0.587 + BackColor.B * 0.114;
            return Akarusa < 128 ? Color.White : Color.Black;
        }
        /// <summary>
        /// KML用色文字列（aabbggrr）
        /// </summary>
        public static string GetKMLColor(Color Iro)
        {
            // Alpha, blue, green and red as lowercase hex pairs; opaque red gives ff0000ff.
            return string.Format("{0:x2}{1:x2}{2:x2}{3:x2}", Iro.A, Iro.B, Iro.G, Iro.R);
        }
        /// <summary>
        /// KMLの要素に書ける文字列（UTF-8）
        /// </summary>
        public static string ConvertToUTF8(string Str)
        {
            if (Str == null) return string.Empty;
            // The UTF-8 round trip turns unpaired surrogates into U+FFFD; Escape then replaces XML
            // special characters with entities.
            return System.Security.SecurityElement.Escape(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(Str)));
        }
        /// <summary>
        /// 指定フォルダに存在しない一時ファイル名を返す（失敗時は"ERROR"）
        /// </summary>
        public static string GetTempFileName(string Folder, string Kakuchoushi)
        {
            try
            {
                string fn;
                do
                {
                    // Eight hex digits of a fresh GUID, retried while a file with that name
                    // exists; any exception returns ERROR.
                    fn = Path.Combine(Folder, "~" + Guid.NewGuid().ToString("N").Substring(0, 8) + Kakuchoushi);
                } while (File.Exists(fn));
                return fn;
            }
            catch
            {
                return "ERROR";
            }
        }
        /// <summary>
        /// PointFをPointに（四捨五入）
        /// </summary>
        public static void PointFToPoint(PointF P, ref Point Ret)
        {
            Ret = Point.Round(P);
        }
        /// <summary>
        /// 2点の中点
        /// </summary>
        public static void CenterPoint(Point P1, Point P2, ref Point Ret)
        {
            // Integer division truncates: (1,1) and (2,4) give (1,2).
            Ret = new Point((P1.X + P2.X) / 2, (P1.Y + P2.Y) / 2);
        }
    }
}
