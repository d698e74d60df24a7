/*
 * Runs the main form's window, paint, activation, close and mouse-down events. On activation, a
 * one-shot timer either loads the data file named on the command line or shows the file-open
 * panel. The flags FirstOpenFrg, NonReplayFrg, DataOpenErrFrg and ImageOpenErrFrg pass state
 * between Form1_Activated and timFileImageView_Tick, so a failed load is not retried on every
 * activation. On close, bitmaps and object lists are released and the window bounds are saved to
 * settings. Mouse-down reads the mode GM and the state EM, and then either opens a context menu or
 * starts a move or resize from the point stored in MP.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
namespace QuaveLio
{
    public partial class Form1 : Form
    {
        //コンボボックスから設定へ
        private void WmmFromcmb()
        {
            // Copies at most ten quick-open entries into the ten settings WmmFileName1 to
            // WmmFileName10. These are separate properties, so the switch picks one per index.
            // With three items in cmbQuickOpen, slots 1 to 3 get the item text and slots 4 to 10
            // are set to empty. Items past index 9 are never stored.
            for (int i = 0; i < 10; i++)
            {
                switch (i)
                {
                    case 0:
                        // An index at or past Items.Count has no item to read, so that slot is
                        // cleared to empty instead of keeping an older name.
                        Properties.Settings.Default.WmmFileName1 = i >= cmbQuickOpen.Items.Count ? 
                            string.Empty :
                            cmbQuickOpen.Items[i].ToString();
                        break;
                    case 1:
                        Properties.Settings.Default.WmmFileName2 = i >= cmbQuickOpen.Items.Count ? 
                            string.Empty :
                            cmbQuickOpen.Items[i].ToString();
                        break;
                    case 2:
                        Properties.Settings.Default.WmmFileName3 = i >= cmbQuickOpen.Items.Count ? 
                            string.Empty :
                            cmbQuickOpen.Items[i].ToString();
                        break;
                    case 3:
                        Properties.Settings.Default.WmmFileName4 = i >= cmbQuickOpen.Items.Count ? 
                            string.Empty :
                            cmbQuickOpen.Items[i].ToString();
                        break;
                    case 4:
                        Properties.Settings.Default.WmmFileName5 = i >= cmbQuickOpen.Items.Count ? 
                            string.Empty :
                            cmbQuickOpen.Items[i].ToString();
                        break;
                    case 5:
                        Properties.Settings.Default.WmmFileName6 = i >= cmbQuickOpen.Items.Count ? 
                            string.Empty :
                            cmbQuickOpen.Items[i].ToString();
                        break;
                    case 6:
                        Properties.Settings.Default.WmmFileName7 = i >= cmbQuickOpen.Items.Count ? 
                            string.Empty :
                            cmbQuickOpen.Items[i].ToString();
                        break;
                    case 7:
                        Properties.Settings.Default.WmmFileName8 = i >= cmbQuickOpen.Items.Count ? 
                            string.Empty :
                            cmbQuickOpen.Items[i].ToString();
                        break;
                    case 8:
                        Properties.Settings.Default.WmmFileName9 = i >= cmbQuickOpen.Items.Count ? 
                            string.Empty :
                            cmbQuickOpen.Items[i].ToString();
                        break;
                    case 9:
                        Properties.Settings.Default.WmmFileName10 = i >= cmbQuickOpen.Items.Count ? 
                            string.Empty :
                            cmbQuickOpen.Items[i].ToString();
                        break;
                }
            }
        }
        //クライアントサイズを四角で保持。xとyは0を強制設定
        private void GetCliSize()
        {
            // The origin is forced to zero, so CliSize only describes the drawable area's size in
            // the image panel's own coordinates.
            CliSize.X = 0;
            CliSize.Y = 0;
            CliSize.Width = PnlImage.ClientSize.Width;
            CliSize.Height = PnlImage.ClientSize.Height;
            //ファイル開くの時は、File文字列を表示していないので、クライアントの高さを余計に引かないように、する
            if (!pnlFile.Visible) CliSize.Height -= statusStrip1.Height;
        }
        //ウインドウの大きさが変更されたとき
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            //通常ウインドウのとき
            if (this.WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                // Only the normal window state is clamped to MinWidth and MinHeight. The center
                // panel then takes the client width less the right panel. For example, a client
                // width of 1000 and a right panel of 200 give a center width of 800.
                if (this.Width < this.MinWidth) this.Width = this.MinWidth;
                if (this.Height < this.MinHeight) this.Height = this.MinHeight;
                this.pnlCenter.Width = this.ClientSize.Width - this.pnlRight.Width;
                this.pnlCenter.Height = this.ClientSize.Height;
            }
            //最大化されたときだけの処理
            else if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                // A maximized window is sized by the screen, so there is no clamping here. A
                // minimized window matches neither branch, so the panels keep their last size.
                this.pnlCenter.Width = this.ClientSize.Width - this.pnlRight.Width;
                this.pnlCenter.Height = this.ClientSize.Height;
            }
        }
        //中央のパネルがリサイズされたとき
        private void pnlCenter_Resize(object sender, EventArgs e)
        {
            // The file-preview area is only resized while the file panel is shown. Otherwise
            // pnlCenter's resize does nothing here.
            if (pnlFile.Visible)
            {
                SetpnlFileImage();
            }
        }
        //メイン画像を移す鏡が描画されるとき
        private void PnlImage_Paint(object sender, PaintEventArgs e)
        {
            // rutinStopFrg suppresses exactly one paint: it is cleared on the way out, so the next
            // paint draws as usual.
            if (this.rutinStopFrg) { this.rutinStopFrg = false; return; }
            // Grap1 is rebuilt from CreateGraphics on each paint, not taken from e.Graphics. The
            // old object is disposed first so only one is held at a time. Any exception goes to
            // ReDrawErr instead of leaving the paint handler.
            try
            {
                //サイズを更新
                GetCliSize();
                //古い画像を削除
                if (this.Grap1 != null) this.Grap1.Dispose();
                //新しい画像をつくり
                this.Grap1 = this.PnlImage.CreateGraphics();
                //再描画
                RedrawImage(false);
            }
            catch (Exception ex) { ReDrawErr(ex.Message); }
        }
        //ファイル読み込み画像の大きさを設定
        private void SetpnlFileImage()
        {
            // The preview image fills the file panel's client height less the bottom strip
            // pnlFileB.
            pnlFileImage.Height = pnlFile.ClientSize.Height - pnlFileB.Height;
        }
        private void pnlFileImage_Paint(object sender, PaintEventArgs e)
        {
            // The preview redraws only while timFlashOff is running and Bitm1 is loaded. Grap2 is
            // recreated the same way Grap1 is for the main panel.
            if (!timFlashOff.Enabled) return;
            if (Bitm1 == null) return;
            if (Grap2 != null) Grap2.Dispose();
            Grap2 = pnlFileImage.CreateGraphics();
            FileImageView(true);
        }
        //アクテブになった
        private void Form1_Activated(object sender, EventArgs e)
        {
            // NonReplayFrg is set by the timer's error paths just before OpenFile(true). The first
            // activation after that stops the timer, clears the flag and returns, so the failed
            // load does not start again.
            if (NonReplayFrg)
            {
                timFileImageView.Enabled = false;
                NonReplayFrg = false;
                return;
            }
            //始めの1回
            if (FirstOpenFrg)
            {
                // After a data or image load error, first-time activations do nothing until those
                // flags change.
                if (DataOpenErrFrg | ImageOpenErrFrg) return;
                //わざと連続して動かす
                timFileImageView.Enabled = false;
                // Disabling and then re-enabling restarts the timer's interval, so the tick comes
                // a full interval after this activation, not sooner.
                timFileImageView.Enabled = true;
                //フォームの最小の大きさ。見た目
                int xx = pnlRightB.Height + (BtnOpenFile.Height * 17) + (toolStripSeparator9.Height * 8) + 27;
                if (MinHeight < xx) MinHeight = PublicUser.Functions.RoundUp(xx, -2);
                // The current height is pushed up to the new minimum at once, not only on the next
                // resize.
                if (Height < MinHeight) Height = MinHeight;
            }
            else
            {
                //ファイル開くのタイマーが動いたが、数秒後にアクティブになる
                timFileImageView.Enabled = false;
                //オブジェクトが初期化されてない
                if (Grap1 == null) return;
                //ファイルを開く
                if (pnlFile.Visible)
                {
                    // On later activations the timer is stopped first. If Grap1 was never created,
                    // nothing is drawn. With the file panel shown, only its preview is resized and
                    // focus moves to the cancel button.
                    SetpnlFileImage();
                    btnFileCancel.Select();
                }
                else
                {
                    //印刷の設定確認ウインドウからアクテブになった時
                    RedrawIm(false);
                }
            }
        }
        //ファイルを開くとき
        private void timFileImageView_Tick(object sender, EventArgs e)
        {
            // The timer fires once: it disables itself before any work, so a slow load or a
            // message box cannot cause a second tick.
            timFileImageView.Enabled = false;
            if (DataOpenErrFrg | ImageOpenErrFrg) return;
            // ComLineFrg chooses between loading the command-line file WmmComLine directly and
            // showing the file-open panel with OpenFile(false).
            if (ComLineFrg)
            {
                //保持用クラス
                AppDatas1 = new AppDatas(HyoujiCheck.Length);
                // AppDatas1 is rebuilt, sized by HyoujiCheck.Length, before each command-line
                // open, so no data from an earlier attempt remains.
                try { OpenWmmFile(WmmComLine); }
                catch (Exception ex)
                {
                    // If the data file fails, the error is shown and NonReplayFrg is set so the
                    // next Activated does not restart the timer. DataOpenErrFrg blocks later ticks
                    // and first-time activations, and the file panel opens in its error mode.
                    SetDoPaint();
                    MessageBox.Show(ex.Message + "\n別のデータファイルを選択してください", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    NonReplayFrg = true;
                    DataOpenErrFrg = true;
                    OpenFile(true);
                    return;
                }
                //画像が無いときはData無視
                try { AppStart(); }
                catch (Exception ex)
                {
                    // An AppStart failure follows the same path but sets ImageOpenErrFrg. It also
                    // re-enables btnFileTizuOpen so the user can still pick another file.
                    SetDoPaint();
                    MessageBox.Show(ex.Message + "\n別のファイルを選択してください", "エラー!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    NonReplayFrg = true;
                    ImageOpenErrFrg = true;
                    OpenFile(true);
                    //画像ファイルのみ選択して固まらないように訂正する
                    this.btnFileTizuOpen.Enabled = true;
                    return;
                }
                // Only a full success sets the mode to GMode.Nashi and refreshes the button panel.
                SetGM(GMode.Nashi);
                BtnPanelModeSet();
            }
            else
            {
                OpenFile(false);
            }
            // The error paths return early, so FirstOpenFrg stays true after a failure. The
            // first-time branch of Form1_Activated still runs, but it stops at the error-flag
            // check.
            FirstOpenFrg = false;
        }
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The seven tool panels are hidden first. Then AllChengeCheck decides whether
            // FileHozon writes out the changes before anything is released.
            if (pnlGazou.Visible) pnlGazou.Visible = false;
            if (pnlKigou.Visible) pnlKigou.Visible = false;
            if (pnlZukei.Visible) pnlZukei.Visible = false;
            if (pnlMoji.Visible) pnlMoji.Visible = false;
            if (pnlSen.Visible) pnlSen.Visible = false;
            if (pnlTen.Visible) pnlTen.Visible = false;
            if (pnlInsatu.Visible) pnlInsatu.Visible = false;
            if (AllChengeCheck()) FileHozon();
            //後始末
            if (this.Grap1 != null) this.Grap1.Dispose();
            // Grap2 and Bitm1 are disposed along with Grap1. Each is checked for null because a
            // close before any file load leaves them unset.
            if (this.Grap2 != null) this.Grap2.Dispose();
            if (this.Bitm1 != null) this.Bitm1.Dispose();
            if (this.ImgList != null && this.ImgList.Count > 0)
            {
                // Bitmaps in ImgList and AddImg are disposed one by one, then the lists are
                // cleared. OnMapImgList and AddImgList are only cleared.
                foreach (TuikaImage s in this.ImgList) s.Bmp.Dispose();
                this.ImgList.Clear();
            }
            if (this.AddImg != null && this.AddImg.Count > 0)
            {
                foreach (TuikaImage s in this.AddImg) s.Bmp.Dispose();
                this.AddImg.Clear();
            }
            if (this.OnMapImgList != null && this.OnMapImgList.Count > 0)
                this.OnMapImgList.Clear();
            if (this.AddImgList != null && this.AddImgList.Count > 0)
                this.AddImgList.Clear();
            // KigouAttr is disposed, and so is each bitmap in KigouList. The two on-map and added
            // symbol lists are only cleared.
            if (this.KigouAttr != null) this.KigouAttr.Dispose();
            if (this.KigouList != null && this.KigouList.Count > 0)
            {
                foreach (TizuKigouImage s in this.KigouList) s.Bmp.Dispose();
                this.KigouList.Clear();
            }
            if (this.OnMapKigouList != null && this.OnMapKigouList.Count > 0)
                this.OnMapKigouList.Clear();
            if (this.AddKigouList != null && this.AddKigouList.Count > 0)
                this.AddKigouList.Clear();
            if (this.OnMapStrList != null && this.OnMapStrList.Count > 0)
            {
                // Each string's Arrows list is emptied before the string list itself is cleared.
                foreach (GamenStr s in this.OnMapStrList) s.Arrows.Clear();
                this.OnMapStrList.Clear();
            }
            if (this.AddStrList != null && this.AddStrList.Count > 0)
            {
                foreach (GamenStr s in this.AddStrList) s.Arrows.Clear();
                this.AddStrList.Clear();
            }
            if (this.OnMapLineList != null && this.OnMapLineList.Count > 0)
            {
                // Line and point entries are disposed from the last index down to zero, then each
                // list is cleared.
                for (int i = this.OnMapLineList.Count - 1; i > -1; i--) this.OnMapLineList[i].Dispose();
                this.OnMapLineList.Clear();
            }
            if (this.OnMapTenList != null && this.OnMapTenList.Count > 0)
            {
                for (int i = this.OnMapTenList.Count - 1; i > -1; i--) this.OnMapTenList[i].Dispose();
                this.OnMapTenList.Clear();
            }
            if (this.OnMapPrnList != null && this.OnMapPrnList.Count > 0)
                this.OnMapPrnList.Clear();
            // Whether the window was maximized is saved first. The state is then set back to
            // Normal, so Left, Top, Width and Height hold the restored bounds, not the maximized
            // ones.
            Properties.Settings.Default.AppWindowState = this.WindowState == System.Windows.Forms.FormWindowState.Maximized;
            if (this.WindowState != System.Windows.Forms.FormWindowState.Normal)
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            Properties.Settings.Default.AppPosX = this.Left;
            Properties.Settings.Default.AppPosY = this.Top;
            Properties.Settings.Default.AppWidth = this.Width;
            Properties.Settings.Default.AppHeight = this.Height;
            // A single Save writes the window settings together with any quick-open or access-key
            // values set earlier.
            Properties.Settings.Default.Save();
        }
        //終了ボタン
        private void BtnShuuryou_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //メインヘルプ表示
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            // Help is opened by sending an F1 keystroke to the app, not by calling a help API.
            SendKeys.Send("{F1}");
        }
        //アクセスキー認証
        private void AccessKeyView()
        {
            // The key dialog appears only until authentication succeeds. Once AppAccessKeyFrg is
            // true, this method does nothing.
            if (!AppAccessKeyFrg)
            {
                if (KeyInputDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The entered key is compared with Equals against AccessKey. Only a match sets
                    // the flag and stores the key in settings. A cancel or a mismatch changes
                    // nothing.
                    if (KeyInputDialog.RetAccessKey.Equals(this.AccessKey))
                    {
                        AppAccessKeyFrg = true;
                        Properties.Settings.Default.AppAccessKey = this.AccessKey;
                        Properties.Settings.Default.Save();
                    }
                }
                //タイマーで再描画
                this.RedrawTimerOn();
            }
        }
        //カーソルを変更したので、画像外で変更を戻す
        private void PnlImage_MouseLeave(object sender, EventArgs e)
        {
            // In angle, line-drawing, new, moving and arrow states the special cursor stays after
            // the mouse leaves. In every other state it goes back to the default.
            if (!(EM == EMode.Kakudo | EM == EMode.DrawLine | EM == EMode.Sinnki | EM == EMode.IdouChuu |
                EM == EMode.YaTuika | EM == EMode.Yamoto | EM == EMode.Yasaki))
                Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        //マウスのダウン
        private void PnlImage_MouseDown(object sender, MouseEventArgs e)
        {
            // No mouse handling happens until the main image Bitm1 exists.
            if (Bitm1 == null) return;
            if (EM == EMode.MenuOn)
            {
                // In the MenuOn state, any ContextMenuStrip among the form's direct controls that
                // is visible gets hidden before the new click is handled.
                foreach (Control Cn in this.Controls)
                {
                    if (Cn is ContextMenuStrip)
                    {
                        ContextMenuStrip Cn1 = Cn as ContextMenuStrip;
                        if (Cn1.Visible) Cn1.Visible = false;
                    }
                }
            }
            // MP holds the click in image-panel coordinates. SetWakuBlock and View2Point read it
            // later.
            MP.X = e.X;
            MP.Y = e.Y;
            //右クリック
            if (e.Button == System.Windows.Forms.MouseButtons.Right &
                   PrinterUse.UseKey.GetMouseKey() == PrinterUse.UseKey.SKey.MouseR)
            {
                // Each branch needs both the pressed button and the button set in GetMouseKey. P
                // converts MP to screen coordinates so the menus open at the pointer.
                Point P = PnlImage.PointToScreen(MP);
                // VisibleFrg stays true unless a mode-specific menu opens. In that case the zoom
                // menu mnuBairitu is shown instead.
                bool VisibleFrg = true;
                switch (GM)
                {
                    case GMode.Gazou:
                        if (EM == EMode.CursorOn)
                        {
                            VisibleFrg = false;
                            mnuGazouEdit.Visible = true;
                            mnuGazouEdit.Top = P.Y;
                            mnuGazouEdit.Left = P.X;
                            this.mnuGazouEdit.Items[0].Select();
                            // For images, the angle shown in KakudoR comes from the edited entry
                            // of AddImgList. When EditIndex is negative it is 0.
                            this.lblGazou.Text = MnuSelectBn;
                            //現在の角度を取得
                            if (EditIndex >= 0) KakudoR.Angle = AddImgList[EditIndex].PosAngle;
                            else KakudoR.Angle = 0;
                        }
                        break;
                    case GMode.Kigou:
                        if (EM == EMode.CursorOn)
                        {
                            VisibleFrg = false;
                            mnuKigou.Visible = true;
                            mnuKigou.Top = P.Y;
                            mnuKigou.Left = P.X;
                            this.mnuKigou.Items[0].Select();
                            this.lblKigou.Text = MnuSelectBn;
                            //現在の角度を取得
                            KakudoR.Angle = AddKigouList[EditIndex].PosAngle;
                        }
                        break;
                    case GMode.Zukei:
                        if (EM == EMode.CursorOn)
                        {
                            VisibleFrg = false;
                            mnuKigou.Visible = true;
                            mnuKigou.Top = P.Y;
                            mnuKigou.Left = P.X;
                            this.mnuKigou.Items[0].Select();
                            this.lblKigou.Text = MnuSelectBn;
                            //現在の角度を取得
                            KakudoR.Angle = AddKigouList[EditIndex].PosAngle;
                        }
                        break;
                    case GMode.Moji:
                        switch (EM)
                        {
                            case EMode.CursorOn:
                                VisibleFrg = false;
                                mnuMojiEdit.Visible = true;
                                mnuMojiEdit.Top = P.Y;
                                mnuMojiEdit.Left = P.X;
                                mniBunHenshuu.Select();
                                lblMoji.Text = MnuSelectBn;
                                break;
                            case EMode.Sinnki:
                            case EMode.Hennshuu:
                                // During new or edit text input, the copy-line-or-point menu opens
                                // only when line or point data exists and the mouse is on a line.
                                if (SenTenDataFrg & SenOnMouse.OnFrg)
                                {
                                    VisibleFrg = false;
                                    mnuBunSenTen.Visible = true;
                                    mnuBunSenTen.Top = P.Y;
                                    mnuBunSenTen.Left = P.X;
                                    mnuBunSenTen.Items[0].Select();
                                    this.lblMoji.Text = "線や点の情報を文字列にして編集する場所にコピーします";
                                }
                                break;
                            case EMode.Ya:
                                if (this.OnStrYaFrg)
                                {
                                    VisibleFrg = false;
                                    mnuYaHenshuu.Visible = true;
                                    mnuYaHenshuu.Top = P.Y;
                                    mnuYaHenshuu.Left = P.X;
                                    mnuYaHenshuu.Items[0].Select();
                                    lblMoji.Text = MnuSelectBn;
                                }
                                break;
                        }
                        break;
                    case GMode.Sen:
                        // In new-line mode with the mouse on a line or point, the finish-adding
                        // menu opens. Otherwise the menu depends on what lies under the pointer.
                        if (EM == EMode.Sinnki & (SenOnMouse.STx == STAdd.SenJou | SenOnMouse.STx == STAdd.TenJou))
                        {
                            lblSen.Text = MnuSelectBn;
                            VisibleFrg = false;
                            mnuSenAddEnd.Visible = true;
                            mnuSenAddEnd.Top = P.Y;
                            mnuSenAddEnd.Left = P.X;
                            mnuSenAddEnd.Items[0].Select();
                        }
                        else
                        {
                            switch (SenOnMouse.STx)
                            {
                                case STAdd.Sen:
                                    VisibleFrg = false;
                                    mnuSenEdit.Visible = true;
                                    mnuSenEdit.Top = P.Y;
                                    mnuSenEdit.Left = P.X;
                                    mnuSenEdit.Items[0].Select();
                                    lblSen.Text = MnuSelectBn;
                                    break;
                                // On a line only "add point" is shown. On a point the delete,
                                // split, join and coordinate items are shown, with coordinates
                                // enabled by ZahyouInFrg. Both cases use mnuSenEditEnd.
                                case STAdd.SenJou:
                                    VisibleFrg = false;
                                    mniSenEditTenTuika.Visible = true;
                                    mniSenEditTenSakujo.Visible = false;
                                    mniSenBunkatu.Visible = false;
                                    mniSenKetugou.Visible = false;
                                    mniSenEditZahyou.Visible = false;
                                    lblSen.Text = SenHenshuu8;
                                    mnuSenEditEnd.Visible = true;
                                    mnuSenEditEnd.Top = P.Y;
                                    mnuSenEditEnd.Left = P.X;
                                    mnuSenEditEnd.Items[0].Select();
                                    break;
                                case STAdd.TenJou:
                                    VisibleFrg = false;
                                    mniSenEditTenTuika.Visible = false;
                                    mniSenEditTenSakujo.Visible = true;
                                    mniSenBunkatu.Visible = true;
                                    mniSenKetugou.Visible = true;
                                    mniSenEditZahyou.Visible = true;
                                    mniSenEditZahyou.Enabled = ZahyouInFrg;
                                    lblSen.Text = SenHenshuu9;
                                    mnuSenEditEnd.Visible = true;
                                    mnuSenEditEnd.Top = P.Y;
                                    mnuSenEditEnd.Left = P.X;
                                    mnuSenEditEnd.Items[0].Select();
                                    break;
                            }
                        }
                        break;
                    case GMode.Ten:
                        // The point menu opens only in CursorOn with the pointer on a point.
                        if (EM == EMode.CursorOn & SenOnMouse.STx == STAdd.Ten)
                        {
                            VisibleFrg = false;
                            mnuTenEdit.Visible = true;
                            mnuTenEdit.Top = P.Y;
                            mnuTenEdit.Left = P.X;
                            mnuTenEdit.Items[0].Select();
                            lblTen.Text = MnuSelectBn;
                        }
                        break;
                }
                //各編集モードで見つかったら、VisibleFrgが行かない
                if (VisibleFrg)
                {
                    // The click position is copied to BirituP before the zoom menu opens.
                    BirituP.X = MP.X;
                    BirituP.Y = MP.Y;
                    mnuBairitu.Visible = true;
                    //フォームのトップが最大化されるとマイナスになる
                    mnuBairitu.Top = P.Y - (MHeight * ScRIndex);
                    mnuBairitu.Left = P.X;
                    // ScRIndex is clamped into the menu's item range so that
                    // Items[ScRIndex].Select cannot index outside the list.
                    if (ScRIndex < 0) ScRIndex = 0;
                    if (ScRIndex >= mnuBairitu.Items.Count) ScRIndex = mnuBairitu.Items.Count - 1;
                    mnuBairitu.Items[ScRIndex].Select();
                }
            }
            //左クリック
            else if (e.Button == System.Windows.Forms.MouseButtons.Left &
                PrinterUse.UseKey.GetMouseKey() == PrinterUse.UseKey.SKey.MouseL)
            {
                // A left press that is part of a double click does not start a move.
                if (DoubleClickFrg) return;
                //移動用のカーソル
                Cursor.Current = this.MovingCur;
                switch (GM)
                {
                    case GMode.Gazou:
                    case GMode.Kigou:
                    case GMode.Zukei:
                        // Only the CursorOn state can start a move. It changes to IdouKaishi here.
                        if (EM != EMode.CursorOn) return;
                        EM = EMode.IdouKaishi;
                        string Mssg = string.Empty;
                        // Position 0 is inside the frame and shows the move message. Odd handles
                        // 1, 3, 5 and 7 show the reshape message, and even handles 2, 4, 6 and 8
                        // the resize message. Any other value leaves the label empty.
                        switch (WakuBlockMousePosition)
                        {
                            case 0:
                                Mssg = IdousakiBn;
                                break;
                            case 1:
                            case 3:
                            case 5:
                            case 7:
                                Mssg = HenkeisakiBn;
                                break;
                            case 2:
                            case 4:
                            case 6:
                            case 8:
                                Mssg = SizeHenkousakiBn;
                                break;
                        }
                        switch (GM)
                        {
                            case GMode.Gazou:
                                this.lblGazou.Text = Mssg;
                                SetWakuBlock();
                                break;
                            case GMode.Kigou:
                                this.lblKigou.Text = Mssg;
                                SetWakuBlock();
                                break;
                            // For shapes only the label is set. SetWakuBlock is not called, so
                            // EditRectGenten and Grip0XY keep their earlier values.
                            case GMode.Zukei:
                                this.lblZukei.Text = Mssg;
                                break;
                        }
                        break;
                    case GMode.Moji:
                        if (EM != EMode.CursorOn) return;
                        EM = EMode.IdouKaishi;
                        //四角の中を掴んだことにする
                        WakuBlockMousePosition = 0;
                        this.lblMoji.Text = IdousakiBn;
                        SetWakuBlock();
                        break;
                    case GMode.Sen:
                        if (!SenOnMouse.OnFrg) return;
                        // SouteiXY starts as the click converted by View2Point. The branches below
                        // subtract a vertex from it to get the grip offset.
                        SouteiXY = View2Point(MP);
                        SenMovingIndex.X = SenOnMouse.SenN;
                        SenMovingIndex.Y = SenOnMouse.TenN;
                        //線移動の下準備
                        switch (EM)
                        {
                            // A whole-line move starts only from IdouKaishi with the pointer on a
                            // line. KageSen copies that line from OnMapLineList[0]. A click at
                            // (120,80) on a line whose first vertex is (100,50) leaves an offset
                            // of (20,30).
                            case EMode.IdouKaishi:
                                if (SenOnMouse.STx != STAdd.Sen) return;
                                EM = EMode.IdouChuu;
                                lblSen.Text = IdousakiBn;
                                KageSen = new Senn(OnMapLineList[0].Sens[SenOnMouse.SenN]);
                                SouteiXY.X -= KageSen.L[0].X;
                                SouteiXY.Y -= KageSen.L[0].Y;
                                break;
                            case EMode.Hennshuu:
                                // Dragging a point starts only in edit mode with the pointer on a
                                // point of the line.
                                if (!SenOnMouse.STx.Equals(STAdd.TenJou)) return;
                                EM = EMode.IdouChuuTen;
                                lblSen.Text = IdousakiBn;
                                //基礎の直線の準備
                                TenLine = TenMoveLine.Ryou;
                                if (SenOnMouse.TenN > 0)
                                {
                                    pntmove0 = new Point(AddSen.L[SenOnMouse.TenN - 1].X, AddSen.L[SenOnMouse.TenN - 1].Y);
                                    pntmove1 = new Point(pntmove0.X, pntmove0.Y);
                                }
                                else
                                    TenLine = TenMoveLine.Moto;
                                if (SenOnMouse.TenN < AddSen.L.Count - 1)
                                    pntmove2 = new Point(AddSen.L[SenOnMouse.TenN + 1].X, AddSen.L[SenOnMouse.TenN + 1].Y);
                                else
                                    TenLine = TenMoveLine.Saki;
                                // KageTen copies the grabbed point, and SouteiXY becomes the
                                // click's offset from it.
                                KageTen = new Point(AddSen.L[SenOnMouse.TenN].X, AddSen.L[SenOnMouse.TenN].Y);
                                SouteiXY.X -= KageTen.X;
                                SouteiXY.Y -= KageTen.Y;
                                break;
                        }
                        break;
                    case GMode.Ten:
                        // A point move needs the pointer on a point while in CursorOn. It only
                        // moves to IdouKaishiTen here.
                        if (!SenOnMouse.OnFrg | EM != EMode.CursorOn) return;
                        //四角い、カーソル内でのクリックで移動開始をメッセージ表示
                        EM = EMode.IdouKaishiTen;
                        lblTen.Text = IdousakiBn;
                        break;
                    case GMode.Insatu:
                        // A print-layout move needs a target other than Nashi in InsatuIdouTaishou
                        // as well as CursorOn.
                        if (InsatuIdouTaishou == InsatuIdou.Nashi | EM != EMode.CursorOn) return;
                        EM = EMode.IdouKaishi;
                        lblInsatu.Text = IdousakiBn;
                        SetWakuBlock();
                        break;
                }
            }
            //マウスの中央ボタン
            else if (e.Button == System.Windows.Forms.MouseButtons.Middle &
                PrinterUse.UseKey.GetMouseKey() == PrinterUse.UseKey.SKey.MouseM && this.GM != GMode.File)
            {
                // The middle button opens mnuHyoujiItchi at the pointer in every mode except File.
                Point P = PnlImage.PointToScreen(MP);
                mnuHyoujiItchi.Visible = true;
                mnuHyoujiItchi.Top = P.Y;
                mnuHyoujiItchi.Left = P.X;
            }
        }
        //マウスが4角を触って、動かそうとしている
        private void SetWakuBlock()
        {
            // Each grabbed handle n from 1 to 8 maps to the handle four places away: 1 to 5, 2 to
            // 6, 5 to 1 and 8 to 4. The result is stored in EditRectGenten. Values outside 0 to 8
            // change nothing.
            switch (WakuBlockMousePosition)
            {
                //movingは、移動の起点に訂正する為
                case 1:
                    EditRectGenten = 5;
                    break;
                case 2:
                    EditRectGenten = 6;
                    break;
                case 3:
                    EditRectGenten = 7;
                    break;
                case 4:
                    EditRectGenten = 8;
                    break;
                case 5:
                    EditRectGenten = 1;
                    break;
                case 6:
                    EditRectGenten = 2;
                    break;
                case 7:
                    EditRectGenten = 3;
                    break;
                case 8:
                    EditRectGenten = 4;
                    break;
                case 0:
                    //中身を動かすのに、動かしはじめたPointと、四角のPointの差を記録する
                    Grip0XY.X = GEXRect.Rect.X - MP.X;
                    Grip0XY.Y = GEXRect.Rect.Y - MP.Y;
                    break;
            }
        }
    }
}
