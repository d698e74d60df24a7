/*
 * Holds one drawable point: its style, its ZahyouJikoku position in Z, its angle, its overlay
 * flags, its layer and its label. Points can be copied with the copy constructor or with Copy,
 * reset with Clear, compared field by field with Equals and ordered by Z with CompareTo.
 * WriteToBin and ReadFromBin must handle the same fields in the same order, and both hand Z to its
 * own binary methods partway through.
 */
using System;
using System.Drawing;
using System.IO;
namespace QuaveLio {
    /// <summary>
    /// 画面上の作図するための構造を持ったデータのクラス
    /// </summary>
    public class GamenTen : IEquatable<GamenTen>, IComparable<GamenTen>, IDisposable {
        /// <summary>
        /// 太さ
        /// </summary>
        public int Futosa;
        /// <summary>
        /// 点の形状
        /// </summary>
        public int TenKei;
        /// <summary>
        /// 色
        /// </summary>
        public Color Iro;
        /// <summary>
        /// 内部の色
        /// </summary>
        public Color IroNaka;
        /// <summary>
        /// 内部の色有無フラグ
        /// </summary>
        public bool IroNakaFrg;
        /// <summary>
        /// 場所時刻
        /// </summary>
        public ZahyouJikoku Z;
        /// <summary>
        /// 点の向き
        /// </summary>
        public float PosAngle;
        /// <summary>
        /// 方向線付加フラグ
        /// </summary>
        public bool HoushaSenFrg;
        /// <summary>
        /// 角度文字付加フラグ
        /// </summary>
        public bool KakudoMojiFrg;
        /// <summary>
        /// ピッチ角度（該当方向に対して座標系からの角度　＋）
        /// </summary>
        public float HPitch;
        /// <summary>
        /// 描画するレイヤ
        /// </summary>
        public int LinkLayerNo;
        /// <summary>
        /// 表示非表示フラグ
        /// </summary>
        public bool Visible;
        /// <summary>
        /// 文字
        /// </summary>
        public string Text;
        /// <summary>
        /// 初期化用コンストラクタ
        /// </summary>
        public GamenTen() {
            // A new point starts two units thick, black with a white interior enabled, visible and
            // bound to no layer (-1); Clear uses the same values except that it sets the thickness
            // to 0.
            Futosa = 2;
            TenKei = 0;
            Iro = Color.Black;
            IroNaka = Color.White;
            IroNakaFrg = true;
            Z = new ZahyouJikoku();
            PosAngle = 0.0F;
            HoushaSenFrg = false;
            KakudoMojiFrg = false;
            HPitch = 0.0F;
            LinkLayerNo = -1;
            Visible = true;
            Text = string.Empty;
        }

        /// <summary>
        /// Z goes through the ZahyouJikoku constructor that takes another instance, while Text
        /// shares the same string, which is harmless because .NET strings are immutable.
        /// </summary>
        public GamenTen(GamenTen other) {
            Futosa = other.Futosa;
            TenKei = other.TenKei;
            Iro = other.Iro;
            IroNaka = other.IroNaka;
            IroNakaFrg = other.IroNakaFrg;
            Z = new ZahyouJikoku(other.Z);
            PosAngle = other.PosAngle;
            HoushaSenFrg = other.HoushaSenFrg;
            KakudoMojiFrg = other.KakudoMojiFrg;
            HPitch = other.HPitch;
            LinkLayerNo = other.LinkLayerNo;
            Visible = other.Visible;
            Text = other.Text;
        }

        /// <summary>
        /// The non-short-circuit &amp; evaluates all thirteen comparisons even after one fails, and
        /// the result is true only when every one matches.
        /// </summary>
        public bool Equals(GamenTen other) {
            return Futosa.Equals(other.Futosa) & TenKei.Equals(other.TenKei) & Iro.Equals(other.Iro) & IroNaka.Equals(other.IroNaka) & IroNakaFrg.Equals(other.IroNakaFrg) & Z.Equals(other.Z) & PosAngle.Equals(other.PosAngle) & HoushaSenFrg.Equals(other.HoushaSenFrg) & KakudoMojiFrg.Equals(other.KakudoMojiFrg) & HPitch.Equals(other.HPitch) & LinkLayerNo.Equals(other.LinkLayerNo) & Visible.Equals(other.Visible) & Text.Equals(other.Text);
        }

