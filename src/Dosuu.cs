/*
 * Converts angles between degree, minute and second parts and decimal degrees, reads decimal
 * degrees out of free text, formats the parts as strings, and adds two degree-minute-second values
 * with wraparound. Bad input mostly comes back as a sentinel rather than an exception: -1 for a
 * negative part, -1000 for a failed conversion, a D field of -1000 in a DoFunByou, and "Error" in
 * a DoFunByouStr. GetDosuuFromString throws instead, and the string overload of ZahyouHenkan turns
 * that into -1000. IdoKasan and KeidoKasan carry seconds and minutes, then pass the degree total
 * to IdoDosuuKasan or KeidoDosuuKasan.
 */
using System;

namespace QuaveLio
{
    public static class Dosuu
    {
        /// <summary>
        /// A negative part is rejected as -1 before any arithmetic, so a valid result is never
        /// below 0. Minutes and seconds are not range-checked: 35, 30, 36 gives 35 + 0.5 + 0.01 =
        /// 35.51, and 0, 90, 0 gives 1.5.
        /// </summary>
        public static double ZahyouHenkan(int d, int f, double b)
        {
            // 異常値（負数）が入ったら -1が帰る
            if (d < 0 | f < 0 | b < 0)
            { return -1; }

            try
            {
                return d + (f / 60.0) + (b / 3600.0);
            }
            catch
            { return -1000; }
        }

        public static double ZahyouHenkan(DoFunByou dfb)
        {
            return ZahyouHenkan(dfb.D, dfb.F, dfb.B);
        }

        public static double ZahyouHenkan( string d, string f, string b)
        {
            double toDo = -1000;

            // 度数を秒にして実数で取得するだけの場合の処理
            if(string.IsNullOrEmpty(d) & string.IsNullOrEmpty(f) & ! string.IsNullOrEmpty(b))
            {
                try
                {
                    // With only b filled in, b is read as free text. So "35 30 36" in b alone
                    // gives 35.51, and a leading "-" gives a negative result. A thrown exception
                    // becomes -1000.
                    toDo = GetDosuuFromString(b);
                }
                catch
                {
                    toDo = -1000;
                }
            }
            else
            {
                // 度分秒の組合せでの度数に換算
                int Dd = 0;
                int Ff = 0;
                double Bb = 0;
                try
                {
                    // An empty string in any of the three parts makes Convert throw here, so the
                    // result is -1000. A negative converted part still comes back as -1 from the
                    // int overload.
                    Dd = Convert.ToInt32(d);
                    Ff = Convert.ToInt32(f);
                    Bb = Convert.ToDouble(b);
                    toDo = ZahyouHenkan(Dd, Ff, Bb);
                }
                catch
                { toDo = -1000; }
            }

            return toDo;
        }

        // 度数(実数)を度分秒表示に換算
        public static DoFunByou ZahyouHenkanDFB(double h)
        {
            // The fields are set one by one, which the compiler accepts because DoFunByou is a
            // struct. D = -1000 is the failure mark that ZahyouHenkanStr checks.
            DoFunByou toDo;
            toDo.D = -1000;
            toDo.F = 0;
            toDo.B = 0;

            // 異常値（負数）が入ったら 度が-1000
            if (h < 0)
            { return toDo; }

            try
            {
                // 度はそのままの整数値
                toDo.D = (int)h;

                // 分は度を引いて60をかける
                double f = (h - toDo.D) * 60;
                // 整数値だけを分とする
                toDo.F = (int)f;

                // 秒は分を引いて60を掛ける（計算誤差で60に届かないのを丸める）
                toDo.B = Math.Round((f - toDo.F) * 60, 6);

                // 秒が60をこえていたら 60 を引いて 1分をプラスする
                // 分が60をこえていたら 60 を引いて 1度をプラスする
                if (toDo.B >= 60)
                {
                    // Rounding to six places can turn seconds such as 59.9999999 into 60, which is
                    // carried. For example, 10 degrees 59 minutes with seconds rounding to 60
                    // becomes 11 degrees 0 minutes 0 seconds.
                    toDo.B = 0;
                    toDo.F = toDo.F + 1;
                    
                    if (toDo.F == 60)
                    {
                        toDo.F = 0;
                        toDo.D = toDo.D + 1;
                    }
                }

                return toDo;
            }
            catch
            {
                toDo.D = -1000;
                return toDo;
            }
        }

