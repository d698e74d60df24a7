/*
 * Holds one document's whole editing state and moves it between instances and a binary stream. The
 * state is scalar settings, fixed-size arrays and lists of on-map items. The constructors allocate
 * every nested object, array and list; Clear resets them in place; Copy overwrites this instance
 * from another, rebuilding each list with new item objects. WriteToBin and ReadFromBin must walk
 * the fields in exactly the same order, because the stream carries no field names, only a leading
 * version tag, a marker string before each list section and a count before each list. Loading also
 * takes the number of line slots from the caller, and it drops added images whose bitmap comes
 * back null, renumbering the on-map images that point at them.
 */
namespace QuaveLio
{
    using PublicUser;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;

    /// <summary>
    /// Every field is public and read or written directly, so Clear, Copy, WriteToBin and
    /// ReadFromBin must all be changed together whenever a field is added or removed.
    /// </summary>
    internal class AppDatas
    {
        /// <summary>
        /// Written with BinaryWriter.Write(string) and no empty-name marker; that call throws on
        /// null, so this must hold a string before saving. The first constructor leaves it null,
        /// and Clear sets it to empty.
        /// </summary>
        public string ImageFileName;
        public bool SiroKuroFrg;
        public double ShikiiTi;
        public bool KosaSet;
        public Zahyou ZLeftTop;
        public Zahyou ZLeftBtm;
        public Zahyou ZRightTop;
        public Zahyou ZRightBtm;
        public int ScRIndex;
        public float SRate;
        public float SRateY;
        /// <summary>
        /// VRect is a field, not a property, so Clear, Copy and ReadFromBin can assign X, Y, Width
        /// and Height directly on the stored Rectangle.
        /// </summary>
        public Rectangle VRect;
        public bool ZahyouInFrg;
        public bool JihokuInFrg;
        public bool ShukushakuInFrg;
        public bool IdoKyoriFrg;
        /// <summary>
        /// Stored in the stream as a 32-bit ARGB integer and rebuilt with Color.FromArgb on load.
        /// </summary>
        public Color BufferColor;
        public ZahyouPlus Zahyou1;
        public ZahyouPlus Zahyou2;
        public ZahyouPlus Shukushaku1;
        public ZahyouPlus Shukushaku2;
        public float Jihoku;
        public double Nagasa;
        public double NagasaIdo;
        public double KMperPoint;
        public double IDOperPoint;
        public double KEIDOperPoint;
        public double PointNagasa;
        public int SelectGBox;
        public int SelectIList;
        public int GazouSumCount;
        public string GazouFileName;
        /// <summary>
        /// Serialized as the integer 0 for Maru and 1 for Yajirusi.
        /// </summary>
        public YaKeijou DefaltYaKeijou;
        public GamenStr DefaultMoji;
        public string CSVSenFileName;
        public string SenFileName;
        public int MusiGyou;
        public int IdoRetu;
        public int KeidoRetu;
        public int TakasaRetu;
        public int JikanRetu;
        public bool MusiFrg;
        public bool ShiftJISFrg;
        public bool TaSenFrg;
        public string TenFileName;
        public GamenTen DefaultTen;
        public int InsatuWakuNo;
        /// <summary>
        /// Six entries, each serialized as three doubles: H, V and Pitch. No length is written, so
        /// the count is part of the file layout and resizing it breaks reading existing files.
        /// </summary>
        public ZahyouPitch[] Genten;
        /// <summary>
        /// The length comes from the constructor argument or from the source instance and is never
        /// written to the stream. The reading instance must therefore have the same length as the
        /// one that wrote the file.
        /// </summary>
        public bool[] HyoujiCheck;
        public Color[] NokosuCols;
        /// <summary>
        /// 0x65 is 101 ints; like the other fixed arrays, this length is part of the file layout.
        /// </summary>
        public int[] Kosa;
        /// <summary>
        /// Seven entries; Clear sets them to 1 through 7 by position.
        /// </summary>
        public byte[] SenBtnLayerNo;
        /// <summary>
        /// Eleven entries, each saved as Center X, Center Y, ViewRate, SetFrg and TagName.
        /// </summary>
        public ViewPoint[] ViewItchi;
        /// <summary>
        /// Owns its entries' bitmaps: Clear and Copy dispose every Bmp before emptying this list.
        /// </summary>
        public List<TuikaImage> ImgList;
        /// <summary>
        /// Each entry refers to an ImgList entry through its ListNo, and ReadFromBin keeps that
        /// index within ImgList's range.
        /// </summary>
        public List<GamenImage> OnMapImgList;
        public List<GamenImage> OnMapKigouList;
        public List<GamenStr> OnMapStrList;
        /// <summary>
        /// Slot 0 is a placeholder. WriteToBin counts it but writes only from index 1, and
        /// ReadFromBin inserts an empty GamenLine there without reading any data.
        /// </summary>
        public List<GamenLine> OnMapLineList;
        public List<GamenTen> OnMapTenList;
        public List<PrintWaku> PrintList;
        /// <summary>
        /// These section markers are written before the list groups. ReadFromBin reads and discards
        /// each one without checking its text.
        /// </summary>
        public string HedGazou = "HedderGazou";
        public string HedKigou = "HedderKigou";
        public string HedZukei = "HedderZukei";
        public string HedMoji = "HedderString";
        public string HedSen = "HedderLine";
        public string HedTen = "HedderPoint";
        public string HedInsatu = "HedderPrint";

