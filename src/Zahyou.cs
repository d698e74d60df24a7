/*
 * Three point classes with public fields: Zahyou with H, V, X and Y, ZahyouPlus adding PX and PY,
 * and ZahyouJikoku adding K, Kankaku and two DateTime values. Each offers default and copy
 * construction, Clear back to the defaults, field-wise Equals, and a CompareTo ordered by X, then
 * Y, then H, then V. Each also has paired WriteToBin and ReadFromBin methods. Reading follows the
 * write order field by field, so a record must be read with the same class it was written with, at
 * the same stream position.
 */
using System;
using System.IO;

namespace QuaveLio
{
    public class Zahyou : IEquatable<Zahyou>, IComparable<Zahyou>
    {
        public double H;
        public double V;
        public int X;
        public int Y;

        /// <summary>
        /// H and V of 500 are the same values Clear restores, so a cleared object equals a new one.
        /// </summary>
        public Zahyou()
        {
            H = 500;
            V = 500;
            X = 0;
            Y = 0;
        }

        public Zahyou(Zahyou other)
        {
            H = other.H;
            V = other.V;
            X = other.X;
            Y = other.Y;
        }

        public Zahyou(double HH, double VV, int XX, int YY)
        {
            H = HH;
            V = VV;
            X = XX;
            Y = YY;
        }

        /// <summary>
        /// Uses the non-short-circuit &amp;, so all four comparisons run every time. A null other
        /// throws NullReferenceException instead of returning false, and a NaN in H or V makes an
        /// object unequal even to itself.
        /// </summary>
        public bool Equals(Zahyou other)
        {
            if(H == other.H &
                V == other.V &
                X == other.X &
                Y == other.Y)
            { return true; }
            else
            { return false; }
        }

        /// <summary>
        /// Orders by the integer X and Y first and uses H and V only to break ties. So X 1, Y 9
        /// sorts before X 2, Y 0, whatever H and V hold.
        /// </summary>
        public int CompareTo(Zahyou other)
        {
            if (X > other.X)
            { return 1; }
            else if (X < other.X)
            { return -1; }
            else if (Y > other.Y)
            { return 1; }
            else if (Y < other.Y)
            { return -1; }
            else if (H > other.H)
            { return 1; }
            else if (H < other.H)
            { return -1; }
            else if (V > other.V)
            { return 1; }
            else if (V < other.V)
            { return -1; }
            else
            { return 0; }
        }

        public void Clear()
        {
            H = 500;
            V = 500;
            X = 0;
            Y = 0;
        }

        /// <summary>
        /// Overwrites this instance in place, unlike the copy constructor, which makes a new
        /// object, so every holder of this reference sees the change.
        /// </summary>
        public void Copy(Zahyou other)
        {
            H = other.H;
            V = other.V;
            X = other.X;
            Y = other.Y;
        }

        public void Copy(double HH, double VV, int XX, int YY)
        {
            H = HH;
            V = VV;
            X = XX;
            Y = YY;
        }

        /// <summary>
        /// Writes 24 bytes, two 8-byte doubles then two 4-byte ints, in the order ReadFromBin reads
        /// them.
        /// </summary>
        public void WriteToBin(BinaryWriter BW)
        {
            BW.Write(H);
            BW.Write(V);
            BW.Write(X);
            BW.Write(Y);
        }