        public static DoFunByouStr ZahyouHenkanStr(double h)
        {
            DoFunByouStr toDo;
            toDo.D = string.Empty;
            toDo.F = string.Empty;
            toDo.B = string.Empty;
            toDo.A = string.Empty;
            toDo.K = "Error";

            try
            {
                DoFunByou dfb = ZahyouHenkanDFB(h);
                if (dfb.D == -1000)
                { return toDo; }

                toDo.D = string.Format("{0:D}", dfb.D);
                toDo.F = string.Format("{0:D2}", dfb.F);
                // For 35.51 the parts are "35", "30" and "36.0000". A joins them with two spaces
                // each, and K puts 度, 分 and 秒 after each part.
                toDo.B = string.Format("{0:00.0000}", dfb.B);
                toDo.A = toDo.D + "  " + toDo.F + "  " + toDo.B;
                toDo.K = toDo.D + "度" + toDo.F + "分" + toDo.B + "秒";
            }
            catch
            {
                toDo.K = "Error";
            }
            return toDo;
        }

        // 度数を文字列をもとにして実数に換算する
        public static double GetDosuuFromString(string st)
        {
            // Splits st into runs of consecutive characters that double.TryParse accepts one at a
            // time. A character it rejects alone, such as "." or "-", ends a run. Up to four runs
            // are kept in sr, with iMin as the index of the last run. One run is whole degrees.
            // Two runs are degrees plus a decimal fraction, so "35.51" gives 35.51. Three or more
            // runs are degrees, minutes and seconds, so "35 30 36" also gives 35.51.
            double toDo = -1;
            string[] sr = new string[4];
            string sub;
            double vv=0;
            double Do=0;
            double Fun=0;
            double Byo=0;
            double Mosuu=1;
            bool ff;
            int iMin = -1;

            // 先頭（空白を除く）の "-" は負の度数
            if (st.TrimStart().StartsWith("-", StringComparison.Ordinal))
            { Mosuu = -1; }

            ff = true;

            try
            {
                for (int i = 0; i < st.Length; i++)
                {
                    if (ff)
                    {
                        sub = st.Substring(i, 1);
                        if (double.TryParse(sub, out vv))
                        {
                            ff = false;
                            iMin += 1;
                            if (iMin == sr.Length)
                            {
                                break;
                            }
                            sr[iMin] = sub;
                        }
                    }
                    else
                    {
                        sub = st.Substring(i, 1);
                        if (double.TryParse(sub, out vv))
                        {
                            sr[iMin] = sr[iMin] + sub;
                        }
                        else
                        {
                            ff = true;
                        }
                    }
                }
                // 度の置き場に何か入っていたら度の変数に投入
                if (string.IsNullOrEmpty(sr[0]))
                { Do = 0; }
                else
                { Do = Convert.ToDouble(sr[0]); }

                // 分の置き場に何か入っていたら分の変数に投入
                if (string.IsNullOrEmpty(sr[1]))
                { Fun = 0; }
                else
                {
                    // 投入前に iMin をチェックして iMin==1 だったら
                    // "0." をくっつけてから変換
                    if (iMin == 1)
                    { Fun = Convert.ToDouble("0." + sr[1]); }
                    else
                    { Fun = Convert.ToDouble(sr[1]); }
                }

                // 秒の置き場に何か入っていたら秒の変数に投入
                if (string.IsNullOrEmpty(sr[2]))
                { Byo = 0;}
                else if (iMin < 2)
                { Byo = 0; }
                else
                { Byo = Convert.ToDouble(sr[2]); }
                
                if (string.IsNullOrEmpty(sr[3]))
                { Byo = Byo + 0; }
                else if (iMin < 3)
                { Byo = Byo + 0; }
                else
                {
                    vv = Convert.ToDouble(sr[3]);
                    // 秒小数位が1以上なら "0." をくっつけて変換
                    if (vv >= 1)
                    {
                        // The fourth run is the decimal part of the seconds. "5" or "05" becomes
                        // 0.5 or 0.05, and a run of zeros adds nothing, so "35 30 36.5" gives Byo
                        // = 36.5.
                        vv = Convert.ToDouble("0." + sr[3]);
                    }
                    Byo = Byo + vv;
                }

                // Set 度数
                if (iMin == 1)
                { toDo = (Do + Fun); }
                else
                { toDo = (Do + (Fun / 60) + (Byo / 3600)); }

                // 異常な数値だったらthrow
                if (toDo < 0 | toDo > 360)
                { throw new Exception(); }

                // +-(positive,negative) direcion
                toDo *= Mosuu;

                // The 0 to 360 check runs on the unsigned value before Mosuu is applied. So
                // "-35.51" passes and returns -35.51, while "400" throws. Input with no digits at
                // all returns 0.
                return toDo;
            }
            catch
            {
                // Any failure inside the try, the range check and Convert errors included, is
                // replaced by a plain Exception with a fixed message. A null st throws at
                // TrimStart, before the try is reached.
                throw new Exception("度数を数値に変換できませんでした");
            }
        }