        /// <summary>
        /// Builds an empty instance in which mx sets the length of HyoujiCheck, whose entries all
        /// start true. Every nested object, array and list is allocated here so Clear and Copy can
        /// work on them in place. Unlike Clear, this constructor leaves ImageFileName null,
        /// NokosuCols at default Color values and SenBtnLayerNo at zero; Clear sets them to empty,
        /// White and 1 through 7.
        /// </summary>
        public AppDatas(int mx)
        {
            this.ImageFileName = null;
            this.SiroKuroFrg = false;
            this.ShikiiTi = 0.0;
            this.KosaSet = false;
            this.ZLeftTop = new Zahyou();
            this.ZLeftBtm = new Zahyou();
            this.ZRightTop = new Zahyou();
            this.ZRightBtm = new Zahyou();
            this.ScRIndex = -1;
            this.SRate = 0f;
            this.SRateY = 0f;
            this.VRect = new Rectangle(0, 0, 0, 0);
            this.ZahyouInFrg = false;
            this.JihokuInFrg = false;
            this.ShukushakuInFrg = false;
            this.IdoKyoriFrg = false;
            this.BufferColor = Color.Black;
            this.Zahyou1 = new ZahyouPlus();
            this.Zahyou2 = new ZahyouPlus();
            this.Shukushaku1 = new ZahyouPlus();
            this.Shukushaku2 = new ZahyouPlus();
            this.Jihoku = 0f;
            this.Nagasa = 0.0;
            this.NagasaIdo = 0.0;
            this.KMperPoint = 0.0;
            this.IDOperPoint = 0.0;
            this.KEIDOperPoint = 0.0;
            this.PointNagasa = 0.0;
            this.SelectGBox = -1;
            this.SelectIList = -1;
            this.GazouSumCount = -1;
            this.GazouFileName = string.Empty;
            this.DefaltYaKeijou = YaKeijou.Maru;
            this.DefaultMoji = new GamenStr();
            this.CSVSenFileName = string.Empty;
            this.SenFileName = string.Empty;
            this.IdoRetu = -1;
            this.KeidoRetu = -1;
            this.TakasaRetu = -1;
            this.JikanRetu = -1;
            this.MusiGyou = 1;
            this.MusiFrg = false;
            this.ShiftJISFrg = false;
            this.TaSenFrg = false;
            this.TenFileName = string.Empty;
            this.DefaultTen = new GamenTen();
            this.InsatuWakuNo = 0;
            // Fixed lengths of 6, 7, 101, 7 and 11 match the number of values WriteToBin and
            // ReadFromBin handle for each array.
            this.Genten = new ZahyouPitch[6];
            this.HyoujiCheck = new bool[mx];
            for (int i = 0; i < this.HyoujiCheck.Length; i++)
            {
                this.HyoujiCheck[i] = true;
            }
            this.NokosuCols = new Color[7];
            this.Kosa = new int[0x65];
            this.SenBtnLayerNo = new byte[7];
            this.ViewItchi = new ViewPoint[11];
            this.ImgList = new List<TuikaImage>();
            this.OnMapImgList = new List<GamenImage>();
            this.OnMapKigouList = new List<GamenImage>();
            this.OnMapStrList = new List<GamenStr>();
            this.OnMapLineList = new List<GamenLine>();
            this.OnMapTenList = new List<GamenTen>();
            this.PrintList = new List<PrintWaku>();
        }

        /// <summary>
        /// Allocates the same empty structure as the other constructor and then takes every value
        /// from other. HyoujiCheck is sized from other so that Copy's element loop stays within
        /// both arrays.
        /// </summary>
        public AppDatas(AppDatas other)
        {
            this.ImageFileName = null;
            this.SiroKuroFrg = false;
            this.ShikiiTi = 0.0;
            this.KosaSet = false;
            this.ZLeftTop = new Zahyou();
            this.ZLeftBtm = new Zahyou();
            this.ZRightTop = new Zahyou();
            this.ZRightBtm = new Zahyou();
            this.ScRIndex = -1;
            this.SRate = 0f;
            this.SRateY = 0f;
            this.VRect = new Rectangle(0, 0, 0, 0);
            this.ZahyouInFrg = false;
            this.JihokuInFrg = false;
            this.ShukushakuInFrg = false;
            this.IdoKyoriFrg = false;
            this.BufferColor = Color.Black;
            this.Zahyou1 = new ZahyouPlus();
            this.Zahyou2 = new ZahyouPlus();
            this.Shukushaku1 = new ZahyouPlus();
            this.Shukushaku2 = new ZahyouPlus();
            this.Jihoku = 0f;
            this.Nagasa = 0.0;
            this.NagasaIdo = 0.0;
            this.KMperPoint = 0.0;
            this.IDOperPoint = 0.0;
            this.KEIDOperPoint = 0.0;
            this.PointNagasa = 0.0;
            this.SelectGBox = -1;
            this.SelectIList = -1;
            this.GazouSumCount = -1;
            this.GazouFileName = string.Empty;
            this.DefaltYaKeijou = YaKeijou.Maru;
            this.DefaultMoji = new GamenStr();
            this.CSVSenFileName = string.Empty;
            this.SenFileName = string.Empty;
            this.IdoRetu = -1;
            this.KeidoRetu = -1;
            this.TakasaRetu = -1;
            this.JikanRetu = -1;
            this.MusiGyou = 1;
            this.MusiFrg = false;
            this.ShiftJISFrg = false;
            this.TaSenFrg = false;
            this.TenFileName = string.Empty;
            this.DefaultTen = new GamenTen();
            this.InsatuWakuNo = 0;
            this.Genten = new ZahyouPitch[6];
            // Only the length is taken here; the entries are filled by Copy below.
            this.HyoujiCheck = new bool[other.HyoujiCheck.Length];
            this.NokosuCols = new Color[7];
            this.Kosa = new int[0x65];
            this.SenBtnLayerNo = new byte[7];
            this.ViewItchi = new ViewPoint[11];
            this.ImgList = new List<TuikaImage>();
            this.OnMapImgList = new List<GamenImage>();
            this.OnMapKigouList = new List<GamenImage>();
            this.OnMapStrList = new List<GamenStr>();
            this.OnMapLineList = new List<GamenLine>();
            this.OnMapTenList = new List<GamenTen>();
            this.PrintList = new List<PrintWaku>();
            // Must come last, because Copy calls Copy on nested objects and writes into arrays
            // that the lines above create.
            this.Copy(other);
        }

