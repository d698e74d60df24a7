using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using QuaveLio;
using Xunit;
using static QuaveLio.PrintWaku;

public class PrintWakuTests
{
    // An A4 sheet (210 x 297 mm) with no hard margins, the default 12 mm paste margin and 1 mm
    // overlap: each seam between sheets costs 13 mm.
    static PrintWaku A4() => new PrintWaku { PaperSizeW = 210, PaperSizeH = 297, Waku = new Rectangle(0, 0, 1000, 1000) };

    // A 3 mm top hard margin, on the left of a turned sheet, makes the seams across and down differ.
    [Theory]
    [InlineData(PrnWari.I, false, 210, 294, 1400)]
    [InlineData(PrnWari.I, true, 294, 210, 714)]
    [InlineData(PrnWari.II, false, 294, 407, 1384)]
    [InlineData(PrnWari.II, true, 407, 294, 722)]
    [InlineData(PrnWari.IV, false, 407, 575, 1412)]
    [InlineData(PrnWari.IV, true, 575, 407, 707)]
    [InlineData(PrnWari.VI, false, 575, 604, 1050)]
    [InlineData(PrnWari.VI, true, 604, 575, 951)]
    [InlineData(PrnWari.VIII, false, 575, 801, 1393)]
    [InlineData(PrnWari.VIII, true, 801, 575, 717)]
    [InlineData(PrnWari.IX, false, 604, 856, 1417)]
    [InlineData(PrnWari.IX, true, 856, 604, 705)]
    public void KeisanJoinsTheSheetsOfASplit(PrnWari wari, bool landscape, float w, float h, int wakuHeight)
    {
        PrintWaku p = A4();
        p.HardMarginT = 3;
        p.Wari = wari;
        p.Landscape = landscape;
        p.Keisan();
        Assert.Equal(new RectangleF(0, 0, w, h), p.PrinterClientMM);
        Assert.Equal(new Rectangle(0, 0, 1000, wakuHeight), p.Waku);   // the frame keeps the client's shape
    }

    // A 10 mm left margin makes the first of three columns narrower than the middle one; the
    // last column still ends at the client's right edge.
    [Fact]
    public void KeisanEndsTheSixSheetLandscapeSplitAtTheClientEdge()
    {
        PrintWaku p = A4();
        Internals.Set(p, "RateHami", 1f);           // as Set takes it from a printer's paper
        p.LMargin = 10;
        p.Wari = PrnWari.VI;
        p.Landscape = true;
        p.Keisan();
        Assert.Equal(p.PrinterClient.Width * p.CPrn, p.PrintRects[4].ImgRect.Right, 2);
    }

    // Hard margins L3 T5 R4 B7 turn with the sheet; margins and paste margin never go below them.
    [Theory]
    [InlineData(false, 7, 196, 285, 10, 5, 4, 7)]
    [InlineData(true, 5, 280, 203, 10, 4, 7, 3)]
    public void KeisanKeepsMarginsOutOfTheHardMargins(bool landscape, float x, float w, float h, float l, float t, float r, float b)
    {
        PrintWaku p = A4();
        p.HardMarginL = 3; p.HardMarginT = 5; p.HardMarginR = 4; p.HardMarginB = 7;
        p.LMargin = 10;
        p.NoriSiro = 2;
        p.Landscape = landscape;
        p.Keisan();
        Assert.Equal(new RectangleF(x, 0, w, h), p.PrinterClientMM);
        Assert.Equal(new[] { l, t, r, b, 7f }, new[] { p.LMargin, p.TMargin, p.RMargin, p.BMargin, p.NoriSiro });
    }

    // KMperPoint 0.0013 km a pixel: the 210 mm client shows 161.5 px at 1:1, 1615 px at 1:10,000.
    [Theory]
    [InlineData(PrnShukushaku.Man, 0.0013f, false, 1615, 2284, "(1:10,000)")]
    [InlineData(PrnShukushaku.NiManGoSen, 0.0013f, false, 4038, 5710, "(1:25,000)")]
    [InlineData(PrnShukushaku.Nasi, 0.0013f, false, 1000, 1414, "(1/6,190)")]   // the frame gives the scale
    [InlineData(PrnShukushaku.Man, -1f, false, 1000, 1414, "")]                 // map scale unknown
    [InlineData(PrnShukushaku.Man, 0.0013f, true, 1000, 1414, "")]              // saved as an image
    public void KeisanSizesTheFrameForAScale(PrnShukushaku scale, float kmPerPoint, bool jpeg, int w, int h, string text)
    {
        PrintWaku p = A4();
        p.Waku.Height = 2000;
        p.ShukuShaku = scale;
        p.KMperPoint = kmPerPoint;
        p.JpegFrg = jpeg;
        p.Keisan();
        Assert.Equal(new Rectangle(0, 0, w, h), p.Waku);
        Assert.Equal(text.Replace("6,190", $"{6190:N0}"), p.ShukuShakuText);
    }

