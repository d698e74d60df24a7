/*
 * Holds the settings of one printed frame (title and seal text, frame rectangle, tiling count, map
 * scale, paper, margins and printer correction values) and turns them into page geometry. Set, or
 * ReSet after loading, reads a PageSettings and converts its hundredths of an inch to millimetres
 * in GetPaperSize. It then calls Keisan, which derives the usable client area, the frame height
 * and scale label, and one image rectangle and one print rectangle per sheet in PrintRects.
 * MarginSet relies on the hardware margins, and the text position helpers on the frame size, that
 * Keisan last produced. WriteToBin and ReadFromBin exchange the persisted fields in one fixed
 * order.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

using PublicUser;
using PrinterUse;

namespace QuaveLio
{
    /// <summary>
    /// 印刷枠
    /// </summary>
    /// <remarks>
    /// 2013/10/01 独自に変更
    /// 作成 2011,06,19
    /// 改良 2011,08,08
    /// 改良 2011,12,02 データの書き込み、読み込み
    /// 改良 2012,02,18 印刷枠移動バグ改良
    /// </remarks>
    public class PrintWaku : IEquatable<PrintWaku>, IComparable<PrintWaku>
    {
        /// <summary>
        /// 縮尺の種類
        /// </summary>
        public enum PrnShukushaku : int { Nasi = 999999,  Sen = 0, NiSen = 1, GoSen = 2, NanaSenGoHyaku = 3, Man = 4,
            ManNiSenGohyaku = 5, ManGoSen = 6, ManNanaSenGohyaku = 7, NiMan = 8, NiManGoSen = 9, SanMan = 10, YonMan = 11,
            GoMan = 12, JuuMan = 13 }
        /// <summary>
        /// 割り付け
        /// </summary>
        public enum PrnWari : int { I = 1, II = 2, IV = 4, VI = 6, VIII = 8, IX = 9 }
        /// <summary>
        /// ページ余白
        /// </summary>
        public enum PrnMargin { L, T, R, B }   // 余白　左、上、右、下
        /// <summary>
        /// インチ→mm
        /// </summary>
        /// <remarks>
        /// 作成 2011,08,08
        /// </remarks>
        const float Inmm = 25.4f;
        /// <summary>
        /// 1/100インチ→mm
        /// </summary>
        /// <remarks>
        /// 作成 2011,08,08
        /// </remarks>
        const float In100mm = 0.254f;
        /// <summary>
        /// シリーズのキヤノンの補正値
        /// </summary>
        const float HShukuShakuCanon = 1.0f; // 拡大縮小率
        /// <summary>
        /// シリーズのキヤノンの補正値
        /// </summary>
        const float HPageNagasaCanon = 1.0f; // 用紙長さ
        /// <summary>
        /// シリーズのエプソンの補正値
        /// </summary>
        const float HPageNagasaEpson = 1.0f; // 用紙長さ
        /// <summary>
        /// シリーズのキヤノンの補正値
        /// </summary>
        const float HHamidashiCanon = 1.7f; // はみ出し調整値 mm
        /// <summary>
        /// シリーズのエプソンの補正値
        /// </summary>
        const float HHamidashiEpson = 3.2f; // はみ出し調整値 mm
        /// <summary>
        /// その他の補正値
        /// </summary>
        const float HHamidashiHoka = 2.0f; // はみ出し調整値 mm
        /// <summary>
        /// Lシリーズのエプソンの補正値
        /// </summary>
        const float HZentaiNagasaEPSON = 1.0f; // 全体長さ
        /// <summary>
        /// Lシリーズのカノンの補正値
        /// </summary>
        const float HZentaiNagasaCANON = 1.0f; // 全体長さ
        /// <summary>
        /// 見出し
        /// </summary>
        public string Midasi;
        /// <summary>
        /// 表題文字使用有無フラグ
        /// </summary>
        public bool HyoudaiFrg;
        /// <summary>
        /// 表題文字
        /// </summary>
        public GamenStr Hyoudai;
        /// <summary>
        /// 落款文字使用有無フラグ
        /// </summary>
        public bool RapTextFrg;
        /// <summary>
        /// 落款文字
        /// </summary>
        public GamenStr RapText;
        /// <summary>
        /// 文字、記号類を含まない印刷の外枠 単位 px
        /// </summary>
        /// <remarks>
        /// X Y Width Height を用いる
        /// </remarks>
        public Rectangle Waku;
        /// <summary>
        /// 座標クラス
        /// </summary>
        public Zahyou Za;
        /// <summary>
        /// 図の向き
        /// </summary>
        public float Kakudo;
        /// <summary>
        /// 座標　横縦　位置指定
        /// </summary>
        public bool ZahyouAriFrg;
        /// <summary>
        /// 距離指定
        /// </summary>
        public bool ShakuAriFrg;
        /// <summary>
        /// 経緯度　角度指定
        /// </summary>
        public bool JihokuAriFrg;
        /// <summary>
        /// 割り付け
        /// </summary>
        public PrnWari Wari;
        /// <summary>
        /// 縮尺
        /// </summary>
        public PrnShukushaku ShukuShaku;
        /// <summary>
        /// 縮尺表示テキスト
        /// </summary>
        public string ShukuShakuText;
        /// <summary>
        /// 地図の縮尺 km per 1/100mm
        /// </summary>
        /// <remarks>
        /// 小数 100m→日本製地図（KDJなど）  航空写真（1.2km)
        /// 戦前地図（1/5万）warに2を入力->10km  戦前地図（1万、2.5万）warに1を入力 -> 25km
        /// </remarks>
        public float KMperPoint;
        /// <summary>
        /// 記入枠（拡張表見栄も含めたプリントのサイズ）の横縦比  (W/H)
        /// </summary>
        /// <remarks>
        /// 指定しようとすると　余白が決まる最小横縦差異。
        /// 指定は　記入枠（拡張表見栄も含めたプリントのサイズ） 横長の時 1.414=414/293=inA3/inA4
        /// 指定は　記入枠（拡張表見栄も含めたプリントのサイズ） 縦長の時 0.708=293/414=inA4/inA3
        /// 現状非使用公開
        /// </remarks>
        public float whx;
        /// <summary>
        /// 粗版幅
        /// </summary>
        public float NoriSiro;
        /// <summary>
        /// 割り付け重複幅
        /// </summary>
        public float OverRap;
        /// <summary>
        /// 枠線表示
        /// </summary>
        public bool WakuSen;
        /// <summary>
        /// 枠線の色
        /// </summary>
        public Color WakuSenColor;
        /// <summary>
        /// 枠線の太さ
        /// </summary>
        public int WakuSenFutosa;
        /// <summary>
        /// 画像として出力させる
        /// </summary>
        public bool JpegFrg;
        /// <summary>
        /// 画像として出力する場合の名称
        /// </summary>
        public string JpegFileName;
        /// <summary>
        /// プリンタ名
        /// </summary>
        public string PrinterName;
        /// <summary>
        /// 拡張版用紙名
        /// </summary>
        public string PaperName;
        /// <summary>
        /// 用紙　列挙子　指定しているわけでないので参考値
        /// </summary>
        public int PaperSizeRawKind;
        /// <summary>
        /// 用紙　横　1/10mm(720)単位->mm
        /// </summary>
        public float PaperSizeW;
        /// <summary>
        /// 用紙　立　1/10mm(720)単位->mm
        /// </summary>
        public float PaperSizeH;
        /// <summary>
        /// 用紙　横　1/10mm(720)単位->mm　オリジナル値（補正はみ出し印刷を指定）
        /// </summary>
        public float PaperSizeOrgW;
        /// <summary>
        /// 用紙　立　1/10mm(720)単位->mm　オリジナル値（補正はみ出し印刷を指定）
        /// </summary>
        public float PaperSizeOrgH;
        /// <summary>
        /// 用紙　給紙方法
        /// </summary>
        public PaperSource PaperSource;
        /// <summary>
        /// 印刷可能領域(1/100インチ単位 720 = 10インチ)->mm
        /// </summary>
        public RectangleF PrintableArea;
        /// <summary>
        /// クライアント領域(mm)　ハードマージンも含めた領域
        /// </summary>
        public RectangleF PrinterClientMM;
        /// <summary>
        /// クライアント領域(1/100mm 720 = 7.2インチ)
        /// </summary>
        public RectangleF PrinterClient;
        /// <summary>
        /// 用紙余白　マージン　単位mm[行政上の内寸余白　mm]
        /// </summary>
        public float LMargin, RMargin, TMargin, BMargin;
        /// <summary>
        /// ハードマージン(1/100mm)　実装マージン
        /// </summary>
        public float HardMarginL, HardMarginT, HardMarginR, HardMarginB;
        /// <summary>
        /// 補正印刷正否判定
        /// </summary>
        public bool HoseiFrg;
        /// <summary>
        /// 補正　はみ出し　mm=2 値
        /// </summary>
        public float HoseiHamidashi;
        /// <summary>
        /// 補正　縮尺値　標準1
        /// </summary>
        public float HoseiShukuShaku;
        /// <summary>
        /// 補正　紙の長さ　標準1
        /// </summary>
        public float HoseiPageNagasa;
        /// <summary>
        /// 補正　全体長さ　標準1
        /// </summary>
        public float HoseiZentaiNagasa;
        /// <summary>
        /// 縦横用紙指定（1ページのみ） true:横 false:縦
        /// </summary>
        public bool Landscape;
        /// <summary>
        /// プリンタ毎の設定情報
        /// PageSetting.PrinterSettings.GetHdevmode(PageSetting);
        /// を　DevMode構造体に変換しByte配列に変換して保持する
        /// 戻すときは　初めに　PageSetting.PrinterSettings.GetHdevmode(PageSetting) が必要
        /// 2013/09/10
        /// </summary>
        public byte[] DevData;
        /// <summary>
        /// 線表示（作図・地名等々）　余白からのはみ出し線非表示フラグ
        ///                          true:表示　false:非表示
        /// 線表示（サムネール）      true:表示　false:非表示
        /// 作成　2013/08/12
        /// </summary>
        public bool[] SenHyoujiFrg;
        /// <summary>
        /// ページ毎の描画領域と印刷領域
        /// </summary>
        public PrintRect[] PrintRects;
        /// <summary>
        /// プリンタ解像度による倍率
        /// </summary>
        public float CPrn;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintWaku()
        {
            Midasi = string.Empty;
            HyoudaiFrg = true;
            Hyoudai = new GamenStr();
            RapTextFrg = false;
            RapText = new GamenStr();
            Waku = new Rectangle(0, 0, 0, 0);
            Za = new Zahyou();
            Kakudo = 0f;
            ZahyouAriFrg = false;
            ShakuAriFrg = false;
            JihokuAriFrg = false;
            Wari = PrnWari.I;
            ShukuShaku = PrnShukushaku.Nasi;
            ShukuShakuText = string.Empty;
            KMperPoint = -1f;
            whx = 0f;
            NoriSiro = 12f;
            OverRap = 1f;
            WakuSen = true;
            WakuSenColor = Color.Black;
            WakuSenFutosa = 2;
            JpegFrg = false;
            JpegFileName = string.Empty;
            PrinterName = string.Empty;
            PaperSizeRawKind = 0;
            PaperName = string.Empty;
            PaperSizeW = 0f;
            PaperSizeH = 0f;
            PaperSizeOrgW = 0f;
            PaperSizeOrgH = 0f;
            // A fresh PaperSource whose RawKind is filled in later by Set or ReSet; Copy and
            // ReadFromBin assign into this object instead of replacing it.
            PaperSource = new PaperSource();
            PrintableArea = new RectangleF(0f, 0f, 0f, 0f);
            PrinterClientMM = new RectangleF(0f, 0f, 0f, 0f);
            PrinterClient = new RectangleF(0f, 0f, 0f, 0f);
            // CPrn starts at 3, the value GetPaperSize would derive from a 300 dpi resolution (300
            // / 100). Keisan multiplies hundredths of an inch by it to get image units.
            CPrn = 3f;
            LMargin = 0f;
            RMargin = 0f;
            TMargin = 0f;
            BMargin = 0f;
            HardMarginL = 0f;
            HardMarginT = 0f;
            HardMarginR = 0f;
            HardMarginB = 0f;
            HoseiFrg = false;
            HoseiHamidashi = 0f;
            HoseiShukuShaku = 1f;
            HoseiPageNagasa = 1f;
            HoseiZentaiNagasa = 1f;
            Landscape = false;
            // An empty array rather than null, so WriteToBin can write a length of 0 and Copy can
            // test Length without a null check.
            DevData = new byte[0];
            // One hundred display flags, all on by default. WriteToBin and ReadFromBin transfer
            // exactly as many booleans as this array holds, so its length is part of the stored
            // layout.
            SenHyoujiFrg = new bool[100];
            for (int i = 0; i < SenHyoujiFrg.Length; i++)
                SenHyoujiFrg[i] = true;
            // Nine entries cover the largest tiling, PrnWari.IX (3 × 3). Keisan and CopyPrintRects
            // assign member by member into these existing entries and expect all nine to be
            // present.
            PrintRects = new PrintRect[9];
        }
        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="other">複写元</param>
        public PrintWaku(PrintWaku other)
        {
            // Builds an independent duplicate. The text objects, the Zahyou, the rectangles, the
            // device-mode bytes, the flag array and the page rectangle array are each created anew
            // here, so later changes to this copy do not reach the source through those objects.
            Midasi = other.Midasi;
            HyoudaiFrg = other.HyoudaiFrg;
            Hyoudai = new GamenStr(other.Hyoudai);
            RapTextFrg = other.RapTextFrg;
            RapText = new GamenStr(other.RapText);
            Waku = new Rectangle(other.Waku.X, other.Waku.Y, other.Waku.Width, other.Waku.Height);
            Za = new Zahyou(other.Za);
            Kakudo = other.Kakudo;
            ZahyouAriFrg = other.ZahyouAriFrg;
            ShakuAriFrg = other.ShakuAriFrg;
            JihokuAriFrg = other.JihokuAriFrg;
            Wari = other.Wari;
            ShukuShaku = other.ShukuShaku;
            ShukuShakuText = other.ShukuShakuText;
            KMperPoint = other.KMperPoint;
            whx = other.whx;
            NoriSiro = other.NoriSiro;
            OverRap = other.OverRap;
            WakuSen = other.WakuSen;
            WakuSenColor = other.WakuSenColor;
            WakuSenFutosa = other.WakuSenFutosa;
            JpegFrg = other.JpegFrg;
            JpegFileName = other.JpegFileName;
            PrinterName = other.PrinterName;
            PaperSizeRawKind = other.PaperSizeRawKind;
            PaperName = other.PaperName;
            PaperSizeW = other.PaperSizeW;
            PaperSizeH = other.PaperSizeH;
            PaperSizeOrgW = other.PaperSizeOrgW;
            PaperSizeOrgH = other.PaperSizeOrgH;
            // Only RawKind is carried over into a new PaperSource, and the source name only when
            // RawKind exceeds 255, the same rule Set and Copy follow.
            PaperSource = new PaperSource();
            PaperSource.RawKind = other.PaperSource.RawKind;
            if (other.PaperSource.RawKind > 255)
                PaperSource.SourceName = other.PaperSource.SourceName;
            PrintableArea = new RectangleF(other.PrintableArea.X, other.PrintableArea.Y, other.PrintableArea.Width, other.PrintableArea.Height);
            PrinterClientMM = new RectangleF(other.PrinterClientMM.X, other.PrinterClientMM.Y, other.PrinterClientMM.Width, other.PrinterClientMM.Height);
            PrinterClient = new RectangleF(other.PrinterClient.X, other.PrinterClient.Y, other.PrinterClient.Width, other.PrinterClient.Height);
            CPrn = other.CPrn;
            LMargin = other.LMargin;
            RMargin = other.RMargin;
            TMargin = other.TMargin;
            BMargin = other.BMargin;
            HardMarginL = other.HardMarginL;
            HardMarginT = other.HardMarginT;
            HardMarginR = other.HardMarginR;
            HardMarginB = other.HardMarginB;
            HoseiFrg = other.HoseiFrg;
            HoseiHamidashi = other.HoseiHamidashi;
            HoseiShukuShaku = other.HoseiShukuShaku;
            HoseiPageNagasa = other.HoseiPageNagasa;
            HoseiZentaiNagasa = other.HoseiZentaiNagasa;
            Landscape = other.Landscape;
            // Clone gives the copy its own byte array. other.DevData must not be null, which holds
            // for instances built by these constructors, Clear and ReadFromBin.
            DevData = (byte[])other.DevData.Clone();
            SenHyoujiFrg = new bool[100];
            Array.Copy(other.SenHyoujiFrg, SenHyoujiFrg, SenHyoujiFrg.Length);
            // The array is allocated before CopyPrintRects because that method only assigns into
            // existing entries and never creates the array.
            PrintRects = new PrintRect[9];
            CopyPrintRects(other);
        }
        /// <summary>
        /// 等値比較
        /// </summary>
        /// <param name="other">比較対象</param>
        /// <returns>等しければ true</returns>
        public bool Equals(PrintWaku other)
        {
            // Compares field by field with the non-short-circuit &, so every comparison runs even
            // after a mismatch. HyoudaiFrg, RapTextFrg, ShukuShakuText, the original paper sizes,
            // CPrn, DevData, SenHyoujiFrg, PrintRects and the paper source name are not compared,
            // so frames differing only there count as equal. other must be non-null because its
            // fields are read directly.
            return Midasi.Equals(other.Midasi) & Hyoudai.Equals(other.Hyoudai) & RapText.Equals(other.RapText)
                & Waku.Equals(other.Waku) & Za.Equals(other.Za) & Kakudo.Equals(other.Kakudo)
                & ZahyouAriFrg.Equals(other.ZahyouAriFrg) & ShakuAriFrg.Equals(other.ShakuAriFrg) & JihokuAriFrg.Equals(other.JihokuAriFrg)
                & Wari.Equals(other.Wari) & ShukuShaku.Equals(other.ShukuShaku) & KMperPoint.Equals(other.KMperPoint)
                & whx.Equals(other.whx) & NoriSiro.Equals(other.NoriSiro) & OverRap.Equals(other.OverRap)
                & WakuSen.Equals(other.WakuSen) & WakuSenColor.Equals(other.WakuSenColor) & WakuSenFutosa.Equals(other.WakuSenFutosa)
                & JpegFrg.Equals(other.JpegFrg) & JpegFileName.Equals(other.JpegFileName) & PrinterName.Equals(other.PrinterName)
                & PaperSizeRawKind.Equals(other.PaperSizeRawKind) & PaperName.Equals(other.PaperName)
                & PaperSizeW.Equals(other.PaperSizeW) & PaperSizeH.Equals(other.PaperSizeH) & PaperSource.RawKind.Equals(other.PaperSource.RawKind)
                & PrintableArea.Equals(other.PrintableArea) & PrinterClientMM.Equals(other.PrinterClientMM) & PrinterClient.Equals(other.PrinterClient)
                & LMargin.Equals(other.LMargin) & RMargin.Equals(other.RMargin) & TMargin.Equals(other.TMargin) & BMargin.Equals(other.BMargin)
                & HardMarginL.Equals(other.HardMarginL) & HardMarginT.Equals(other.HardMarginT)
                & HardMarginR.Equals(other.HardMarginR) & HardMarginB.Equals(other.HardMarginB)
                & HoseiFrg.Equals(other.HoseiFrg) & HoseiHamidashi.Equals(other.HoseiHamidashi) & HoseiShukuShaku.Equals(other.HoseiShukuShaku)
                & HoseiPageNagasa.Equals(other.HoseiPageNagasa) & HoseiZentaiNagasa.Equals(other.HoseiZentaiNagasa)
                & Landscape.Equals(other.Landscape);
        }
        /// <summary>
        /// 整列比較　見出し順
        /// </summary>
        /// <param name="other">比較対象</param>
        public int CompareTo(PrintWaku other)
        {
            // Orders frames by Midasi alone using string.CompareTo, which compares by the current
            // culture. Two frames with the same heading sort as equal whatever their other
            // settings.
            return Midasi.CompareTo(other.Midasi);
        }
        /// <summary>
        /// 複写
        /// </summary>
        /// <param name="other">複写元</param>
        public void Copy(PrintWaku other)
        {
            // Unlike the copy constructor, this overwrites the current instance in place. Hyoudai,
            // RapText, Za and PaperSource keep their object identity and receive values through
            // their own Copy methods or property setters, so code holding references to those
            // objects sees the new values.
            Midasi = other.Midasi;
            HyoudaiFrg = other.HyoudaiFrg;
            Hyoudai.Copy(other.Hyoudai);
            RapTextFrg = other.RapTextFrg;
            RapText.Copy(other.RapText);
            Waku.X = other.Waku.X;
            Waku.Y = other.Waku.Y;
            Waku.Width = other.Waku.Width;
            Waku.Height = other.Waku.Height;
            Za.Copy(other.Za);
            Kakudo = other.Kakudo;
            ZahyouAriFrg = other.ZahyouAriFrg;
            ShakuAriFrg = other.ShakuAriFrg;
            JihokuAriFrg = other.JihokuAriFrg;
            Wari = other.Wari;
            ShukuShaku = other.ShukuShaku;
            ShukuShakuText = other.ShukuShakuText;
            KMperPoint = other.KMperPoint;
            whx = other.whx;
            NoriSiro = other.NoriSiro;
            OverRap = other.OverRap;
            WakuSen = other.WakuSen;
            WakuSenColor = other.WakuSenColor;
            WakuSenFutosa = other.WakuSenFutosa;
            JpegFrg = other.JpegFrg;
            JpegFileName = other.JpegFileName;
            PrinterName = other.PrinterName;
            PaperSizeRawKind = other.PaperSizeRawKind;
            PaperName = other.PaperName;
            PaperSizeW = other.PaperSizeW;
            PaperSizeH = other.PaperSizeH;
            PaperSizeOrgW = other.PaperSizeOrgW;
            PaperSizeOrgH = other.PaperSizeOrgH;
            PaperSource.RawKind = other.PaperSource.RawKind;
            if (other.PaperSource.RawKind > 255)
                PaperSource.SourceName = other.PaperSource.SourceName;
            PrintableArea = other.PrintableArea;
            PrinterClientMM = other.PrinterClientMM;
            PrinterClient = other.PrinterClient;
            LMargin = other.LMargin;
            RMargin = other.RMargin;
            TMargin = other.TMargin;
            BMargin = other.BMargin;
            HardMarginL = other.HardMarginL;
            HardMarginT = other.HardMarginT;
            HardMarginR = other.HardMarginR;
            HardMarginB = other.HardMarginB;
            HoseiFrg = other.HoseiFrg;
            HoseiHamidashi = other.HoseiHamidashi;
            HoseiShukuShaku = other.HoseiShukuShaku;
            HoseiPageNagasa = other.HoseiPageNagasa;
            HoseiZentaiNagasa = other.HoseiZentaiNagasa;
            Landscape = other.Landscape;
            // An empty source array yields a new empty array instead of a clone; either way the
            // two instances do not share one byte array afterwards.
            if (other.DevData.Length > 0)
                DevData = (byte[])other.DevData.Clone();
            else
                DevData = new byte[0];
            // Loops over this instance's flag count and reads the same index from other, so
            // other's array must be at least as long (both are 100 when built by these
            // constructors).
            for (int i = 0; i < SenHyoujiFrg.Length; i++)
                SenHyoujiFrg[i] = other.SenHyoujiFrg[i];
            // Relies on PrintRects already holding nine entries, as both constructors arrange.
            CopyPrintRects(other);
        }
        /// <summary>
        /// ページ毎の領域を複写
        /// </summary>
        /// <param name="other">複写元</param>
        void CopyPrintRects(PrintWaku other)
        {
            // Copies the image rectangle, the print rectangle and the two flags of all nine
            // entries, including those the current tiling does not use, assigning member by member
            // into the existing elements.
            for (int pCount = 0; pCount < PrintRects.Length; pCount++)
            {
                PrintRects[pCount].ImgRect.X = other.PrintRects[pCount].ImgRect.X;
                PrintRects[pCount].ImgRect.Y = other.PrintRects[pCount].ImgRect.Y;
                PrintRects[pCount].ImgRect.Width = other.PrintRects[pCount].ImgRect.Width;
                PrintRects[pCount].ImgRect.Height = other.PrintRects[pCount].ImgRect.Height;
                PrintRects[pCount].PrnRect.X = other.PrintRects[pCount].PrnRect.X;
                PrintRects[pCount].PrnRect.Width = other.PrintRects[pCount].PrnRect.Width;
                PrintRects[pCount].PrnRect.Y = other.PrintRects[pCount].PrnRect.Y;
                PrintRects[pCount].PrnRect.Height = other.PrintRects[pCount].PrnRect.Height;
                PrintRects[pCount].WakuSen = other.PrintRects[pCount].WakuSen;
                PrintRects[pCount].Landscape = other.PrintRects[pCount].Landscape;
            }
        }
        /// <summary>
        /// 初期化
        /// </summary>
        public void Clear()
        {
            // Restores the constructor defaults for most fields. Hyoudai, RapText and Za are
            // cleared through their own Clear methods rather than replaced. PaperSource, CPrn and
            // SenHyoujiFrg are not touched here.
            Midasi = string.Empty;
            HyoudaiFrg = true;
            Hyoudai.Clear();
            RapTextFrg = false;
            RapText.Clear();
            Waku.X = 0;
            Waku.Y = 0;
            Waku.Width = 0;
            Waku.Height = 0;
            Za.Clear();
            Kakudo = 0f;
            ZahyouAriFrg = false;
            ShakuAriFrg = false;
            JihokuAriFrg = false;
            Wari = PrnWari.I;
            ShukuShaku = PrnShukushaku.Nasi;
            ShukuShakuText = string.Empty;
            KMperPoint = -1f;
            whx = 0f;
            NoriSiro = 12f;
            OverRap = 1f;
            WakuSen = true;
            WakuSenColor = Color.Black;
            WakuSenFutosa = 2;
            JpegFrg = false;
            JpegFileName = string.Empty;
            PrinterName = string.Empty;
            PaperSizeRawKind = 0;
            PaperName = string.Empty;
            PaperSizeW = 0f;
            PaperSizeH = 0f;
            PaperSizeOrgW = 0f;
            PaperSizeOrgH = 0f;
            PrintableArea = new RectangleF(0f, 0f, 0f, 0f);
            PrinterClientMM = new RectangleF(0f, 0f, 0f, 0f);
            PrinterClient = new RectangleF(0f, 0f, 0f, 0f);
            LMargin = 0f;
            RMargin = 0f;
            TMargin = 0f;
            BMargin = 0f;
            HardMarginL = 0f;
            HardMarginT = 0f;
            HardMarginR = 0f;
            HardMarginB = 0f;
            HoseiFrg = false;
            HoseiHamidashi = 0f;
            HoseiShukuShaku = 1f;
            HoseiPageNagasa = 1f;
            HoseiZentaiNagasa = 1f;
            Landscape = false;
            DevData = new byte[0];
            PrintRects.Initialize();
        }

        /// <summary>
        /// Converts paper size, printable area and hard margins from PageSettings units (hundredths
        /// of an inch) to millimetres by multiplying by 0.254, so 827 × 1169 becomes about 210.1 ×
        /// 296.9 mm. It also decides whether borderless printing applies and computes the overflow
        /// that enlarges the paper when correction is on. CPrn comes from the resolution: a
        /// positive dpi is divided by 100 with integer division (600 → 6), while the negative
        /// values .NET uses for quality presets become their absolute value. Keisan depends on
        /// everything set here.
        /// </summary>
        void GetPaperSize(PageSettings PSet)
        {
            // 1/100インチ単位 720 = 7.2インチ
            PaperSizeW = PSet.PaperSize.Width * In100mm;
            PaperSizeH = PSet.PaperSize.Height * In100mm;
            // The original sizes start equal to the nominal ones and RateHami at 1; only the
            // borderless branch below changes them.
            PaperSizeOrgW = PaperSizeW;
            PaperSizeOrgH = PaperSizeH;
            RateHami = 1f;
            //
            PrintableArea.X = PSet.PrintableArea.X * In100mm;
            PrintableArea.Y = PSet.PrintableArea.Y * In100mm;
            PrintableArea.Width = PSet.PrintableArea.Width * In100mm;
            PrintableArea.Height = PSet.PrintableArea.Height * In100mm;
            //
            HardMarginL = PSet.HardMarginX * In100mm;
            // A negative hardware offset is treated as no margin; the same floor applies to all
            // four sides.
            if (HardMarginL < 0)
                HardMarginL = 0;
            HardMarginT = PSet.HardMarginY * In100mm;
            if (HardMarginT < 0)
                HardMarginT = 0;
            // PageSettings reports only the left and top hardware margins, so right and bottom are
            // what remains of the paper after the left or top margin and the printable extent. For
            // example, 210 − 3.4 − 203.2 = 3.4 mm.
            HardMarginR = PaperSizeW - HardMarginL - PrintableArea.Width;
            if (HardMarginR < 0)
                HardMarginR = 0;
            HardMarginB = PaperSizeH - HardMarginT - PrintableArea.Height;
            if (HardMarginB < 0)
                HardMarginB = 0;
            // The overflow values and the borderless flag are reset on every call, so switching to
            // a printer with margins does not keep an earlier overflow.
            HamidashiW = 0f;
            HamidashiH = 0f;
            HamidasiFrg = false;
        
            // A zero or negative raw hard margin marks borderless output. The test reads
            // PSet.HardMarginX, not the clamped HardMarginL.
            if (PSet.HardMarginX <= 0f) // 余白補正印刷可能
            {
                HamidasiFrg = true;   // 　はみ出し印刷
                //　はみ出し
                if (HoseiFrg == true)
                {
                    // The generic overflow of 2.0 mm is the fallback, and Canon and Epson replace
                    // it with 1.7 mm and 3.2 mm. Without HoseiFrg, HamidashiW stays 0, so the
                    // enlargement below leaves the size unchanged and RateHami at 1.
                    HoseiHamidashi = HHamidashiHoka;
                    switch (PrnMaker)
                    {
                        case PrinterMaker.CANON:
                            HoseiHamidashi = HHamidashiCanon;
                            break;
                        case PrinterMaker.EPSON:
                            HoseiHamidashi = HHamidashiEpson;
                            break;
                        default:
                            break;
                    }
                    HamidashiW = HoseiHamidashi;
                }
                // The paper is widened by the overflow on both sides, and the height is scaled by
                // the same ratio so the aspect stays fixed. For A4 with the Canon value: OrgW =
                // 210 + 3.4 = 213.4, RateHami = 210 / 213.4 ≈ 0.984, OrgH ≈ 297 / 0.984 ≈ 301.8,
                // HamidashiH ≈ 2.4 mm.
                PaperSizeOrgW = PaperSizeW + (HamidashiW * 2); ;
                RateHami = PaperSizeW / PaperSizeOrgW;
                PaperSizeOrgH = PaperSizeH / RateHami;
                HamidashiH = (PaperSizeOrgH - PaperSizeH) / 2;
                // In borderless mode all four hardware margins become zero, which lets Keisan and
                // MarginSet accept margins down to 0 mm.
                HardMarginL = 0f;
                HardMarginT = 0f;
                HardMarginR = 0f;
                HardMarginB = 0f;
            }
            //
            if (PSet.PrinterResolution.X < 0)
                CPrn = Math.Abs(PSet.PrinterResolution.X);
            else
                CPrn = PSet.PrinterResolution.X / 100;
        }            
        //
        /// <summary>
        /// エプソンとキヤノンが鳴る！！
        ///  標準プリンターが古い　atokと紛らわしい機種名はダメ
        /// </summary>
        /// <param name="PSet"></param>
        public void Set(PageSettings PSet)
        {   // エプソンか　キヤノンが鳴る ！とりあえず
            // Reads the printer's settings into this frame. The maker is taken from the
            // upper-cased printer name: a name containing EPSON is checked first, then CANON,
            // otherwise HOKA. PrnMaker selects the overflow constants in GetPaperSize and the
            // correction factors in Keisan.
            PrinterName = PSet.PrinterSettings.PrinterName;
            string PrnName = PrinterName.ToUpper();
            if (PrnName.Contains(PrinterMaker.EPSON.ToString()))
                PrnMaker = PrinterMaker.EPSON;
            else if (PrnName.Contains(PrinterMaker.CANON.ToString()))
                PrnMaker =PrinterMaker.CANON;
            else
                PrnMaker = PrinterMaker.HOKA;
            //
            PaperName = PSet.PaperSize.PaperName;
            // These identifiers are stored as reported; the millimetre sizes used in the
            // calculations come from GetPaperSize.
            PaperSizeRawKind = PSet.PaperSize.RawKind;
            PaperSource.RawKind = PSet.PaperSource.RawKind;
            // The source name is copied only when RawKind exceeds 255. After this, GetPaperSize
            // must run before Keisan, because Keisan reads the millimetre sizes, hard margins,
            // overflow and CPrn that GetPaperSize sets. The device mode is captured in between, so
            // the stored bytes match the settings just read.
            if (PSet.PaperSource.RawKind > 255) 
                PaperSource.SourceName = PSet.PaperSource.SourceName;
            //
            GetPaperSize(PSet);
            //
            CopytoDevData(PSet.PrinterSettings);
            //
            Keisan();
        } //
        
        /// <summary>
        /// DevModeを　構造体からByte配列にする
        /// アプリケーション閉じるときは　要らない
        /// 2013/09/10
        /// </summary>
        /// <param name="PrnSetting"></param>
        public void CopytoDevData(PrinterSettings PrnSetting)
        {
            // Serialises the printer's current device mode into DevData through UseDevMode.
            // DevData is passed by ref so the helper can replace the array; ReSet later feeds
            // these bytes back.
            UseDevMode  UDM = new UseDevMode();
            UDM.PSet = PrnSetting;
	        UDM.GetDevModeToBytes(ref DevData);	// ＢＹＴＥ配列に保存
        }
        //
        /// <summary>
        ///  アプリケーションのユーザ固有ファイルを読み込んだあとに　PageSettingをセットする
        /// </summary>
        public void ReSet(ref PageSettings PSet)
        {
            // Restores a PageSettings from the loaded fields. The saved printer is looked up by
            // exact, case-sensitive name among the installed printers, and Flg stays true only if
            // the loop stopped on a match.
            bool Flg = false;
            foreach (string targetPrinterName in PrinterSettings.InstalledPrinters)
            {
                Flg = targetPrinterName.Equals(PrinterName);
                if (Flg)
                    break;
            }
            if (Flg)
            {
                PSet.PrinterSettings.PrinterName = PrinterName;
                UseDevMode UDM = new UseDevMode();
                UDM.PSet = PSet.PrinterSettings;
	            // The stored device mode is applied only when UseDevMode accepts its length for
	            // this printer. Otherwise the printer keeps its present settings.
	            if (UDM.CheckDevModeSize(DevData.Length))
		            UDM.SetDevModeFromBytes(DevData);
            }
            else
            {
                // 同じプリンタが使用できないときは　取り敢えずデフォルトのプリンターにする
                foreach (string targetPrinterName in PrinterSettings.InstalledPrinters)
                {
                    // Each installed printer is selected in turn until one reports
                    // IsDefaultPrinter, and PrinterName is updated to it. If none does, PSet keeps
                    // the last printer tried and PrinterName keeps the saved name.
                    PSet.PrinterSettings.PrinterName = targetPrinterName;
                    if (PSet.PrinterSettings.IsDefaultPrinter)
                    {
                        PrinterName = targetPrinterName;
                        break;
                    }                    
                }
            }
            //
            PSet.Landscape = PrintRects[0].Landscape;
            //
            PSet.PrinterSettings.PrintRange = PrintRange.AllPages;
            // Orientation was taken just above from the first page rectangle, which Keisan sets to
            // the per-sheet orientation (the opposite of Landscape for tilings II, VI and VIII).
            // The print range is reset to all pages with one copy on every restore.
            PSet.PrinterSettings.FromPage = 0;
            PSet.PrinterSettings.ToPage = 0;
            PSet.PrinterSettings.Copies = 1;
            //
            try
            {
                // The saved paper source kind is pushed into PSet. For kinds above 255 the name is
                // taken from PSet into this frame, since WriteToBin does not store it.
                PSet.PaperSource.RawKind = PaperSource.RawKind;
                if (PaperSource.RawKind > 255)
                    PaperSource.SourceName = PSet.PaperSource.SourceName;
            }
            catch
            { 
                // If PSet rejects the kind, the frame adopts PSet's present kind. On either path,
                // paper size and geometry are then recomputed from PSet, so the PaperSizeW and
                // PaperSizeH read from the file are replaced by the printer's values.
                PaperSource.RawKind = PSet.PaperSource.RawKind;
            }
            //
            GetPaperSize(PSet);
            //
            Keisan();
        }
        #region 拡張メソッド
        /// <summary>
        /// 割付重複幅
        /// </summary>
        /// <param name="s"></param>
        /// <remarks>
        /// 作成 2011,08,08
        /// </remarks>
        public void RapSet(float s)
        {
            // Negative overlap widths are clamped to 0 mm. The value takes effect on the next
            // Keisan, which subtracts it at every seam.
            if (s < 0)
                s = 0f;
            OverRap = s;
        }
        /// <summary>
        /// 印刷枠端余白設定
        /// </summary>
        /// <remarks>
        /// 作成 2011,08,08
        /// </remarks>
        /// <param name="s">設定値</param>
        /// <param name="m">PrnMargin位置</param>
        public void MarginSet(float s, PrnMargin m)
        {
            // Negative inputs become 0, and each side is then raised to that side's hardware
            // margin from the last Keisan, so on a landscape sheet the left limit is the printer's
            // top hardware margin. For example, s = 2 with HardL = 3.4 stores 3.4. Keisan has to
            // run again for the client area to follow.
            if (s < 0f)
                s = 0f;
            switch (m)
            {
                case PrnMargin.L:
                    LMargin = s;
                    if (LMargin < HardL)
                    {
                        LMargin = HardL; // ↑ハードマージン以下になる場合はハードマージンにする
                    }
                    break;
                case PrnMargin.R:
                    RMargin = s;
                    if (RMargin < HardR)
                    {
                        RMargin = HardR; // ↑ハードマージン以下になる場合はハードマージンにする
                    }
                    break;
                case PrnMargin.T:
                    TMargin = s;
                    if (TMargin < HardT)
                    {
                        TMargin = HardT; // ↑ハードマージン以下になる場合はハードマージンにする
                    }
                    break;
                case PrnMargin.B:
                    BMargin = s;
                    if (BMargin < HardB)
                    {
                        BMargin = HardB; // ↑ハードマージン以下になる場合はハードマージンにする
                    }
                    break;
            }
        }
        /// <summary>
        /// 表題、落款テキストの設置場所を調整
        /// </summary>
        /// <remarks>
        /// 作成 2011,08,08
        /// </remarks>
        public void SetHyoudaiRapTextIti()
        {
            SetHyoudaiIti();
            SetRapTextIti();
        }
        /// <summary>
        /// 表題テキストの設置場所を調整
        /// </summary>
        /// <remarks>
        /// 作成 2011,08,08
        /// </remarks>
        public void SetHyoudaiIti()
        {
            // Keeps the title rectangle inside Waku. A rectangle reaching past the right edge is
            // shifted left until it ends at the edge (Waku.Width 500, X 450, width 100 gives X
            // 400). A negative X, or a rectangle wider than Waku, puts it at 0.
            if (Waku.Width < Hyoudai.PositionRect.X + Hyoudai.PositionRect.Width)
                Hyoudai.PositionRect.X = Waku.Width - Hyoudai.PositionRect.Width;
            if (0 > Hyoudai.PositionRect.X | Waku.Width < Hyoudai.PositionRect.Width)
                Hyoudai.PositionRect.X = 0;
            // The vertical direction goes through the same two steps with Y and Height, again
            // pinning to 0 when the rectangle is taller than the frame.
            if (Waku.Height < Hyoudai.PositionRect.Y + Hyoudai.PositionRect.Height)
                Hyoudai.PositionRect.Y = Waku.Height - Hyoudai.PositionRect.Height;
            if (0 > Hyoudai.PositionRect.Y | Waku.Height < Hyoudai.PositionRect.Height)
                Hyoudai.PositionRect.Y = 0;
        }
        /// <summary>
        ///  落款テキストの設置場所を調整
        /// </summary>
        /// <remarks>
        /// 作成 2011,08,08
        /// </remarks>
        public void SetRapTextIti()
        {
            // Same clamping as for the title, applied to the seal text rectangle, first
            // horizontally and then vertically.
            if (Waku.Width < RapText.PositionRect.X + RapText.PositionRect.Width)
                RapText.PositionRect.X = Waku.Width - RapText.PositionRect.Width;
            if (0 > RapText.PositionRect.X | Waku.Width < RapText.PositionRect.Width)
                RapText.PositionRect.X = 0;
            if (Waku.Height < RapText.PositionRect.Y + RapText.PositionRect.Height)
                RapText.PositionRect.Y = Waku.Height - RapText.PositionRect.Height;
            if (0 > RapText.PositionRect.Y | Waku.Height < RapText.PositionRect.Height)
                RapText.PositionRect.Y = 0;
        }
        #endregion
        #region 演算
        /// <summary>
        /// Ratio of nominal to enlarged paper width set by GetPaperSize, or 1 when there is no
        /// overflow. Keisan divides it by 0.254 to convert millimetres to hundredths of an inch, so
        /// an overflow shrinks the whole output by this ratio.
        /// </summary>
        float RateHami; // 用紙サイズの割合　既定用紙サイズ／補正差異の大きな用紙サイズ（はみ出し印刷及び、はみ出しを考慮用紙寸法) 
        /// <summary>
        /// Half of the extra width and height in millimetres added for borderless output, computed
        /// by GetPaperSize in paper orientation.
        /// </summary>
        float HamidashiW, HamidashiH;  //用紙はみ出し幅、高さ　半分　mm  0.1/25.4
        /// <summary>
        /// The overflow mapped by Keisan to the sheet orientation: swapped with HamidashiW and
        /// HamidashiH when sheets print landscape.
        /// </summary>
        float HamiW, HamiH;            // はみ出し補正適用している時は　はみ出し幅、高さ半分　無しはⅡ
        /// <summary>
        /// Chosen by Set from the printer name; ReSet does not change it.
        /// </summary>
        PrinterMaker PrnMaker;         // 機械メーカー
        /// <summary>
        /// True when GetPaperSize found a zero or negative hardware margin. Keisan then applies the
        /// page-length factor to the sheet rectangles.
        /// </summary>
        bool HamidasiFrg;              // プリンターの余白が無いか０真
        /// <summary>
        /// 印刷に実際使用するハードマージン　紙の置き方による
        /// </summary>
        public float HardL, HardT, HardR, HardB;
            /// <summary>
        /// 印刷枠とクライアント
        /// </summary>
        /// <remarks>
        /// 作成 2011,08,08
        /// 「ものの大きさが分かるように」印刷図の外枠のみの尺度なら地図の用途を限定し部分使用。
        /// 「全体が見える見やすさ」なら　外枠（地図説明文字類の印刷図の外枠）
        /// かつ全体の尺度に影響が生じるため地図の用途を限定し部分使用。
        /// </remarks>
        public void Keisan()
        {
            // 余白調整
            if ( Landscape & (Wari == PrnWari.I | Wari == PrnWari.IV | Wari == PrnWari.IX) |
                !Landscape & ( Wari == PrnWari.II | Wari == PrnWari.VI | Wari == PrnWari.VIII))
            {
                // The condition above holds exactly when the individual sheets print landscape:
                // tilings I, IV and IX keep the frame orientation, while II, VI and VIII use the
                // opposite one, as the PrintRects Landscape flags below show. The hardware margins
                // then turn with the paper: top becomes left, bottom becomes right, right becomes
                // top and left becomes bottom. The overflow width and height swap too.
                HardL = HardMarginT;
                HardR = HardMarginB;
                HardT = HardMarginR;
                HardB = HardMarginL;
                HamiW = HamidashiH;
                HamiH = HamidashiW;
            }
            else
            {
                // Portrait sheets use the hardware margins and overflow as reported.
                HardL = HardMarginL;
                HardR = HardMarginR;
                HardT = HardMarginT;
                HardB = HardMarginB;
                HamiW = HamidashiW;
                HamiH = HamidashiH;
            }
             // Margins are first raised to the hardware margin of their side and then floored at
             // 0.
             if (LMargin < HardL)
                 LMargin = HardL;
             if (RMargin < HardR)
                 RMargin = HardR;
            if (TMargin < HardT)
                 TMargin = HardT;
            if (BMargin < HardB)
                 BMargin = HardB;
            if (LMargin < 0)
                 LMargin = 0;
             if (RMargin < 0)
                 RMargin = 0;
            if (TMargin < 0)
                 TMargin = 0;
            if (BMargin < 0)
                 BMargin = 0;
            // Every sheet except the last in a row or column leaves NoriSiro millimetres unused at
            // its right and bottom edge. That strip must be at least as wide as the unprintable
            // hardware margin there, so image content is not placed where the printer cannot
            // print.
            if (NoriSiro < HardR)
                NoriSiro = HardR;
            if (NoriSiro < HardB)
                NoriSiro = HardB;
            if (NoriSiro < 0)
                 NoriSiro = 0;
            if (OverRap < 0)
                 OverRap = 0;
            // Millimetres lost at each seam between two sheets: the paste margin of one sheet, the
            // hardware margin at the start of the next, and the overlap. With NoriSiro 12, HardL
            // 3.4 and OverRap 1, xw = 16.4 mm.
            float xw = NoriSiro + HardL + OverRap;
             float yw = NoriSiro + HardT + OverRap;
            // Converts millimetres to hundredths of an inch, scaled down by RateHami when
            // borderless overflow enlarges the paper. With RateHami 1, 1 mm ≈ 3.937 units.
            float CRatio = RateHami / In100mm;
            float DraftSys;
            int WakuSys;
            // 表示領域の計算
            switch (Wari)
             {
                // PrinterClientMM first gets the total extent of all sheets in the tiling, less xw
                // or yw for each interior seam. Sheet width and height are taken in the sheet
                // orientation.
                case PrnWari.I:
                    if (Landscape)
                    {
                        PrinterClientMM.Width = PaperSizeH;
                         PrinterClientMM.Height = PaperSizeW;
                     }
                    else
                    {
                        PrinterClientMM.Width = PaperSizeW;
                         PrinterClientMM.Height = PaperSizeH;
                     }
                     break;
                 // Two sheets. In a landscape frame, two portrait sheets sit side by side (twice
                 // the width less one seam); otherwise two landscape sheets are stacked, each H
                 // wide and W tall.
                 case PrnWari.II:
                     if (Landscape)
                    {
                        PrinterClientMM.Width = PaperSizeW * 2 - xw;
                         PrinterClientMM.Height = PaperSizeH;
                     }
                    else
                    {
                         PrinterClientMM.Width = PaperSizeH;
                         PrinterClientMM.Height = PaperSizeW * 2 - yw;
                     }
                     break;
                 // Four sheets in a 2 × 2 grid; a landscape frame swaps paper width and height
                 // because each sheet is then turned.
                 case PrnWari.IV:
                     if (Landscape)
                    {
                        PrinterClientMM.Width = PaperSizeH * 2 - xw;
                         PrinterClientMM.Height = PaperSizeW * 2 - yw;
                     }
                    else
                    {
                         // Example with portrait A4 and xw = yw = 16.4: 2 × 210 − 16.4 = 403.6 mm
                         // by 2 × 297 − 16.4 = 577.6 mm before the outer margins are removed.
                         PrinterClientMM.Width = PaperSizeW * 2 - xw;
                         PrinterClientMM.Height = PaperSizeH * 2 - yw;
                     }
                     break;
                 // Six sheets: three portrait sheets across and two down in a landscape frame,
                 // otherwise two landscape sheets across and three down. Each extra column or row
                 // costs one more seam.
                 case PrnWari.VI:
                     if (Landscape)
                    {
                        PrinterClientMM.Width = PaperSizeW * 3 - xw * 2;
                         PrinterClientMM.Height = PaperSizeH * 2 - yw;
                     }
                    else
                    {
                         PrinterClientMM.Width = PaperSizeH * 2 - xw;
                         PrinterClientMM.Height = PaperSizeW * 3 - yw * 2;
                     }
                     break;
                 // Eight sheets: four by two in a landscape frame, two by four otherwise.
                 case PrnWari.VIII:
                     if (Landscape)
                    {
                        PrinterClientMM.Width = PaperSizeW * 4 - xw * 3;
                         PrinterClientMM.Height = PaperSizeH * 2 - yw;
                     }
                    else
                    {
                         PrinterClientMM.Width = PaperSizeH * 2 - xw;
                         PrinterClientMM.Height = PaperSizeW * 4 - yw * 3;
                     }
                    break;
                // Nine sheets in a 3 × 3 grid, with two seams each way; a landscape frame turns
                // each sheet.
                case PrnWari.IX:
                    if (Landscape)
                    {
                        PrinterClientMM.Width = PaperSizeH * 3 - xw * 2;
                        PrinterClientMM.Height = PaperSizeW * 3  - yw * 2;
                    }
                    else
                    {
                        PrinterClientMM.Width = PaperSizeW * 3 - xw * 2;
                        PrinterClientMM.Height = PaperSizeH * 3 - yw * 2;
                    }
                  break;
             }
            // The client origin is measured from the printable origin: the margin beyond the
            // hardware margin plus any borderless overflow. With LMargin 10, HardL 3.4 and no
            // overflow, X = 6.6 mm. Width and height then lose the outer margins on both sides.
            PrinterClientMM.X = HamiW + LMargin - HardL;
            PrinterClientMM.Y = HamiH + TMargin - HardT;
            PrinterClientMM.Width = PrinterClientMM.Width - LMargin - RMargin;
            PrinterClientMM.Height = PrinterClientMM.Height - TMargin - BMargin;
            // Width-to-height ratio of the client area; it later fixes Waku.Height so the frame
            // keeps the printable aspect.
            whx = PrinterClientMM.Width / PrinterClientMM.Height;
            // 補正有りの時　以下で補正　CRatio ＝　何分の１ｍｍ
            if (HoseiFrg)
            {
                // 補正　印刷時の等倍率は　1 printing マニュアルによる
                switch (PrnMaker)
                {
                    // Both branches assign the Canon scale factor of 1.0, so every maker ends with
                    // HoseiShukuShaku = 1 while correction is on.
                    case PrinterMaker.CANON:
                        HoseiShukuShaku = HShukuShakuCanon;
                        break;
                    default:
                        HoseiShukuShaku = HShukuShakuCanon;
                        break;
                }
                // はみ出し補正（余白なし印刷等）
                if (HamidasiFrg)
                {
                    // The page and overall length factors reset to 1 and are then replaced by
                    // maker constants, which are all 1.0 in this class. Without borderless output
                    // they keep whatever values they already held, for example from ReadFromBin.
                    HoseiZentaiNagasa = 1f;
                    HoseiPageNagasa = 1f;
                    switch (PrnMaker)
                    {
                        case PrinterMaker.CANON:
                            HoseiPageNagasa = HPageNagasaCanon;
                            HoseiZentaiNagasa = HZentaiNagasaCANON;
                            break;
                        case PrinterMaker.EPSON:
                            HoseiPageNagasa = HPageNagasaEpson;
                            HoseiZentaiNagasa = HZentaiNagasaEPSON; // 全体長さ
                            break;
                    }
                }
                // ハミ出し補正
                PrinterClientMM.X = PrinterClientMM.X;
                // The overall length factor scales the client size, and the scale factor
                // multiplies CRatio, so both stretch or shrink the output uniformly. With factors
                // of 1 nothing changes.
                PrinterClientMM.Width = PrinterClientMM.Width * HoseiZentaiNagasa;
                PrinterClientMM.Height = PrinterClientMM.Height * HoseiZentaiNagasa;
                CRatio = CRatio * HoseiShukuShaku;
            }
            // クライアント領域で約 1インチの出力サイズ
            PrinterClient.X = PrinterClientMM.X * CRatio;
            // PrinterClient is the client area in hundredths of an inch (millimetres × CRatio, so
            // 6.6 mm ≈ 26 units). Page 0 is printed at its X and Y.
            PrinterClient.Y = PrinterClientMM.Y * CRatio;
            PrinterClient.Width = PrinterClientMM.Width * CRatio; 
            PrinterClient.Height = PrinterClientMM.Height * CRatio;
            // 輪郭の計算
            if (! JpegFrg && KMperPoint > 0)
            {
                // DraftSys is the printed width in millimetres divided by the ground millimetres
                // one frame unit covers (KMperPoint × 1,000,000, since 1 km = 1,000,000 mm).
                // Waku.Width / DraftSys is therefore the scale denominator. A 200 mm client with
                // KMperPoint 0.001 gives DraftSys 0.2, and a 3000-unit frame prints at 1/15,000.
                DraftSys = PrinterClientMM.Width / (KMperPoint * 1000000);
                switch (ShukuShaku)
                {
                    // Without a fixed scale, the frame width is kept and only the label is
                    // computed. If the frame's shape disagrees with the page orientation, its
                    // width is first set to its height.
                    case PrnShukushaku.Nasi:
                        // 縦横比率が違えば横に合わせる
                        if (Landscape & Waku.Width < Waku.Height | ! Landscape & Waku.Width > Waku.Height)
                            Waku.Width = Waku.Height;
                         WakuSys = (int)(Waku.Width / DraftSys);
                         // The cast truncates the denominator, and N0 formats it with the
                         // culture's group separator and no decimals.
                         ShukuShakuText = string.Format("(1/{0:N0})", WakuSys);
                        break;
                    // Fixed scales work the other way: the frame width becomes DraftSys ×
                    // denominator, truncated to an integer, so with DraftSys 0.2, 1:10,000 gives
                    // Waku.Width 2000. Each case also sets a fixed label.
                    case PrnShukushaku.Sen:
                        Waku.Width = (int)(DraftSys * 1000);
                        ShukuShakuText = "(1:1,000)";
                        break;
                    case PrnShukushaku.NiSen:
                        Waku.Width = (int)(DraftSys * 2000);
                        ShukuShakuText = "(1:2,000)";
                        break;
                    case PrnShukushaku.GoSen:
                        Waku.Width = (int)(DraftSys * 5000);
                        ShukuShakuText = "(1:5,000)";
                        break;
                    case PrnShukushaku.NanaSenGoHyaku:
                        Waku.Width = (int)(DraftSys * 7500);
                        ShukuShakuText = "(1:7,500)";
                        break;
                    case PrnShukushaku.Man:
                        Waku.Width = (int)(DraftSys * 10000);
                        ShukuShakuText = "(1:10,000)";
                        break;
                    case PrnShukushaku.ManNiSenGohyaku:
                        Waku.Width = (int)(DraftSys * 12500);
                        ShukuShakuText = "(1:12,500)";
                        break;
                    case PrnShukushaku.ManGoSen:
                        Waku.Width = (int)(DraftSys * 15000);
                        ShukuShakuText = "(1:15,000)";
                        break;
                    case PrnShukushaku.ManNanaSenGohyaku:
                        Waku.Width = (int)(DraftSys * 17500);
                        ShukuShakuText = "(1:17,500)";
                        break;
                    case PrnShukushaku.NiMan:
                        Waku.Width = (int)(DraftSys * 20000);
                        ShukuShakuText = "(1:20,000)";
                        break;
                    case PrnShukushaku.NiManGoSen:
                        Waku.Width = (int)(DraftSys * 25000);
                        ShukuShakuText = "(1:25,000)";
                        break;
                    case PrnShukushaku.SanMan:
                        Waku.Width = (int)(DraftSys * 30000);
                        ShukuShakuText = "(1:30,000)";
                        break;
                    case PrnShukushaku.YonMan:
                        Waku.Width = (int)(DraftSys * 40000);
                        ShukuShakuText = "(1:40,000)";
                        break;
                    case PrnShukushaku.GoMan:
                        Waku.Width = (int)(DraftSys * 50000);
                        ShukuShakuText = "(1:50,000)";
                        break;
                    case PrnShukushaku.JuuMan:
                        Waku.Width = (int)(DraftSys * 100000);
                        ShukuShakuText = "(1:100,000)";
                        break; 
                }
            }
            else
            {
                // For image output, or when KMperPoint is not positive, there is no label, and
                // only the orientation rule is applied to the frame.
                ShukuShakuText = string.Empty;
                // 縦横比率が違えば横に合わせる
                if (Landscape & Waku.Width < Waku.Height | ! Landscape & Waku.Width > Waku.Height)
                    Waku.Width = Waku.Height;
            }
            // Height follows the client area's aspect in every branch, so the frame and the
            // printed area share one shape: width 2000 with whx 0.7 gives height 2857.
            Waku.Height = (int)(Waku.Width / whx);
            //
            float CListX,CListY, PH, PW, HamidashiX;
            float H2X, H2Y;
            // CListX and CListY are the client area in image units: hundredths of an inch times
            // CPrn, which is dots per hundredth of an inch (6 at 600 dpi). HamidashiX converts
            // millimetres straight to image units, about 23.6 per mm at 600 dpi without overflow.
            CListX = PrinterClient.Width * CPrn ;
            CListY = PrinterClient.Height * CPrn;
             PH = PaperSizeH;
             PW = PaperSizeW;
            HamidashiX = CRatio * CPrn;
             // xw and yw are reused here for the overlap between neighbouring sheets in image
             // units: the requested overlap plus the borderless overflow. With OverRap 1 mm, no
             // overflow and 600 dpi, this is about 23.6 units.
             xw = (OverRap + HamiW) * HamidashiX;
             yw = (OverRap + HamiH) * HamidashiX;   
            // 描画領域の計算(割り付け「する」の場合)
            PrintRects[0].ImgRect.X = 0;
            // Page 0 starts at the image origin and is placed on paper at the client origin. Each
            // later page begins one overlap before the end of the page to its left or above. It
            // prints at X = 0 in a later column or Y = 0 in a later row, because the outer margin
            // belongs only to the first column or row.
            PrintRects[0].ImgRect.Y = 0;
            PrintRects[0].PrnRect.X = PrinterClient.X;
            PrintRects[0].PrnRect.Y = PrinterClient.Y;
            switch (Wari)
            {
                // A single sheet receives the whole client area; the other eight entries keep
                // their earlier values.
                case PrnWari.I:
                    PrintRects[0].ImgRect.Width = CListX;
                    PrintRects[0].ImgRect.Height = CListY;
                    PrintRects[0].Landscape = Landscape;
                    break;
                case PrnWari.II:
                    if (Landscape)
                    {
                        // Two portrait sheets side by side. Page 0 covers the sheet width less the
                        // left and paste margins (with LMargin 10 and NoriSiro 12 at 600 dpi, 188
                        // mm ≈ 4441 units), and page 1 takes the rest of CListX plus one overlap.
                        PrintRects[0].Landscape = false;
                        PrintRects[0].ImgRect.Width = HamidashiX * (PaperSizeW - LMargin - NoriSiro);
                        PrintRects[0].ImgRect.Height = CListY;
                        // In borderless mode the page-length factor scales page 0, and page 1
                        // absorbs the difference because its width is derived from CListX.
                        if (HamidasiFrg)
                            PrintRects[0].ImgRect.Width = PrintRects[0].ImgRect.Width * HoseiPageNagasa;
                        //
                        PrintRects[1].ImgRect.X = PrintRects[0].ImgRect.X + PrintRects[0].ImgRect.Width - xw;
                        PrintRects[1].ImgRect.Y = PrintRects[0].ImgRect.Y;
                        PrintRects[1].ImgRect.Width = CListX - PrintRects[0].ImgRect.Width + xw;
                        PrintRects[1].ImgRect.Height = PrintRects[0].ImgRect.Height;
                        PrintRects[1].PrnRect.X = 0;
                        PrintRects[1].PrnRect.Y = PrintRects[0].PrnRect.Y;
                        PrintRects[1].Landscape = PrintRects[0].Landscape;
                    }
                    else
                    {
                        // Two landscape sheets stacked. Page 0 covers the sheet height, which is
                        // the paper width W, less the top and paste margins, and page 1 starts one
                        // overlap above its end.
                        PrintRects[0].Landscape = true;
                        PrintRects[0].ImgRect.Width = CListX;
                        PrintRects[0].ImgRect.Height = HamidashiX * (PaperSizeW - TMargin - NoriSiro);
                        if (HamidasiFrg)
                            PrintRects[0].ImgRect.Width = PrintRects[0].ImgRect.Width * HoseiPageNagasa;
                        //
                        PrintRects[1].ImgRect.X = PrintRects[0].ImgRect.X;
                        PrintRects[1].ImgRect.Y = PrintRects[0].ImgRect.Y + PrintRects[0].ImgRect.Height - yw;
                        PrintRects[1].ImgRect.Width = PrintRects[0].ImgRect.Width;
                        PrintRects[1].ImgRect.Height = CListY - PrintRects[0].ImgRect.Height + yw;
                        PrintRects[1].PrnRect.X = PrintRects[0].PrnRect.X;
                        PrintRects[1].PrnRect.Y = 0;
                        PrintRects[1].Landscape = PrintRects[0].Landscape;
                    }
                    break;
                case PrnWari.IV:
                    if (Landscape)
                    {
                        // H2X and H2Y are the sheet's width and height in sheet orientation, so
                        // the same formulas serve both frame orientations.
                        H2Y = PW;
                        H2X = PH;
                    }
                    else
                    {
                        H2Y = PH;
                        H2X = PW;
                    }                   
                    // 1行１ページ数
                    PrintRects[0].Landscape = Landscape;
                    PrintRects[1].Landscape = Landscape;
                    PrintRects[2].Landscape = Landscape;
                    PrintRects[3].Landscape = Landscape;
                    // 
                    PrintRects[0].ImgRect.Width = HamidashiX * (H2X - LMargin - NoriSiro);
                    PrintRects[0].ImgRect.Height = HamidashiX * (H2Y - TMargin - NoriSiro);
                    if (HamidasiFrg)
                    {
                        PrintRects[0].ImgRect.Width = PrintRects[0].ImgRect.Width * HoseiPageNagasa;
                        PrintRects[0].ImgRect.Height = PrintRects[0].ImgRect.Height * HoseiPageNagasa;
                    }
                    //
                    PrintRects[1].ImgRect.X = PrintRects[0].ImgRect.X;
                    // Page 1 begins one overlap above the end of page 0 and prints from the top of
                    // its sheet.
                    PrintRects[1].ImgRect.Y = PrintRects[0].ImgRect.Y + PrintRects[0].ImgRect.Height - yw;
                    PrintRects[1].ImgRect.Width = PrintRects[0].ImgRect.Width;
                    PrintRects[1].ImgRect.Height = CListY - PrintRects[0].ImgRect.Height + yw;
                    PrintRects[1].PrnRect.X = PrintRects[0].PrnRect.X;
                    PrintRects[1].PrnRect.Y = 0;
                    //
                    PrintRects[2].ImgRect.X = PrintRects[0].ImgRect.X + PrintRects[0].ImgRect.Width - xw;
                    PrintRects[2].ImgRect.Y = PrintRects[0].ImgRect.Y;
                    PrintRects[2].ImgRect.Width = CListX - PrintRects[0].ImgRect.Width + xw;
                    PrintRects[2].ImgRect.Height = PrintRects[0].ImgRect.Height;
                    PrintRects[2].PrnRect.X = 0;
                    PrintRects[2].PrnRect.Y = PrintRects[0].PrnRect.Y;
                    //
                    PrintRects[3].ImgRect.X = PrintRects[2].ImgRect.X;
                    PrintRects[3].ImgRect.Y = PrintRects[1].ImgRect.Y;
                    PrintRects[3].ImgRect.Width = PrintRects[2].ImgRect.Width;
                    PrintRects[3].ImgRect.Height = PrintRects[1].ImgRect.Height;
                    PrintRects[3].PrnRect.X = PrintRects[2].PrnRect.X;
                    PrintRects[3].PrnRect.Y = PrintRects[1].PrnRect.Y;
                    break;
                case PrnWari.VI:    //  1行３ページ数
                    if (Landscape)
                    {
                        // Three portrait sheets across and two down, column by column: indices 0–1
                        // form the first column, 2–3 the middle and 4–5 the last.
                        PrintRects[0].Landscape = false;
                        //
                        PrintRects[0].ImgRect.Width = HamidashiX * (PaperSizeW - LMargin - NoriSiro);
                        PrintRects[0].ImgRect.Height = HamidashiX * (PaperSizeH - TMargin - NoriSiro);
                        if (HamidasiFrg)
                        {
                            PrintRects[0].ImgRect.Width = PrintRects[0].ImgRect.Width * HoseiPageNagasa;
                            PrintRects[0].ImgRect.Height = PrintRects[0].ImgRect.Height * HoseiPageNagasa;
                        }
                        //
                        PrintRects[1].ImgRect.X = PrintRects[0].ImgRect.X;
                        PrintRects[1].ImgRect.Y = PrintRects[0].ImgRect.Y + PrintRects[0].ImgRect.Height - yw;
                        PrintRects[1].ImgRect.Width = PrintRects[0].ImgRect.Width;
                        PrintRects[1].ImgRect.Height = CListY - PrintRects[0].ImgRect.Height + yw;
                        PrintRects[1].PrnRect.X = PrintRects[0].PrnRect.X;
                        PrintRects[1].PrnRect.Y = 0;
                        PrintRects[1].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[2].ImgRect.X = PrintRects[0].ImgRect.X + PrintRects[0].ImgRect.Width - xw;
                        PrintRects[2].ImgRect.Y = PrintRects[0].ImgRect.Y;
                        // A middle column has no outer margin. It spans the sheet less the left
                        // hardware margin and the paste margin, plus the overflow that borderless
                        // printing adds at the sheet edge.
                        PrintRects[2].ImgRect.Width = HamidashiX * (PaperSizeW - HardL - NoriSiro + HamiW);
                        PrintRects[2].ImgRect.Height = PrintRects[0].ImgRect.Height;
                        if (HamidasiFrg)
                            PrintRects[2].ImgRect.Width = PrintRects[2].ImgRect.Width * HoseiPageNagasa;
                        PrintRects[2].PrnRect.X = 0;
                        PrintRects[2].PrnRect.Y = PrintRects[0].PrnRect.Y;
                        PrintRects[2].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[3].ImgRect.X = PrintRects[2].ImgRect.X;
                        PrintRects[3].ImgRect.Y = PrintRects[1].ImgRect.Y;
                        PrintRects[3].ImgRect.Width = PrintRects[2].ImgRect.Width;
                        PrintRects[3].ImgRect.Height = PrintRects[1].ImgRect.Height;
                        PrintRects[3].PrnRect.X = PrintRects[2].PrnRect.X;
                        PrintRects[3].PrnRect.Y = PrintRects[1].PrnRect.Y;
                        PrintRects[3].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[4].ImgRect.X = PrintRects[2].ImgRect.X + PrintRects[2].ImgRect.Width - xw;
                        PrintRects[4].ImgRect.Y = PrintRects[0].ImgRect.Y;
                        // The last column takes the remaining width, plus one overlap for each of
                        // the two seams. It subtracts the widths of columns 0 and 2.
                        PrintRects[4].ImgRect.Width = CListX - (PrintRects[0].ImgRect.Width + PrintRects[2].ImgRect.Width) + xw * 2;
                        PrintRects[4].ImgRect.Height = PrintRects[0].ImgRect.Height;
                        // Columns after the first print from X = 0, taken over from page 2.
                        PrintRects[4].PrnRect.X = PrintRects[2].PrnRect.X;
                        PrintRects[4].PrnRect.Y = PrintRects[0].PrnRect.Y;
                        PrintRects[4].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[5].ImgRect.X = PrintRects[4].ImgRect.X;
                        PrintRects[5].ImgRect.Y = PrintRects[1].ImgRect.Y;
                        PrintRects[5].ImgRect.Width = PrintRects[4].ImgRect.Width;
                        PrintRects[5].ImgRect.Height = PrintRects[1].ImgRect.Height;
                        PrintRects[5].PrnRect.X = PrintRects[4].PrnRect.X;
                        PrintRects[5].PrnRect.Y = PrintRects[1].PrnRect.Y;
                        PrintRects[5].Landscape = PrintRects[0].Landscape;
                    }
                    else
                    {
                        // Two landscape sheets across and three down: indices 0–2 form the first
                        // column from top to bottom and 3–5 the second. The middle row height
                        // leaves out the top margin, and the bottom row takes the remainder plus
                        // two overlaps.
                        PrintRects[0].Landscape = true;
                        //
                        PrintRects[0].ImgRect.Width = HamidashiX * (PaperSizeH - LMargin - NoriSiro);
                        PrintRects[0].ImgRect.Height = HamidashiX * (PaperSizeW - TMargin - NoriSiro);
                        if (HamidasiFrg)
                        {
                            PrintRects[0].ImgRect.Width = PrintRects[0].ImgRect.Width * HoseiPageNagasa;
                            PrintRects[0].ImgRect.Height = PrintRects[0].ImgRect.Height * HoseiPageNagasa;
                        }
                        //
                        PrintRects[1].ImgRect.X = PrintRects[0].ImgRect.X;
                        PrintRects[1].ImgRect.Y = PrintRects[0].ImgRect.Y + PrintRects[0].ImgRect.Height - yw;
                        PrintRects[1].ImgRect.Width = PrintRects[0].ImgRect.Width;
                        // The middle row spans the sheet height (paper width W) less the top
                        // hardware margin and paste margin, plus the borderless overflow.
                        PrintRects[1].ImgRect.Height = HamidashiX * (PaperSizeW - HardT - NoriSiro + HamiH);
                        if (HamidasiFrg)
                            PrintRects[1].ImgRect.Height = PrintRects[1].ImgRect.Height * HoseiPageNagasa;
                        PrintRects[1].PrnRect.X = PrintRects[0].PrnRect.X;
                        PrintRects[1].PrnRect.Y = 0;
                        PrintRects[1].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[2].ImgRect.X = PrintRects[0].ImgRect.X;
                        PrintRects[2].ImgRect.Y = PrintRects[1].ImgRect.Y + PrintRects[1].ImgRect.Height - yw;
                        PrintRects[2].ImgRect.Width = PrintRects[0].ImgRect.Width;
                        // Remaining height after rows 0 and 1, plus one overlap for each of the
                        // two seams.
                        PrintRects[2].ImgRect.Height = CListY - (PrintRects[0].ImgRect.Height + PrintRects[1].ImgRect.Height) + yw * 2;
                        PrintRects[2].PrnRect.X = PrintRects[0].PrnRect.X;
                        PrintRects[2].PrnRect.Y = PrintRects[1].PrnRect.Y;
                        PrintRects[2].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[3].ImgRect.X = PrintRects[0].ImgRect.X + PrintRects[0].ImgRect.Width - xw;
                        PrintRects[3].ImgRect.Y = PrintRects[0].ImgRect.Y;
                        PrintRects[3].ImgRect.Width = CListX - PrintRects[0].ImgRect.Width + xw;
                        PrintRects[3].ImgRect.Height = PrintRects[0].ImgRect.Height;
                        PrintRects[3].PrnRect.X = 0;
                        PrintRects[3].PrnRect.Y = PrintRects[0].PrnRect.Y;
                        PrintRects[3].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[4].ImgRect.X = PrintRects[3].ImgRect.X;
                        PrintRects[4].ImgRect.Y = PrintRects[1].ImgRect.Y;
                        PrintRects[4].ImgRect.Width = PrintRects[3].ImgRect.Width;
                        PrintRects[4].ImgRect.Height = PrintRects[1].ImgRect.Height;
                        PrintRects[4].PrnRect.X = PrintRects[3].PrnRect.X;
                        PrintRects[4].PrnRect.Y = PrintRects[1].PrnRect.Y;
                        PrintRects[4].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[5].ImgRect.X = PrintRects[3].ImgRect.X;
                        PrintRects[5].ImgRect.Y = PrintRects[2].ImgRect.Y;
                        PrintRects[5].ImgRect.Width = PrintRects[3].ImgRect.Width;
                        PrintRects[5].ImgRect.Height = PrintRects[2].ImgRect.Height;
                        PrintRects[5].PrnRect.X = PrintRects[3].PrnRect.X;
                        PrintRects[5].PrnRect.Y = PrintRects[2].PrnRect.Y;
                        PrintRects[5].Landscape = PrintRects[0].Landscape;
                    }
                    break;
                case PrnWari.VIII:
                    if (Landscape)
                    {
                        // Four portrait sheets across and two down, in column pairs 0–1, 2–3, 4–5
                        // and 6–7. The two middle columns share one width, and the last column
                        // takes the remainder plus three overlaps.
                        PrintRects[0].Landscape = false;
                        //
                        PrintRects[0].ImgRect.Width = HamidashiX * (PaperSizeW - LMargin - NoriSiro);
                        PrintRects[0].ImgRect.Height = HamidashiX * (PaperSizeH - TMargin - NoriSiro);
                        if (HamidasiFrg)
                        {
                            PrintRects[0].ImgRect.Width = PrintRects[0].ImgRect.Width * HoseiPageNagasa;
                            PrintRects[0].ImgRect.Height = PrintRects[0].ImgRect.Height * HoseiPageNagasa;
                        }
                        //
                        PrintRects[1].ImgRect.X = PrintRects[0].ImgRect.X;
                        PrintRects[1].ImgRect.Y = PrintRects[0].ImgRect.Y + PrintRects[0].ImgRect.Height - yw;
                        PrintRects[1].ImgRect.Width = PrintRects[0].ImgRect.Width;
                        PrintRects[1].ImgRect.Height = CListY - PrintRects[0].ImgRect.Height + yw;
                        PrintRects[1].PrnRect.X = PrintRects[0].PrnRect.X;
                        PrintRects[1].PrnRect.Y = 0;
                        PrintRects[1].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[2].ImgRect.X = PrintRects[0].ImgRect.X + PrintRects[0].ImgRect.Width - xw;
                        PrintRects[2].ImgRect.Y = PrintRects[0].ImgRect.Y;
                        PrintRects[2].ImgRect.Width = HamidashiX * (PaperSizeW - HardL - NoriSiro + HamiW);
                        PrintRects[2].ImgRect.Height = PrintRects[0].ImgRect.Height;
                        if (HamidasiFrg)
                            PrintRects[2].ImgRect.Width = PrintRects[2].ImgRect.Width * HoseiPageNagasa;
                        PrintRects[2].PrnRect.X = 0;
                        PrintRects[2].PrnRect.Y = PrintRects[0].PrnRect.Y;
                        PrintRects[2].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[3].ImgRect.X = PrintRects[2].ImgRect.X;
                        PrintRects[3].ImgRect.Y = PrintRects[1].ImgRect.Y;
                        PrintRects[3].ImgRect.Width = PrintRects[2].ImgRect.Width;
                        PrintRects[3].ImgRect.Height = PrintRects[1].ImgRect.Height;
                        PrintRects[3].PrnRect.X = PrintRects[2].PrnRect.X;
                        PrintRects[3].PrnRect.Y = PrintRects[1].PrnRect.Y;
                        PrintRects[3].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[4].ImgRect.X = PrintRects[2].ImgRect.X + PrintRects[2].ImgRect.Width - xw;
                        PrintRects[4].ImgRect.Y = PrintRects[0].ImgRect.Y;
                        // The third column copies the second column's width because both are
                        // interior columns.
                        PrintRects[4].ImgRect.Width = PrintRects[2].ImgRect.Width;
                        PrintRects[4].ImgRect.Height = PrintRects[0].ImgRect.Height;
                        PrintRects[4].PrnRect.X = PrintRects[2].PrnRect.X;
                        PrintRects[4].PrnRect.Y = PrintRects[0].PrnRect.Y;
                        PrintRects[4].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[5].ImgRect.X = PrintRects[4].ImgRect.X;
                        PrintRects[5].ImgRect.Y = PrintRects[1].ImgRect.Y;
                        PrintRects[5].ImgRect.Width = PrintRects[4].ImgRect.Width;
                        PrintRects[5].ImgRect.Height = PrintRects[1].ImgRect.Height;
                        PrintRects[5].PrnRect.X = PrintRects[4].PrnRect.X;
                        PrintRects[5].PrnRect.Y = PrintRects[1].PrnRect.Y;
                        PrintRects[5].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[6].ImgRect.X = PrintRects[4].ImgRect.X + PrintRects[4].ImgRect.Width - xw;
                        PrintRects[6].ImgRect.Y = PrintRects[0].ImgRect.Y;
                        // CListX less the three earlier column widths, plus one overlap for each
                        // of the three seams.
                        PrintRects[6].ImgRect.Width = CListX - (PrintRects[0].ImgRect.Width + PrintRects[2].ImgRect.Width + PrintRects[4].ImgRect.Width) + xw * 3;
                        PrintRects[6].ImgRect.Height = PrintRects[0].ImgRect.Height;
                        PrintRects[6].PrnRect.X = PrintRects[2].PrnRect.X;
                        PrintRects[6].PrnRect.Y = PrintRects[0].PrnRect.Y;
                        PrintRects[6].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[7].ImgRect.X = PrintRects[6].ImgRect.X;
                        PrintRects[7].ImgRect.Y = PrintRects[1].ImgRect.Y;
                        PrintRects[7].ImgRect.Width = PrintRects[6].ImgRect.Width;
                        PrintRects[7].ImgRect.Height = PrintRects[1].ImgRect.Height;
                        PrintRects[7].PrnRect.X = PrintRects[6].PrnRect.X;
                        PrintRects[7].PrnRect.Y = PrintRects[1].PrnRect.Y;
                        PrintRects[7].Landscape = PrintRects[0].Landscape;
                    }
                    else
                    {
                        // Two landscape sheets across and four down: 0–3 form the first column
                        // from top to bottom and 4–7 the second. Rows 1 and 2 share the interior
                        // height, and row 3 takes the remainder plus three overlaps.
                        PrintRects[0].Landscape = true;
                        //
                        PrintRects[0].ImgRect.Width = HamidashiX * (PaperSizeH - LMargin - NoriSiro);
                        PrintRects[0].ImgRect.Height = HamidashiX * (PaperSizeW - TMargin - NoriSiro);
                        if (HamidasiFrg)
                        {
                            PrintRects[0].ImgRect.Width = PrintRects[0].ImgRect.Width * HoseiPageNagasa;
                            PrintRects[0].ImgRect.Height = PrintRects[0].ImgRect.Height * HoseiPageNagasa;
                        }
                        //
                        PrintRects[1].ImgRect.X = PrintRects[0].ImgRect.X;
                        PrintRects[1].ImgRect.Y = PrintRects[0].ImgRect.Y + PrintRects[0].ImgRect.Height - yw;
                        PrintRects[1].ImgRect.Width = PrintRects[0].ImgRect.Width;
                        PrintRects[1].ImgRect.Height = HamidashiX * (PaperSizeW - HardT - NoriSiro + HamiH);
                        if (HamidasiFrg)
                            PrintRects[1].ImgRect.Height = PrintRects[1].ImgRect.Height * HoseiPageNagasa;
                        PrintRects[1].PrnRect.X = PrintRects[0].PrnRect.X;
                        PrintRects[1].PrnRect.Y = 0;
                        PrintRects[1].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[2].ImgRect.X = PrintRects[0].ImgRect.X;
                        PrintRects[2].ImgRect.Y = PrintRects[1].ImgRect.Y + PrintRects[1].ImgRect.Height - yw;
                        PrintRects[2].ImgRect.Width = PrintRects[0].ImgRect.Width;
                        // Row 2 is an interior row too, so it repeats row 1's height.
                        PrintRects[2].ImgRect.Height = PrintRects[1].ImgRect.Height;
                        PrintRects[2].PrnRect.X = PrintRects[0].PrnRect.X;
                        PrintRects[2].PrnRect.Y = PrintRects[1].PrnRect.Y;
                        PrintRects[2].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[3].ImgRect.X = PrintRects[0].ImgRect.X;
                        PrintRects[3].ImgRect.Y = PrintRects[2].ImgRect.Y + PrintRects[2].ImgRect.Height - yw;
                        PrintRects[3].ImgRect.Width = PrintRects[0].ImgRect.Width;
                        PrintRects[3].ImgRect.Height = CListY - (PrintRects[0].ImgRect.Height + PrintRects[1].ImgRect.Height + PrintRects[2].ImgRect.Height) + yw * 3;
                        PrintRects[3].PrnRect.X = PrintRects[0].PrnRect.X;
                        PrintRects[3].PrnRect.Y = PrintRects[1].PrnRect.Y;
                        PrintRects[3].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[4].ImgRect.X = PrintRects[0].ImgRect.X + PrintRects[0].ImgRect.Width - xw;
                        PrintRects[4].ImgRect.Y = PrintRects[0].ImgRect.Y;
                        PrintRects[4].ImgRect.Width = CListX - PrintRects[0].ImgRect.Width + xw;
                        PrintRects[4].ImgRect.Height = PrintRects[0].ImgRect.Height;
                        PrintRects[4].PrnRect.X = 0;
                        PrintRects[4].PrnRect.Y = PrintRects[0].PrnRect.Y;
                        PrintRects[4].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[5].ImgRect.X = PrintRects[4].ImgRect.X;
                        PrintRects[5].ImgRect.Y = PrintRects[1].ImgRect.Y;
                        PrintRects[5].ImgRect.Width = PrintRects[4].ImgRect.Width;
                        PrintRects[5].ImgRect.Height = PrintRects[1].ImgRect.Height;
                        PrintRects[5].PrnRect.X = PrintRects[4].PrnRect.X;
                        PrintRects[5].PrnRect.Y = PrintRects[1].PrnRect.Y;
                        PrintRects[5].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[6].ImgRect.X = PrintRects[4].ImgRect.X;
                        PrintRects[6].ImgRect.Y = PrintRects[2].ImgRect.Y;
                        PrintRects[6].ImgRect.Width = PrintRects[4].ImgRect.Width;
                        PrintRects[6].ImgRect.Height = PrintRects[2].ImgRect.Height;
                        PrintRects[6].PrnRect.X = PrintRects[4].PrnRect.X;
                        PrintRects[6].PrnRect.Y = PrintRects[2].PrnRect.Y;
                        PrintRects[6].Landscape = PrintRects[0].Landscape;
                        //
                        PrintRects[7].ImgRect.X = PrintRects[4].ImgRect.X;
                        PrintRects[7].ImgRect.Y = PrintRects[3].ImgRect.Y;
                        PrintRects[7].ImgRect.Width = PrintRects[4].ImgRect.Width;
                        PrintRects[7].ImgRect.Height = PrintRects[3].ImgRect.Height;
                        PrintRects[7].PrnRect.X = PrintRects[4].PrnRect.X;
                        PrintRects[7].PrnRect.Y = PrintRects[3].PrnRect.Y;
                        PrintRects[7].Landscape = PrintRects[0].Landscape;
                    }
                    break;
                case PrnWari.IX:    // ３ｘ３
                    if (Landscape)
                    {
                        // A 3 × 3 grid filled column by column: 0–2 first column, 3–5 middle, 6–8
                        // last. The middle row and column use the interior size, and the last row
                        // and column take the remainder plus two overlaps.
                        H2Y = PW;
                        H2X = PH;
                    }
                    else
                    {
                        H2Y = PH;
                        H2X = PW;
                    }
                    // 1行１ページ数
                    PrintRects[0].Landscape = Landscape;
                    PrintRects[1].Landscape = Landscape;
                    PrintRects[2].Landscape = Landscape;
                    PrintRects[3].Landscape = Landscape;
                    PrintRects[4].Landscape = Landscape;
                    PrintRects[5].Landscape = Landscape;
                    PrintRects[6].Landscape = Landscape;
                    PrintRects[7].Landscape = Landscape;
                    PrintRects[8].Landscape = Landscape;
                    //
                    PrintRects[0].ImgRect.Width = HamidashiX * (H2X - LMargin - NoriSiro);
                    PrintRects[0].ImgRect.Height = HamidashiX * (H2Y - TMargin - NoriSiro);
                    if (HamidasiFrg)
                    {
                        PrintRects[0].ImgRect.Width = PrintRects[0].ImgRect.Width * HoseiPageNagasa;
                        PrintRects[0].ImgRect.Height = PrintRects[0].ImgRect.Height * HoseiPageNagasa;
                    }
                    //
                    PrintRects[1].ImgRect.X = PrintRects[0].ImgRect.X;
                    PrintRects[1].ImgRect.Y = PrintRects[0].ImgRect.Y + PrintRects[0].ImgRect.Height - yw;
                    PrintRects[1].ImgRect.Width = PrintRects[0].ImgRect.Width;
                    // H2Y is the sheet height in sheet orientation, so the middle row height is
                    // right for either frame orientation.
                    PrintRects[1].ImgRect.Height = HamidashiX * (H2Y - HardT - NoriSiro + HamiH);
                    if (HamidasiFrg)
                        PrintRects[1].ImgRect.Height = PrintRects[1].ImgRect.Height * HoseiPageNagasa;
                    PrintRects[1].PrnRect.X = PrintRects[0].PrnRect.X;
                    PrintRects[1].PrnRect.Y = 0;
                    //
                    PrintRects[2].ImgRect.X = PrintRects[0].ImgRect.X;
                    PrintRects[2].ImgRect.Y = PrintRects[1].ImgRect.Y + PrintRects[1].ImgRect.Height - yw;
                    PrintRects[2].ImgRect.Width = PrintRects[0].ImgRect.Width;
                    PrintRects[2].ImgRect.Height = CListY - (PrintRects[0].ImgRect.Height + PrintRects[1].ImgRect.Height) + yw * 2;
                    PrintRects[2].PrnRect.X = PrintRects[0].PrnRect.X;
                    PrintRects[2].PrnRect.Y = PrintRects[1].PrnRect.Y;
                    //
                    PrintRects[3].ImgRect.X = PrintRects[0].ImgRect.X + PrintRects[0].ImgRect.Width - xw;
                    PrintRects[3].ImgRect.Y = PrintRects[0].ImgRect.Y;
                    PrintRects[3].ImgRect.Width = HamidashiX * (H2X - HardL - NoriSiro + HamiW);
                    PrintRects[3].ImgRect.Height = PrintRects[0].ImgRect.Height;
                    if (HamidasiFrg)
                        PrintRects[3].ImgRect.Width = PrintRects[3].ImgRect.Width * HoseiPageNagasa;
                    PrintRects[3].PrnRect.X = 0;
                    PrintRects[3].PrnRect.Y = PrintRects[0].PrnRect.Y;
                    //
                    PrintRects[4].ImgRect.X = PrintRects[3].ImgRect.X;
                    PrintRects[4].ImgRect.Y = PrintRects[1].ImgRect.Y;
                    PrintRects[4].ImgRect.Width = PrintRects[3].ImgRect.Width;
                    PrintRects[4].ImgRect.Height = PrintRects[1].ImgRect.Height;
                    PrintRects[4].PrnRect.X = PrintRects[3].PrnRect.X;
                    PrintRects[4].PrnRect.Y = PrintRects[1].PrnRect.Y;
                    //
                    PrintRects[5].ImgRect.X = PrintRects[3].ImgRect.X;
                    PrintRects[5].ImgRect.Y = PrintRects[2].ImgRect.Y;
                    PrintRects[5].ImgRect.Width = PrintRects[3].ImgRect.Width;
                    PrintRects[5].ImgRect.Height = PrintRects[2].ImgRect.Height;
                    PrintRects[5].PrnRect.X = PrintRects[3].PrnRect.X;
                    PrintRects[5].PrnRect.Y = PrintRects[2].PrnRect.Y;
                    //
                    PrintRects[6].ImgRect.X = PrintRects[3].ImgRect.X + PrintRects[3].ImgRect.Width - xw;
                    PrintRects[6].ImgRect.Y = PrintRects[0].ImgRect.Y;
                    // The last column takes what columns 0 and 3 leave of CListX, plus one overlap
                    // per seam.
                    PrintRects[6].ImgRect.Width = CListX - (PrintRects[0].ImgRect.Width + PrintRects[3].ImgRect.Width) + xw * 2;
                    PrintRects[6].ImgRect.Height = PrintRects[0].ImgRect.Height;
                    PrintRects[6].PrnRect.X = PrintRects[3].PrnRect.X;
                    PrintRects[6].PrnRect.Y = PrintRects[0].PrnRect.Y;
                    //
                    PrintRects[7].ImgRect.X = PrintRects[6].ImgRect.X;
                    PrintRects[7].ImgRect.Y = PrintRects[1].ImgRect.Y;
                    PrintRects[7].ImgRect.Width = PrintRects[6].ImgRect.Width;
                    PrintRects[7].ImgRect.Height = PrintRects[1].ImgRect.Height;
                    PrintRects[7].PrnRect.X = PrintRects[6].PrnRect.X;
                    PrintRects[7].PrnRect.Y = PrintRects[1].PrnRect.Y;
                    //
                    PrintRects[8].ImgRect.X = PrintRects[6].ImgRect.X;
                    PrintRects[8].ImgRect.Y = PrintRects[2].ImgRect.Y;
                    PrintRects[8].ImgRect.Width = PrintRects[6].ImgRect.Width;
                    PrintRects[8].ImgRect.Height = PrintRects[2].ImgRect.Height;
                    PrintRects[8].PrnRect.X = PrintRects[6].PrnRect.X;
                    PrintRects[8].PrnRect.Y = PrintRects[2].PrnRect.Y;
                  break;      
              }
            // Print rectangles are the image rectangles divided back by CPrn, giving hundredths of
            // an inch: 4441 units at CPrn 6 print about 740 wide. The loop covers all nine
            // entries, including those beyond the current page count, which keep their earlier
            // image sizes.
            for (int pCount = 0; pCount < PrintRects.Length; pCount++)
            {
                PrintRects[pCount].PrnRect.Width = PrintRects[pCount].ImgRect.Width / CPrn;
                PrintRects[pCount].PrnRect.Height = PrintRects[pCount].ImgRect.Height / CPrn;
            }
        }
        #endregion
        #region 内部情報の読み書きと,等値比較、整列比較、コピー
        /// <summary>
        /// ReadFromBin で読み込む順に書き込む
        /// </summary>
        /// <param name="BW">Bianryストリーム　System.IO.BinaryWriter</param>
        /// <remarks>
        /// 改良日 2012,12.02
        /// </remarks>
        public void WriteToBin(System.IO.BinaryWriter BW)
        {
            // Writes the persisted fields in the exact order ReadFromBin reads them, so a change
            // here needs the same change there. Null or empty strings are written as
            // ConstList.DataNasi, and the reader turns that marker back into an empty string.
            if (string.IsNullOrEmpty(Midasi))           // ① 情報機能が使用されない
                BW.Write(ConstList.DataNasi);
            else
                BW.Write(Midasi);
            BW.Write(HyoudaiFrg);                // ②	GamenStr Hyoudai
            // Each text object writes itself after its flag. Waku follows as four Int32 values in
            // the order X, Y, Width, Height.
            Hyoudai.WriteToBin(BW);
            BW.Write(RapTextFrg);                //  ②	GamenStr RapText
            RapText.WriteToBin(BW);
            //	③	Rectangle
            BW.Write(Waku.X);
            BW.Write(Waku.Y);
            BW.Write(Waku.Width);
            BW.Write(Waku.Height);
            //	④	Zahyou
            Za.WriteToBin(BW);
            BW.Write(Kakudo);                    // 		2012,01,19
            BW.Write(ZahyouAriFrg);
            BW.Write(ShakuAriFrg);
            BW.Write(JihokuAriFrg);
            // The tiling is stored as its page count (1, 2, 4, 6, 8 or 9), which equals the enum's
            // numeric values; any other value is written as 1.
            switch (Wari)
            {
                case PrnWari.II:
                    BW.Write(2);
                    break;
                case PrnWari.IV:
                    BW.Write(4);
                    break;
                case PrnWari.VI:
                    BW.Write(6);
                    break;
                case PrnWari.VIII:
                    BW.Write(8);
                    break;
                case PrnWari.IX:
                    BW.Write(9);
                    break;
                default:
                    BW.Write(1);
                    break;
            }
            // The scale is stored as its denominator rather than the enum value, with 0 meaning no
            // fixed scale.
            switch (ShukuShaku)
            {
                case PrnShukushaku.Sen:
                    BW.Write(1000);
                    break;
                case PrnShukushaku.NiSen:
                    BW.Write(2000);
                    break;
                case PrnShukushaku.GoSen:
                    BW.Write(5000);
                    break;
                case PrnShukushaku.NanaSenGoHyaku:
                    BW.Write(7500);
                    break;
                case PrnShukushaku.Man:
                    BW.Write(10000);
                    break;
                case PrnShukushaku.ManNiSenGohyaku:
                    BW.Write(12500);
                    break;
                case PrnShukushaku.ManGoSen:
                    BW.Write(15000);
                    break;
                case PrnShukushaku.ManNanaSenGohyaku:
                    BW.Write(17500);
                    break;
                case PrnShukushaku.NiMan:
                    BW.Write(20000);
                    break;
                case PrnShukushaku.NiManGoSen:
                    BW.Write(25000);
                    break;
                case PrnShukushaku.SanMan:
                    BW.Write(30000);
                    break;
                case PrnShukushaku.YonMan:
                    BW.Write(40000);
                    break;
                case PrnShukushaku.GoMan:
                    BW.Write(50000);
                    break;
                case PrnShukushaku.JuuMan:
                    BW.Write(100000);
                    break;
                default:
                    BW.Write(0);
                    break;
            }
            BW.Write(NoriSiro);
            BW.Write(OverRap);                  //
            BW.Write(WakuSen);
            // The colour is stored as its 32-bit ARGB value. Only the components survive the round
            // trip, so a named colour such as Color.Black comes back as an unnamed colour.
            BW.Write(WakuSenColor.ToArgb());
            BW.Write(WakuSenFutosa);
            BW.Write(JpegFrg);
            if (string.IsNullOrEmpty(JpegFileName))
                BW.Write(ConstList.DataNasi);
            else
                BW.Write(JpegFileName);  
            if (string.IsNullOrEmpty(PrinterName))
                BW.Write(ConstList.DataNasi);
            else
                BW.Write(PrinterName);
            BW.Write(PaperSizeRawKind);
            if (string.IsNullOrEmpty(PaperName))
                BW.Write(ConstList.DataNasi);
            else
                BW.Write(PaperName);
            // Paper sizes and the source kind are stored, but ReSet overwrites the sizes from the
            // printer. The source name, hardware margins, client areas and page rectangles are not
            // stored; they are rebuilt when ReSet calls GetPaperSize and Keisan.
            BW.Write(PaperSizeW);
            BW.Write(PaperSizeH);
            BW.Write(PaperSource.RawKind);
             BW.Write(LMargin);
            BW.Write(RMargin);
            BW.Write(TMargin);
            BW.Write(BMargin);
            BW.Write(HoseiFrg);
            BW.Write(HoseiHamidashi);            // HoseiHamidashi
            BW.Write(HoseiShukuShaku);          //  HoseiShukuShaku; 
            BW.Write(HoseiPageNagasa);
            BW.Write(HoseiZentaiNagasa);
            BW.Write(Landscape);
            // The device-mode bytes are prefixed with their length and written one at a time; a
            // length of 0 writes nothing further.
            BW.Write(DevData.Length);
            for (int i = 0; i < DevData.Length; i++)
            {
                BW.Write(DevData[i]);
            }
            //  線表示（作図・地名等々）　余白からのはみ出し線非表示フラグ
            //からの表示
            for (int i = 0; i < SenHyoujiFrg.Length; i++)
            {
                // One boolean per flag, as many as the array holds (100 with the default array).
                BW.Write(SenHyoujiFrg[i]);
            }
        }
        /// <summary>
        /// PrintWaku クラスのフィールド
        /// WriteToBin で書き込んだ順に読み込む
        /// </summary>
        /// <param name="BR">Bianryストリーム　System.IO.BinaryReader</param>
        /// <remarks>
        /// 改良日 2012,12.02
        /// </remarks>
        public void ReadFromBin(System.IO.BinaryReader BR)
        {
            try
            {
                // Reads in the order WriteToBin writes, turning each DataNasi marker back into an
                // empty string.
                Midasi = BR.ReadString();       
                if (Midasi.Equals(ConstList.DataNasi))
                    Midasi = string.Empty;
                HyoudaiFrg = BR.ReadBoolean();  
                Hyoudai.ReadFromBin(BR);        
                RapTextFrg = BR.ReadBoolean();  
                RapText.ReadFromBin(BR);        
                //	③	Rectangle
                Waku.X = BR.ReadInt32();        
                Waku.Y = BR.ReadInt32();        
                Waku.Width = BR.ReadInt32();    
                Waku.Height = BR.ReadInt32();   
                //	④	Zahyou
                Za.ReadFromBin(BR);             
                Kakudo = BR.ReadSingle();       
                ZahyouAriFrg = BR.ReadBoolean();
                ShakuAriFrg = BR.ReadBoolean(); 
                JihokuAriFrg = BR.ReadBoolean();
                // Unknown tiling numbers fall back to a single sheet.
                switch (BR.ReadInt32())
                {
                    case 2:
                        Wari = PrnWari.II;
                        break;
                    case  4:
                        Wari = PrnWari.IV;
                        break;
                    case 6:
                        Wari = PrnWari.VI;
                        break;
                    case 8:
                        Wari = PrnWari.VIII;
                        break;
                    case 9:
                        Wari = PrnWari.IX;
                        break; 
                    default:
                        Wari = PrnWari.I;
                        break;
                }
                // Unknown denominators, including the 0 written for no fixed scale, become Nasi.
                switch (BR.ReadInt32())
                {
                    case 1000:
                        ShukuShaku = PrnShukushaku.Sen;
                        break;
                    case 2000:
                        ShukuShaku = PrnShukushaku.NiSen;
                        break;
                    case 5000:
                        ShukuShaku = PrnShukushaku.GoSen;
                        break;
                    case 7500:
                        ShukuShaku = PrnShukushaku.NanaSenGoHyaku;
                        break;
                    case 10000:
                        ShukuShaku = PrnShukushaku.Man;
                        break;
                    case 12500:
                        ShukuShaku = PrnShukushaku.ManNiSenGohyaku;
                        break;
                    case 15000:
                        ShukuShaku = PrnShukushaku.ManGoSen;
                        break;
                    case 17500:
                        ShukuShaku = PrnShukushaku.ManNanaSenGohyaku;
                        break;
                    case 20000:
                        ShukuShaku = PrnShukushaku.NiMan;
                        break;
                    case 25000:
                        ShukuShaku = PrnShukushaku.NiManGoSen;
                        break;
                    case 30000:
                        ShukuShaku = PrnShukushaku.SanMan;
                        break;
                    case 40000:
                        ShukuShaku = PrnShukushaku.YonMan;
                        break;
                    case 50000:
                        ShukuShaku = PrnShukushaku.GoMan;
                        break;
                    case 100000:
                        ShukuShaku = PrnShukushaku.JuuMan;
                        break; 
                    default:
                        ShukuShaku = PrnShukushaku.Nasi;
                        break;
                }
                NoriSiro = BR.ReadSingle();     
                OverRap = BR.ReadSingle();     
                WakuSen = BR.ReadBoolean();
                WakuSenColor = Color.FromArgb(BR.ReadInt32());
                WakuSenFutosa = BR.ReadInt32();
                JpegFrg =BR.ReadBoolean();  
                JpegFileName = BR.ReadString();   
                if (JpegFileName.Equals(ConstList.DataNasi))
                    JpegFileName = string.Empty;
                PrinterName = BR.ReadString(); 
                if (PrinterName.Equals(ConstList.DataNasi))
                    PrinterName = string.Empty;  
                PaperSizeRawKind = BR.ReadInt32();  
                PaperName = BR.ReadString(); 
                if (PaperName.Equals(ConstList.DataNasi))
                    PaperName = string.Empty;  
                PaperSizeW = BR.ReadSingle();      
                PaperSizeH = BR.ReadSingle();       
                // Only RawKind of the existing PaperSource object is restored, since the name is
                // not in the stream.
                PaperSource.RawKind = BR.ReadInt32();      
                LMargin = BR.ReadSingle();          
                RMargin = BR.ReadSingle();          
                TMargin = BR.ReadSingle();          
                BMargin = BR.ReadSingle();          
                HoseiFrg = BR.ReadBoolean();        
                HoseiHamidashi = BR.ReadSingle();
                HoseiShukuShaku = BR.ReadSingle();  
                HoseiPageNagasa = BR.ReadSingle();  
                HoseiZentaiNagasa = BR.ReadSingle();
                Landscape = BR.ReadBoolean();       
                // A length below 1 leaves an empty array; otherwise exactly DevLen bytes are read
                // into a new array. A wrong length in the stream shifts every later read.
                int DevLen = BR.ReadInt32();        
                if (DevLen < 1)
                {
                    if (DevData.Length > 0)
                        DevData = new byte[0];
                }
                else
                {
                    DevData = new byte[DevLen];
                    for (int i = 0; i < DevLen; i++)
                    {
                        DevData[i] = BR.ReadByte();
                    }
                }
                //  線表示（作図・地名等々）　余白からのはみ出し線非表示フラグ
                //からの表示
                for (int i = 0; i < SenHyoujiFrg.Length; i++)
                {
                    // Reads as many flags as this instance holds, so writer and reader must agree
                    // on that count.
                    SenHyoujiFrg[i] = BR.ReadBoolean();
                }
            }
            catch
            {
                // Any failure, such as reaching the end of the stream, is replaced by a plain
                // Exception with a fixed message and no inner exception. Fields read before the
                // failure keep their new values.
                throw new Exception("印刷用データが読み込めません");
            }
        }
        #endregion
    }
}