        public void ReadFromBin(BinaryReader BR)
        {
            try
            {
                // If the stream ends partway, the fields read before the failure are already
                // overwritten, so the object is left partly updated when the exception propagates.
                H = BR.ReadDouble();
                V = BR.ReadDouble();
                X = BR.ReadInt32();
                Y = BR.ReadInt32();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Unlike Zahyou, every field here, H and V included, starts and clears to 0.
    /// </summary>
    public class ZahyouPlus : IEquatable<ZahyouPlus>, IComparable<ZahyouPlus>
    {
        public double H;
        public double V;
        public double PX;
        public double PY;
        public int X;
        public int Y;

        public ZahyouPlus()
        {
            H = 0;
            V = 0;
            PX = 0;
            PY = 0;
            X = 0;
            Y = 0;
        }

        public ZahyouPlus(ZahyouPlus other)
        {
            H = other.H;
            V = other.V;
            PX = other.PX;
            PY = other.PY;
            X = other.X;
            Y = other.Y;
        }

        public bool Equals(ZahyouPlus other)
        {
            if (H == other.H &
                V == other.V &
                PX == other.PX &
                PY == other.PY &
                X == other.X &
                Y == other.Y)
            { return true; }
            else
            { return false; }
        }

        /// <summary>
        /// PX and PY are not compared, so two objects that differ only there give 0 here while
        /// Equals returns false.
        /// </summary>
        public int CompareTo(ZahyouPlus other)
        {
            if (X > other.X)
            { return 1; }
            else if (X < other.X)
            { return -1; }
            else if (Y > other.Y)
            { return 1; }
            else if (Y < other.Y)
            { return -1; }
            else if (H > other.H)
            { return 1; }
            else if (H < other.H)
            { return -1; }
            else if (V > other.V)
            { return 1; }
            else if (V < other.V)
            { return -1; }
            else
            { return 0; }
        }

        public void Clear()
        {
            H = 0;
            V = 0;
            PX = 0;
            PY = 0;
            X = 0;
            Y = 0;
        }

        public void Copy(ZahyouPlus other)
        {
            H = other.H;
            V = other.V;
            PX = other.PX;
            PY = other.PY;
            X = other.X;
            Y = other.Y;
        }

        public void WriteToBin(BinaryWriter BW)
        {
            BW.Write(H);
            BW.Write(V);
            BW.Write(PX);
            BW.Write(PY);
            BW.Write(X);
            BW.Write(Y);
        }

        public void ReadFromBin(BinaryReader BR)
        {
            try
            {
                // Reads four doubles then two ints, 40 bytes, matching WriteToBin. A short stream
                // leaves the fields read so far overwritten.
                H = BR.ReadDouble();
                V = BR.ReadDouble();
                PX = BR.ReadDouble();
                PY = BR.ReadDouble();
                X = BR.ReadInt32();
                Y = BR.ReadInt32();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Follows the same pattern with K, Kankaku and two DateTime fields. T and Jikan start and
    /// clear to DateTime.MinValue.
    /// </summary>
    public class ZahyouJikoku : IEquatable<ZahyouJikoku>, IComparable<ZahyouJikoku>
    {
        public double H;
        public double V;
        public double K;
        public double Kankaku;
        public int X;
        public int Y;
        public DateTime T;
        public DateTime Jikan;

        public ZahyouJikoku()
        {
            H = 500;
            V = 500;
            K = 0;
            Kankaku = 0;
            X = 0;
            Y = 0;
            T = DateTime.MinValue;
            Jikan = DateTime.MinValue;
        }

        public ZahyouJikoku(ZahyouJikoku other)
        {
            H = other.H;
            V = other.V;
            K = other.K;
            Kankaku = other.Kankaku;
            X = other.X;
            Y = other.Y;
            T = other.T;
            Jikan = other.Jikan;
        }

        public ZahyouJikoku(double HH, double VV, double KK, double KA, int XX, int YY, DateTime TT, DateTime JI)
        {
            H = HH;
            V = VV;
            K = KK;
            Kankaku = KA;
            X = XX;
            Y = YY;
            T = TT;
            Jikan = JI;
        }

        /// <summary>
        /// DateTime equality compares ticks only, so two times with the same ticks but a different
        /// Kind count as equal here.
        /// </summary>
        public bool Equals(ZahyouJikoku other)
        {
            if (H == other.H &
                V == other.V &
                K == other.K &
                Kankaku == other.Kankaku &
                X == other.X &
                Y == other.Y &
                T == other.T &
                Jikan == other.Jikan)
            { return true; }
            else
            { return false; }
        }

        /// <summary>
        /// Every field takes part, in the order X, Y, H, V, K, Kankaku, T, Jikan, so the times only
        /// decide between points that match in everything else.
        /// </summary>
        public int CompareTo(ZahyouJikoku other)
        {
            if (X > other.X)
            { return 1; }
            else if (X < other.X)
            { return -1; }
            else if (Y > other.Y)
            { return 1; }
            else if (Y < other.Y)
            { return -1; }
            else if (H > other.H)
            { return 1; }
            else if (H < other.H)
            { return -1; }
            else if (V > other.V)
            { return 1; }
            else if (V < other.V)
            { return -1; }
            else if (K > other.K)
            { return 1; }
            else if (K < other.K)
            { return -1; }
            else if (Kankaku > other.Kankaku)
            { return 1; }
            else if (Kankaku < other.Kankaku)
            { return -1; }
            else if (T > other.T)
            { return 1; }
            else if (T < other.T)
            { return -1; }
            else if (Jikan > other.Jikan)
            { return 1; }
            else if (Jikan < other.Jikan)
            { return -1; }
            else
            { return 0; }
        }

        public void Clear()
        {
            H = 500;
            V = 500;
            K = 0;
            Kankaku = 0;
            X = 0;
            Y = 0;
            T = DateTime.MinValue;
            Jikan = DateTime.MinValue;
        }

        public void Copy(ZahyouJikoku other)
        {
            H = other.H;
            V = other.V;
            K = other.K;
            Kankaku = other.Kankaku;
            X = other.X;
            Y = other.Y;
            T = other.T;
            Jikan = other.Jikan;
        }

        public void Copy(double HH, double VV, double KK, double KA, int XX, int YY, DateTime TT, DateTime JI)
        {
            H = HH;
            V = VV;
            K = KK;
            Kankaku = KA;
            X = XX;
            Y = YY;
            T = TT;
            Jikan = JI;
        }

        public void WriteToBin(BinaryWriter BW)
        {
            BW.Write(H);
            BW.Write(V);
            BW.Write(K);
            BW.Write(Kankaku);
            BW.Write(X);
            BW.Write(Y);
            // ToBinary packs ticks and Kind into one Int64, and FromBinary in ReadFromBin turns it
            // back. The whole record is 56 bytes.
            BW.Write(T.ToBinary());
            BW.Write(Jikan.ToBinary());
        }

        public void ReadFromBin(BinaryReader BR)
        {
            try
            {
                H = BR.ReadDouble();
                V = BR.ReadDouble();
                K = BR.ReadDouble();
                Kankaku = BR.ReadDouble();
                X = BR.ReadInt32();
                Y = BR.ReadInt32();
                T = DateTime.FromBinary(BR.ReadInt64());
                Jikan = DateTime.FromBinary(BR.ReadInt64());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
