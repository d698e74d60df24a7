/*
 * Converts between degrees and radians, finds the direction from one screen point to another, and
 * finds the point at a given direction and distance. Both use one convention: 0 points toward
 * larger X and 90 toward smaller Y, counter-clockwise as drawn on a screen where Y grows downward.
 * TenKanDosuu goes through Rad2Dosuu, and PointFromKakudoKyori goes through Dosuu2Rad.
 */
using System;
using System.Drawing;

namespace QuaveLio
{
    public static class KakudoK
    {
        // 角度からのラジアン換算
        // 角度は 0度以上360度未満に補正してから換算する
        public static float Dosuu2Rad(float Dosuu)
        {
            // Whole turns are added or subtracted first, so -90 becomes 270 and gives about 4.712
            // radians.
            while (Dosuu < 0)
            { Dosuu += 360; }
            while (Dosuu >= 360)
            { Dosuu -= 360; }
            return (float)(Dosuu / 180.0 * Math.PI);
        }

        // ラジアンからの角度換算
        // ただし戻り値は常に 0度以上360度未満
        public static float Rad2Dosuu(float Radian)
        {
            float toDo = 0;

            try
            {
                // A negative angle is shifted by whole turns, so -π/2 becomes 3π/2 and gives 270.
                while (Radian < 0)
                { Radian += (float)(2 * Math.PI); }
                while (Radian >= 2 * Math.PI)
                { Radian -= (float)(2 * Math.PI); }

                toDo = (float)(Radian * 180 / Math.PI);
            }
            catch
            {
                throw;
            }
            return toDo;
        }

        // ratdianは float 型に実数値が限らないこともあるので、
        // オーバーロードして double に対応できるようにする
        public static float Rad2Dosuu(double Radian)
        {
            float toDo = 0;

            try
            {
                // The value is narrowed to float before normalizing, so this overload works at
                // float precision.
                toDo = Convert.ToSingle(Radian);
            }
            catch
            {
                throw;
            }
            return Rad2Dosuu(toDo);
        }

        // 点 1 から見た点 2 の方位
        // 東を0度として反時計回りに1周回った角度であらわす
        public static double TenKanDosuu(Point P1, Point P2)
        {
            // -1 is returned when the two points coincide. Otherwise atan of the positive rise
            // over run gives an acute angle, which each branch places in its quadrant.
            float Do = -1;
            if (P1.X == P2.X)
            {
                if (P1.Y == P2.Y)
                { Do = -1; }
                else if (P1.Y > P2.Y)
                { Do = 90; }
                else if (P1.Y < P2.Y)
                { Do = 270; }
            }
            else if (P1.X < P2.X)
            {
                if (P1.Y == P2.Y)
                { Do = 0; }
                else if (P1.Y > P2.Y)
                {
                    // P2 is to the right and above: from (0, 0) to (10, -10), atan(1) gives 45.
                    Do = (float)Math.Atan((P1.Y - P2.Y) / (double)(P2.X - P1.X));
                    Do = Rad2Dosuu(Do);
                }
                else if (P1.Y < P2.Y)
                {
                    Do = (float)Math.Atan((P2.Y - P1.Y) / (double)(P2.X - P1.X));
                    Do = Rad2Dosuu(Do);
                    // P2 is to the right and below: (10, 10) gives 360 - 45 = 315.
                    Do = 360 - Do;
                }
            }
            else if (P1.X > P2.X)
            {
                if (P1.Y == P2.Y)
                { Do = 180; }
                else if (P1.Y > P2.Y)
                {
                    Do = (float)Math.Atan((P1.Y - P2.Y) / (double)(P1.X - P2.X));
                    Do = Rad2Dosuu(Do);
                    // P2 is to the left and above: (-10, -10) gives 180 - 45 = 135.
                    Do = 180 - Do;
                }
                else if (P1.Y < P2.Y)
                {
                    Do = (float)Math.Atan((P2.Y - P1.Y) / (double)(P1.X - P2.X));
                    Do = Rad2Dosuu(Do);
                    // P2 is to the left and below: (-10, 10) gives 180 + 45 = 225.
                    Do = 180 + Do;
                }
            }
            return Do;
        }

        // 座標 P1 から角度 Kakudo 方角角度 Kyori 先の座標を算出
        public static Point PointFromKakudoKyori(Point P1, float Kakudo, double Kyori)
        {
            // The four axis directions skip trigonometry. Each quadrant measures its angle from
            // the axis where it starts, and every offset is truncated toward zero by the int cast.
            Point Pp = new Point();

            while (Kakudo < 0)
            { Kakudo += 360; }
            while (Kakudo >= 360)
            { Kakudo -= 360; }

            if (Kakudo == 0)
            {
                Pp.X = P1.X + (int)Kyori;
                Pp.Y = P1.Y;
            }
            else
            {
                double Rad;
                if (Kakudo < 90)
                {
                    Rad = Dosuu2Rad(Kakudo);
                    Pp.X = P1.X + (int)(Math.Cos(Rad) * Kyori);
                    // Y is subtracted because 90 points toward smaller Y. Kakudo 45 with Kyori 10
                    // from (0, 0) gives (7, -7).
                    Pp.Y = P1.Y - (int)(Math.Sin(Rad) * Kyori);
                }
                else if (Kakudo == 90)
                {
                    Pp.X = P1.X;
                    Pp.Y = P1.Y - (int)Kyori;
                }
                else if (Kakudo < 180)
                {
                    Rad = Dosuu2Rad(Kakudo - 90);
                    // Kakudo 135 uses 45 measured from the 90 axis, so from (0, 0) X moves left by
                    // 7 and Y up by 7, giving (-7, -7).
                    Pp.X = P1.X - (int)(Math.Sin(Rad) * Kyori);
                    Pp.Y = P1.Y - (int)(Math.Cos(Rad) * Kyori);
                }
                else if (Kakudo == 180)
                {
                    Pp.X = P1.X - (int)Kyori;
                    Pp.Y = P1.Y;
                }
                else if (Kakudo < 270)
                {
                    Rad = Dosuu2Rad(Kakudo - 180);
                    Pp.X = P1.X - (int)(Math.Cos(Rad) * Kyori);
                    Pp.Y = P1.Y + (int)(Math.Sin(Rad) * Kyori);
                }
                else if (Kakudo == 270)
                {
                    Pp.X = P1.X;
                    Pp.Y = P1.Y + (int)Kyori;
                }
                else if (Kakudo < 360)
                {
                    Rad = Dosuu2Rad(Kakudo - 270);
                    Pp.X = P1.X + (int)(Math.Sin(Rad) * Kyori);
                    Pp.Y = P1.Y + (int)(Math.Cos(Rad) * Kyori);
                }
            }
            return Pp;
        }
    }
}