        /// <summary>
        /// Resets every field in place instead of reallocating, so the same nested objects, arrays
        /// and lists remain in use with default contents. Array lengths are never changed, and
        /// HyoujiCheck keeps the length it was built with.
        /// </summary>
        public void Clear()
        {
            this.ImageFileName = string.Empty;
            this.SiroKuroFrg = false;
            this.ShikiiTi = 0.0;
            this.KosaSet = false;
            // The four corner objects and the other nested objects clear themselves through their
            // own Clear rather than being replaced.
            this.ZLeftTop.Clear();
            this.ZLeftBtm.Clear();
            this.ZRightTop.Clear();
            this.ZRightBtm.Clear();
            this.ScRIndex = -1;
            this.SRate = 0f;
            this.SRateY = 0f;
            this.VRect.X = 0;
            this.VRect.Y = 0;
            this.VRect.Width = 0;
            this.VRect.Height = 0;
            this.ZahyouInFrg = false;
            this.JihokuInFrg = false;
            this.ShukushakuInFrg = false;
            this.IdoKyoriFrg = false;
            this.BufferColor = Color.Black;
            this.Zahyou1.Clear();
            this.Zahyou2.Clear();
            this.Shukushaku1.Clear();
            this.Shukushaku2.Clear();
            this.Jihoku = 0f;
            this.Nagasa = 0.0;
            this.NagasaIdo = 0.0;
            this.KMperPoint = 0.0;
            this.IDOperPoint = 0.0;
            this.KEIDOperPoint = 0.0;
            this.PointNagasa = 0.0;
            this.SelectGBox = -1;
            this.SelectIList = -1;
            this.GazouSumCount = -1;
            this.GazouFileName = string.Empty;
            this.DefaltYaKeijou = YaKeijou.Maru;
            this.DefaultMoji.Clear();
            this.CSVSenFileName = string.Empty;
            this.IdoRetu = -1;
            this.KeidoRetu = -1;
            this.TakasaRetu = -1;
            this.JikanRetu = -1;
            this.MusiGyou = 1;
            this.MusiFrg = false;
            this.ShiftJISFrg = false;
            this.TaSenFrg = false;
            this.SenFileName = string.Empty;
            this.TenFileName = string.Empty;
            this.InsatuWakuNo = 0;
            // Each of the six entries has H, V and Pitch set to zero.
            for (int i = 0; i < this.Genten.Length; i++)
            {
                this.Genten[i].H = 0.0;
                this.Genten[i].V = 0.0;
                this.Genten[i].Pitch = 0.0;
            }
            for (int j = 0; j < this.HyoujiCheck.Length; j++)
            {
                this.HyoujiCheck[j] = true;
            }
            for (int k = 0; k < this.NokosuCols.Length; k++)
            {
                this.NokosuCols[k] = Color.White;
            }
            for (int m = 0; m < this.Kosa.Length; m++)
            {
                this.Kosa[m] = 0;
            }
            for (int n = 0; n < this.SenBtnLayerNo.Length; n++)
            {
                // Position n receives n + 1, so the seven entries become 1, 2, 3, 4, 5, 6, 7.
                this.SenBtnLayerNo[n] = (byte) (n + 1);
            }
            // Only SetFrg is reset; Center, ViewRate and TagName keep their current values.
            for (int viewIndex = 0; viewIndex < this.ViewItchi.Length; viewIndex++)
            {
                this.ViewItchi[viewIndex].SetFrg = false;
            }
            // Each added image's bitmap is disposed before the list is emptied. Clearing the list
            // alone would drop the references without releasing the bitmaps.
            for (int tuikaIndex = 0; tuikaIndex < this.ImgList.Count; tuikaIndex++)
            {
                this.ImgList[tuikaIndex].Bmp.Dispose();
            }
            this.ImgList.Clear();
            int imgIndex = 0;
            while (imgIndex < this.OnMapImgList.Count)
            {
                this.OnMapImgList[imgIndex].Clear();
                imgIndex++;
            }
            this.OnMapImgList.Clear();
            int kigouIndex = 0;
            while (kigouIndex < this.OnMapKigouList.Count)
            {
                this.OnMapKigouList[kigouIndex].Clear();
                kigouIndex++;
            }
            this.OnMapKigouList.Clear();
            int strIndex = 0;
            while (strIndex < this.OnMapStrList.Count)
            {
                this.OnMapStrList[strIndex].Clear();
                strIndex++;
            }
            this.OnMapStrList.Clear();
            // Starts at 1, in line with the placeholder convention for slot 0; the whole list,
            // slot 0 included, is emptied afterwards.
            int lineIndex = 1;
            while (lineIndex < this.OnMapLineList.Count)
            {
                this.OnMapLineList[lineIndex].Clear();
                lineIndex++;
            }
            this.OnMapLineList.Clear();
            int tenIndex = 0;
            while (tenIndex < this.OnMapTenList.Count)
            {
                this.OnMapTenList[tenIndex].Clear();
                tenIndex++;
            }
            this.OnMapTenList.Clear();
            int printIndex = 0;
            while (printIndex < this.PrintList.Count)
            {
                this.PrintList[printIndex].Clear();
                printIndex++;
            }
            this.PrintList.Clear();
        }

