/*
 * Tests of lines, line data and points that build a fresh Form1 per test and drive it through the
 * Internals helpers by member name: clicks, double-clicks, typed text, keys and handler calls. Map
 * shows a blank map and sets coordinates from two points, and LineMode then opens the line panel,
 * so every line test has pixel-to-latitude/longitude conversion available. Modal wraps any handler
 * that opens dialogs or message boxes: a timer answers the dialogs and closes the boxes, and their
 * captions come back for the assertions. Files go into one shared temp folder, and each test
 * disposes its form at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QuaveLio;
using Xunit;
using static Internals;

/// <summary>Lines, line data (CSV/KML) and points on a shown map, through Form1's handlers.</summary>
public class JobSenTests
{
    /// <summary>
    /// Shared by all tests in this class, so a file of the same name is overwritten by the next
    /// test that writes it.
    /// </summary>
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "jsen-tests");
    /// <summary>
    /// Exported CSVs are read back in this encoding so the Japanese header and degree texts compare
    /// as strings.
    /// </summary>
    static readonly Encoding Sjis = Encoding.GetEncoding("shift_jis");

    static void Pump(Func<bool> done)
    {
        // At most 100 rounds of event processing and a 20 ms sleep, roughly two seconds, before
        // the assertion fails.
        for (int i = 0; i < 100 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        Assert.True(done());
    }

    static string Csv(string name, string text)
    {
        Directory.CreateDirectory(Dir);
        string p = Path.Combine(Dir, name);
        File.WriteAllText(p, text);
        return p;
    }

    // A 1200x900 map as 新規 then OK show it (btnNewTizu_Click after its file dialog), and
    // coordinates as 座標 sets them: two double-clicked points with typed latitude/longitude.
    static Form1 Map()
    {
        Directory.CreateDirectory(Dir);
        string img = Path.Combine(Dir, "map.png");
        // Only the size matters; the blank image gives the map 1200x900 pixels.
        using (var b = new Bitmap(1200, 900)) { b.Save(img, ImageFormat.Png); }
        Form1 f = StartForm1();
        // Pump waits until GM reads File before the map is picked.
        Pump(() => Get(f, "GM").ToString() == "File");     // the file panel the program opens with
        PickMap(f, img);
        Click(f, "btnFileOK_Click");

        Click(f, "BtnZahyou_Click");
        // The two points are 400 px apart across and 200 px down, for 5 minutes of longitude
        // (139°40' to 139°45') and 2 minutes of latitude (35°40' to 35°38').
        Dbl(f, 100, 100);
        Dbl(f, 500, 300);
        Type(f, "tbxFIdo1", "35"); Type(f, "tbxFIdo2", "40"); Type(f, "tbxFIdo3", "0");
        Type(f, "tbxFKeido1", "139"); Type(f, "tbxFKeido2", "40"); Type(f, "tbxFKeido3", "0");
        Type(f, "tbxSIdo1", "35"); Type(f, "tbxSIdo2", "38"); Type(f, "tbxSIdo3", "0");
        Type(f, "tbxSKeido1", "139"); Type(f, "tbxSKeido2", "45"); Type(f, "tbxSKeido3", "0");
        Click(f, "btnZahyouOk_Click");
        // The later conversions through Point2Ido and Keido2Point depend on this flag being set.
        Assert.True(Get<bool>(f, "ZahyouInFrg"));
        return f;
    }

    static Form1 LineMode()
    {
        Form1 f = Map();
        // BtnSen1 is passed as the sender of the handler.
        Click(f, "BtnSen_Click", "BtnSen1");
        return f;
    }

    // Runs `run`; meanwhile each dialog the program opens goes to onDialog once its OK button is
    // enabled, and each message box is closed. Returns the message boxes' captions.
    static List<string> Modal(Action run, Action<Form> onDialog = null)
    {
        var captions = new List<string>();
        var done = new HashSet<Form>();
        int ticks = 0;
        // A WinForms timer ticks on the UI thread, so it still runs while run() is blocked inside
        // a modal dialog's message loop.
        var t = new Timer { Interval = 50 };
        t.Tick += (s, e) =>
        {
            foreach (Form o in Application.OpenForms.Cast<Form>().ToList())
            {
                if (o is Form1 || !o.Visible || done.Contains(o)) continue;
                Button ok = o.Controls.Find("btnOK", true).OfType<Button>().FirstOrDefault();
                // ticks is only counted for forms that are not message boxes; after 100 such
                // visits, any dialog still open is closed as well, so a dialog whose OK never
                // enables cannot hang the test.
                if (o.GetType().FullName.Contains("MessageBox") || ++ticks > 100) { done.Add(o); captions.Add(o.Text); o.Close(); }
                else if (ok != null && ok.Enabled) { done.Add(o); o.BeginInvoke((Action)(() => onDialog?.Invoke(o))); }
            }
        };
        t.Start();
        // Disposing in finally stops the timer even if run throws, so it cannot act on forms from
        // a later test.
        try { run(); } finally { t.Dispose(); }
        return captions;
    }

    // 外読込 with the CSV's first two columns as latitude/longitude and its header line skipped.
    static List<string> ImportLine(Form1 f, string csv, Action<Form> pick = null)
    {
        Set(f, "CSVSenFileName", csv);
        // Column indexes are 0-based: column 0 is latitude, column 1 is longitude.
        Set(f, "IdoRetu", 0);
        Set(f, "KeidoRetu", 1);
        return Modal(() => Click(f, "btnSenGaibu_Click"), d =>
        {
            ((CheckBox)Get(d, "chbMusiGyou")).Checked = true;
            // pick runs after the header box is checked and before OK, so it can change the column
            // choices.
            pick?.Invoke(d);
            ((Button)Get(d, "btnOK")).PerformClick();
        });
    }

    // The mouse comes to rest on (x, y) of the map.
    static void HoverLine(Form1 f, int x, int y)
    {
        var pnl = Get(f, "PnlImage");
        // The mouse-move handler draws through Grap1, which is null until the panel is first
        // painted.
        if (Get(f, "Grap1") == null) Set(f, "Grap1", ((Control)pnl).CreateGraphics());   // as after the first paint
        // Two moves, the last one on (x, y), so the handler arrives at that point from a
        // neighbouring pixel.
        Call(f, "PnlImage_MouseMove", pnl, new MouseEventArgs(MouseButtons.None, 0, x + 1, y + 1, 0));
        Call(f, "PnlImage_MouseMove", pnl, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
    }

    /// <summary>
    /// OnMapLineList is indexed by layer number.
    /// </summary>
    static List<Senn> Lines(Form1 f, int layer = 0) => Get<List<GamenLine>>(f, "OnMapLineList")[layer].Sens;

    [Fact]
    public void LineByDoubleClicksWithUndoRedoLandsInItsLayerAndIsDrawn()
    {
        Form1 f = LineMode();
        Click(f, "btnSenSinki_Click");
        Dbl(f, 100, 100); Dbl(f, 300, 100); Dbl(f, 300, 300);
        var add = Get<Senn>(f, "AddSen");
        // Three vertices, undo leaves 2, redo with Ctrl+A gives 3 back, and the second undo leaves
        // 2 again.
        Key(f, Keys.Control | Keys.Z);
        Assert.Equal(2, add.L.Count);
        Key(f, Keys.Control | Keys.A);
        Assert.Equal(3, add.L.Count);
        Key(f, Keys.Control | Keys.Z);
        Click(f, "btnSenEnd_Click");
        Click(f, "btnSenOK_Click");

        Senn s = Lines(f, 1).Single();
        // Vertices are stored in the X form that View2X gives, not as the clicked panel pixels.
        Assert.Equal(new[] { Call(f, "View2X", 100), Call(f, "View2X", 300) }, s.L.Select(z => (object)z.X));
        Assert.Equal((double)Call(f, "Point2Ido", s.L[0].Y), s.L[0].V);
        // A two-vertex line is drawn like any other.
        using (var bmp = new Bitmap(400, 200))
        using (var g = Graphics.FromImage(bmp))
        {
            g.Clear(Color.White);
            Call(f, "DrawSTenn", g, 1, -1, false);
            // (200, 100) lies midway along the two-vertex segment from x 100 to x 300 at y 100.
            Assert.NotEqual(Color.White.ToArgb(), bmp.GetPixel(200, 100).ToArgb());
        }
        f.Dispose();
    }

    [Fact]
    public void PointAddedOnFirstSegmentIsTheOneUndone()
    {
        Form1 f = LineMode();
        Click(f, "btnSenSinki_Click");                                // a line of one vertex
        // The one-vertex line sits at (600, 600), away from the second line.
        Dbl(f, 600, 600);
        Click(f, "btnSenEnd_Click");
        Click(f, "btnSenSinki_Click");
        Dbl(f, 100, 100); Dbl(f, 300, 100); Dbl(f, 300, 300);
        Click(f, "btnSenEnd_Click");
        // Hovering the first segment marks the line (the hit test reports it as STAdd.Sen) and
        // draws the layer's other lines, the one-vertex line among them.
        HoverLine(f, 200, 100);
        Assert.Equal("CursorOn", Get(f, "EM").ToString());
        Click(f, "mniSEdit_Click");                                   // 編集開始
        // Setting MP and rerunning the hit test makes SenOnMouse describe the point on the segment
        // and not the line as a whole.
        Set(f, "MP", new Point(200, 100));
        Set(f, "SenOnMouse", Call(f, "CheckCursorOnSTen"));
        Assert.Equal(STAdd.SenJou, Get(Get(f, "SenOnMouse"), "STx"));
        var add = Get<Senn>(f, "AddSen");
        var before = add.L.Select(z => new Point(z.X, z.Y)).ToList();
        Click(f, "mniSenEditTenTuika_Click");                         // 点追加
        Assert.Equal(4, add.L.Count);
        // The added vertex goes at the midpoint of the first segment: (100 + 300) / 2 = 200 in
        // stored X.
        Assert.Equal((before[0].X + before[1].X) / 2, add.L[1].X);
        Key(f, Keys.Control | Keys.Z);
        // One undo restores every vertex position exactly, not just the count.
        Assert.Equal(before, add.L.Select(z => new Point(z.X, z.Y)));
        f.Dispose();
    }

    [Fact]
    public void LinesCopiedToAnotherLayerStayAsTheyWereWhenTheOriginalIsEdited()
    {
        Form1 f = LineMode();
        Click(f, "btnSenSinki_Click");
        Dbl(f, 100, 100); Dbl(f, 300, 100);
        Type(f, "tbxSenName", "A");
        Click(f, "btnSenEnd_Click");
        var d = (Form)Get(f, "LayerIdouDialog");
        // Index 1 in the layer box together with the copy button requests a copy and not a move.
        AnswerOk(d, () => { ((ComboBox)Get(d, "comboBox1")).SelectedIndex = 1; ((RadioButton)Get(d, "rdbCopy")).Checked = true; });
        Click(f, "btnSenZenRayer_Click");                             // 全線 to 線2, コピー
        HoverLine(f, 200, 100);
        Click(f, "mniSEdit_Click");                                   // 編集開始 on the line of 線1
        Type(f, "tbxSenName", "B");
        Click(f, "btnSenEnd_Click");
        Assert.Equal("B", Lines(f).Single().Name);
        // The copy keeps name A after the original is renamed, so the two lines share no Senn
        // object.
        Assert.Equal("A", Lines(f, 2).Single().Name);
        f.Dispose();
    }

    [Fact]
    public void CsvTrackImportsAsVerticesAndExportsInShiftJis()
    {
        Form1 f = LineMode();
        string csv = Csv("track.csv", "lat,lon\n35.68,139.65\n35.67,139.67\n35.66,139.69\n");
        Assert.Empty(ImportLine(f, csv));
        Senn s = Lines(f).Single();
        // The line is named after the CSV file, without its extension.
        Assert.Equal("track", s.Name);
        Assert.Equal(new[] { 35.68, 35.67, 35.66 }, s.L.Select(z => z.V));
        Assert.Equal(new[] { 139.65, 139.67, 139.69 }, s.L.Select(z => z.H));
        Assert.Equal((int)Call(f, "Keido2Point", 139.65), s.L[0].X);

        string outCsv = Path.Combine(Dir, "out.csv");
        Call(f, "SenWrite", 0, outCsv, false);                       // what CSV writes after its save dialog
        string[] rows = File.ReadAllLines(outCsv, Sjis);
        Assert.StartsWith("線の名前,track,", rows[1]);
        Assert.Equal("北緯,東経,北緯(百分率),東経(百分率),標高(m),記録時刻,点間距離(km)", rows[2]);
        // 35.68° is 35°40'48": 0.68 × 60 = 40.8 minutes, and 0.8 × 60 = 48 seconds; 139.65° is
        // 139°39'00".
        Assert.StartsWith("35度40分48.0000秒,139度39分00.0000秒,35.68,139.65,", rows[3]);
        // Three header rows followed by one row for each of the three vertices.
        Assert.Equal(6, rows.Length);
        f.Dispose();
    }

    [Fact]
    public void NewPointLandsInOnMapTenListWithItsCoordinatesAndExports()
    {
        Form1 f = Map();
        Click(f, "BtnTen_Click");
        Type(f, "tbxTen", "駅");
        Click(f, "btnTenSinki_Click");
        Click(f, "btnTenOK_Click");
        GamenTen t = Get<List<GamenTen>>(f, "OnMapTenList").Single();
        Assert.Equal("駅", t.Text);
        Assert.Equal((double)Call(f, "Point2Ido", t.Z.Y), t.Z.V);
        Assert.Equal((double)Call(f, "Point2KEIdo", t.Z.X), t.Z.H);

        string outCsv = Path.Combine(Dir, "ten.csv");
        Call(f, "TenWrite", Get(f, "OnMapTenList"), outCsv, false);  // what CSV writes after its save dialog
        string[] rows = File.ReadAllLines(outCsv, Sjis);
        Assert.Equal("北緯,東経,北緯(百分率),東経(百分率),文,標高(m),記録時刻", rows[0]);
        // Latitude and longitude are written in the default double text form, followed by the
        // point's text.
        Assert.Contains("," + t.Z.V + "," + t.Z.H + ",駅,", rows[1]);
        f.Dispose();
    }

    [Fact]
    public void CsvWithARowMissingItsLongitudeImportsNoLine()
    {
        Form1 f = LineMode();
        // The third data row has only a latitude.
        string csv = Csv("bad.csv", "lat,lon\n35.68,139.65\n35.67,139.67\n35.66\n35.65,139.69\n");
        // A single conversion error refuses the whole import, so no partial line is kept.
        Assert.Equal(new[] { "変換エラー" }, ImportLine(f, csv));
        Assert.Empty(Lines(f));
        f.Dispose();
    }

    [Fact]
    public void ElevationColumnEmptyInTheFirstDataRowIsRefused()
    {
        Form1 f = LineMode();
        // The first data row has no third field, though the header names one.
        string csv = Csv("alt.csv", "lat,lon,alt\n35.68,139.65\n35.67,139.67,12\n");
        Exception err = null;
        var captions = ImportLine(f, csv, d =>
        {
            Call(d, "btnTakasaRetu_Click", d, EventArgs.Empty);   // 標高, then the third column
            // Any exception is kept for the assertion below and the dialog is closed, so Modal
            // does not wait on it.
            try { Call(d, "dgvCSV_CellClick", Get(d, "dgvCSV"), new DataGridViewCellEventArgs(2, 1)); }
            catch (Exception e) { err = e; d.Close(); }
        });
        Assert.Null(err);
        Assert.Equal(new[] { "列指定エラー" }, captions);
        // After the refusal the import still goes ahead, with both vertices and without the
        // elevation column.
        Assert.Equal(2, Lines(f).Single().L.Count);
        f.Dispose();
    }

    [Fact]
    public void EmptyLayerHasNoLineToWrite()
    {
        Form1 f = LineMode();
        // With no line on the layer, both the CSV and the KML write stop at the 線なし message box.
        Assert.Equal(new[] { "線なし" }, Modal(() => Click(f, "btnSenZenWrite_Click")));
        Assert.Equal(new[] { "線なし" }, Modal(() => Click(f, "btnSenGaibuKML_Click")));
        f.Dispose();
    }

    [Fact]
    public void UndoAtTheStartOfANewLineDoesNothing()
    {
        Form1 f = LineMode();
        Click(f, "btnSenSinki_Click");
        Key(f, Keys.Control | Keys.Z);
        Call(f, "SenUndo");
        Assert.Empty(Get<Senn>(f, "AddSen").L);
        // UndoPointer stays at -1 when there is nothing to undo.
        Assert.Equal(-1, Get<int>(f, "UndoPointer"));
        Dbl(f, 100, 100);
        Call(f, "SenUndo");
        // The second undo, at the start of the line, changes nothing more.
        Call(f, "SenUndo");
        Assert.Empty(Get<Senn>(f, "AddSen").L);
        f.Dispose();
    }
}
