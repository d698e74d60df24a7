/*
 * Drives Form1 through its private event handlers, by reflection from Internals, to cover
 * start-up, the file panel, saving, reopening, the black-and-white conversion and exit. Helpers
 * build small map images in a temp folder, run the new-map flow (start, first timer tick, PickMap,
 * OK) and save under a chosen name. Several tests reopen a saved project in a second Form1, so the
 * saved file carries state between the two forms, along with the application Settings that
 * start-up reads and exit writes. Modal windows that would block a handler are closed by a
 * WinForms timer polling Application.OpenForms.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using QuaveLio;
using Xunit;
using static Internals;

/// <summary>Start, the file panel (new map, save, open, black and white) and exit, through Form1's handlers.</summary>
public class JobFileTests
{
    /// <summary>
    /// All tests here share one temp folder; each test uses its own image and project names, so
    /// their files don't overwrite one another.
    /// </summary>
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "jfile-tests");

    /// <summary>
    /// Settings is reached by reflection and indexed by property name. It is the same store that
    /// Form1 fills its recent-file list from at start and writes to at exit.
    /// </summary>
    static ApplicationSettingsBase Settings =>
        (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("QuaveLio.Properties.Settings").GetProperty("Default").GetValue(null);

    // A 40x30 map: dark grey left half, light grey right half, a blue block at (20..29, 10..19).
    static string Image(string name)
    {
        Directory.CreateDirectory(Dir);
        string img = Path.Combine(Dir, name);
        using (var b = new Bitmap(40, 30))
        {
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.FromArgb(200, 200, 200));
                // The left 20 columns are dark and the right 20 light. In the black-and-white
                // test, x=10 should turn black and x=35 white, while the blue block spans x 20 to
                // 29.
                g.FillRectangle(new SolidBrush(Color.FromArgb(60, 60, 60)), 0, 0, 20, 30);
                g.FillRectangle(Brushes.Blue, 20, 10, 10, 10);
            }
            b.Save(img, ImageFormat.Png);
        }
        return img;
    }

    // The program's start (first activation opens the file panel), then 新規 with img picked
    // (btnNewTizu_Click after its file dialog) and OK.
    static Form1 NewMap(string img)
    {
        Form1 f = StartForm1();
        // The first tick is the first activation; with no command-line file it opens the file
        // panel that the OK handler works from.
        Click(f, "timFileImageView_Tick");
        PickMap(f, img);
        Click(f, "btnFileOK_Click");
        // After OK, GM must read Nashi, the mode the other tests start from.
        Assert.Equal("Nashi", Get(f, "GM").ToString());
        return f;
    }

    // 保存 (BtnFileHozon) with the project named fn.
    static void Save(Form1 f, string fn)
    {
        // The file is deleted first so the Exists check proves that this save wrote it, not an
        // earlier run.
        File.Delete(fn);
        Set(f, "WmmFileName", fn);
        Click(f, "BtnFileHozon_Click");
        Assert.True(File.Exists(fn));
    }

    // Closes the next modal window once it shows; the returned call stops watching and gives its caption.
    static Func<string> CloseNextModal()
    {
        string caption = null;
        // A Forms timer ticks on the UI thread, so it still fires while a modal window's nested
        // message loop runs inside the handler being called.
        var t = new Timer { Interval = 300 };
        // The first modal form found has its caption recorded and is closed, which ends its loop
        // so the handler under test can return.
        t.Tick += (s, e) => { foreach (Form m in Application.OpenForms) if (m.Modal) { t.Stop(); caption = m.Text; m.Close(); break; } };
        t.Start();
        // Calling the returned function disposes the timer even if nothing showed; caption stays
        // null in that case.
        return () => { t.Dispose(); return caption; };
    }

    static bool Enabled(Form1 f, string item) => ((ToolStripItem)Get(f, item)).Enabled;

    [Fact]
    public void StartShowsTheFilePanelWithTheRecentFiles()
    {
        // Seeded before the form is built, because the quick-open combo is filled during start-up.
        Settings["WmmFileName1"] = "/tmp/recent.crsmp";
        Form1 f = StartForm1();
        Assert.Equal("/tmp/recent.crsmp", ((ComboBox)Get(f, "cmbQuickOpen")).Items[0]);
        Assert.Equal("File", Get(f, "GM").ToString());
        Assert.False(Enabled(f, "BtnFileHozon"));

        Click(f, "timFileImageView_Tick");          // first activation, no command-line file
        Assert.True(((Panel)Get(f, "pnlFile")).Visible);
        Assert.False(((Panel)Get(f, "PnlImage")).Visible);
        Assert.True(((ToolStripButton)Get(f, "BtnOpenFile")).Checked);
        Assert.False(Enabled(f, "BtnZahyou"));
        Assert.False(((Button)Get(f, "btnFileOK")).Enabled);   // nothing loaded yet
        Assert.False(((Button)Get(f, "btnFileSave")).Enabled);
        Assert.False(Get<bool>(f, "FirstOpenFrg"));
        f.Dispose();
    }

    [Fact]
    public void SavedProjectComesBackThroughTheCommandLine()
    {
        string img = Image("cl.png"), fn = Path.Combine(Dir, "cl.crsmp");
        Form1 f = NewMap(img);
        ((Zahyou)Get(f, "ZRightBtm")).Copy(139.75, 35.5, 40, 30);
        Set(f, "Jihoku", 0.125f);
        Save(f, fn);
        // A successful save turns the save button off, meaning nothing is left unsaved.
        Assert.False(Enabled(f, "BtnFileHozon"));
        f.Dispose();

        Form1 g = StartForm1();
        Set(g, "ComLineFrg", true);                 // as Form1_Load sets them for one existing file
        Set(g, "WmmComLine", fn);
        // With ComLineFrg set, this first tick opens WmmComLine instead of the file panel and ends
        // in Nashi mode with the saved image and values.
        Click(g, "timFileImageView_Tick");
        Assert.Equal("Nashi", Get(g, "GM").ToString());
        Assert.Equal(fn, g.Text);
        Assert.Equal(img, Get(g, "ImageFileName"));
        Assert.Equal(new Size(40, 30), Get<Bitmap>(g, "Bitm1").Size);
        Assert.True(new Zahyou(139.75, 35.5, 40, 30).Equals(Get<Zahyou>(g, "ZRightBtm")));
        Assert.Equal(0.125f, Get<float>(g, "Jihoku"));
        Assert.False(Get<bool>(g, "FirstOpenFrg"));
        g.Dispose();
    }

    [Fact]
    public void BlackAndWhiteKeepsThePickedColour()
    {
        Form1 f = NewMap(Image("bw.png"));
        Click(f, "BtnOpenFile_Click");              // ファイル
        ((CheckBox)Get(f, "chkSiroKuro")).Checked = true;
        // Ticking the box enables the threshold button. The threshold dialog is skipped by writing
        // ShikiiTi and calling SetShikiiTiLbl, which shows 0.5 as 50.
        Assert.True(((Button)Get(f, "btnShikiiTi")).Enabled);
        Set(Get(f, "AppDatas1"), "ShikiiTi", 0.5);  // the threshold dialog's OK with 50 %
        Call(f, "SetShikiiTiLbl");
        Assert.Equal("50", ((Label)Get(f, "lblShikiiTi")).Text);

        // btnSiroKuroCol1 is passed as sender; the next image click fills that button's colour.
        Click(f, "btnSiroKuroCol_Click", "btnSiroKuroCol1");
        Call(f, "pnlFileImage_MouseClick", Get(f, "pnlFileImage"), new MouseEventArgs(MouseButtons.Left, 1, 900, 900, 0));   // off the image: nothing picked
        // (25, 15) falls inside the blue block, so slot 1 takes blue.
        Call(f, "pnlFileImage_MouseClick", Get(f, "pnlFileImage"), new MouseEventArgs(MouseButtons.Left, 1, 25, 15, 0));
        Assert.Equal(Color.Blue.ToArgb(), ((ToolStripButton)Get(f, "btnSiroKuroCol1")).BackColor.ToArgb());
        // Each press and release pair steps the preview scale once: up to 1.5, then back to 1.0.
        // The second value is compared to six decimals to allow for floating-point error.
        Call(f, "btnFileBairituUp_MouseDown", null, null);   // preview 大, then 小
        Call(f, "btnFile_MouseUp", null, null);
        Assert.Equal(1.5, Get<double>(f, "FileHyoujiBairitu"));
        Call(f, "btnFileBairituDown_MouseDown", null, null);
        Call(f, "btnFile_MouseUp", null, null);
        Assert.Equal(1.0, Get<double>(f, "FileHyoujiBairitu"), 6);

        // At threshold 0.5, OK turns dark grey (60) black and light grey (200) white, while the
        // picked blue pixels stay blue.
        Click(f, "btnFileOK_Click");
        Bitmap b = Get<Bitmap>(f, "Bitm1");
        Assert.Equal(Color.Black.ToArgb(), b.GetPixel(10, 10).ToArgb());
        Assert.Equal(Color.White.ToArgb(), b.GetPixel(35, 25).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), b.GetPixel(25, 15).ToArgb());
        Assert.True(Get<bool>(f, "SiroKuroFrg"));
        Assert.Equal(0.5, Get<double>(f, "ShikiiTi"));
        f.Dispose();
    }

    [Fact]
    public void ExitStoresWindowAndRecentFiles()
    {
        string fn = Path.Combine(Dir, "exit.crsmp");
        Form1 f = NewMap(Image("exit.png"));
        Save(f, fn);
        f.Dispose();

        Form1 g = StartForm1();
        Click(g, "timFileImageView_Tick");
        var quick = (ComboBox)Get(g, "cmbQuickOpen");
        // Putting the saved path at the top and selecting it opens the project, and the window
        // title becomes the path.
        quick.Items.Insert(0, fn);
        quick.SelectedIndex = 0;                    // クイックオープン
        Assert.Equal(fn, g.Text);
        // These bounds are what exit is expected to store in Settings.
        g.SetBounds(30, 40, 900, 700);
        Click(g, "BtnShuuryou_Click");              // 終了: nothing unsaved, so no question

        // Reload drops the in-memory values and rereads the stored ones, proving that exit saved
        // them.
        Settings.Reload();
        Assert.Equal(fn, Settings["WmmFileName1"]);
        Assert.Equal(30, Settings["AppPosX"]);
        Assert.Equal(40, Settings["AppPosY"]);
        Assert.Equal(900, Settings["AppWidth"]);
        Assert.Equal(false, Settings["AppWindowState"]);
    }

    [Fact]
    public void QuickOpenAsksBeforeUnsavedChangesAreLost()
    {
        string fn = Path.Combine(Dir, "quick.crsmp");
        Form1 f = NewMap(Image("quick.png"));
        Save(f, fn);
        // Passing true marks the project as changed, as an edit would.
        Call(f, "BtnFileHozonChange", true);        // an edit after the save
        Click(f, "BtnOpenFile_Click");              // ファイル
        var quick = (ComboBox)Get(f, "cmbQuickOpen");
        quick.Items.Insert(0, fn);
        // Watching starts before the selection, because the question is shown modally inside the
        // selection change.
        var asked = CloseNextModal();               // the 変更有り question: キャンセル
        quick.SelectedIndex = 0;                    // クイックオープン
        Assert.Equal("変更有り", asked());
        // Cancelling keeps the open project along with its AllChangeFrg change flag.
        Assert.True(Get<bool>(f, "AllChangeFrg"));
        f.Dispose();
    }

    [Fact]
    public void FailedSaveKeepsTheChangeMarked()
    {
        Form1 f = NewMap(Image("fail.png"));
        // A path inside a folder that doesn't exist makes the write fail.
        Set(f, "WmmFileName", Path.Combine(Dir, "no-such-folder", "p.crsmp"));
        Call(f, "BtnFileHozonChange", true);
        var answered = CloseNextModal();            // the 保存できません message box
        Click(f, "BtnFileHozon_Click");
        answered();
        // After the failed write, both the change flag and the save button stay on, so the edit
        // can still be saved.
        Assert.True(Get<bool>(f, "AllChangeFrg"));
        Assert.True(Enabled(f, "BtnFileHozon"));
        f.Dispose();
    }

    [Fact]
    public void FileThatIsNotAProjectIsRefused()
    {
        Directory.CreateDirectory(Dir);
        string bad = Path.Combine(Dir, "bad.crsmp");
        // Plain text has no project header, so OpenWmmFile must throw FileLoadException and leave
        // both the project name and the image name empty.
        File.WriteAllText(bad, "not a project");
        Form1 f = StartForm1();
        Assert.Throws<FileLoadException>(() => Call(f, "OpenWmmFile", bad));
        Assert.Equal(string.Empty, Get(f, "WmmFileName"));
        Assert.True(string.IsNullOrEmpty((string)Get(Get(f, "AppDatas1"), "ImageFileName")));
        f.Dispose();
    }

    [Fact]
    public void ProjectWithoutItsImageAsksForAnother()
    {
        string img = Image("gone.png"), fn = Path.Combine(Dir, "gone.crsmp");
        Form1 f = NewMap(img);
        Save(f, fn);
        f.Dispose();
        // The image is removed after saving, so reopening finds the project but not its map.
        File.Delete(img);

        Form1 g = StartForm1();
        // OpenWmmFile reads the project. OpenWmmTuduki then loads its image and throws
        // FileNotFoundException for the deleted file, after which the map-open button must be
        // enabled so another image can be picked.
        Call(g, "OpenWmmFile", fn);
        Assert.Throws<FileNotFoundException>(() => Call(g, "OpenWmmTuduki"));
        Assert.True(((Button)Get(g, "btnFileTizuOpen")).Enabled);
        g.Dispose();
    }
}