        /// <summary>
        /// Overwrites this instance with other's values. Scalars and strings are assigned, nested
        /// objects are filled through their own Copy, arrays are copied element by element over
        /// this instance's lengths, and each list is rebuilt from newly constructed items. Because
        /// the array loops use this instance's lengths, other's arrays must be at least as long.
        /// </summary>
        public void Copy(AppDatas other)
        {
            this.ImageFileName = other.ImageFileName;
            this.SiroKuroFrg = other.SiroKuroFrg;
            this.ShikiiTi = other.ShikiiTi;
            this.KosaSet = other.KosaSet;
            // Copy is called on the existing nested objects, so those objects must already exist,
            // which both constructors ensure.
            this.ZLeftTop.Copy(other.ZLeftTop);
            this.ZLeftBtm.Copy(other.ZLeftBtm);
            this.ZRightTop.Copy(other.ZRightTop);
            this.ZRightBtm.Copy(other.ZRightBtm);
            this.ScRIndex = other.ScRIndex;
            this.SRate = other.SRate;
            this.SRateY = other.SRateY;
            this.VRect.X = other.VRect.X;
            this.VRect.Y = other.VRect.Y;
            this.VRect.Width = other.VRect.Width;
            this.VRect.Height = other.VRect.Height;
            this.ZahyouInFrg = other.ZahyouInFrg;
            this.JihokuInFrg = other.JihokuInFrg;
            this.ShukushakuInFrg = other.ShukushakuInFrg;
            this.IdoKyoriFrg = other.IdoKyoriFrg;
            this.BufferColor = other.BufferColor;
            this.Zahyou1.Copy(other.Zahyou1);
            this.Zahyou2.Copy(other.Zahyou2);
            this.Shukushaku1.Copy(other.Shukushaku1);
            this.Shukushaku2.Copy(other.Shukushaku2);
            this.Jihoku = other.Jihoku;
            this.Nagasa = other.Nagasa;
            this.NagasaIdo = other.NagasaIdo;
            this.KMperPoint = other.KMperPoint;
            this.IDOperPoint = other.IDOperPoint;
            this.KEIDOperPoint = other.KEIDOperPoint;
            this.PointNagasa = other.PointNagasa;
            this.SelectGBox = other.SelectGBox;
            this.SelectIList = other.SelectIList;
            this.GazouSumCount = other.GazouSumCount;
            this.GazouFileName = other.GazouFileName;
            this.DefaltYaKeijou = other.DefaltYaKeijou;
            this.DefaultMoji.Copy(other.DefaultMoji);
            this.CSVSenFileName = other.CSVSenFileName;
            this.SenFileName = other.SenFileName;
            this.IdoRetu = other.IdoRetu;
            this.KeidoRetu = other.KeidoRetu;
            this.TakasaRetu = other.TakasaRetu;
            this.JikanRetu = other.JikanRetu;
            this.MusiGyou = other.MusiGyou;
            this.MusiFrg = other.MusiFrg;
            this.ShiftJISFrg = other.ShiftJISFrg;
            this.TaSenFrg = other.TaSenFrg;
            this.TenFileName = other.TenFileName;
            // DefaultTen alone is replaced by a new object built from other's, rather than filled
            // in place.
            this.DefaultTen = new GamenTen(other.DefaultTen);
            this.InsatuWakuNo = other.InsatuWakuNo;
            for (int i = 0; i < this.Genten.Length; i++)
            {
                this.Genten[i].H = other.Genten[i].H;
                this.Genten[i].V = other.Genten[i].V;
                this.Genten[i].Pitch = other.Genten[i].Pitch;
            }
            // Runs over this instance's HyoujiCheck length; other's extra entries, if any, are
            // ignored.
            for (int j = 0; j < this.HyoujiCheck.Length; j++)
            {
                this.HyoujiCheck[j] = other.HyoujiCheck[j];
            }
            for (int k = 0; k < this.NokosuCols.Length; k++)
            {
                this.NokosuCols[k] = other.NokosuCols[k];
            }
            for (int m = 0; m < this.Kosa.Length; m++)
            {
                this.Kosa[m] = other.Kosa[m];
            }
            for (int n = 0; n < this.SenBtnLayerNo.Length; n++)
            {
                this.SenBtnLayerNo[n] = other.SenBtnLayerNo[n];
            }
            for (int viewIndex = 0; viewIndex < this.ViewItchi.Length; viewIndex++)
            {
                this.ViewItchi[viewIndex].Copy(other.ViewItchi[viewIndex]);
            }
            // Bitmaps this instance already holds are disposed before the list is refilled from
            // other.
            for (int tuikaIndex = 0; tuikaIndex < this.ImgList.Count; tuikaIndex++)
            {
                this.ImgList[tuikaIndex].Bmp.Dispose();
            }
            this.ImgList.Clear();
            for (int tuikaIndex = 0; tuikaIndex < other.ImgList.Count; tuikaIndex++)
            {
                TuikaImage tuika = new TuikaImage();
                tuika.Copy(other.ImgList[tuikaIndex]);
                // An added image whose copy ends with a null bitmap is left out of the rebuilt
                // list.
                if (tuika.Bmp != null)
                {
                    this.ImgList.Add(tuika);
                }
            }
            // Each list is emptied and then refilled in other's order with one new item per source
            // item, so counts and positions match other's lists.
            this.OnMapImgList.Clear();
            for (int imgIndex = 0; imgIndex < other.OnMapImgList.Count; imgIndex++)
            {
                GamenImage image = new GamenImage(other.OnMapImgList[imgIndex]);
                this.OnMapImgList.Add(image);
            }
            this.OnMapKigouList.Clear();
            for (int kigouIndex = 0; kigouIndex < other.OnMapKigouList.Count; kigouIndex++)
            {
                GamenImage kigou = new GamenImage(other.OnMapKigouList[kigouIndex]);
                this.OnMapKigouList.Add(kigou);
            }
            this.OnMapStrList.Clear();
            for (int strIndex = 0; strIndex < other.OnMapStrList.Count; strIndex++)
            {
                GamenStr str = new GamenStr(other.OnMapStrList[strIndex]);
                this.OnMapStrList.Add(str);
            }
            this.OnMapLineList.Clear();
            for (int lineIndex = 0; lineIndex < other.OnMapLineList.Count; lineIndex++)
            {
                GamenLine line = new GamenLine(other.OnMapLineList[lineIndex]);
                this.OnMapLineList.Add(line);
            }
            this.OnMapTenList.Clear();
            for (int tenIndex = 0; tenIndex < other.OnMapTenList.Count; tenIndex++)
            {
                GamenTen ten = new GamenTen(other.OnMapTenList[tenIndex]);
                this.OnMapTenList.Add(ten);
            }
            this.PrintList.Clear();
            for (int printIndex = 0; printIndex < other.PrintList.Count; printIndex++)
            {
                PrintWaku waku = new PrintWaku(other.PrintList[printIndex]);
                this.PrintList.Add(waku);
            }
        }