    [Fact]
    public void SavedFrameReadsBack()
    {
        var p = new PrintWaku
        {
            Midasi = "北", Waku = new Rectangle(1, 2, 300, 400), Kakudo = 12.5f, Wari = PrnWari.VIII,
            ShukuShaku = PrnShukushaku.ManNanaSenGohyaku, NoriSiro = 8, OverRap = 2, WakuSenColor = Color.Red,
            PrinterName = "PDF", PaperName = "A4", PaperSizeW = 210, PaperSizeH = 297, LMargin = 5, BMargin = 6,
            Landscape = true, DevData = new byte[] { 1, 2, 3 },
        };
        p.Za.Copy(139.75, 35.5, 10, 20);
        p.PaperSource.RawKind = 7;
        p.SenHyoujiFrg[99] = false;
        var ms = new MemoryStream();
        p.WriteToBin(new BinaryWriter(ms));
        ms.Position = 0;

        var q = new PrintWaku { DevData = new byte[] { 9 } };
        q.ReadFromBin(new BinaryReader(ms));

        Assert.Equal(ms.Length, ms.Position);
        Assert.Equal(("北", PrnWari.VIII, PrnShukushaku.ManNanaSenGohyaku, 12.5f, true), (q.Midasi, q.Wari, q.ShukuShaku, q.Kakudo, q.Landscape));
        Assert.Equal(p.Waku, q.Waku);
        Assert.True(p.Za.Equals(q.Za));
        Assert.Equal((8f, 2f, 5f, 6f), (q.NoriSiro, q.OverRap, q.LMargin, q.BMargin));
        Assert.Equal(Color.Red.ToArgb(), q.WakuSenColor.ToArgb());
        Assert.Equal(("PDF", "A4", 210f, 297f, 7), (q.PrinterName, q.PaperName, q.PaperSizeW, q.PaperSizeH, q.PaperSource.RawKind));
        Assert.Equal(new byte[] { 1, 2, 3 }, q.DevData);
        Assert.False(q.SenHyoujiFrg[99]);
        Assert.True(q.SenHyoujiFrg[98]);

        // Empty texts and no device mode survive as such.
        ms = new MemoryStream();
        new PrintWaku().WriteToBin(new BinaryWriter(ms));
        ms.Position = 0;
        q.ReadFromBin(new BinaryReader(ms));
        Assert.Equal(("", "", ""), (q.Midasi, q.PrinterName, q.JpegFileName));
        Assert.Empty(q.DevData);
        Assert.Equal((PrnWari.I, PrnShukushaku.Nasi), (q.Wari, q.ShukuShaku));
    }

    // The CI queue is the cups-pdf queue of stubs/printer-setup.sh: A4 (827 x 1169 hundredths of
    // an inch), 300 dpi, and under Mono no hard margins.
    static PageSettings QueuePage()
    {
        Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "no printer queue: run stubs/printer-setup.sh");
        return new PageSettings();
    }

    [Fact]
    public void SetTakesPaperAndFrameFromThePrinter()
    {
        PageSettings ps = QueuePage();
        PrintWaku p = A4();
        p.Set(ps);

        Assert.Equal(ps.PrinterSettings.PrinterName, p.PrinterName);
        Assert.Equal("A4", p.PaperName);
        Assert.Equal(210.058f, p.PaperSizeW, 3);
        Assert.Equal(296.926f, p.PaperSizeH, 3);
        Assert.Equal(3f, p.CPrn);
        RectangleF pa = ps.PrintableArea;
        Assert.Equal(Round(new RectangleF(pa.X * 0.254f, pa.Y * 0.254f, pa.Width * 0.254f, pa.Height * 0.254f)), Round(p.PrintableArea));
        Assert.Equal(new RectangleF(0, 0, 210.058f, 296.926f), Round(p.PrinterClientMM));
        Assert.Equal(new RectangleF(0, 0, 827, 1169), Round(p.PrinterClient));
        Assert.Equal(new Rectangle(0, 0, 1000, 1413), p.Waku);
        Assert.Equal(new RectangleF(0, 0, 827 * 3, 1169 * 3), Round(p.PrintRects[0].ImgRect));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]   // a printer that is gone: the default one is taken
    public void ReSetPutsTheSavedFrameOnThePrinter(bool known)
    {
        PageSettings ps = QueuePage();
        PrintWaku p = A4();
        p.Set(ps);
        p.Wari = PrnWari.II;
        p.Keisan();
        if (!known) p.PrinterName = "no such printer";

        var again = new PageSettings();
        p.ReSet(ref again);

        Assert.Equal(ps.PrinterSettings.PrinterName, p.PrinterName);
        Assert.Equal(p.PrinterName, again.PrinterSettings.PrinterName);
        Assert.True(again.Landscape);    // the two sheets of a portrait II lie across
        Assert.Equal(new RectangleF(0, 0, 296.926f, 407.116f), Round(p.PrinterClientMM));
        Assert.Equal(new RectangleF(0, 0, 1169, 1602.819f), Round(p.PrinterClient));
    }

    static RectangleF Round(RectangleF r) => new RectangleF(
        (float)System.Math.Round(r.X, 3), (float)System.Math.Round(r.Y, 3),
        (float)System.Math.Round(r.Width, 3), (float)System.Math.Round(r.Height, 3));
}
