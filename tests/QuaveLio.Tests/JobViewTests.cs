using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using QuaveLio;
using Xunit;
using static Internals;

/// <summary>Coordinates, scale, display settings, utilities and view, through Form1's handlers.</summary>
public class JobViewTests
{
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "jview-tests");

    static void Check(Form d, string box, bool on) => ((CheckBox)Get(d, box)).Checked = on;

    // A white 1200x900 map as 新規 then OK show it (btnNewTizu_Click after its file dialog, then btnFileOK_Click).
    static Form1 Map()
    {
        Form1 f = StartForm1();
        PickMap(f, WhiteMap(Dir));
        Set(Get(f, "AppDatas1"), "NagasaIdo", 1.8492);
        Click(f, "btnFileOK_Click");
        return f;
    }

    // 座標: (100,100) is 35°40'N 139°30'E, (800,300) is 35°38'N 139°35'E; magnetic north 7°30' west.
    static Form1 MapWithCoordinates(string firstLatDeg = "35")
    {
        Form1 f = Map();
        Click(f, "BtnZahyou_Click");
        Dbl(f, 100, 100);
        Dbl(f, 800, 300);
        Type(f, "tbxFIdo1", firstLatDeg); Type(f, "tbxFIdo2", "40"); Type(f, "tbxFIdo3", "0");
        Type(f, "tbxFKeido1", "139"); Type(f, "tbxFKeido2", "30"); Type(f, "tbxFKeido3", "0");
        Type(f, "tbxSIdo1", "35"); Type(f, "tbxSIdo2", "38"); Type(f, "tbxSIdo3", "0");
        Type(f, "tbxSKeido1", "139"); Type(f, "tbxSKeido2", "35"); Type(f, "tbxSKeido3", "0");
        Type(f, "tbxJihoku1", "7"); Type(f, "tbxJihoku2", "30");
        Click(f, "btnZahyouOk_Click");
        return f;
    }

    static List<GamenLine> Layers(Form1 f) => Get<List<GamenLine>>(f, "OnMapLineList");

    static Senn Line(params int[] xy)
    {
        var s = new Senn();
        for (int i = 0; i < xy.Length; i += 2) s.L.Add(new ZahyouJikoku { X = xy[i], Y = xy[i + 1] });
        return s;
    }

    // Dark, opaque pixels of one redraw of the map panel (RedrawImage into a bitmap instead of the panel).
    static int Ink(Form1 f)
    {
        using (var b = new Bitmap(1200, 900))
        using (var g = Graphics.FromImage(b))
        {
            Set(f, "Grap1", g);
            Call(f, "RedrawImage", true);
            Set(f, "Grap1", null);
            int n = 0;
            for (int y = 0; y < b.Height; y++)
                for (int x = 0; x < b.Width; x++)
                {
                    Color c = b.GetPixel(x, y);
                    if (c.A == 255 && c.R < 100 && c.G < 100 && c.B < 100) n++;
                }
            return n;
        }
    }

    [Fact]
    public void CoordinatesFromTwoPointsGiveCornersGridOriginsAndStatus()
    {
        Form1 f = MapWithCoordinates();
        Assert.True(Get<bool>(f, "ZahyouInFrg"));
        Assert.True(Get<bool>(f, "JihokuInFrg"));
        double ido = 2.0 / 60 / 200, keido = 5.0 / 60 / 700;      // degrees per pixel
        Assert.Equal(ido, Get<double>(f, "IDOperPoint"), 12);
        Assert.Equal(keido, Get<double>(f, "KEIDOperPoint"), 12);
        Zahyou lt = Get<Zahyou>(f, "ZLeftTop"), rb = Get<Zahyou>(f, "ZRightBtm");
        Assert.Equal(35 + 40 / 60.0 + 100 * ido, lt.V, 9);
        Assert.Equal(139.5 - 100 * keido, lt.H, 9);
        Assert.Equal(lt.V - 900 * ido, rb.V, 9);
        Assert.Equal(lt.H + 1200 * keido, rb.H, 9);
        Assert.Equal(7.5 * Math.PI / 180, Get<float>(f, "Jihoku"), 5);
        // Grid origins: the 1-minute one at 139°29'E 35°41'N, the 10-minute one at 139°20'E 35°40'N.
        var genten = (Array)Get(f, "Genten");
        Assert.Equal(139 + 29 / 60.0, (double)Get(genten.GetValue(3), "H"), 9);
        Assert.Equal(35 + 41 / 60.0, (double)Get(genten.GetValue(3), "V"), 9);
        Assert.Equal(139 + 20 / 60.0, (double)Get(genten.GetValue(5), "H"), 9);
        Assert.Equal(35 + 40 / 60.0, (double)Get(genten.GetValue(5), "V"), 9);
        // No scale was set, so the latitude minute (1849.2 m) gives one.
        Assert.Equal(1.8492 * 60 * ido, Get<double>(f, "KMperPoint"), 12);

        // The mouse over the first point: the status bar shows its latitude and longitude.
        var pnl = (Panel)Get(f, "PnlImage");
        Rectangle vr = Get<Rectangle>(f, "VRect");
        Cursor.Position = pnl.PointToScreen(new Point(vr.X + 100, vr.Y + 100));    // SRate 1
        Call(f, "StatusLavelWrite");
        Assert.StartsWith("北緯:35度40分00", ((ToolStripItem)Get(f, "stlV")).Text);
        Assert.StartsWith("東経:139度30分00", ((ToolStripItem)Get(f, "stlH")).Text);
        f.Dispose();
    }

    [Fact]
    public void ScaleFromTwoPointsAndTheirDistance()
    {
        Form1 f = Map();
        Click(f, "BtnShukushaku_Click");
        Assert.True(((RadioButton)Get(f, "rdoKyori")).Checked);   // no coordinates: distance mode
        Dbl(f, 100, 400);
        Dbl(f, 700, 400);
        Assert.Equal(600, Get<double>(f, "PointNagasa"), 9);
        Type(f, "tbxShukushaku", "1200");                         // metres
        Click(f, "btnShukushakuOk_Click");
        Assert.True(Get<bool>(f, "ShukushakuInFrg"));
        Assert.False(Get<bool>(f, "IdoKyoriFrg"));
        Assert.Equal(1.2 / 600, Get<double>(f, "KMperPoint"), 12);
        Assert.True(((ToolStripButton)Get(f, "chkMemori")).Checked);   // the scale bar is on
        Assert.Equal(Get(f, "Off0"), Get(f, "MemoriW"));
        f.Dispose();
    }

    [Fact]
    public void DisplayTogglesChangeWhatIsDrawn()
    {
        Form1 f = MapWithCoordinates();
        Layers(f)[1].Sens.Add(Line(100, 300, 500, 300));
        int all = Ink(f);
        Click(f, "BtnHyoujiSettei_Click");
        ((ToolStripButton)Get(f, "chkKeiIsen")).PerformClick();   // graticule off
        Assert.False(((ToolStripButton)Get(f, "chkKeiIsen")).Checked);
        Assert.True(Get<bool>(f, "DataChangeFrg"));
        // 線: FormSenVisible hides layer 1 (the code after its OK).
        Layers(f)[1].Visible = false;
        Call(f, "SenLayerVisibleSet");
        Click(f, "btnHyoujiOk_Click");
        Assert.Equal("Nashi", Get(f, "GM").ToString());
        Assert.True(Get<bool>(f, "AllChangeFrg"));
        int less = Ink(f);
        Assert.True(less < all - 1000, $"{less} < {all}");
        Layers(f)[1].Visible = true;
        Call(f, "SenLayerVisibleSet");
        Assert.True(Ink(f) >= less + 300);                         // the 400-pixel line is back
        f.Dispose();
    }

    [Fact]
    public void BinaryExportDeleteByLayerAndImportGiveTheDataBack()
    {
        Form1 f = MapWithCoordinates();
        Layers(f)[1].Sens.Add(Line(200, 200, 400, 250, 600, 220));
        var tens = Get<List<GamenTen>>(f, "OnMapTenList");
        tens.Add(new GamenTen { Z = new ZahyouJikoku { X = 300, Y = 300 }, LinkLayerNo = 1, Text = "点" });
        string file = Path.Combine(Dir, "export.crsmpdata");
        File.Delete(file);

        // ユーティリティ > バイナリデータ > 書き込み: lines and points into the file typed in the dialog.
        Set(f, "DataSaveFileName", file);
        var save = (Form)Get(f, "BinarySaveDialog");
        AnswerOk(save, () => { Check(save, "cbxSen", true); Check(save, "cbxTen", true); });
        Click(f, "mnuBynaryDataKakikomi_Click");
        Assert.True(File.Exists(file));

        // レイヤ指定削除: layer 01, all kinds.
        var del = (Form)Get(f, "LayerSakujoDialog");
        AnswerOk(del, () => ((ComboBox)Get(del, "comboBox1")).SelectedIndex = 1);
        Click(f, "mnuLayerSakujo_Click");
        Assert.Empty(Layers(f)[1].Sens);
        Assert.Empty(tens);

        // 読み込み: the part of mnuBynaryDataYomikomi_Click after its file and select dialogs.
        using (var br = new BinaryReader(File.OpenRead(file)))
        {
            var lines = Layers(f);
            Assert.True((bool)Call(f, "ReadFromBinSen", br, lines));
            Assert.True((bool)Call(f, "ReadFromBinTen", br, tens));
        }
        Senn back = Layers(f)[1].Sens[0];
        Assert.Equal(new[] { 200, 400, 600 }, back.L.ConvertAll(z => z.X));
        Assert.Equal(new[] { 200, 250, 220 }, back.L.ConvertAll(z => z.Y));
        Assert.Equal("点", tens[0].Text);
        Assert.Equal(new Point(300, 300), new Point(tens[0].Z.X, tens[0].Z.Y));
        Assert.Equal(1, tens[0].LinkLayerNo);
        f.Dispose();
    }

    [Fact]
    public void ZoomChangesTheRateAndAViewMemoryComesBack()
    {
        Form1 f = Map();
        var pnl = (Panel)Get(f, "PnlImage");
        if (Get(f, "Grap1") == null) Set(f, "Grap1", pnl.CreateGraphics());   // as after the first paint
        Click(f, "MnuBairitu_click", "mnuBairitu03");              // zoom menu: 0.35
        Assert.Equal(0.35f, Get<float>(f, "SRate"));
        Assert.Equal(420, Get<Rectangle>(f, "VRect").Width);
        Key(f, Keys.Control | Keys.Shift | Keys.D1);               // store the view in memory 1
        Rectangle stored = Get<Rectangle>(f, "VRect");

        Click(f, "btnImageDai_Click");                             // 大
        Key(f, Keys.Control | Keys.E);                             // Ctrl+E
        Assert.Equal(0.9f, Get<float>(f, "SRate"));
        int y0 = Get<Rectangle>(f, "VRect").Y;
        Key(f, Keys.Control | Keys.W);                             // Ctrl+W: up, the map moves down
        Assert.Equal(y0 + Get<Rectangle>(f, "CliSize").Height / 4, Get<Rectangle>(f, "VRect").Y);
        Click(f, "btnImageMigi_Click");                            // →

        Key(f, Keys.Control | Keys.D1);                            // back to memory 1
        Assert.Equal(0.35f, Get<float>(f, "SRate"));
        Rectangle back = Get<Rectangle>(f, "VRect");
        Assert.InRange(back.X, stored.X - 2, stored.X + 2);
        Assert.InRange(back.Y, stored.Y - 2, stored.Y + 2);

        // 名前変更 through FormTextInput.
        var input = (Form)Get(f, "TextInputDialog");
        AnswerOk(input, () => ((TextBox)Get(input, "textBox1")).Text = "駅前");
        Click(f, "mnuHyoujiItchiName_Click", "mnuHyoujiItchi01Name");
        Assert.Equal("駅前", ((ViewPoint[])Get(f, "ViewItchi"))[1].TagName);

        // ← and Ctrl+W until the map lies right of and below the centre, then 大: it stays on
        // that side, its top-left corner at the centre.
        Rectangle cli = Get<Rectangle>(f, "CliSize");
        while (Get<Rectangle>(f, "VRect").X <= cli.Width / 2) Click(f, "btnImageHidari_Click");
        while (Get<Rectangle>(f, "VRect").Y <= cli.Height / 2) Key(f, Keys.Control | Keys.W);
        Click(f, "btnImageDai_Click");
        Assert.Equal(new Point(cli.Width / 2, cli.Height / 2), Get<Rectangle>(f, "VRect").Location);
        f.Dispose();
    }

    [Fact]
    public void ABadTypedCoordinateLeavesNoCoordinates()
    {
        Form1 f = MapWithCoordinates("３５度");
        Assert.False(Get<bool>(f, "ZahyouInFrg"));
        Assert.Equal(0.0, Get<double>(f, "IDOperPoint"));
        Assert.Equal(0.0, Get<ZahyouPlus>(f, "Zahyou1").V);          // the typed points are dropped
        Assert.Equal("", ((TextBox)Get(f, "tbxFIdo1")).Text);
        Assert.Equal("Nashi", Get(f, "GM").ToString());
        f.Dispose();
    }

    [Fact]
    public void AZeroDistanceGivesNoScale()
    {
        Form1 f = Map();
        Click(f, "BtnShukushaku_Click");
        Dbl(f, 300, 300);
        Dbl(f, 300, 300);                                          // same point: length 0
        Assert.False(((TextBox)Get(f, "tbxShukushaku")).Enabled);
        Dbl(f, 100, 400);
        Dbl(f, 700, 400);
        Type(f, "tbxShukushaku", "0");                             // zero metres is refused
        Assert.Equal(0.0, Get<double>(f, "KMperPoint"));
        Click(f, "btnShukushakuOk_Click");
        Assert.False(Get<bool>(f, "ShukushakuInFrg"));
        Assert.Equal("Shakudo", Get(f, "GM").ToString());          // the panel stays open
        f.Dispose();
    }

    [Fact]
    public void DeletingAnEmptyLayerOrOutsideTheMapKeepsWhatIsOnIt()
    {
        Form1 f = MapWithCoordinates();
        Layers(f)[1].Sens.Add(Line(200, 200, 400, 250));
        Layers(f)[2].Sens.Add(Line(-300, -50, -100, -20));         // wholly left of the map
        Layers(f)[2].Sens.Add(Line(-100, 100, 50, 100));           // one point on it
        Set(f, "AllChangeFrg", false);

        var del = (Form)Get(f, "LayerSakujoDialog");
        AnswerOk(del, () => ((ComboBox)Get(del, "comboBox1")).SelectedIndex = 3);   // layer 03, empty
        Click(f, "mnuLayerSakujo_Click");
        Assert.Single(Layers(f)[1].Sens);
        Assert.False(Get<bool>(f, "AllChangeFrg"));                // nothing removed, nothing to save

        // 範囲外を削除: only the line with no point on the map goes.
        AnswerOk((Form)Get(f, "HanigaiSakujoDialog"), () => { });
        Click(f, "mnuHanigaiSakujo_Click");
        Assert.Single(Layers(f)[1].Sens);
        Assert.Equal(50, Layers(f)[2].Sens[0].L[1].X);
        Assert.Single(Layers(f)[2].Sens);
        Assert.True(Get<bool>(f, "AllChangeFrg"));
        f.Dispose();
    }
}
