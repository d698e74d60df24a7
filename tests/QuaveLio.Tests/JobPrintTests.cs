using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuaveLio;
using Xunit;
using static Internals;
using static QuaveLio.PrintWaku;

/// <summary>Print frames, printing, JPEG output and help / access key, through Form1's handlers.</summary>
public class JobPrintTests
{
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "jprn-tests");

    // 新規 with a white 1200x900 map picked (btnNewTizu_Click after its file dialog), then OK.
    static Form1 Map()
    {
        Form1 f = StartForm1();
        PickMap(f, WhiteMap(Dir));
        Set(Get(f, "AppDatas1"), "NagasaIdo", 1.8492);
        Click(f, "btnFileOK_Click");
        Click(f, "timRedraw_Tick");                                        // the first redraw
        return f;
    }

    // 座標: (100,100) is 35°40'N 139°40'E, (400,300) is 35°39'N 139°42'E.
    static Form1 MapWithCoordinates()
    {
        Form1 f = Map();
        Click(f, "BtnZahyou_Click");
        foreach (var p in new[] { new Point(100, 100), new Point(400, 300) })
            Call(f, "PnlImage_MouseDoubleClick", Get(f, "PnlImage"), new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0));
        string[] boxes = { "tbxFIdo", "35", "40", "tbxFKeido", "139", "40", "tbxSIdo", "35", "39", "tbxSKeido", "139", "42" };
        for (int i = 0; i < boxes.Length; i += 3)
        {
            Type(f, boxes[i] + "1", boxes[i + 1]); Type(f, boxes[i] + "2", boxes[i + 2]); Type(f, boxes[i] + "3", "0");
        }
        Click(f, "btnZahyouOk_Click");
        Assert.True(Get<bool>(f, "ZahyouInFrg"));
        return f;
    }

    // 印刷 pressed with the left (print mode) or the right (visible map to JPEG) button.
    static void Insatu(Form1 f, MouseButtons b) =>
        Call(f, "BtnInsatu_MouseDown", Get(f, "BtnInsatu"), new MouseEventArgs(b, 1, 0, 0, 0));

    static PrintWaku Waku(Form1 f) => Get<PrintWaku>(f, "InsatuWaku");

    static ComboBox Frames(Form1 f) => (ComboBox)Get(f, "cbxInsatuWaku");

    /// <summary>Presses the default button of the next modal window: Mono's own print and file dialogs.</summary>
    static void AnswerCommonDialog()
    {
        var t = new Timer { Interval = 200 };
        t.Tick += (s, e) =>
        {
            Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal && !x.InvokeRequired);
            if (d == null) return;
            t.Dispose();
            ((Button)d.AcceptButton).PerformClick();
        };
        t.Start();
    }

    static bool Dark(Color c) => c.R < 100 && c.G < 100 && c.B < 100;

    static int DarkInRow(Bitmap b, int y, int x0, int x1) => Enumerable.Range(x0, x1 - x0).Count(x => Dark(b.GetPixel(x, y)));

    [Fact]
    public void ANewFrameSetUpForFourSheetsPrintsFourSheetsJoinedByItsFrameLine()
    {
        Form1 f = Map();
        Insatu(f, MouseButtons.Left);
        Assert.Equal("Insatu", Get(f, "GM").ToString());
        Click(f, "btnPrnWakuTuika_Click");                                 // 新規
        Assert.Equal(new object[] { "印刷01", "印刷02" }, Frames(f).Items.Cast<object>());
        Assert.Equal(1, Frames(f).SelectedIndex);

        // ページ設定: 四分割, 10 mm margins, a title through FormGamenStrInput, a 20-dot frame line.
        var d = (Form)Get(f, "PrintPageDialog");
        AnswerOk(d, () =>
        {
            ((ComboBox)Get(d, "cmbBunkatu")).SelectedIndex = 2;
            foreach (string n in new[] { "numUeM", "numSitaM", "numHidariM", "numMigiM" }) ((NumericUpDown)Get(d, n)).Value = 10;
            var str = (Form)Get(d, "GamenStrDialog");
            AnswerOk(str, () => Type(str, "tbxText", "TitleA"));
            ((Button)Get(d, "btnHyoudai")).PerformClick();
            var futosa = (Form)Get(d, "SenFutosaDialog");
            AnswerOk(futosa, () => ((NumericUpDown)Get(futosa, "numericUpDown1")).Value = 20);
            ((Button)Get(d, "btnWakuSenFutosa")).PerformClick();
        });
        Click(f, "btnInsatuSettei_Click");
        PrintWaku w = Waku(f);
        Assert.Equal((PrnWari.IV, "TitleA", 20, 10f), (w.Wari, w.Hyoudai.Text, w.WakuSenFutosa, w.TMargin));

        // 印刷, OK in the print dialog: each sheet is its own job; a preview controller catches them.
        var pd = (PrintDocument)Get(f, "printDocument1");
        var pc = new PreviewPrintController();
        pd.PrintController = pc;
        var names = new List<string>();
        var sheets = new List<Bitmap>();
        pd.BeginPrint += (s, e) => names.Add(pd.DocumentName);
        pd.EndPrint += (s, e) => sheets.Add(new Bitmap(pc.GetPreviewPageInfo()[0].Image));
        AnswerCommonDialog();
        Click(f, "btnPrn_Click");
        Assert.Equal(new[] { "印刷02(1/4) ", "印刷02(2/4) ", "印刷02(3/4) ", "印刷02(4/4) " }, names);
        // Sheets 1 and 3 carry the top edge of the frame line, sheets 2 and 4 the bottom edge.
        for (int i = 0; i < 4; i++)
        {
            RectangleF r = w.PrintRects[i].PrnRect;
            int mid = (int)(r.X + r.Width / 2), y = (int)(i % 2 == 0 ? r.Top : r.Bottom);
            int line = Enumerable.Range(y - 1, 3).Max(yy => DarkInRow(sheets[i], yy, mid - 100, mid + 100));
            Assert.True(line > 150, $"sheet {i + 1}: {line}");
            // Its side edge is 20 print-image dots wide: 20 / CPrn hundredths of an inch on the sheet.
            int ym = (int)(r.Y + r.Height / 2), xe = (int)(i < 2 ? r.Left : r.Right), wide = (int)(w.WakuSenFutosa / w.CPrn);
            Assert.InRange(DarkInRow(sheets[i], ym, xe - 30, xe + 30), wide - 1, wide + 1);
        }
        f.Dispose();
    }

    [Fact]
    public void AFrameGivenByCoordinatesIsSavedAsAJpegWithItsFrameLineAllRound()
    {
        Form1 f = MapWithCoordinates();
        Insatu(f, MouseButtons.Left);
        ((CheckBox)Get(f, "chkJpeg")).Checked = true;                      // JPEG化
        var zb = (Button)Get(f, "btnJpegZahyou");
        Assert.True(zb.Visible && zb.Enabled);

        // 座標で指示: 35°39'N 139°42'E to 35°38'N 139°43'E.
        var z = (Form)Get(f, "Zahyou2TenDialog");
        AnswerOk(z, () =>
        {
            foreach (var (box, dfb) in new[] { ("tbxIdo1", "35 39 0"), ("tbxKeido1", "139 42 0"), ("tbxIdo2", "35 38 0"), ("tbxKeido2", "139 43 0") })
            {
                string[] v = dfb.Split(' ');
                for (int i = 0; i < 3; i++) Type(z, box + (i + 1), v[i]);
            }
        });
        Click(f, "btnJpegZahyou_Click");
        PrintWaku w = Waku(f);
        Assert.Equal(new Rectangle(400, 300, 150, 200), w.Waku);
        Assert.True(w.WakuSen);
        // 保存 keeps the frame's corner as latitude/longitude too.
        Click(f, "btnInsatuHozon_Click");
        Zahyou za = Get<List<PrintWaku>>(f, "OnMapPrnList").Single().Za;
        Assert.Equal((35 + 39 / 60.0, 139 + 42 / 60.0), (Math.Round(za.V, 9), Math.Round(za.H, 9)));

        // 出力 with the file name given in the save dialog.
        string jpg = Path.Combine(Dir, "frame.jpg");
        File.Delete(jpg);
        w.JpegFileName = jpg;
        AnswerCommonDialog();
        Click(f, "btnPrn_Click");
        int sen = w.WakuSenFutosa;
        using (var b = new Bitmap(jpg))
        {
            Assert.Equal(new Size(150 + 2 * sen, 200 + 2 * sen), b.Size);
            // The line covers the outermost pixels on every side (the map inside is white); the
            // title and the coordinate label sit over the top.
            int H = b.Height, W = b.Width;
            foreach (int x in new[] { 0, W - 1 })
                Assert.True(Enumerable.Range(H / 4, H * 3 / 4).All(y => Dark(b.GetPixel(x, y))), $"x {x}");
            Assert.True(DarkInRow(b, H - 1, 0, W) == W);
        }
        f.Dispose();
    }

    [Fact]
    public void RightClickOnPrintSavesTheVisibleMapAsJpeg()
    {
        Form1 f = Map();
        string jpg = Path.Combine(Dir, "screen.jpg");
        File.Delete(jpg);
        var sfd = (SaveFileDialog)Get(f, "saveFileDialog1");
        sfd.InitialDirectory = Dir;
        sfd.FileName = "screen.jpg";
        AnswerCommonDialog();
        Insatu(f, MouseButtons.Right);
        var pnl = (Panel)Get(f, "PnlImage");
        using (var b = new Bitmap(jpg))
            Assert.Equal(new Size(pnl.ClientSize.Width, pnl.ClientSize.Height - ((Control)Get(f, "statusStrip1")).Height), b.Size);
        Assert.Equal("Nashi", Get(f, "GM").ToString());                     // no print mode
        f.Dispose();
    }

    [Fact]
    public void HelpFollowsTheModeAndAWrongAccessKeyIsRefused()
    {
        Form1 f = Map();
        var help = (HelpProvider)Get(f, "helpProvider1");
        Assert.Equal("view.html#ViewTop", help.GetHelpKeyword(f));
        Insatu(f, MouseButtons.Left);
        Assert.Equal("insatu.html#InsatuTop", help.GetHelpKeyword(f));
        Call(f, "OnHelpRequested", new HelpEventArgs(Point.Empty));       // F1 help: no .chm here, no crash

        // F1: the access key dialog, answered with a wrong key.
        var d = (Form)Get(f, "KeyInputDialog");
        AnswerOk(d, () => Type(d, "textBox1", "abc"));
        Call(f, "Form1_KeyDown", f, new KeyEventArgs(Keys.F1));
        Assert.Equal("abc", Get(d, "RetAccessKey"));
        Assert.False(Get<bool>(f, "AppAccessKeyFrg"));
        var settings = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("QuaveLio.Properties.Settings").GetProperty("Default").GetValue(null);
        Assert.NotEqual("abc", settings["AppAccessKey"]);

        // Unlicensed: the DEMO watermark is drawn over the map.
        using (var b = new Bitmap(400, 300))
        using (var g = Graphics.FromImage(b))
        {
            g.Clear(Color.White);
            typeof(Form1).GetMethod("DemoHyouji", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(Graphics), typeof(Rectangle) }, null)
                .Invoke(f, new object[] { g, new Rectangle(0, 0, 400, 300) });
            Assert.True(Enumerable.Range(0, 300).Sum(y => DarkInRow(b, y, 0, 400)) > 1000);
        }
        f.Dispose();
    }

    [Fact]
    public void EachFrameKeepsItsOwnLineLayersAndDeletingOneKeepsTheOther()
    {
        Form1 f = Map();
        Insatu(f, MouseButtons.Left);
        var sv = (Form)Get(f, "SenVisibleDialog");
        void Layer2(bool on)
        {
            AnswerOk(sv, () => ((DataGridView)Get(sv, "dgvSen")).Rows[1].Cells[((DataGridViewColumn)Get(sv, "colHyouji")).Index].Value = on);
            Click(f, "btnInsatuSenHyouji_Click");                          // 線表示
        }
        Layer2(false);
        Click(f, "btnPrnWakuTuika_Click");
        Layer2(true);
        int x02 = Waku(f).Waku.X += 200;                                    // 印刷02 moved
        Frames(f).SelectedIndex = 0;
        Assert.Equal(("印刷01", false), (Waku(f).Midasi, Waku(f).SenHyoujiFrg[2]));
        Assert.True(Waku(f).SenHyoujiFrg[1]);

        Click(f, "btnInsatuHozon_Click");                                  // 保存 印刷01 and 印刷02
        Click(f, "btnPrnWakuSakujo_Click");                                // 削除 印刷01
        Assert.Equal(new object[] { "印刷02" }, Frames(f).Items.Cast<object>());
        Assert.Equal((0, "印刷02", true), (Frames(f).SelectedIndex, Waku(f).Midasi, Waku(f).SenHyoujiFrg[2]));
        Assert.Equal(x02, Waku(f).Waku.X);

        Click(f, "btnPrnWakuSakujo_Click");                                // the last one: a fresh 印刷01
        Assert.Equal(new object[] { "印刷01" }, Frames(f).Items.Cast<object>());
        Assert.Single(Get<List<PrintWaku>>(f, "AddPrnList"));
        Assert.Equal(new[] { "印刷01", "印刷02" }, Get<List<PrintWaku>>(f, "OnMapPrnList").Select(p => p.Midasi)); // the saved frames alone
        f.Dispose();
    }

    [Fact]
    public void OnANewMapTheDefaultFrameIsUnderTheMouseAtOnce()
    {
        Form1 f = Map();
        Insatu(f, MouseButtons.Left);
        Rectangle c = Get<Rectangle>(f, "CliSize");                             // 印刷01 stands in the middle of the view
        Call(f, "PnlImage_MouseMove", Get(f, "PnlImage"), new MouseEventArgs(MouseButtons.None, 0, c.Width / 2, c.Height / 2, 0));
        Assert.Equal(("CursorOn", "Waku"), (Get(f, "EM").ToString(), Get(f, "InsatuIdouTaishou").ToString()));
        f.Dispose();
    }

    [Fact]
    public void WithoutAMapPrintDoesNothing()
    {
        Form1 f = StartForm1();
        Insatu(f, MouseButtons.Left);
        Assert.NotEqual("Insatu", Get(f, "GM").ToString());
        Assert.False(((Panel)Get(f, "pnlInsatu")).Visible);
        Insatu(f, MouseButtons.Right);
        Click(f, "btnPrn_Click");
        Assert.Empty(Get<List<PrintWaku>>(f, "AddPrnList"));
        f.Dispose();
    }
}