        /// <summary>
        /// Orders by Z.X and then by Z.Y; for example, X 1, Y 5 against X 1, Y 3 passes the X test
        /// and returns 1 because 5 &gt; 3.
        /// </summary>
        public int CompareTo(GamenTen other) {
            //X,Yでソートする
            if (this.Equals(other)) { return 0; } else if (this.Z.X != other.Z.X) { return (this.Z.X > other.Z.X) ? 1 : -1; } else if (this.Z.Y != other.Z.Y) { return (this.Z.Y > other.Z.Y) ? 1 : -1; }

            // Reached when X and Y match but another field differs, so two different points at one
            // place sort as equal.
            return 0;
        }

        public void Clear() {
            Futosa = 0;
            TenKei = 0;
            Iro = Color.Black;
            IroNaka = Color.White;
            IroNakaFrg = true;
            Z.Clear();
            PosAngle = 0.0F;
            HoushaSenFrg = false;
            KakudoMojiFrg = false;
            HPitch = 0.0F;
            LinkLayerNo = -1;
            Visible = true;
            Text = string.Empty;
        }

        /// <summary>
        /// Clear runs first, then every field is overwritten; Z is updated in place through its
        /// Copy instead of being replaced.
        /// </summary>
        public void Copy(GamenTen other) {
            this.Clear();
            Futosa = other.Futosa;
            TenKei = other.TenKei;
            Iro = other.Iro;
            IroNaka = other.IroNaka;
            IroNakaFrg = other.IroNakaFrg;
            Z.Copy(other.Z);
            PosAngle = other.PosAngle;
            HoushaSenFrg = other.HoushaSenFrg;
            KakudoMojiFrg = other.KakudoMojiFrg;
            HPitch = other.HPitch;
            LinkLayerNo = other.LinkLayerNo;
            Visible = other.Visible;
            Text = other.Text;
        }

        /// <summary>
        /// Colours are written as 32-bit ARGB integers; any field added or reordered here must
        /// change identically in ReadFromBin, or later reads go wrong.
        /// </summary>
        public void WriteToBin(BinaryWriter BW) {
            BW.Write(Futosa);
            BW.Write(TenKei);
            BW.Write(Iro.ToArgb());
            BW.Write(IroNaka.ToArgb());
            BW.Write(IroNakaFrg);
            Z.WriteToBin(BW);
            BW.Write(PosAngle);
            BW.Write(HoushaSenFrg);
            BW.Write(KakudoMojiFrg);
            BW.Write(HPitch);
            BW.Write(LinkLayerNo);
            BW.Write(Visible);

            // BinaryWriter.Write(string) throws on null, so a null or empty label is written as
            // the DataNasi marker, which ReadFromBin turns back into an empty string.
            if (string.IsNullOrEmpty(Text)) {
                BW.Write(PublicUser.ConstList.DataNasi);
            } else {
                BW.Write(Text);
            }
        }

        /// <summary>
        /// Fills this instance in place, so a failed read leaves the fields read before the failure
        /// overwritten.
        /// </summary>
        public void ReadFromBin(BinaryReader BR) {
            try {
                Futosa = BR.ReadInt32();
                TenKei = BR.ReadInt32();
                Iro = Color.FromArgb(BR.ReadInt32());
                IroNaka = Color.FromArgb(BR.ReadInt32());
                IroNakaFrg = BR.ReadBoolean();
                Z.ReadFromBin(BR);
                PosAngle = BR.ReadSingle();
                HoushaSenFrg = BR.ReadBoolean();
                KakudoMojiFrg = BR.ReadBoolean();
                HPitch = BR.ReadSingle();
                LinkLayerNo = BR.ReadInt32();
                Visible = BR.ReadBoolean();
                Text = BR.ReadString();
                if (Text.Equals(PublicUser.ConstList.DataNasi)) { Text = string.Empty; }
            } catch {
                // Every failure, including an early end of stream, becomes this one message, and
                // the original exception is not passed on.
                throw new Exception("点のデータが読み込めません");
            }
        }

        /// <summary>
        /// Disposing only resets the fields through Clear.
        /// </summary>
        public void Dispose() {
            Clear();
        }
    }
}