        // XY直交方格の並びにしたとき 360度(負の度数はイレギュラー)を超えた・負になったときの補正
        public static int IdoDosuuKasan(int Ido)
        {
            // Normalizes into 0 to 359, then folds into -90 to 90. For example, 100 gives 80, 200
            // gives -20, and 300 gives -60, while -10 first becomes 350 and ends as -10.
            int Intdo = Ido;
            while (Intdo >= 360) { Intdo -= 360; }
            while (Intdo < 0) { Intdo += 360; }

            if (Intdo > 90 & Intdo <= 270) { Intdo = 180 - Intdo; }
            if (Intdo > 270 & Intdo < 360) { Intdo = Intdo - 360; }
            return Intdo;
        }

        // XY直交方格の並びにしたとき 180度(負の度数はイレギュラー)を超えた・負になったときの補正
        public static int KeidoDosuuKasan(int Keido)
        {
            // Normalizes into 0 to 359, then moves anything above 180 down by 360, giving -179 to
            // 180. For example, 190 gives -170 and 540 gives 180.
            int Intdo = Keido;
            while (Intdo >= 360) { Intdo -= 360; }
            while (Intdo < 0) { Intdo += 360; }

            if (Intdo > 180) { Intdo -= 360; }
            return Intdo;
        }

        public static DoFunByou IdoKasan(DoFunByou Ido, DoFunByou Kasan)
        {
            // Seconds are added first and carried or borrowed into F. The minutes are then added
            // onto that carry and carried or borrowed into D, and only then is the degree total
            // folded. For example, 35 50 40 plus 0 20 30 gives B 70, so 10 with F 1, then F 71, so
            // 11 with D 1, then D 36.
            DoFunByou dfb;
            dfb = new DoFunByou();
            // 秒計算
            dfb.B = Ido.B + Kasan.B;
            while (dfb.B >= 60)
            {
                dfb.B = dfb.B - 60;
                dfb.F = dfb.F + 1;
            }
            while (dfb.B < 0)
            {
                dfb.B = dfb.B + 60;
                dfb.F = dfb.F - 1;
            }
            // 分計算
            dfb.F = dfb.F + Ido.F + Kasan.F;
            while (dfb.F >= 60)
            {
                dfb.F = dfb.F - 60;
                dfb.D = dfb.D + 1;
            }
            while (dfb.F < 0)
            {
                dfb.F = dfb.F + 60;
                dfb.D = dfb.D - 1;
            }
            // 度計算
            dfb.D = IdoDosuuKasan(dfb.D + Ido.D + Kasan.D);
            return dfb;
        }

        public static DoFunByou KeidoKasan(DoFunByou Keido, DoFunByou Kasan)
        {
            // Uses the same carry steps as IdoKasan, but the degree total goes through
            // KeidoDosuuKasan, so adding 10 degrees to 175 gives -175.
            DoFunByou dfb;
            dfb = new DoFunByou();
            // 秒計算
            dfb.B = Keido.B + Kasan.B;
            while (dfb.B >= 60)
            {
                dfb.B = dfb.B - 60;
                dfb.F = dfb.F + 1;
            }
            while (dfb.B < 0)
            {
                dfb.B = dfb.B + 60;
                dfb.F = dfb.F - 1;
            }
            // 分計算
            dfb.F = dfb.F + Keido.F + Kasan.F;
            while (dfb.F >= 60)
            {
                dfb.F = dfb.F - 60;
                dfb.D = dfb.D + 1;
            }
            while (dfb.F < 0)
            {
                dfb.F = dfb.F + 60;
                dfb.D = dfb.D - 1;
            }
            // 度計算
            dfb.D = KeidoDosuuKasan(dfb.D + Keido.D + Kasan.D);
            return dfb;
        }
    }
}
