/*
 * Exercises Form1's picture, symbol and text panels through their private handlers and
 * context-menu items. While a panel is open it edits working lists (AddImg and AddImgList,
 * AddKigouList, AddStrList). Its OK handler puts them into ImgList, OnMapImgList, OnMapKigouList
 * and OnMapStrList, and Cancel with No keeps the on-map lists as they were. Menu items act on the
 * entry at EditIndex, which tests set by hand instead of hovering the mouse. Dialogs are answered
 * with AnswerOk, while the file dialog and message boxes are handled by timers that poll while a
 * modal loop runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QuaveLio;
using Xunit;
using static Internals;

/// <summary>Added pictures, map symbols and texts, through Form1's handlers.</summary>
public class JobGazouTests
{
    /// <summary>
    /// Shared temp folder; WhiteMap and Pic reuse fixed file names in it, so each test rewrites the
    /// same images.
    /// </summary>
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "jgaz-tests");

    // A white 1200x900 map as 新規 then OK show it (btnNewTizu_Click after its file dialog, then btnFileOK_Click).
    static Form1 Map()
    {
        Form1 f = StartForm1();
        // PickMap fills in what the new-map file dialog would, and OK then builds the editing view
        // at scale 1.0.
        PickMap(f, WhiteMap(Dir));
        Click(f, "btnFileOK_Click");
        return f;
    }

    // An 80x60 red picture with a blue square at (10..39, 10..39).
    static string Pic()
    {
        string p = Path.Combine(Dir, "pic.png");
        using (var b = new Bitmap(80, 60))
        {
            // Red with a blue square, so the transparency test can pick blue by clicking at (20,
            // 20), inside the square.
            using (var g = Graphics.FromImage(b)) { g.Clear(Color.Red); g.FillRectangle(Brushes.Blue, 10, 10, 30, 30); }
            b.Save(p, ImageFormat.Png);
        }
        return p;
    }

    /// <summary>Types path into the program's file dialog (Mono's own) once it shows, and presses Open.</summary>
    static void PickFile(Form1 f, string path)
    {
        var fd = (FileDialog)Get(f, "openFileDialog1");
        // The dialog's inner form, file-name box and Open button are private fields of FileDialog,
        // read here by reflection.
        Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fd);
        // Polling is needed because the dialog opens modally inside the handler called next, and
        // the timer keeps ticking in that dialog's message loop.
        var t = new Timer { Interval = 200 };
        t.Tick += (s, e) =>
        {
            // Ticks before the dialog is visible do nothing, so the helper can be armed before the
            // click that opens it.
            if (!((Form)field("form")).Visible) return;
            t.Stop();
            ((ComboBox)field("fileNameComboBox")).Text = path;
            ((Button)field("openSaveButton")).PerformClick();
        };
        t.Start();
    }

    /// <summary>Closes the next message box (answers No / OK).</summary>
    static void CloseMessageBox()
    {
        var t = new Timer { Interval = 200 };
        // Matched by the type name MessageBoxForm; the timer stops after the first close, so each
        // call handles exactly one box.
        t.Tick += (s, e) => { foreach (Form m in Application.OpenForms) if (m.GetType().Name == "MessageBoxForm") { t.Stop(); m.Close(); break; } };
        t.Start();
    }

    /// <summary>
    /// Every numeric dialog used in these tests keeps its value in numericUpDown1.
    /// </summary>
    static void Number(Form d, decimal v) => ((NumericUpDown)Get(d, "numericUpDown1")).Value = v;

    /// <summary>
    /// A single left click, at (5, 5) unless given, which lies inside a thumbnail.
    /// </summary>
    static MouseEventArgs Left(int x = 5, int y = 5) => new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);

    // 画像: 追加 with pic.png, then a click on its thumbnail places it at the centre.
    static Form1 MapWithPlacedPicture()
    {
        Form1 f = Map();
        Click(f, "BtnGazou_Click");
        PickFile(f, Pic());
        Click(f, "btnGazouTuika_Click");
        Call(f, "pctGazou_MouseClick", Call(f, "RetPBox", 1), Left());
        return f;
    }

    [Fact]
    public void AddedPictureIsPlacedEditedAndKeptByOk()
    {
        Form1 f = MapWithPlacedPicture();
        // Before OK there is one entry in each working list: the picture itself, and one placement
        // of it.
        Assert.Single(Get<List<TuikaImage>>(f, "AddImg"));
        Assert.Single(Get<List<GamenImage>>(f, "AddImgList"));
        Set(f, "EditIndex", 0);                                   // the mouse is on the placed picture
        var td = (Form)Get(f, "TransColorDialog");               // thumbnail menu 透過色を指定: click the blue square
        // AnswerOk is armed before the menu handler, because that handler opens the dialog modally
        // and returns only after OK.
        AnswerOk(td, () => Call(td, "pctGazou_MouseClick", Get(td, "pctGazou"), Left(20, 20)));
        Click(f, "TransColorSetToolStripMenuItem_Click");
        var kd = (Form)Get(f, "KakudoDialog");                   // 角度 > 数値で入力: 30
        AnswerOk(kd, () => Number(kd, 30));
        Click(f, "mniGazouKakudoSuuti_Click");
        Click(f, "mnuGazouFlip_Click");
        var ld = (Form)Get(f, "SenLayerLinkDialog");             // 線レイヤとリンク: layer 02
        // Combo index 2 is later read back as LinkLayerNo 2.
        AnswerOk(ld, () => ((ComboBox)Get(ld, "comboBox1")).SelectedIndex = 2);
        Click(f, "mnuGazouLayerLink_Click");
        Click(f, "btnGazouOK_Click");

        // After OK the picture keeps its transparent colour, and its placement keeps the angle,
        // flip and layer link.
        TuikaImage img = Assert.Single(Get<List<TuikaImage>>(f, "ImgList"));
        Assert.Equal(Color.Blue.ToArgb(), img.TransColor.ToArgb());
        Assert.True(img.TransColorFrg);
        GamenImage on = Assert.Single(Get<List<GamenImage>>(f, "OnMapImgList"));
        Assert.Equal(30f, on.PosAngle);
        Assert.True(on.FlipFrg);
        Assert.Equal(2, on.LinkLayerNo);
        Assert.Equal(40, on.PositionRect.Width);                 // short side 30, aspect 80:60 kept
        Assert.Equal("Nashi", Get(f, "GM").ToString());
        f.Dispose();
    }

    [Fact]
    public void CancelDropsPictureEditsAndCopiesDeletes()
    {
        Form1 f = MapWithPlacedPicture();
        // OK first, so the placement is committed to OnMapImgList before the second session
        // starts.
        Click(f, "btnGazouOK_Click");
        Click(f, "BtnGazou_Click");
        Set(f, "EditIndex", 0);
        Click(f, "mnuGazouCopy_Click");                          // 中央にコピー
        Assert.Equal(2, Get<List<GamenImage>>(f, "AddImgList").Count);
        Click(f, "mniGazouSakujo_Click");                        // 削除 on the first
        Click(f, "mniGazouSakujo_Click");
        Assert.Empty(Get<List<GamenImage>>(f, "AddImgList"));
        CloseMessageBox();                                       // 画像データは編集されています 保存しますか？ No
        // Cancel with edits asks whether to save. Answering No drops the copy and both deletes, so
        // the one committed placement remains.
        Click(f, "btnGazouCancel_Click");
        Assert.Single(Get<List<GamenImage>>(f, "OnMapImgList"));
        f.Dispose();
    }

    [Fact]
    public void DeletingAListedPictureDropsItsPlacementsAndRenumbersTheRest()
    {
        Form1 f = MapWithPlacedPicture();
        // The same pic.png is added again, becoming a second entry in AddImg.
        PickFile(f, Pic());
        Click(f, "btnGazouTuika_Click");                         // a second picture, selected
        Call(f, "pctGazou_MouseClick", Call(f, "RetPBox", 2), Left());
        // Three placements now exist: two of picture 1 and one of picture 2. Deleting picture 1
        // removes both of its placements and shifts picture 2's ListNo from 1 to 0.
        Call(f, "pctGazou_MouseClick", Call(f, "RetPBox", 1), Left());
        Click(f, "btnGazouSakujo_Click");                        // 削除 the first one (selected)
        Assert.Single(Get<List<TuikaImage>>(f, "AddImg"));
        GamenImage left = Assert.Single(Get<List<GamenImage>>(f, "AddImgList"));
        Assert.Equal(0, left.ListNo);
        Click(f, "btnGazouOK_Click");
        f.Dispose();
    }

    [Fact]
    public void FileThatIsNoPictureIsNotAdded()
    {
        Form1 f = Map();
        Click(f, "BtnGazou_Click");
        string txt = Path.Combine(Dir, "note.png");
        // Text written under a .png name, so only the content shows that it is not a picture.
        File.WriteAllText(txt, "not a picture");
        PickFile(f, txt);
        CloseMessageBox();                                       // 画像ファイルではありません
        Click(f, "btnGazouTuika_Click");
        // After the message box, nothing is added to the working list.
        Assert.Empty(Get<List<TuikaImage>>(f, "AddImg"));
        Click(f, "btnGazouOK_Click");
        f.Dispose();
    }

    [Fact]
    public void PlacedSymbolIsTurnedCopiedAndKeptByOk()
    {
        Form1 f = Map();
        Click(f, "BtnKigou_Click");
        // tobK_Click is shared by the symbol buttons, and the sender decides which symbol is
        // placed.
        Call(f, "tobK_Click", Get(f, "tobK05"), EventArgs.Empty);
        GamenImage k = Assert.Single(Get<List<GamenImage>>(f, "AddKigouList"));
        Assert.Equal(4, k.ListNo);                               // tobK05 is entry 4
        Set(f, "EditIndex", 0);
        var kd = (Form)Get(f, "KakudoDialog");
        k.PosAngle = -315;                                       // FormKakudo shows it folded into 0..360
        AnswerOk(kd, () => { });
        Click(f, "mnuKigouKakudoSuuti_Click");
        Click(f, "mnuKigouCopy_Click");
        Click(f, "mnuKigouVisible_Click");                       // 表示する off for the first (EditIndex 0)
        Click(f, "btnKigouOK_Click");
        var on = Get<List<GamenImage>>(f, "OnMapKigouList");
        Assert.Equal(2, on.Count);
        // -315 folded into 0 to 360 is -315 + 360 = 45. OK writes that back, and the copy made
        // afterwards takes the same angle.
        Assert.Equal(45f, on[0].PosAngle);
        Assert.Equal(45f, on[1].PosAngle);
        Assert.False(on[0].Visible);
        Assert.True(on[1].Visible);
        f.Dispose();
    }

    [Fact]
    public void SymbolCancelRestoresDeletedSymbol()
    {
        Form1 f = Map();
        Click(f, "BtnKigou_Click");
        Call(f, "tobK_Click", Get(f, "tobK01"), EventArgs.Empty);
        Click(f, "btnKigouOK_Click");
        Click(f, "BtnKigou_Click");
        Set(f, "EditIndex", 0);
        // This deletes only from the working list; the committed symbol stays in OnMapKigouList.
        Click(f, "mnuKigouSakujo_Click");
        Assert.Empty(Get<List<GamenImage>>(f, "AddKigouList"));
        CloseMessageBox();
        Click(f, "btnKigouCancel_Click");
        Assert.Single(Get<List<GamenImage>>(f, "OnMapKigouList"));
        f.Dispose();
    }

    [Fact]
    public void NewTextWithStyleLandsInOnMapStrListAndFontSizeScalesIt()
    {
        Form1 f = Map();
        Click(f, "BtnMoji_Click");
        Click(f, "btnFontNew_Click");                            // 新規
        ((TextBox)Get(f, "txtMoji")).Text = "Hello";
        ((ToolStripButton)Get(f, "chkFontBold")).Checked = true; // B
        ((ComboBox)Get(f, "lstFontSize")).Text = "abc";          // not a size: the size stays
        // Calling the font handler with lstFontName as sender applies the current font controls to
        // the text being edited; the unparsable size text leaves the size unchanged.
        Click(f, "lstFontChanged", "lstFontName");
        ((ToolStripButton)Get(f, "chkWaku")).Checked = true;     // □ frame
        var wd = (Form)Get(f, "SenFutosaDialog");                // 太: 3
        AnswerOk(wd, () => Number(wd, 3));
        Click(f, "btnWakuFutosa_Click");
        Click(f, "mnuIroMojiBackCopy_Click");                    // 色コピー on the background colour,
        Click(f, "mnuIroMojiPaste_Click");                       // 色貼りつけ on 文字色
        // Read before 終了, because after the paste this colour is also the font colour that the
        // final assert expects.
        Color back = Get<GamenStr>(f, "EdGStr").BackColor;
        Click(f, "btnBunHenshuuOk_Click");                       // 終了
        var sd = (Form)Get(f, "FontSizeDialog");                 // フォントサイズ: 150 %
        AnswerOk(sd, () => Number(sd, 150));
        Click(f, "btnFontSize_Click");
        Click(f, "btnMojiOK_Click");

        GamenStr s = Assert.Single(Get<List<GamenStr>>(f, "OnMapStrList"));
        Assert.Equal("Hello", s.Text);
        Assert.Equal(FontStyle.Bold, s.FontStyle);
        Assert.Equal(back, s.FontColor);
        Assert.True(s.WakuFrg);
        Assert.Equal(3, s.WakuFutosa);
        // 150 % multiplies the default size by 1.5; for example, 12 becomes 18. It is compared to
        // one decimal.
        Assert.Equal(Get<GamenStr>(f, "DefaultMoji").FontSize * 1.5f, s.FontSize, 1);
        f.Dispose();
    }

    // A text saved by OK, taken into edit mode as 編集開始 does.
    static Form1 MapWithText()
    {
        Form1 f = Map();
        Click(f, "BtnMoji_Click");
        Click(f, "btnFontNew_Click");
        ((TextBox)Get(f, "txtMoji")).Text = "Hello";
        Click(f, "btnBunHenshuuOk_Click");
        Click(f, "btnMojiOK_Click");
        Click(f, "BtnMoji_Click");
        // EditIndex 0 points the menu items at the one text now in AddStrList.
        Set(f, "EditIndex", 0);
        return f;
    }

    [Fact]
    public void TextIsTurnedDiscardedAndDeleted()
    {
        Form1 f = MapWithText();
        var kd = (Form)Get(f, "KakudoDialog");
        AnswerOk(kd, () => Number(kd, 20));
        Click(f, "mniBunKakudoSuuti_Click");
        // The 20° angle was applied before 編集開始 and survives 破棄, which throws away only the text
        // change.
        Click(f, "mniBunHenshuu_Click");                         // 編集開始, change, 破棄
        ((TextBox)Get(f, "txtMoji")).Text = "Changed";
        Click(f, "btnBunHenshuuNG_Click");
        GamenStr s = Assert.Single(Get<List<GamenStr>>(f, "AddStrList"));
        Assert.Equal("Hello", s.Text);
        Assert.Equal(20f, s.PosAngle);
        Set(f, "EditIndex", 0);
        // Deleted from AddStrList, then committed by OK, so OnMapStrList ends up empty.
        Click(f, "mniBunSakujo_Click");                          // 削除する
        Click(f, "btnMojiOK_Click");
        Assert.Empty(Get<List<GamenStr>>(f, "OnMapStrList"));
        f.Dispose();
    }

    [Fact]
    public void TextTakesInAPointsDataAndTheGuidanceShowsInTheTextPanel()
    {
        Form1 f = Map();
        Click(f, "BtnTen_Click");                                // 点 新規 OK: a point at the centre
        Click(f, "btnTenSinki_Click");
        Click(f, "btnTenOK_Click");
        GamenTen p = Assert.Single(Get<List<GamenTen>>(f, "OnMapTenList"));
        // The text is set on the committed point directly, so there is something for the text
        // panel to take in.
        p.Text = "Summit";
        Click(f, "BtnMoji_Click");
        Click(f, "btnFontNew_Click");
        ((CheckBox)Get(f, "chkSenTen")).Checked = true;          // 線・点
        var pnl = Get(f, "PnlImage");
        // With 線・点 on, moving the mouse away from any point shows the guidance to pick a target.
        Call(f, "PnlImage_MouseMove", pnl, new MouseEventArgs(MouseButtons.None, 0, 3, 3, 0));
        Assert.StartsWith("データをとりこむ対象", ((Label)Get(f, "lblMoji")).Text);
        // PointX2ViewX and PointY2ViewY convert the point's map coordinates to panel pixels, so
        // the next move lands on the point.
        int x = (int)Call(f, "PointX2ViewX", p.Z.X), y = (int)Call(f, "PointY2ViewY", p.Z.Y);
        Call(f, "PnlImage_MouseMove", pnl, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
        Assert.StartsWith("右クリックしてメニューから", ((Label)Get(f, "lblMoji")).Text);
        Click(f, "mniBunSenTen_Click");                          // 線、点のデータをとりこむ
        string t = ((TextBox)Get(f, "txtMoji")).Text;
        // The taken-in text includes the point's latitude and ends with the point's own text.
        Assert.Contains("点の北緯", t);
        Assert.EndsWith("Summit", t);
        Click(f, "btnBunHenshuuNG_Click");
        // 破棄 and then Cancel leave OnMapStrList untouched before the form is disposed.
        Click(f, "btnMojiCancel_Click");
        f.Dispose();
    }
}