        /// <summary>
        /// Writes the state in a fixed order, starting with the Ver101 tag. ReadFromBin reads the
        /// same sequence, so any field added, moved or removed here must change there in step.
        /// Arrays are written without a length prefix, while each list is written as its count
        /// followed by its items.
        /// </summary>
        public void WriteToBin(BinaryWriter BW)
        {
            // The Ver101 tag is always written, so files saved here always contain the DefaultTen
            // block that ReadFromBin reads only for that tag.
            BW.Write(AppDataConst.Ver101);
            BW.Write(this.ImageFileName);
            BW.Write(this.SiroKuroFrg);
            BW.Write(this.ShikiiTi);
            BW.Write(this.KosaSet);
            this.ZLeftTop.WriteToBin(BW);
            this.ZLeftBtm.WriteToBin(BW);
            this.ZRightTop.WriteToBin(BW);
            this.ZRightBtm.WriteToBin(BW);
            BW.Write(this.ScRIndex);
            BW.Write(this.SRate);
            BW.Write(this.SRateY);
            BW.Write(this.VRect.X);
            BW.Write(this.VRect.Y);
            BW.Write(this.VRect.Width);
            BW.Write(this.VRect.Height);
            BW.Write(this.ZahyouInFrg);
            BW.Write(this.JihokuInFrg);
            BW.Write(this.ShukushakuInFrg);
            BW.Write(this.IdoKyoriFrg);
            BW.Write(this.BufferColor.ToArgb());
            this.Zahyou1.WriteToBin(BW);
            this.Zahyou2.WriteToBin(BW);
            this.Shukushaku1.WriteToBin(BW);
            this.Shukushaku2.WriteToBin(BW);
            BW.Write(this.Jihoku);
            BW.Write(this.Nagasa);
            BW.Write(this.NagasaIdo);
            BW.Write(this.KMperPoint);
            BW.Write(this.IDOperPoint);
            BW.Write(this.KEIDOperPoint);
            BW.Write(this.PointNagasa);
            BW.Write(this.SelectGBox);
            BW.Write(this.SelectIList);
            BW.Write(this.GazouSumCount);
            // A null or empty name is replaced by ConstList.DataNasi so that a string is always
            // written. ReadFromBin turns that marker back into an empty string, and the same
            // pattern applies to the other file names and view tags below.
            if (string.IsNullOrEmpty(this.GazouFileName))
            {
                BW.Write(ConstList.DataNasi);
            }
            else
            {
                BW.Write(this.GazouFileName);
            }
            // Writes 0 for Maru and 1 for Yajirusi, the two values ReadFromBin maps back.
            switch (this.DefaltYaKeijou)
            {
                case YaKeijou.Maru:
                    BW.Write(0);
                    break;

                case YaKeijou.Yajirusi:
                    BW.Write(1);
                    break;
            }
            this.DefaultMoji.WriteToBin(BW);
            if (string.IsNullOrEmpty(this.CSVSenFileName))
            {
                BW.Write(ConstList.DataNasi);
            }
            else
            {
                BW.Write(this.CSVSenFileName);
            }
            if (string.IsNullOrEmpty(this.SenFileName))
            {
                BW.Write(ConstList.DataNasi);
            }
            else
            {
                BW.Write(this.SenFileName);
            }
            BW.Write(this.IdoRetu);
            BW.Write(this.KeidoRetu);
            BW.Write(this.TakasaRetu);
            BW.Write(this.JikanRetu);
            BW.Write(this.MusiGyou);
            BW.Write(this.MusiFrg);
            BW.Write(this.ShiftJISFrg);
            BW.Write(this.TaSenFrg);
            if (string.IsNullOrEmpty(this.TenFileName))
            {
                BW.Write(ConstList.DataNasi);
            }
            else
            {
                BW.Write(this.TenFileName);
            }
            // Written for every save, matching the Ver101 tag at the start.
            this.DefaultTen.WriteToBin(BW);
            BW.Write(this.InsatuWakuNo);
            // No lengths are written for the arrays, so the reader relies on its own arrays having
            // the same lengths as this instance's.
            for (int i = 0; i < this.Genten.Length; i++)
            {
                BW.Write(this.Genten[i].H);
                BW.Write(this.Genten[i].V);
                BW.Write(this.Genten[i].Pitch);
            }
            for (int j = 0; j < this.HyoujiCheck.Length; j++)
            {
                BW.Write(this.HyoujiCheck[j]);
            }
            for (int k = 0; k < this.NokosuCols.Length; k++)
            {
                BW.Write(this.NokosuCols[k].ToArgb());
            }
            for (int m = 0; m < this.Kosa.Length; m++)
            {
                BW.Write(this.Kosa[m]);
            }
            for (int n = 0; n < this.SenBtnLayerNo.Length; n++)
            {
                BW.Write(this.SenBtnLayerNo[n]);
            }
            // Each of the eleven view entries contributes five values, with an empty TagName
            // replaced by the marker.
            for (int viewIndex = 0; viewIndex < this.ViewItchi.Length; viewIndex++)
            {
                BW.Write(this.ViewItchi[viewIndex].Center.X);
                BW.Write(this.ViewItchi[viewIndex].Center.Y);
                BW.Write(this.ViewItchi[viewIndex].ViewRate);
                BW.Write(this.ViewItchi[viewIndex].SetFrg);
                if (string.IsNullOrEmpty(this.ViewItchi[viewIndex].TagName))
                {
                    BW.Write(ConstList.DataNasi);
                }
                else
                {
                    BW.Write(this.ViewItchi[viewIndex].TagName);
                }
            }
            // One header covers two groups: the added images, then the on-map images that refer to
            // them, each preceded by its own count.
            BW.Write(this.HedGazou);
            BW.Write(this.ImgList.Count);
            for (int tuikaIndex = 0; tuikaIndex < this.ImgList.Count; tuikaIndex++)
            {
                this.ImgList[tuikaIndex].WriteToBin(BW);
            }
            BW.Write(this.OnMapImgList.Count);
            for (int imgIndex = 0; imgIndex < this.OnMapImgList.Count; imgIndex++)
            {
                this.OnMapImgList[imgIndex].WriteToBin(BW);
            }
            BW.Write(this.HedKigou);
            BW.Write(this.OnMapKigouList.Count);
            for (int kigouIndex = 0; kigouIndex < this.OnMapKigouList.Count; kigouIndex++)
            {
                this.OnMapKigouList[kigouIndex].WriteToBin(BW);
            }
            BW.Write(this.HedMoji);
            BW.Write(this.OnMapStrList.Count);
            for (int strIndex = 0; strIndex < this.OnMapStrList.Count; strIndex++)
            {
                this.OnMapStrList[strIndex].WriteToBin(BW);
            }
            BW.Write(this.HedSen);
            BW.Write(this.OnMapLineList.Count);
            // The count written just above includes placeholder slot 0, but this loop starts at 1.
            // For example, a list of 4 entries writes the count 4 followed by 3 lines, which
            // ReadFromBin expects.
            for (int lineIndex = 1; lineIndex < this.OnMapLineList.Count; lineIndex++)
            {
                this.OnMapLineList[lineIndex].WriteToBin(BW);
            }
            BW.Write(this.HedTen);
            BW.Write(this.OnMapTenList.Count);
            for (int tenIndex = 0; tenIndex < this.OnMapTenList.Count; tenIndex++)
            {
                this.OnMapTenList[tenIndex].WriteToBin(BW);
            }
            BW.Write(this.HedInsatu);
            BW.Write(this.PrintList.Count);
            for (int printIndex = 0; printIndex < this.PrintList.Count; printIndex++)
            {
                this.PrintList[printIndex].WriteToBin(BW);
            }
        }

