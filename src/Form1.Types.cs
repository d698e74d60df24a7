/*
 * Defines the shared data types behind the map screen: screen images, map-symbol images, text
 * labels with arrows, polyline layers with their lines, and a line-to-layer link. Nested in Form1
 * are the mode enums and small structs that the editing code uses to track mouse and edit state.
 * Most classes follow one pattern: a default constructor, a copy constructor or Copy method that
 * builds new inner objects, Equals and CompareTo over a chosen subset of fields, and
 * WriteToBin/ReadFromBin pairs. Each pair must write and read the same fields in the same order.
 * Nested objects such as Zahyou, Yajirusi and Senn serialize themselves inside their parent's
 * stream. Empty strings go through the ConstList.DataNasi marker on the way out and come back as
 * empty strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;


using Microsoft.Win32;

using PublicUser;

namespace QuaveLio
{
    public partial class Form1 : Form
    {//クラス
        /// <summary>
        /// /回転する四角形
        /// これに位置、回転角度　class　GamenEditにありました(ここにあっては間抜け？)
        /// </summary>
        public partial struct AngleRect
        {
            /// <summary>
            /// Copies the rectangle one component at a time, then the angle. AngleRect is a struct,
            /// so Copy only changes the instance it is called on; calling it on a copy leaves the
            /// original unchanged.
            /// </summary>
            public void Copy(AngleRect A)
            {
                this.Rect.X = A.Rect.X;
                this.Rect.Y = A.Rect.Y;
                this.Rect.Width = A.Rect.Width;
                this.Rect.Height = A.Rect.Height;
                this.Angle = A.Angle;
            }
        }
        /// <summary>
        /// マウスの状態を表す
        /// カーソルに付随するの数字など表示も行う必要あり
        /// </summary>
        public enum EMode
        {
            /// <summary>
            /// Nashi is the first member, so default(EMode) and any zero-initialized EMode field
            /// start as Nashi.
            /// </summary>
            Nashi, 
            CursorOn, 
            IdouKaishi, 
            IdouChuu,
            IdouKaishiTen,
            IdouChuuTen,
            Sinnki,
            Hennshuu,
            Ya,
            YaTuika,
            Yamoto,
            Yasaki,
            Kakudo,
            DrawLine,
            MenuOn
        }
        /// <summary>
        /// GamenOn,LayerOnそれぞれ、どのEditボタンを押しているか
        /// </summary>
        public enum GMode
        {
            /// <summary>
            /// The explicit 0 makes Nashi the default value of GMode. The members after it take
            /// consecutive values, from 1 for File up to 11 for Insatu.
            /// </summary>
            Nashi=0, /*Ettingード解除状態*/
            File,
            Zahyou,
            Shakudo,
            Hyouji,
            Gazou,
            Kigou,
            Zukei,
            Moji,
            Sen,
            Ten,
            Insatu
        }
        /// <summary>
        /// マウスの操作によって、操作されるGamen要素を指定するもの
        /// 
        /// </summary>
        public enum TenMoveLine
        {
            Moto,
            Ryou,
            Saki
        }
        /// <summary>
        /// 画面図形要素を　移動する。方向
        /// </summary>
        public enum IdouHoukou //画面図形要素を　移動する。方向
        {
            Ue,
            Shita,
            Migi,
            Hidari,
            Dai,
            Shou
        }
        /// <summary>
        /// 印刷に入る時移動するのが画面図形要素か
        /// Rap上の要素か
        /// 枠要素・範囲要素(範囲図形？)か
        /// 全要素か
        /// </summary>
        public enum InsatuIdou
        {
            Nashi,
            Hyoudai,
            RapText,
            Waku
        }

        /// <summary>
        /// ４角形的な点
        /// </summary>
        public struct Points4
        {
            /// <summary>
            /// Because this is a struct, assigning a Points4 copies all four Point values together.
            /// </summary>
            public Point P1;
            public Point P2;
            public Point P3;
            public Point P4;
        }
    }

    #region 3次的情報
    /// <summary>
    /// x,y,Angle ,x,y,phiのデータなどなど
    /// </summary>
    [Serializable]
    public struct STenData
    {
        /// <summary>
        /// Copies every field of the struct. STx is copied by plain assignment, so how deep the
        /// copy goes depends on the STAdd type.
        /// </summary>
        public void Copy(STenData other)
        {
            this.OnFrg = other.OnFrg;
            this.STx = other.STx;
            this.SenN = other.SenN;
            this.TenN= other.TenN;
            this.SlyN = other.SlyN;
        }
        //-------------------------------
        /// <summary>
        /// 点が属している線データが表示されているかどうか
        /// 手続き Layer とSen　 移動
        /// 線Name変更　対応他
        /// </summary>
        public bool OnFrg;
        /// <summary>
        /// 点に距離データなどの入り込んだ代物
        /// </summary>
        public STAdd STx;
        /// <summary>
        /// 線データのWhichSen
        /// </summary>
        public int SenN;
        /// <summary>
        /// 線データの点データのWhichPoint
        /// </summary>
        public int TenN;
        /// <summary>
        /// 土地理院で使うスロットにおける地図記号の回転の有無
        /// 回転しないなら-1
        /// </summary>
        public int SlyN;
    }
    #endregion

    #region 中身
    /// <summary>
    /// 出力時の、画面上の追加イメージ
    /// </summary>
    public class TuikaImage : IEquatable<TuikaImage>,IComparable<TuikaImage>
    {
        /// <summary>
        /// Stays null from the default constructor until SetBmp or ReadFromBin creates a bitmap.
        /// The copy paths and the Equals and CompareTo methods all dereference it.
        /// </summary>
        public Bitmap Bmp;
        public bool WithSRateFrg;
        public Color TransColor;
        public bool TransColorFrg;// 透過色を指定するフラグ
        public string BmpFileName;
        /// <summary>
        /// Transparency is on by default, with white as the transparent color, and no file name is
        /// set. The bitmap itself is loaded later by SetBmp.
        /// </summary>
        public TuikaImage()
        {
            this.Bmp = null;
            this.WithSRateFrg = true;
            this.TransColor = Color.White;
            this.TransColorFrg = true;
            this.BmpFileName = string.Empty;
        }
        /// <summary>
        /// new Bitmap(other.Bmp) makes a separate bitmap, so each instance owns and disposes its
        /// own image. other.Bmp must already be loaded.
        /// </summary>
        public TuikaImage(TuikaImage other)
        {
            this.Bmp = new Bitmap(other.Bmp);
            this.WithSRateFrg = other.WithSRateFrg;
            this.TransColor = other.TransColor;
            this.TransColorFrg = other.TransColorFrg;
            this.BmpFileName = other.BmpFileName;
        }
        /// <summary>
        /// Only the Bmp objects are compared, through Bitmap.Equals. The flags, the transparent
        /// color and the file name do not affect equality.
        /// </summary>
        public bool Equals(TuikaImage other)
        {
            if (this.Bmp.Equals(other.Bmp))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Orders by pixel area, Height times Width. For example, 100x100 (10000) compared with
        /// 50x300 (15000) returns -1.
        /// </summary>
        public int CompareTo(TuikaImage other)
        {
            if (this.Bmp.Height * this.Bmp.Width > other.Bmp.Height * other.Bmp.Width) return 1;
            if (this.Bmp.Height * this.Bmp.Width == other.Bmp.Height * other.Bmp.Width) return 0;
            return -1;
        }
        /// <summary>
        /// Disposes the current bitmap before replacing it with a new copy of other.Bmp, so the old
        /// image is not left for the garbage collector.
        /// </summary>
        public void Copy(TuikaImage other)
        {
            if (this.Bmp != null) { this.Bmp.Dispose(); }
            this.Bmp = new Bitmap(other.Bmp);
            this.WithSRateFrg = other.WithSRateFrg;
            this.TransColor = other.TransColor;
            this.TransColorFrg = other.TransColorFrg;
            this.BmpFileName = other.BmpFileName;
        }
        /// <summary>
        /// Rebuilds Bmp from BmpFileName. With no file name it draws a 100x100 placeholder that
        /// says "No File". When loading fails, Bmp is left null and the exception passes on to the
        /// caller.
        /// </summary>
        public void SetBmp()
        {
            try
            {
                if (this.Bmp != null) this.Bmp.Dispose();
                // An empty or null name does not count as an error. It produces the placeholder
                // image, so Bmp is non-null after a successful call.
                if (string.IsNullOrEmpty(BmpFileName))
                {
                    this.Bmp = new Bitmap(100, 100);
                    Graphics G = Graphics.FromImage(this.Bmp);
                    Font F = new Font("System", 12.0f);
                    SolidBrush S = new SolidBrush(Color.Black);
                    try
                    {
                        G.DrawString("No File", F, S, 5, 44);
                    }
                    finally
                    {
                        // The Graphics, Font and Brush are disposed in finally, so they are
                        // released even when DrawString throws.
                        S.Dispose(); F.Dispose(); G.Dispose();
                    }
                }
                else
                {
                    // new Bitmap(path) throws if the file is missing or is not a readable image.
                    // The catch below handles that case.
                    this.Bmp = new Bitmap(this.BmpFileName);
                }
            }
            catch
            {
                // Drops any partially set bitmap so that Bmp is null before the exception is
                // rethrown.
                if (this.Bmp != null) this.Bmp.Dispose();
                this.Bmp = null;
                throw;
            }
        }
        /// <summary>
        /// Writes the two flags, the transparent color as ARGB and the file name. The pixels are
        /// never stored; ReadFromBin rebuilds them from the file name.
        /// </summary>
        public void WriteToBin(BinaryWriter BW)
        {
            BW.Write(this.WithSRateFrg);
            BW.Write(this.TransColor.ToArgb());
            BW.Write(this.TransColorFrg);
            // An empty or null name is written as the ConstList.DataNasi marker instead, which
            // keeps BinaryWriter.Write(string) from receiving null.
            if (string.IsNullOrEmpty(this.BmpFileName))
            {
                BW.Write(ConstList.DataNasi);
            }
            else
            {
                BW.Write(this.BmpFileName);
            }
        }
        /// <summary>
        /// Reads fields in the order WriteToBin writes them, then reloads the bitmap. A missing
        /// file leaves a "No File" placeholder, and an unreadable file leaves a blank 100x100
        /// bitmap. Only a failure while reading the stream itself becomes a FileLoadException.
        /// </summary>
        public void ReadFromBin(BinaryReader BR)
        {
            try
            {
                this.WithSRateFrg = BR.ReadBoolean(); ;
                this.TransColor = Color.FromArgb(BR.ReadInt32());
                this.TransColorFrg = BR.ReadBoolean();
                this.BmpFileName = BR.ReadString();
                // The non-short-circuit | means File.Exists runs even for the marker. Either the
                // marker or a path that no longer exists clears the name, so SetBmp draws the
                // placeholder.
                if (this.BmpFileName.Equals(ConstList.DataNasi) | !File.Exists(this.BmpFileName))
                {
                    this.BmpFileName = string.Empty;
                }
                try
                {
                    this.SetBmp();
                }
                catch
                {
                    // If the file exists but cannot be loaded, the name is cleared and a blank
                    // bitmap is put in place. That keeps Bmp non-null for later drawing and
                    // comparisons.
                    this.BmpFileName = string.Empty;
                    Bmp = new Bitmap(100, 100);
                }
            }
            catch
            {
                // Any error from the reader, such as the stream ending early, is replaced with a
                // FileLoadException carrying a fixed message.
                throw new FileLoadException("追加イメージのデータが読み込めません");
            }
        }
    }
    /// <summary>
    /// 画面上の追加イメージ
    /// </summary>
    /// 
    public class GamenImage : IEquatable<GamenImage>, IComparable<GamenImage>
    {
        public int ListNo; //　出力時に追加されるイメージリストから使用
        public Rectangle PositionRect;
        public float PosAngle;
        public bool FlipFrg;//左右反転のフラグ
        public Zahyou Za;
        public string Text;
        public int LinkLayerNo; // Once Data do Layer
        public bool Visible;// Layer 表示・非表示対応
        /// <summary>
        /// Starts with ListNo and LinkLayerNo at -1, which the defaults treat as unassigned, and
        /// with a fresh Zahyou so that Copy, Clear and ReadFromBin can call into Za directly.
        /// </summary>
        public GamenImage()
        {
            ListNo = -1;
            PositionRect = new Rectangle();
            PosAngle = 0f;
            FlipFrg = false;
            Za = new Zahyou();
            Text = string.Empty;
            LinkLayerNo = -1;
            this.Visible = true;
        }
        /// <summary>
        /// Builds a new Rectangle and a new Zahyou from the source, so changing the copy's Za does
        /// not affect the original.
        /// </summary>
        public GamenImage(GamenImage other)
        {
            ListNo = other.ListNo;
            PositionRect = new Rectangle(other.PositionRect.X, other.PositionRect.Y, other.PositionRect.Width, other.PositionRect.Height);
            PosAngle = other.PosAngle;
            FlipFrg = other.FlipFrg;
            Za = new Zahyou(other.Za);
            Text = other.Text;
            LinkLayerNo = other.LinkLayerNo;
            this.Visible = other.Visible;
        }
        /// <summary>
        /// Uses the non-short-circuit &amp;, so every field is compared even after a mismatch. Text
        /// and Za must be non-null.
        /// </summary>
        public bool Equals(GamenImage other)
        {
            return ListNo.Equals(other.ListNo) & this.PositionRect.Equals(other.PositionRect) & this.PosAngle.Equals(other.PosAngle) & this.FlipFrg.Equals(other.FlipFrg) & this.Za.Equals(other.Za) & this.Text.Equals(other.Text) & this.LinkLayerNo.Equals(other.LinkLayerNo) & this.Visible.Equals(other.Visible);
        }
        /// <summary>
        /// 大きい順から
        /// Equal  0
        /// Big 1
        /// Small -1
        /// </summary>
        public int CompareTo(GamenImage other)
        {
            // Orders by ListNo, then PositionRect.X, then PositionRect.Y. For example, ListNo 2 at
            // (10,5) against ListNo 2 at (10,8) returns -1.
            if (this.ListNo > other.ListNo) return 1;
            if (this.ListNo == other.ListNo)
            {
                if (this.PositionRect.X > other.PositionRect.X) return 1;
                if (this.PositionRect.X == other.PositionRect.X)
                {
                    if (this.PositionRect.Y > other.PositionRect.Y) return 1;
                    if (this.PositionRect.Y == other.PositionRect.Y) return 0;
                    return -1;
                }
                return -1;
            }
            return -1;
        }
        /// <summary>
        /// Copies into the existing Za through Zahyou.Copy rather than replacing it, so Za must
        /// already be set. Both constructors ensure it is.
        /// </summary>
        public void Copy(GamenImage other)
        {
            this.ListNo = other.ListNo;
            this.PositionRect.X = other.PositionRect.X;
            this.PositionRect.Y = other.PositionRect.Y;
            this.PositionRect.Width = other.PositionRect.Width;
            this.PositionRect.Height = other.PositionRect.Height;
            this.PosAngle = other.PosAngle;
            this.FlipFrg = other.FlipFrg;
            this.Za.Copy(other.Za);
            this.Text = other.Text;
            this.LinkLayerNo = other.LinkLayerNo;
            this.Visible = other.Visible;
        }
        /// <summary>
        /// Resets to the same values the default constructor sets, and keeps the existing Za object
        /// by clearing it.
        /// </summary>
        public void Clear()
        {
            this.ListNo = -1;
            this.PositionRect.X = 0;
            this.PositionRect.Y = 0;
            this.PositionRect.Width = 0;
            this.PositionRect.Height = 0;
            this.PosAngle = 0f;
            this.FlipFrg = false;
            this.Za.Clear();
            this.Text = string.Empty;
            this.LinkLayerNo = -1;
            this.Visible = true;
        }
        /// <summary>
        /// The field order here defines the stream layout that ReadFromBin expects. Za's own data
        /// sits between FlipFrg and Text.
        /// </summary>
        public void WriteToBin(BinaryWriter BW)
        {
            BW.Write(this.ListNo);
            BW.Write(this.PositionRect.X);
            BW.Write(this.PositionRect.Y);
            BW.Write(this.PositionRect.Width);
            BW.Write(this.PositionRect.Height);
            BW.Write(this.PosAngle);
            BW.Write(this.FlipFrg);
            this.Za.WriteToBin(BW);
            // An empty Text is stored as the ConstList.DataNasi marker, and ReadFromBin turns it
            // back into an empty string.
            if (string.IsNullOrEmpty(this.Text))
            {
                BW.Write(ConstList.DataNasi);
            }
            else
            {
                BW.Write(this.Text);
            }
            BW.Write(this.LinkLayerNo);
            BW.Write(this.Visible);
        }
        /// <summary>
        /// Must mirror WriteToBin field for field. Za reads its own section in the middle of the
        /// record.
        /// </summary>
        public void ReadFromBin(BinaryReader BR)
        {
            try
            {
                this.ListNo = BR.ReadInt32();
                this.PositionRect.X = BR.ReadInt32();
                this.PositionRect.Y = BR.ReadInt32();
                this.PositionRect.Width = BR.ReadInt32();
                this.PositionRect.Height = BR.ReadInt32();
                this.PosAngle = BR.ReadSingle();
                this.FlipFrg = BR.ReadBoolean();
                this.Za.ReadFromBin(BR);
                this.Text = BR.ReadString();
                if (this.Text.Equals(ConstList.DataNasi))
                {
                    this.Text = string.Empty;
                }
                this.LinkLayerNo = BR.ReadInt32();
                this.Visible = BR.ReadBoolean();
            }
            catch
            {
                // Every read failure is reported as a FileLoadException with a fixed message. The
                // original exception is not attached.
                throw new FileLoadException("画面上のイメージのデータが読み込めません");
            }
        }
    }
    /// <summary>
    /// 地図記号イメージを#Layer上に登録するもの
    /// 
    /// </summary>
    public class TizuKigouImage : IEquatable<TizuKigouImage>, IComparable<TizuKigouImage>
    {
        public Bitmap Bmp; /*地図記号のイメージ*/
        public int BmpNo; /*地図記号のイメージのNoであり、全体地図記号のID*/
        public string Text; /*地図記号の説明*/
        public bool KatatiKoteiFrg;//形状固定 or 大きさ固定

        /// <summary>
        /// BmpNo starts at -1 and Bmp starts as null. Equals and Copy both need Bmp to be set.
        /// </summary>
        public TizuKigouImage()
        {
            this.Bmp = null;
            this.BmpNo = -1;
            this.Text = string.Empty;
            this.KatatiKoteiFrg = true;
        }
        /// <summary>
        /// Equality depends only on the Bmp objects. BmpNo, Text and KatatiKoteiFrg are ignored.
        /// </summary>
        public bool Equals(TizuKigouImage other)
        {
            if (this.Bmp.Equals(other.Bmp))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Orders only by BmpNo, so two entries with the same number compare as 0 even if their
        /// images differ.
        /// </summary>
        public int CompareTo(TizuKigouImage other)
        {
            if (this.BmpNo > other.BmpNo) return 1;
            if (this.BmpNo == other.BmpNo) return 0;
            return -1;
        }
        /// <summary>
        /// 単独の場合コピーする意味あまり無いかな？
        /// </summary>
        /// <param name="other"></param>
        public void Copy(TizuKigouImage other)
        {
            if (this.Bmp != null) /*nullチェック*/
            {
                this.Bmp.Dispose();
            }
            // Disposes any existing bitmap above, then takes a separate copy of other.Bmp, so the
            // two instances never share one image.
            this.Bmp = new Bitmap(other.Bmp);
            this.BmpNo = other.BmpNo;
            this.Text = other.Text;
            this.KatatiKoteiFrg = other.KatatiKoteiFrg;
        }
    }
    /// <summary>
    /// 地図用　文字列
    /// 枠作って それで囲む。
    /// </summary>
    public class GamenStr : IEquatable<GamenStr>, IComparable<GamenStr>, IDisposable
    {//ここから文字
        /*文字列表示用構造体*/
        public string Text; /*表示する文字列*/
        public string FontFamilyName;     /*表示する文字列の書体*/
        public float FontSize;        /*表示する文字列の字の大きさ*/
        public FontStyle FontStyle;   /*表示する文字列の字の魔王*/
        public Color FontColor;        /*表示する文字列の字の色*/
        public string YokoIti;        /*横座標 room×横画面上倍率 の方向*/
        public bool FontTateFrg;     /*フォント縦書きフラグ*/
        public Rectangle PositionRect;
        public Zahyou Za;
        public Point PosXY;         /*強制移動しなかった場合の文字列表示中心 画面表示座標系*
                                             * 文字自体を移動した場合この値を代入できない。*/
        public float PosAngle;      /*画面表示座標に合わせた　元画像からの回転角度*/
        public bool WakuFrg;        /*文字周りの四角の表示 するかしないか*/
        public Color WakuColor;        /*文字周りの四角の色*/
        public int WakuFutosa;      /*文字周りの四角の線の太さ*/
        public bool HaikeiFrg;      /*背景をつけるか否か*/
        public int LinkLayerNo;//文字が表示される連Layer 
        public bool Visible;// Layer 表示・非表示対応
        public Color BackColor;//背景色
        public List<Yajirusi> Arrows; // 矢印要素 

        /// <summary>
        /// Default label: system default font family at 11pt, black, regular style, no frame and no
        /// background. It has a fresh Zahyou and an empty arrow list, and LinkLayerNo is -1.
        /// </summary>
        public GamenStr()
        {
            this.Text = string.Empty;
            this.FontFamilyName = SystemFonts.DefaultFont.FontFamily.Name;
            this.FontSize = 11f;
            this.FontStyle = System.Drawing.FontStyle.Regular;
            this.FontColor = Color.Black;
            this.YokoIti = "L";
            this.FontTateFrg = false;
            this.PositionRect = new Rectangle();
            this.Za = new Zahyou();
            this.PosXY = new Point(0, 0);
            this.PosAngle = 0.0f;
            this.WakuFrg = false;
            this.WakuColor = Color.Black;
            this.WakuFutosa = 1;
            this.HaikeiFrg = false;
            this.LinkLayerNo =-1; // 表示データ　属： Layer　番号
            this.Visible = true;//Layer 表示・非表示対応
            this.BackColor = Color.White;
            this.Arrows = new List<Yajirusi>();
        }
        /// <summary>
        /// //以下は下記の変数をコピーする
        ///public string Text; /*表示する文字列*/
        ///public string FontFamilyName;     /*表示する文字列の書体*/
        ///public float FontSize;        /*表示する文字列の字の大きさ*/
        ///public FontStyle FontStyle;   /*表示する文字列の字の魔王*/
        ///public Color FontColor;        /*表示する文字列の字の色*/
        ///public string YokoIti;        /*横座標 room×横画面上倍率 の方向*/
        ///public bool FontTateFrg;     /*フォント縦書きフラグ*/
        ///public Rectangle PositionRect;
        ///public Zahyou Za;
        ///public Point PosXY;         /*強制移動しなかった場合の文字列表示中心 画面表示8点楕円形の位置習慣に使用するもの
        ///画面表示座標系　*/
        ///public float PosAngle;      /*画面表示座標に合わせた　元画像からの回転角度*/
        ///public bool WakuFrg;        /*文字周りの四角の表示 するかしないか*/
        ///public Color WakuColor;        /*文字周りの四角の色*/
        ///public int WakuFutosa;      /*文字周りの四角の線の太さ*/
        ///public bool HaikeiFrg;      /*背景をつけるか否か*/
        /// </summary>
        /// <param name="other"></param>
        public GamenStr(GamenStr other)
        {
            // The reference-type members are created first because Copy writes into Za and Arrows
            // instead of replacing them.
            this.PositionRect = new Rectangle();
            this.Za = new Zahyou();
            this.PosXY = new Point(0, 0);
            this.Arrows = new List<Yajirusi>();
            this.Copy(other);
        }
        /// <summary>
        /// Copies the value fields and copies into the existing Za. It then rebuilds Arrows from
        /// new Yajirusi copies, so the two labels share no arrow objects.
        /// </summary>
        public void Copy(GamenStr other)
        {
            this.Text = other.Text;
            this.FontFamilyName = other.FontFamilyName;
            this.FontSize = other.FontSize;
            this.FontStyle = other.FontStyle;
            this.FontColor = other.FontColor;
            this.YokoIti = other.YokoIti;
            this.FontTateFrg = other.FontTateFrg;
            this.PositionRect.X = other.PositionRect.X;
            this.PositionRect.Y = other.PositionRect.Y;
            this.PositionRect.Width = other.PositionRect.Width;
            this.PositionRect.Height = other.PositionRect.Height;
            this.Za.Copy( other.Za);
            this.PosXY.X = other.PosXY.X;
            this.PosXY.Y = other.PosXY.Y;
            this.PosAngle = other.PosAngle;
            this.WakuFrg = other.WakuFrg;
            this.WakuColor = other.WakuColor;
            this.WakuFutosa = other.WakuFutosa;
            this.HaikeiFrg = other.HaikeiFrg;
            this.LinkLayerNo = other.LinkLayerNo;
            this.Visible = other.Visible;
            this.BackColor = other.BackColor;
            // The target's arrows are cleared first, so after Copy the list holds exactly the
            // source's arrows.
            this.Arrows.Clear();
            foreach (Yajirusi Y in other.Arrows)
            {
                Yajirusi X = new Yajirusi(Y);
                this.Arrows.Add(X);
            }
        }
        /// <summary>
        /// 等号演算子を表すオペレータ
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(GamenStr other)
        {
            // Compares only font family, size, style, rectangle, Za, angle and text. Colors,
            // frame, background, layer, visibility and arrows do not affect equality.
            return (this.FontFamilyName.Equals(other.FontFamilyName) & this.FontSize.Equals(other.FontSize) & this.FontStyle.Equals(other.FontStyle) & this.PositionRect.Equals(other.PositionRect) & this.Za.Equals(other.Za) & this.PosAngle.Equals(other.PosAngle) & this.Text.Equals(other.Text));
        }
        /// <summary>
        /// 大きい順から
        /// Equal  0
        /// Big 1
        /// Small -1
        /// </summary>
        public int CompareTo(GamenStr other)
        {
            // Orders by PosXY.X, then PosXY.Y, then PosAngle. For example, (5,5) at 30 degrees
            // against (5,5) at 45 degrees returns -1.
            if (this.PosXY.X > other.PosXY.X) return 1;
            if (this.PosXY.X == other.PosXY.X)
            {
                if (this.PosXY.Y > other.PosXY.Y) return 1;
                if (this.PosXY.Y == other.PosXY.Y)
                {
                    if (this.PosAngle > other.PosAngle) return 1;
                    if (this.PosAngle == other.PosAngle) return 0;
                    return -1; 
                }
                return -1;
            }
            return -1;
        }
        /// <summary>
        /// クリアする
        /// </summary>
        public void Clear()
        {
            this.Text = string.Empty;
            this.FontFamilyName = SystemFonts.DefaultFont.FontFamily.Name;
            // Clear resets FontSize to 14f, while a newly constructed GamenStr starts at 11f.
            this.FontSize = 14f;
            this.FontStyle = System.Drawing.FontStyle.Regular;
            this.FontColor = Color.Black;
            this.YokoIti = "L";
            this.FontTateFrg = false;
            this.PositionRect.X = 0;
            this.PositionRect.Y = 0;
            this.PositionRect.Width = 0;
            this.PositionRect.Height = 0;
            this.Za.Clear();
            this.PosXY.X = 0;
            this.PosXY.Y = 0;
            this.PosAngle = 0.0f;
            this.WakuFrg = false;
            this.WakuColor = Color.Black;
            this.WakuFutosa = 1;
            this.HaikeiFrg = false;
            this.LinkLayerNo = -1;//出力データ時　LayerToLinkを限定する　
            this.Visible = true;//Layer 表示・非表示対応
            this.BackColor = Color.White;
            this.Arrows.Clear();
        }
        /// <summary>
        /// フレーシュする
        /// </summary>
        public void Dispose()
        {
            // Dispose only calls Clear. It releases no font or graphics objects, and the instance
            // stays usable afterwards.
            Clear();
        }
        //バイナリ
        public void WriteToBin(BinaryWriter BW)
        {
            // Null or empty Text and FontFamilyName are written as the ConstList.DataNasi marker,
            // so the reader always finds a string at these positions.
            if (string.IsNullOrEmpty(Text))
            {
                BW.Write(ConstList.DataNasi);
            }
            else
            {
                BW.Write(this.Text);
            }
            if (string.IsNullOrEmpty(FontFamilyName))
            {
                BW.Write(ConstList.DataNasi);
            }
            else
            {
                BW.Write(this.FontFamilyName);
            }
            BW.Write(this.FontSize);
            // The style is stored as its enum name text. Combined flags come out as
            // comma-separated names, for example "Bold, Italic".
            BW.Write(this.FontStyle.ToString());
            BW.Write(this.FontColor.ToArgb());
            BW.Write(this.YokoIti);
            BW.Write(this.FontTateFrg);
            BW.Write(this.PositionRect.X);
            BW.Write(this.PositionRect.Y);
            BW.Write(this.PositionRect.Width);
            BW.Write(this.PositionRect.Height);
            Za.WriteToBin(BW);
            BW.Write(this.PosXY.X);
            BW.Write(this.PosXY.Y);
            BW.Write(this.PosAngle);
            BW.Write(this.WakuFrg);
            BW.Write(this.WakuColor.ToArgb());
            BW.Write(this.WakuFutosa);
            BW.Write(this.HaikeiFrg);
            BW.Write(this.LinkLayerNo);
            BW.Write(this.Visible);
            BW.Write(this.BackColor.ToArgb());
            // The arrow count is written before the arrows, so the reader knows how many Yajirusi
            // records follow.
            BW.Write(this.Arrows.Count);
            for (int i = 0; i < this.Arrows.Count; i++)
            {
                Arrows[i].WriteYajirusiToBin(BW);
            }
        }
        public void ReadFromBin(BinaryReader BR)
        {
            try
            {
                // Reads fields in exactly the order WriteToBin writes them. Any failure becomes a
                // general Exception with a fixed message.
                this.Text = BR.ReadString();
                if (this.Text.Equals(ConstList.DataNasi))
                {
                    this.Text = string.Empty;
                }
                this.FontFamilyName = BR.ReadString();
                if (this.FontFamilyName.Equals(ConstList.DataNasi))
                {
                    this.FontFamilyName = string.Empty;
                }
                this.FontSize = BR.ReadSingle();
                // Decodes the style text by substring checks. "Regular" sets the Regular value,
                // and each of Bold, Italic, Underline and Strikeout found in the text is OR-ed in.
                // "Bold, Italic" therefore adds Bold and Italic.
                string sTmp = BR.ReadString();
                if (sTmp.Contains("Regular"))
                {
                    this.FontStyle = System.Drawing.FontStyle.Regular; ;
                }
                if (sTmp.Contains("Bold"))
                {
                    this.FontStyle |= System.Drawing.FontStyle.Bold;
                }
                if (sTmp.Contains("Italic"))
                {
                    this.FontStyle |= System.Drawing.FontStyle.Italic;
                }
                if (sTmp.Contains("Underline"))
                {
                    this.FontStyle |= System.Drawing.FontStyle.Underline;
                }
                if (sTmp.Contains("Strikeout"))
                {
                    this.FontStyle |= System.Drawing.FontStyle.Strikeout;
                }
                this.FontColor = Color.FromArgb(BR.ReadInt32());
                this.YokoIti = BR.ReadString();
                this.FontTateFrg = BR.ReadBoolean();
                this.PositionRect.X = BR.ReadInt32();
                this.PositionRect.Y = BR.ReadInt32();
                this.PositionRect.Width = BR.ReadInt32();
                this.PositionRect.Height = BR.ReadInt32();
                Za.ReadFromBin(BR);
                this.PosXY.X = BR.ReadInt32();
                this.PosXY.Y = BR.ReadInt32();
                this.PosAngle = BR.ReadSingle();
                this.WakuFrg = BR.ReadBoolean();
                this.WakuColor = Color.FromArgb(BR.ReadInt32());
                this.WakuFutosa = BR.ReadInt32();
                this.HaikeiFrg = BR.ReadBoolean();
                this.LinkLayerNo = BR.ReadInt32();
                this.Visible = BR.ReadBoolean();
                this.BackColor = Color.FromArgb(BR.ReadInt32());
                // The count read here gives the number of arrow records to read, each read into a
                // new Yajirusi and appended to Arrows.
                int A = BR.ReadInt32();
                for (int i = 0; i < A; i++)
                {
                    Yajirusi Y = new Yajirusi();
                    // Stops reading arrows when the stream ends, so a stream that runs out before
                    // the stated count still loads the arrows read so far.
                    if(BR.BaseStream.Position == BR.BaseStream.Length)
                    {
                        return;
                    }
                    Y.ReadYajirusiFromBin(BR);
                    this.Arrows.Add(Y);
                }
            }
            catch
            {
                throw new Exception("文字列のデータが読み込めません"); ;
            }
        }
    }//ここまで文字
    /// <summary>
    /// 矢印要素　文字列要素の修飾に使用される
    /// </summary>
    public class Yajirusi : IEquatable<Yajirusi>, IComparable<Yajirusi>
    {
        public int FirstPoint; //0が左上'7'が左下　画像座標参考
        public Point EndPoint;
        public YaKeijou Keijou;
        public Zahyou Za; 
        /// <summary>
        /// Starts at FirstPoint 0, EndPoint (0,0) and the Yajirusi shape, with a fresh Zahyou for
        /// ReadYajirusiFromBin to fill.
        /// </summary>
        public Yajirusi()
        {
            FirstPoint = 0;
            EndPoint.X = 0;
            EndPoint.Y = 0;
            Keijou = YaKeijou.Yajirusi;
            Za = new Zahyou();
        }
        /// <summary>
        /// Makes a new Zahyou from the source. EndPoint is a struct, so plain assignment already
        /// copies it.
        /// </summary>
        public Yajirusi(Yajirusi other)
        {
            FirstPoint = other.FirstPoint;
            EndPoint = other.EndPoint;
            Keijou = other.Keijou;
            Za = new Zahyou(other.Za);
        }
        /// <summary>
        /// Compares all four fields with the non-short-circuit &amp;.
        /// </summary>
        public bool Equals(Yajirusi other)
        {
            return FirstPoint.Equals(other.FirstPoint) & this.EndPoint.Equals(other.EndPoint) & this.Keijou.Equals(other.Keijou) & this.Za.Equals(other.Za);
        }
        /// <summary>
        /// Orders by FirstPoint, then EndPoint.X, then EndPoint.Y.
        /// </summary>
        public int CompareTo(Yajirusi other)
        {
            if (this.FirstPoint > other.FirstPoint) return 1;
            if (this.FirstPoint == other.FirstPoint)
            {
                if (this.EndPoint.X > other.EndPoint.X) return 1;
                if (this.EndPoint.X == other.EndPoint.X)
                {
                    if (this.EndPoint.Y > other.EndPoint.Y) return 1;
                    if (this.EndPoint.Y == other.EndPoint.Y) return 0;
                    return -1;
                }
                return -1;
            }
            return -1;
        }
        public void WriteYajirusiToBin(BinaryWriter BW)
        {
            BW.Write(this.FirstPoint);
            BW.Write(this.EndPoint.X);
            BW.Write(this.EndPoint.Y);
            // The shape is written as an int code, 0 for Maru and 1 for Yajirusi.
            // ReadYajirusiFromBin maps the same codes back.
            switch(this.Keijou)
            {
                case YaKeijou.Maru:
                    BW.Write(0);
                    break;
                case YaKeijou.Yajirusi:
                    BW.Write(1);
                    break;
            }
            Za.WriteToBin(BW);
        }
        public void ReadYajirusiFromBin(BinaryReader BR)
        {
            try
            {
                this.FirstPoint = BR.ReadInt32();
                this.EndPoint.X = BR.ReadInt32();
                this.EndPoint.Y = BR.ReadInt32();
                // A code other than 0 or 1 matches neither case, so Keijou keeps its current
                // value, which is Yajirusi on a new instance.
                int K = BR.ReadInt32();
                switch (K)
                {
                    case 0:
                        this.Keijou = YaKeijou.Maru;
                        break;
                    case 1:
                        this.Keijou = YaKeijou.Yajirusi;
                        break;
                }
                // Za is read last, matching its position at the end of WriteYajirusiToBin.
                Za.ReadFromBin(BR);
            }
            catch
            {
                throw new Exception("文字矢印のデータが読み込めません"); ;
            }
        }
    }

    /// <summary>
    /// A named line layer: drawing settings (shape, width, point style, color) plus the list of
    /// Senn lines it holds. Copies are deep down to the points of each line.
    /// </summary>
    public class GamenLine : IEquatable<GamenLine>, IComparable<GamenLine>, IDisposable
    {
        public string Name;/*線Layerの名前*/ //Sort Key first
        public int Katati;/*線の形状*/         //Sort Key second
        public int Futosa;/*線の太さ*/         //Sort Key third
        public int TenKei;/*点の形 注 Depend on Katati */ //Sort Key fourth
        public bool TenHyouji;//点データ表示を希望するか
        public bool BairituFutosa;//倍率対応の太さをするか                   
        public Color Iro;/*線の色 なし*/         //Once sort
        public List<Senn> Sens;/*線Layerが内包する線 なし*/
        public bool Visible;// Layer 表示・非表示対応
        /// <summary>
        /// Defaults: empty name, Katati 2, Futosa 2, TenKei 0, black, visible, and no lines.
        /// </summary>
        public GamenLine()
        {
            Name = string.Empty;
            Katati = 2;
            Futosa = 2;
            TenKei = 0;
            TenHyouji = false;
            BairituFutosa = false;
            Iro = Color.Black;
            Sens = new List<Senn>();
            Visible = true;
        }
        /// <summary>
        /// Every Senn is copied through its copy constructor, so the new layer shares no line
        /// objects with the source.
        /// </summary>
        public GamenLine(GamenLine other)
        {
            Name = other.Name;
            Katati = other.Katati;
            Futosa = other.Futosa;
            TenKei = other.TenKei;
            TenHyouji = other.TenHyouji;
            BairituFutosa = other.BairituFutosa; 
            Iro = other.Iro;
            Sens = new List<Senn>();
            foreach (Senn one in other.Sens)
            {
                Senn temp = new Senn(one);
                Sens.Add(temp);
            }
            Visible = other.Visible;
        }
        /// <summary>
        /// All scalar fields and the line count are compared first. Lines are then compared
        /// pairwise in list order, and the method returns false at the first mismatch.
        /// </summary>
        public bool Equals(GamenLine other)
        {
            bool temp;
            bool result =
                Name.Equals(other.Name)
                & Katati.Equals(other.Katati)
                & Futosa.Equals(other.Futosa)
                & TenKei.Equals(other.TenKei)
                & TenHyouji.Equals(other.TenHyouji)
                & BairituFutosa.Equals(other.BairituFutosa)
                & Iro.Equals(other.Iro)
                & Visible.Equals(other.Visible)
                & Sens.Count.Equals(other.Sens.Count);
            if (result == false)
            {
                return false;
            }
            for (int i = 0; i < Sens.Count; i++)
            {
                temp = Sens[i].Equals(other.Sens[i]);
                if (temp == false)
                {
                    return false;
                }
                result &= temp;
            }
            return result;
        }
        /// <summary>
        /// public次的sort
        /// sortのキーは線上の地点の数
        /// 
        /// 大きい順から
        /// Equal  0
        /// Big 1
        /// Small -1
        /// </summary>
        public int CompareTo(GamenLine other)//大きい順から
        {
            // Equal layers return 0. Other layers are ordered by how many lines they hold, so two
            // different layers with the same count also return 0.
            if (this.Equals(other)) return 0;
            if (this.Sens.Count > other.Sens.Count) return 1;
            if (this.Sens.Count < other.Sens.Count) return -1;
            return 0;
        }
        public void Clear()/*オブジェクト初期化*/
        {
            Name = string.Empty;/*線Layerの名前*/ //Sort Key first
            Katati = 2;/*線の形状*/         //Sort Key second
            Futosa = 2;/*線の太さ*/         //Sort Key third
            TenKei = 0;/*点の形 注 Depend on Katati */ //Sort Key fourth
            TenHyouji = false;//点データ表示を希望するか
            BairituFutosa = false;//倍率対応の太さをするか                   
            Iro = Color.Black;/*線の色 なし*/         //Once sort
            Sens.Clear();/*線Layerが内包する線 なし*/
            Visible = true;
        }
        public void Copy(GamenLine other)/*コピー用　メモリ確保しない Senの追加も行う*/
        {
            // Clear empties Sens first, so the layer ends up with only copies of other's lines
            // rather than having them appended to the old ones.
            this.Clear();
            this.Name = other.Name;
            this.Katati = other.Katati;
            this.Futosa = other.Futosa;
            this.TenKei = other.TenKei;
            this.TenHyouji = other.TenHyouji;
            this.BairituFutosa = other.BairituFutosa;
            this.Iro = other.Iro;
            foreach (Senn one in other.Sens)
            {
                this.Sens.Add(new Senn(one));
            }
            this.Visible = other.Visible;
        }
        /// <summary>
        /// Layout is name (or the marker), four setting fields, color as ARGB, line count, each
        /// line's data, then Visible at the very end.
        /// </summary>
        public void WriteToBin(BinaryWriter BW)
        {
            if (string.IsNullOrEmpty(this.Name))
            {
                BW.Write(ConstList.DataNasi);
            }
            else
            {
                BW.Write(this.Name);
            }
            BW.Write(this.Katati);
            BW.Write(this.Futosa);
            BW.Write(this.TenKei);
            BW.Write(this.TenHyouji);
            BW.Write(this.BairituFutosa);
            BW.Write(this.Iro.ToArgb());
            // The count lets ReadFromBin know how many Senn records to read before it reaches
            // Visible.
            BW.Write(this.Sens.Count);
            for (int i = 0; i < this.Sens.Count; i++)
            {
                Sens[i].WriteToBin(BW);
            }
            BW.Write(this.Visible);
        }
        public void ReadFromBin(BinaryReader BR)
        {
            try
            {
                this.Name = BR.ReadString();
                if (this.Name.Equals(ConstList.DataNasi))
                {
                    this.Name = string.Empty;
                }
                this.Katati = BR.ReadInt32();
                this.Futosa = BR.ReadInt32();
                this.TenKei = BR.ReadInt32();
                this.TenHyouji = BR.ReadBoolean();
                this.BairituFutosa = BR.ReadBoolean();
                this.Iro = Color.FromArgb(BR.ReadInt32());
                // Sens is cleared before loading, so a reused layer holds only the lines from the
                // stream.
                int A = BR.ReadInt32();
                this.Sens.Clear();
                for (int i = 0; i < A; i++)
                {
                    Senn Sn = new Senn();
                    Sn.ReadFromBin(BR);
                    this.Sens.Add(Sn);
                }
                this.Visible = BR.ReadBoolean();
            }
            catch
            {
                throw new Exception("線レイヤのデータが読み込めません"); ;
            }
        }
        /// <summary>
        /// Dispose only calls Clear and frees no unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Clear();
        }
    }
    /// <summary>
    /// 座標情報が記録されているかどうかで分けた方がいいか？
    /// </summary>
    public class Senn : IEquatable<Senn>, IComparable<Senn>, IDisposable
    {//ここから　1線
        public string Name; /*線の名前*/ //座標書き入りと書き入りなしの違いは線の名前くらい
        //　ただcloneだとsortで勝手に書き換える危険性有
        public List<ZahyouJikoku> L;/*線を編む基となる点*/
        //以下はデータ画面作成用のもの
        public double Kyori; //3つの数字で情報を管理する必要があるので
        /// <summary>
        /// 画面上データ情報表示に使用するもの
        /// </summary>
        public DateTime SouJikan; //3つの数字で情報を管理する必要があるので
        /// <summary>
        /// A new line has no points, a distance of 0 and a SouJikan of DateTime.MinValue until
        /// SetKyori or ReadFromBin sets them.
        /// </summary>
        public Senn()
        {
            this.Name = string.Empty;
            L = new List<ZahyouJikoku>();
            Kyori = 0d;
            SouJikan = DateTime.MinValue;
        }
        /// <summary>
        /// Each point is copied into a new ZahyouJikoku, along with Kyori and SouJikan.
        /// </summary>
        public Senn(Senn other)
        {
            this.Name = other.Name;
            L = new List<ZahyouJikoku>();
            foreach (ZahyouJikoku one in other.L)
            {
                ZahyouJikoku A = new ZahyouJikoku(one);
                this.L.Add(A);
            }
            this.Kyori = other.Kyori;
            this.SouJikan = other.SouJikan;
        }
        /// <summary>
        /// Two lines are equal when the names match and the points are equal pairwise in order.
        /// Kyori and SouJikan are ignored.
        /// </summary>
        public bool Equals(Senn other)
        {
            bool result;
            bool temp;
            int Max = other.L.Count;
            result = (Max == this.L.Count & this.Name == other.Name);
            if (result == false)
            {
                return false;
            }
            for (int i = 0; i < Max; i++)
            {
                temp = this.L[i].Equals(other.L[i]);
                if (temp == false)
                {
                    return false;
                }
                result &= temp;
            }
            return result;
        }
        /// <summary>
        /// 大きい順から(つまり、最初の値が小さくなるように昇順ソートする)
        /// Equal  0
        /// Big 1
        /// Small -1
        /// Comparable<Entry>.CompareTo
        /// Entry が他の Entry よりも前に表示されるか、後に表示されるかを判定します。
        /// </summary>
        public int CompareTo(Senn other)//
        {
            // The sums use long so that adding many int coordinates does not overflow.
            long t1 = 0;
            long t2 = 0;//襷掛けで上げたものしか合計できない
            // Lines are ordered by point count first. With the same count, the order goes by the
            // sum of X, then the sum of Y. Unequal lines whose sums match both ways return 0.
            if (this.L.Count > other.L.Count) return 1;
            if (this.L.Count == other.L.Count)
            {
                // Equal lines return 0 before any sums are taken. For example, (0,0),(2,1) against
                // (1,0),(1,5) have equal X sums of 2, so the Y totals decide: 1 against 5 gives
                // -1.
                if (this.Equals(other)) return 0;
                for (int i = 0; i < this.L.Count; i++)
                {
                    t1 += this.L[i].X;
                }
                for (int i = 0; i < other.L.Count; i++)
                {
                    t2 += other.L[i].X;
                }
                if (t1 > t2) return 1;
                if (t1 == t2)
                {
                    for (int i = 0; i < this.L.Count; i++)
                    {
                        t1 += this.L[i].Y;
                    }
                    for (int i = 0; i < other.L.Count; i++)
                    {
                        t2 += other.L[i].Y;
                    }
                    if (t1 > t2) return 1;
                    if (t1 == t2) return 0;
                    return -1;
                }
                return -1;
            }
            return -1;
        }
        public void Clear()
        {
            this.Name = string.Empty;
            L.Clear();
            Kyori = 0d;
            SouJikan = DateTime.MinValue;
        }
        /// <summary>
        /// Copies the name, Kyori and fresh copies of the points. SouJikan is not copied and keeps
        /// the DateTime.MinValue that Clear set.
        /// </summary>
        public void Copy(Senn other)
        {
            Clear();
            this.Name = other.Name;
            Kyori = other.Kyori;
            foreach (ZahyouJikoku one in other.L)
            {
                ZahyouJikoku A = new ZahyouJikoku(one);
                L.Add(A);
            }
        }
        /// <summary>
        /// Sums the straight-line distances between consecutive points and scales them by
        /// KMperPoint, storing each segment on its point in Kankaku. For example, points
        /// (0,0),(3,4),(3,10) with 0.5 give segments 2.5 and 3.0, so Kyori is 5.5.
        /// </summary>
        public void SetKyori(double KMperPoint)
        {
            this.Kyori = 0d;
            // With fewer than two points or a non-positive scale, Kyori stays 0 and SouJikan keeps
            // its previous value.
            if (L.Count > 1 & KMperPoint > 0d)
            {
                ZahyouJikoku Pre = L[0];
                for (int i = 1; i < L.Count; i++)
                {
                    ZahyouJikoku T = L[i];
                    // Euclidean distance: the square root of dx squared plus dy squared. For (0,0)
                    // to (3,4) this is 5.
                    double kyori = Math.Pow(Math.Pow(T.X - Pre.X, 2d) + Math.Pow(T.Y - Pre.Y, 2d), 0.5);
                    kyori *= KMperPoint;
                    T.Kankaku = kyori;
                    this.Kyori += kyori;
                    // Jikan is set to the point's T time, passed through ToBinary/FromBinary so
                    // that its DateTimeKind is carried along.
                    DateTime dt = DateTime.FromBinary(T.T.ToBinary());
                    T.Jikan = dt;
                    Pre = L[i];
                }
                // The total time is taken as the T of the last point.
                this.SouJikan = DateTime.FromBinary(L[L.Count - 1].T.ToBinary());
            }
        }
        /// <summary>
        /// Layout is name (or the marker), Kyori, SouJikan as a ToBinary long, point count, then
        /// each point's own record.
        /// </summary>
        public void WriteToBin(BinaryWriter BW)
        {
            if (string.IsNullOrEmpty(this.Name))
            {
                BW.Write(ConstList.DataNasi); 
            }
            else
            {
                BW.Write(this.Name);
            }
            BW.Write(this.Kyori);
            // ToBinary keeps the DateTimeKind, which DateTime.FromBinary restores in ReadFromBin.
            BW.Write(this.SouJikan.ToBinary());
            BW.Write(this.L.Count);
            for (int i = 0; i < this.L.Count; i++)
            {
                this.L[i].WriteToBin(BW);
            }
        }
        /// <summary>
        /// Reads the fields in write order, replaces any existing points, and reports every failure
        /// as one general Exception.
        /// </summary>
        public void ReadFromBin(BinaryReader BR)
        {
            try
            {
                this.Name = BR.ReadString();
                if (this.Name.Equals(ConstList.DataNasi))
                {
                    this.Name = string.Empty;
                }
                this.Kyori = BR.ReadDouble();
                this.SouJikan = DateTime.FromBinary(BR.ReadInt64());
                this.L.Clear();
                // The stored count decides how many ZahyouJikoku records are read, each into a new
                // object.
                int A = BR.ReadInt32();
                for (int i = 0; i < A; i++)
                {
                    ZahyouJikoku Z = new ZahyouJikoku();
                    Z.ReadFromBin(BR);
                    this.L.Add(Z);
                }
            }
            catch
            {
                throw new Exception("線のデータが読み込めません"); ;
            }
        }

        /// <summary>
        /// Dispose only calls Clear and leaves the object usable.
        /// </summary>
        public void Dispose()
        {
            this.Clear();
        }
    }//ここまで　1線

    /// <summary>
    /// 線と属しているレイヤを結ぶ
    /// </summary>
    public class SenLayerIdou : IEquatable<SenLayerIdou>, IComparable<SenLayerIdou>
    {
        /// <summary>
        /// Both fields start at -1 from the constructor and Clear, which the code uses as the unset
        /// value.
        /// </summary>
        public int LayerNo;
        public int SenNo;
        public SenLayerIdou()
        {
            this.LayerNo = -1;
            this.SenNo = -1;
        }
        /// <summary>
        /// Two links are equal only when both the layer number and the line number match.
        /// </summary>
        public bool Equals(SenLayerIdou other)
        {
            if (this.LayerNo == other.LayerNo & this.SenNo == other.SenNo)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Orders by LayerNo, then by SenNo. For example, (1,3) against (1,7) returns -1, and (2,0)
        /// against (1,9) returns 1.
        /// </summary>
        public int CompareTo(SenLayerIdou other)
        {
            //掛けるのLayer先、Layerが同じだったら線
            if (this.LayerNo > other.LayerNo) return 1;
            if (this.LayerNo == other.LayerNo)
            {
                if (this.SenNo == other.SenNo) return 0;
                if (this.SenNo > other.SenNo) return 1;
                return -1;
            }
            return -1;
        }
        public void Clear()
        {
            this.LayerNo = -1;
            this.SenNo = -1;
        }
        public void Copy(SenLayerIdou other)
        {
            this.LayerNo = other.LayerNo;
            this.SenNo = other.SenNo;
        }

    }
    #endregion
}