        /// <summary>
        /// Fills this instance from the layout WriteToBin produces and accepts both the Ver1 and
        /// Ver101 tags. SenSum sets how many line slots OnMapLineList ends with. Arrays are filled
        /// over their current lengths, so the instance must have been built with the writer's
        /// HyoujiCheck length. Values read before a failure stay in place, because nothing is
        /// rolled back.
        /// </summary>
        public void ReadFromBin(BinaryReader BR, int SenSum)
        {
            try
            {
                string str = BR.ReadString();
                // Any other leading tag aborts the load with an exception before any field is
                // changed.
                if (!str.Equals(AppDataConst.Ver1) && !str.Equals(AppDataConst.Ver101))
                {
                    throw new Exception("ファイルの種類が違います");
                }
                this.ImageFileName = BR.ReadString();
                this.SiroKuroFrg = BR.ReadBoolean();
                this.ShikiiTi = BR.ReadDouble();
                this.KosaSet = BR.ReadBoolean();
                this.ZLeftTop.ReadFromBin(BR);
                this.ZLeftBtm.ReadFromBin(BR);
                this.ZRightTop.ReadFromBin(BR);
                this.ZRightBtm.ReadFromBin(BR);
                this.ScRIndex = BR.ReadInt32();
                this.SRate = BR.ReadSingle();
                this.SRateY = BR.ReadSingle();
                this.VRect.X = BR.ReadInt32();
                this.VRect.Y = BR.ReadInt32();
                this.VRect.Width = BR.ReadInt32();
                this.VRect.Height = BR.ReadInt32();
                this.ZahyouInFrg = BR.ReadBoolean();
                this.JihokuInFrg = BR.ReadBoolean();
                this.ShukushakuInFrg = BR.ReadBoolean();
                this.IdoKyoriFrg = BR.ReadBoolean();
                this.BufferColor = Color.FromArgb(BR.ReadInt32());
                this.Zahyou1.ReadFromBin(BR);
                this.Zahyou2.ReadFromBin(BR);
                this.Shukushaku1.ReadFromBin(BR);
                this.Shukushaku2.ReadFromBin(BR);
                this.Jihoku = BR.ReadSingle();
                this.Nagasa = BR.ReadDouble();
                this.NagasaIdo = BR.ReadDouble();
                this.KMperPoint = BR.ReadDouble();
                this.IDOperPoint = BR.ReadDouble();
                this.KEIDOperPoint = BR.ReadDouble();
                this.PointNagasa = BR.ReadDouble();
                this.SelectGBox = BR.ReadInt32();
                this.SelectIList = BR.ReadInt32();
                this.GazouSumCount = BR.ReadInt32();
                this.GazouFileName = BR.ReadString();
                // The marker written for an empty name becomes an empty string again.
                if (this.GazouFileName == ConstList.DataNasi)
                {
                    this.GazouFileName = string.Empty;
                }
                // A value other than 0 or 1 leaves DefaltYaKeijou as it was.
                int count = BR.ReadInt32();
                int keijouNo = count;
                switch (keijouNo)
                {
                    case 0:
                        this.DefaltYaKeijou = YaKeijou.Maru;
                        break;

                    case 1:
                        this.DefaltYaKeijou = YaKeijou.Yajirusi;
                        break;
                }
                this.DefaultMoji.ReadFromBin(BR);
                this.CSVSenFileName = BR.ReadString();
                if (this.CSVSenFileName == ConstList.DataNasi)
                {
                    this.CSVSenFileName = string.Empty;
                }
                this.SenFileName = BR.ReadString();
                if (this.SenFileName == ConstList.DataNasi)
                {
                    this.SenFileName = string.Empty;
                }
                this.IdoRetu = BR.ReadInt32();
                this.KeidoRetu = BR.ReadInt32();
                this.TakasaRetu = BR.ReadInt32();
                this.JikanRetu = BR.ReadInt32();
                this.MusiGyou = BR.ReadInt32();
                this.MusiFrg = BR.ReadBoolean();
                this.ShiftJISFrg = BR.ReadBoolean();
                this.TaSenFrg = BR.ReadBoolean();
                this.TenFileName = BR.ReadString();
                if (this.TenFileName == ConstList.DataNasi)
                {
                    this.TenFileName = string.Empty;
                }
                // Ver1 files lack the DefaultTen block, so it is read only for Ver101. For a Ver1
                // file, DefaultTen keeps its current value.
                if (str.Equals(AppDataConst.Ver101))
                {
                    this.DefaultTen.ReadFromBin(BR);
                }
                this.InsatuWakuNo = BR.ReadInt32();
                for (int i = 0; i < this.Genten.Length; i++)
                {
                    this.Genten[i].H = BR.ReadDouble();
                    this.Genten[i].V = BR.ReadDouble();
                    this.Genten[i].Pitch = BR.ReadDouble();
                }
                for (int j = 0; j < this.HyoujiCheck.Length; j++)
                {
                    this.HyoujiCheck[j] = BR.ReadBoolean();
                }
                for (int k = 0; k < this.NokosuCols.Length; k++)
                {
                    this.NokosuCols[k] = Color.FromArgb(BR.ReadInt32());
                }
                for (int m = 0; m < this.Kosa.Length; m++)
                {
                    this.Kosa[m] = BR.ReadInt32();
                }
                for (int n = 0; n < this.SenBtnLayerNo.Length; n++)
                {
                    this.SenBtnLayerNo[n] = BR.ReadByte();
                }
                for (int viewIndex = 0; viewIndex < this.ViewItchi.Length; viewIndex++)
                {
                    this.ViewItchi[viewIndex].Center.X = BR.ReadInt32();
                    this.ViewItchi[viewIndex].Center.Y = BR.ReadInt32();
                    this.ViewItchi[viewIndex].ViewRate = BR.ReadInt32();
                    this.ViewItchi[viewIndex].SetFrg = BR.ReadBoolean();
                    this.ViewItchi[viewIndex].TagName = BR.ReadString();
                    if (this.ViewItchi[viewIndex].TagName == ConstList.DataNasi)
                    {
                        this.ViewItchi[viewIndex].TagName = string.Empty;
                    }
                }
                // Discards the section header without checking its text; the other header reads
                // below work the same way.
                BR.ReadString();
                count = BR.ReadInt32();
                this.ImgList.Clear();
                // Added images are read first, because the on-map images that follow are checked
                // against ImgList's size.
                for (int tuikaIndex = 0; tuikaIndex < count; tuikaIndex++)
                {
                    TuikaImage tuika = new TuikaImage();
                    tuika.ReadFromBin(BR);
                    this.ImgList.Add(tuika);
                }
                count = BR.ReadInt32();
                this.OnMapImgList.Clear();
                for (int imgIndex = 0; imgIndex < count; imgIndex++)
                {
                    GamenImage image = new GamenImage();
                    image.ReadFromBin(BR);
                    // On-map images whose ListNo falls outside the just-loaded ImgList are
                    // dropped. For example, with 3 added images, only ListNo 0, 1 or 2 is kept.
                    if ((image.ListNo >= 0) && (image.ListNo < this.ImgList.Count))
                    {
                        this.OnMapImgList.Add(image);
                    }
                }
                // Removes added images whose bitmap came back null and renumbers the references to
                // the images after them. Walking both lists from the end means RemoveAt never
                // shifts an index still to be visited. For example, with 3 added images where
                // entry 1 has no bitmap and on-map ListNo values 0, 1, 2, 2, the entry pointing at
                // 1 is removed, both 2s become 1, and ImgList shrinks to 2 entries.
                for (int tuikaIndex = this.ImgList.Count - 1; tuikaIndex >= 0; tuikaIndex--)
                {
                    if (this.ImgList[tuikaIndex].Bmp == null)
                    {
                        for (int imgIndex = this.OnMapImgList.Count - 1; imgIndex >= 0; imgIndex--)
                        {
                            if (this.OnMapImgList[imgIndex].ListNo == tuikaIndex)
                            {
                                this.OnMapImgList.RemoveAt(imgIndex);
                            }
                            else if (this.OnMapImgList[imgIndex].ListNo > tuikaIndex)
                            {
                                this.OnMapImgList[imgIndex].ListNo--;
                            }
                        }
                        this.ImgList.RemoveAt(tuikaIndex);
                    }
                }
                BR.ReadString();
                count = BR.ReadInt32();
                this.OnMapKigouList.Clear();
                // Symbols get no range check against ImgList; each saved entry is read and kept.
                for (int kigouIndex = 0; kigouIndex < count; kigouIndex++)
                {
                    GamenImage kigou = new GamenImage();
                    kigou.ReadFromBin(BR);
                    this.OnMapKigouList.Add(kigou);
                }
                BR.ReadString();
                count = BR.ReadInt32();
                this.OnMapStrList.Clear();
                for (int strIndex = 0; strIndex < count; strIndex++)
                {
                    GamenStr str2 = new GamenStr();
                    str2.ReadFromBin(BR);
                    this.OnMapStrList.Add(str2);
                }
                BR.ReadString();
                count = BR.ReadInt32();
                this.OnMapLineList.Clear();
                // Slot 0 is always an empty placeholder, matching WriteToBin, which never writes
                // slot 0.
                this.OnMapLineList.Add(new GamenLine());
                for (int lineIndex = 1; lineIndex < SenSum; lineIndex++)
                {
                    GamenLine line = new GamenLine();
                    if (lineIndex < count)
                    {
                        line.ReadFromBin(BR);
                    }
                    this.OnMapLineList.Add(line);
                }
                BR.ReadString();
                count = BR.ReadInt32();
                this.OnMapTenList.Clear();
                // Points, and then print frames, are read as the count-prefixed lists WriteToBin
                // writes.
                for (int tenIndex = 0; tenIndex < count; tenIndex++)
                {
                    GamenTen ten = new GamenTen();
                    ten.ReadFromBin(BR);
                    this.OnMapTenList.Add(ten);
                }
                BR.ReadString();
                count = BR.ReadInt32();
                this.PrintList.Clear();
                for (int printIndex = 0; printIndex < count; printIndex++)
                {
                    PrintWaku waku = new PrintWaku();
                    waku.ReadFromBin(BR);
                    this.PrintList.Add(waku);
                }
            }
            catch (Exception exception)
            {
                // Every failure reaches the caller, including the tag check above and
                // end-of-stream errors from BinaryReader. Fields and lists already read keep their
                // new values.
                throw exception;
            }
        }
    }
}
