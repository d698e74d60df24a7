/*
 * Lets the user edit three kinds of map overlay: added images, map symbols and text strings.
 * Symbols and strings are edited in working lists (AddKigouList, AddStrList) that are filled from
 * the saved lists (OnMapKigouList, OnMapStrList) with copy constructors when the mode opens. They
 * are copied back only by KigouHozon or MojiDataSave, which also flag the file as changed.
 * Added-image edits act directly on AddImgList. Context-menu open handlers store EM in EMBack and
 * switch to MenuOn, and most item handlers put EMBack back. EditIndex selects the item every
 * handler works on, and the three *HozonChange helpers keep DataChangeFrg and each panel's save
 * button in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace QuaveLio
{
    public partial class Form1 : Form
    {
        #region 画像の編集

        /// <summary>
        /// Replaces the image file behind AddImg[ProSetLNo]. The dialog starts at the current file
        /// and preselects the matching filter. A chosen file is loaded with SetBmp, and the
        /// previous file name is restored if loading fails.
        /// </summary>
        private void mniTuikaHenkou_Click(object sender, EventArgs e)
        {
            lblGazou.Text = GazouHenshuu2;
            // Stays empty when there is no current file, which makes the filter index fall through
            // to 7 (All Files).
            string filext = "";
            if (!string.IsNullOrEmpty(AddImg[ProSetLNo].BmpFileName))
            {
                openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(AddImg[ProSetLNo].BmpFileName);
                openFileDialog1.FileName = System.IO.Path.GetFileName(AddImg[ProSetLNo].BmpFileName);
                // Lower-casing and trimming the dot turn "C:\a\map.JPG" into "jpg", so the
                // comparisons below need only lower-case names.
                filext = System.IO.Path.GetExtension(AddImg[ProSetLNo].BmpFileName).ToLower().TrimStart('.');
            }
            else
            {
                // With no current file the dialog opens in the process working directory with a
                // JPEG pattern.
                openFileDialog1.InitialDirectory = System.Environment.CurrentDirectory;
                openFileDialog1.FileName = "*.jpg";
            }
            openFileDialog1.DefaultExt = "bmp;gif;jpg;jpeg;png;ico";
            openFileDialog1.Filter = "BMP Files(*.bmp)|*.bmp|GIF Files(*.gif)|*.gif|JPEG Files(*.jpg)|*.jpg|JPEG Files2(*.jpeg)|*.jpeg|PNG Files(*.png)|*.png|ICON Files(*.ico)|*.ico|All Files(*.*)|*.*";
            // FilterIndex is 1-based and follows the order of the pairs in Filter: "png" gives 5,
            // and an unlisted extension such as "tif" gives 7.
            if (filext == "bmp") { openFileDialog1.FilterIndex = 1; }
            else if (filext == "gif") { openFileDialog1.FilterIndex = 2; }
            else if (filext == "jpg") { openFileDialog1.FilterIndex = 3; }
            else if (filext == "jpeg") { openFileDialog1.FilterIndex = 4; }
            else if (filext == "png") { openFileDialog1.FilterIndex = 5; }
            else if (filext == "ico") { openFileDialog1.FilterIndex = 6; }
            else { openFileDialog1.FilterIndex = 7; }

            openFileDialog1.Title = "現在のイメージファイルを変更する";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The timer is enabled as soon as OK is pressed, so it runs even when the chosen
                // file is then rejected.
                timStopWClick.Enabled = true;
                string WkFilName = openFileDialog1.FileName;
                // This early return also skips the RedrawTimerOn call at the end of the method.
                if (!File.Exists(WkFilName))
                {
                    SetDoPaint();
                    MessageBox.Show("ファイルが存在しません！", "ファイル無", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The old name is kept so that the catch block can reload the previous image.
                string MotoFilName = AddImg[ProSetLNo].BmpFileName;
                AddImg[ProSetLNo].BmpFileName = WkFilName;
                try
                {
                    // SetBmp reads the file named in BmpFileName, so the name must be assigned
                    // first. The save button is only enabled when loading succeeds.
                    AddImg[ProSetLNo].SetBmp();
                    btnGazouHozonChange(true);
                }
                catch
                {
                    // A file that cannot be read as an image puts the old image back.
                    AddImg[ProSetLNo].BmpFileName = MotoFilName;
                    AddImg[ProSetLNo].SetBmp();
                    // Execution carries on past the catch, so GazouSumHyouji runs a second time
                    // below.
                    GazouSumHyouji();
                    SetDoPaint();
                    MessageBox.Show("画像ファイルではありません", "エラー");
                }
                // Runs both after a successful load and after the old image was restored.
                GazouSumHyouji();

            }
            // Reached after a cancelled dialog and after any load attempt, but not after the
            // missing-file return.
            RedrawTimerOn();
        }

        /// <summary>
        /// 画像編集がクリックされたときに処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuGazouEdit_Opened(object sender, EventArgs e)
        {
            // The mode in force before the menu opened is kept in EMBack so that the item handlers
            // can return to it after MenuOn.
            EMBack = EM;
            EM = EMode.MenuOn;
            if (EditIndex >= 0)
            {
                // The check marks are refreshed from the selected image only when something is
                // selected; otherwise they keep their last state.
                mnuGazouFlip.Checked = AddImgList[EditIndex].FlipFrg;
                mnuGazouVisible.Checked = AddImgList[EditIndex].Visible;
            }
        }

        /// <summary>
        /// メニューが閉じたとき
        /// プロパティに対応したときに注意！
        /// このメニューは初期化しない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuGazouEdit_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            MnuClosed();
            lblGazou.Text = GazouHenshuu2;
        }

        /// <summary>
        /// 追加画像の消去
        /// </summary>
        private void TuikaGazouSakujo()
        {
            // Removes the selected added image. When the last entry was removed, EditIndex moves
            // to the new last entry: with 3 images and EditIndex 2, the count becomes 2 and
            // EditIndex becomes 1. When the list becomes empty, EditIndex is left unchanged.
            if (EditIndex > -1)
            {
                AddImgList.RemoveAt(EditIndex);
                btnGazouHozonChange(true);
                if (AddImgList.Count > 0)
                {
                    if (EditIndex >= AddImgList.Count)
                    {
                        EditIndex = AddImgList.Count - 1;
                    }
                    // The angle indicator follows whichever image is now selected.
                    KakudoR.Angle = AddImgList[EditIndex].PosAngle;
                    btnGazouHozonChange(true);
                }
                RedrawIm(true);
            }
        }

        /// <summary>
        /// Restores the aspect ratio of the selected image by keeping its height and deriving the
        /// width from its source bitmap, which is found through ListNo in AddImg. For a height of
        /// 60 and a 200x100 bitmap the width becomes 60*200/100 = 120. Multiplying before dividing
        /// keeps precision when the sizes are integers.
        /// </summary>
        private void TuikaGazouSeiri()
        {
            if (EditIndex >= 0)
            {
                AddImgList[EditIndex].PositionRect.Width = Convert.ToInt32(AddImgList[EditIndex].PositionRect.Height * AddImg[AddImgList[EditIndex].ListNo].Bmp.Size.Width / AddImg[AddImgList[EditIndex].ListNo].Bmp.Size.Height);
                btnGazouHozonChange(true);
                RedrawIm(true);
            }
        }

        /// <summary>
        /// 画像の削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniGazouSakujo_Click(object sender, EventArgs e)
        {
            lblGazou.Text = GazouHenshuu2;
            // Any exception from the removal is shown through ReDrawErr, and EM goes back to
            // EMBack in either case.
            try
            {
                TuikaGazouSakujo();
            }
            catch (Exception er)
            {
                ReDrawErr(er.Message);
            }
            EM = EMBack;
        }

        /// <summary>
        /// 画像を既定の大きさに戻す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniGazouModosu_Click(object sender, EventArgs e)
        {
            lblGazou.Text = GazouHenshuu2;
            try
            {
                // Errors from the resize are shown through ReDrawErr rather than thrown, and EM is
                // restored either way.
                TuikaGazouSeiri();
            }
            catch (Exception er)
            {
                ReDrawErr(er.Message);
            }
            EM = EMBack;
        }

        /// <summary>
        /// 画像の角度を数値指定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniGazouKakudoSuuti_Click(object sender, EventArgs e)
        {
            lblGazou.Text = KakudoSuu;
            // The dialog is seeded with the current angle. Only OK writes the new value back and
            // marks the data changed; a cancel leaves the image untouched.
            KakudoDialog.Kakudo = AddImgList[EditIndex].PosAngle;
            if (KakudoDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                AddImgList[EditIndex].PosAngle = KakudoDialog.Kakudo;
                btnGazouHozonChange(true);
            }
            RedrawTimerOn();
            lblGazou.Text = GazouHenshuu2;
            EM = EMBack;
        }


        /// <summary>
        /// 追加画像の角度を図示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniGazouKakudoZu_Click(object sender, EventArgs e)
        {
            // Enters angle mode and records the image position in pntmove0 as the reference point.
            // Unlike the other menu handlers, this one leaves EM set to Kakudo instead of
            // restoring EMBack.
            EM = EMode.Kakudo;
            pntmove0.X = AddImgList[EditIndex].PositionRect.X;
            pntmove0.Y = AddImgList[EditIndex].PositionRect.Y;
            lblGazou.Text = KakudoZuS;
        }

        /// <summary>
        /// 画像を反転する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuGazouFlip_Click(object sender, EventArgs e)
        {
            if (EditIndex > -1)
            {
                // Toggles the flip flag and mirrors it on the menu check mark, so the next opening
                // of the menu shows the same state.
                AddImgList[EditIndex].FlipFrg = !AddImgList[EditIndex].FlipFrg;
                mnuGazouFlip.Checked = AddImgList[EditIndex].FlipFrg;
                btnGazouHozonChange(true);
                RedrawIm(false);
            }
            lblGazou.Text = GazouHenshuu2;
            EM = EMBack;
        }

        /// <summary>
        /// 追加画像の表示／非表示をきりかえる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuGazouVisible_Click(object sender, EventArgs e)
        {
            if (EditIndex > -1)
            {
                // Toggles only the Visible flag; the image stays in AddImgList and in saved data.
                AddImgList[EditIndex].Visible = !AddImgList[EditIndex].Visible;
                btnGazouHozonChange(true);
                RedrawIm(false);
            }
            lblGazou.Text = GazouHenshuu2;
            EM = EMBack;
        }

        /// <summary>
        /// 現在設定しているレイヤ名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuGazouLayerLink_Click(object sender, EventArgs e)
        {
            if (EditIndex > -1)
            {
                // The layer dialog starts at the current link and writes back only on OK. EM is
                // restored even when nothing is selected.
                SenLayerLinkDialog.LayerNo = AddImgList[EditIndex].LinkLayerNo;
                if (SenLayerLinkDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddImgList[EditIndex].LinkLayerNo = SenLayerLinkDialog.LayerNo;
                    btnGazouHozonChange(true);
                }
                RedrawTimerOn();
            }
            EM = EMBack;
        }

        /// <summary>
        /// 現在指定している画像のコピー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuGazouCopy_Click(object sender, EventArgs e)
        {
            if (EditIndex > -1)
            {
                // Duplicates the selected image and places the copy at the centre of the visible
                // map area above pnlGazou. With a client height of 800 and a panel height of 200,
                // the copy goes to screen y (800-200)/2 = 300, converted to map coordinates by
                // View2X and View2Y.
                GamenImage GI = new GamenImage(AddImgList[EditIndex]);
                GI.PositionRect.X = View2X(CliSize.Width / 2);
                GI.PositionRect.Y = View2Y((CliSize.Height - pnlGazou.Height) / 2);
                GI.Za.X = GI.PositionRect.X;
                GI.Za.Y = GI.PositionRect.Y;
                if (ZahyouInFrg)
                {
                    // In coordinate mode, latitude is taken from the Y value and longitude from
                    // the X value.
                    GI.Za.V = View2Ido(GI.Za.Y);
                    GI.Za.H = View2Keido(GI.Za.X);
                }
                AddImgList.Add(GI);
                lblGazou.Text = GazouHenshuu2;
                btnGazouHozonChange(true);
                // Only the new image is drawn onto Grap1 instead of redrawing the whole map.
                DrawTuikaGazou(Grap1, AddImgList.Count - 1);
            }
            EM = EMBack;
        }
        #endregion

        #region 地図記号
        /// <summary>
        /// Sets the shared DataChangeFrg, which the image and string helpers also write, and
        /// enables the symbol save button to match.
        /// </summary>
        private void btnKigouHozonChange(bool frg)
        {
            DataChangeFrg = frg;
            btnKigouHozon.Enabled = frg;
        }
        /// <summary>
        /// 地図記号編集のボタンが押された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnKigou_Click(object sender, EventArgs e)
        {
            // Without a loaded map (Bitm1 is null) no symbol editing starts: the mode is cleared
            // and the panel is hidden.
            if (Bitm1 == null)
            {
                SetGM(GMode.Nashi);
                if (pnlKigou.Visible) { pnlKigou.Visible = false; }
                BtnPanelModeSet();
                return;
            }
            // When BtnKigou is already checked, the click ends symbol editing through KigouNG
            // instead of starting it.
            if (BtnKigou.Checked)
            {
                KigouNG();
                return;
            }
            SetGM(GMode.Kigou);
            BtnPanelModeSet();
            // The working list is rebuilt from the saved list through the GamenImage copy
            // constructor. Edits then go to AddKigouList until KigouHozon copies them back.
            if (AddKigouList.Count > 0) { AddKigouList.Clear(); }
            if (OnMapKigouList.Count > 0)
            {
                for (int i = 0; i < OnMapKigouList.Count; i++)
                {
                    AddKigouList.Add(new GamenImage(OnMapKigouList[i]));
                }
            }
            EM = EMode.Nashi;
            lblKigou.Text = KigouHenshuu1;
            // The working list matches the saved one at this point, so the save button starts
            // disabled.
            btnKigouHozonChange(false);
            KakudoR.Angle = 0;
            RedrawIm(false);
        }

        private void btnKigouOK_Click(object sender, EventArgs e)
        {
            // Saves before closing, so the close cannot find unsaved changes.
            KigouHozon();
            pnlKigouClose();
        }

        private void btnKigouCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without calling KigouHozon. If the panel is hidden as a result,
            // pnlKigou_VisibleChanged can still save when DataChengeCheck returns true.
            KigouNG();
        }
        private void KigouNG()
        {
            pnlKigouClose();
        }


        private void pnlKigou_VisibleChanged(object sender, EventArgs e)
        {
            // The && means DataChengeCheck is only consulted when the panel becomes hidden, not
            // when it is shown.
            if (!pnlKigou.Visible && DataChengeCheck("地図記号データ"))
            {
                KigouHozon();
            }
        }

        private void pnlKigouClose()
        {
            // Clears both the panel mode and the edit mode before BtnPanelModeSet updates the
            // buttons for the new mode.
            SetGM(GMode.Nashi);
            EM = EMode.Nashi;
            BtnPanelModeSet();
            RedrawTimerOn();
        }

        private void btnKigouHozon_Click(object sender, EventArgs e)
        {
            KigouHozon();
        }

        private void KigouHozon()
        {
            // Rebuilds the saved list from scratch. An empty working list therefore leaves no
            // symbols on the map.
            OnMapKigouList.Clear();
            for (int i = 0; i < AddKigouList.Count; i++)
            {
                // A link to a layer number at or above SenSum is reset to -1 in the working entry
                // before it is copied. With SenSum 5, a link of 7 becomes -1.
                if (AddKigouList[i].LinkLayerNo >= SenSum) { AddKigouList[i].LinkLayerNo = -1; }
                // In coordinate mode the stored longitude and latitude are recomputed from the
                // final screen position, so symbols that were moved keep correct geographic
                // values.
                if (ZahyouInFrg) { AddKigouList[i].Za.Copy(Point2KeiIdo(AddKigouList[i].PositionRect.X, AddKigouList[i].PositionRect.Y)); }
                OnMapKigouList.Add(new GamenImage(AddKigouList[i]));
            }
            lblKigou.Text = KigouHenshuu1;
            // Marks the whole file as needing a save, while the symbol panel itself becomes clean.
            BtnFileHozonChange(true);
            btnKigouHozonChange(false);
        }

        private void sclKigouList_Scroll(object sender, ScrollEventArgs e)
        {
            // The symbol toolbar has only two positions: a scroll value of 0 docks it to the top,
            // and any other value docks it to the bottom.
            int mvalue = e.NewValue;
            if (mvalue == 0)
            {
                tolTizuKigou.Dock = DockStyle.Top;
                tolTizuKigou.Refresh();
                return;
            }
            tolTizuKigou.Dock = DockStyle.Bottom;
            tolTizuKigou.Refresh();
        }

        /// <summary>
        /// 地図記号のアイコンをクリックしたときに実行
        /// 地図記号番号と地図記号構造体の番号は合致していない。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tobK_Click(object sender, EventArgs e)
        {
            // Adds a new symbol for the clicked toolbar button. The number in the button name
            // after its first four characters, minus one, is the index into KigouList. Any failure
            // inside the try, such as a name without a number or an index out of range, is
            // swallowed and nothing is added.
            if (sender is ToolStripButton)
            {
                try
                {
                    ToolStripButton clikedButton = sender as ToolStripButton;
                    ProSetLNo = (Convert.ToInt32(clikedButton.Name.Substring(4)) - 1);
                    Bitmap BMap = KigouList[ProSetLNo].Bmp;
                    // The shorter side of the symbol becomes 30 and the longer side is scaled to
                    // keep the bitmap's shape. A 40x80 bitmap gives 30x60, a 60x40 bitmap gives
                    // 45x30, and a square bitmap takes the else branch and gives 30x30.
                    if (BMap.Height > BMap.Width)
                    {
                        GsRect.Width = 30;
                        GsRect.Height = Math.Abs(GsRect.Width * BMap.Height / BMap.Width);
                    }
                    else
                    {
                        GsRect.Height = 30;
                        GsRect.Width = Math.Abs(GsRect.Height * BMap.Width / BMap.Height);
                    }
                    GamenImage GI = new GamenImage();
                    GI.ListNo = ProSetLNo;
                    // New symbols go to the centre of the whole client area, whereas copies are
                    // centred above the panel.
                    GI.PositionRect.X = View2X(CliSize.Width / 2);
                    GI.PositionRect.Y = View2Y(CliSize.Height / 2);
                    GI.Za.X = GI.PositionRect.X;
                    GI.Za.Y = GI.PositionRect.Y;
                    if (ZahyouInFrg)
                    {
                        GI.Za.V = View2Ido(GI.Za.Y);
                        GI.Za.H = View2Keido(GI.Za.X);
                    }
                    GI.PosAngle = 0;
                    GI.PositionRect.Width = GsRect.Width;
                    GI.PositionRect.Height = GsRect.Height;
                    AddKigouList.Add(GI);
                    btnKigouHozonChange(true);
                    // Only the new symbol is drawn, using its index as the last entry of the list.
                    DrawTizuKigouEdit(Grap1, AddKigouList.Count - 1);
                    lblKigou.Text = KigouHenshuu2;
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// 地図記号の編集　右クリックされたとき、親を開いての処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuKigou_Opening(object sender, CancelEventArgs e)
        {
            // Saves EM so the item handlers can restore it, and syncs the visibility check mark
            // with the selected symbol.
            EMBack = EM;
            EM = EMode.MenuOn;
            if (EditIndex >= 0)
            {
                mnuKigouVisible.Checked = AddKigouList[EditIndex].Visible;
            }
        }

        /// <summary>
        /// 地図記号の編集　右クリックされて閉じた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuKigou_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            MnuClosed();
            lblKigou.Text = KigouHenshuu2;
        }


        private void mnuKigouSakujo_Click(object sender, EventArgs e)
        {
            if (EditIndex >= 0)
            {
                // After removal the selection moves to the new last symbol only when the removed
                // one was last, as in the image delete. The angle indicator is updated only in
                // that case. EM goes to Nashi rather than EMBack.
                AddKigouList.RemoveAt(EditIndex);
                if (EditIndex >= AddKigouList.Count & AddKigouList.Count > 0)
                {
                    EditIndex = AddKigouList.Count - 1;
                    KakudoR.Angle = AddKigouList[EditIndex].PosAngle;
                }
                EM = EMode.Nashi;
                btnKigouHozonChange(true);
                RedrawIm(true);
            }
        }

        private void mnuKigouKakudoZu_Click(object sender, EventArgs e)
        {
            // Like the image version, this handler leaves EM in Kakudo, with the symbol position
            // as the reference point.
            EM = EMode.Kakudo;
            pntmove0.X = AddKigouList[EditIndex].PositionRect.X;
            pntmove0.Y = AddKigouList[EditIndex].PositionRect.Y;
            lblKigou.Text = KakudoZuS;
            RedrawIm(false);
        }

        private void mnuKigouKakudoSuuti_Click(object sender, EventArgs e)
        {
            // The angle changes only on OK, and EM returns to its pre-menu value either way.
            KakudoDialog.Kakudo = AddKigouList[EditIndex].PosAngle; ;
            if (KakudoDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                AddKigouList[EditIndex].PosAngle = KakudoDialog.Kakudo;
                btnKigouHozonChange(true);
            }
            EM = EMBack;
            RedrawTimerOn();
        }

        private void mnuKigouVisible_Click(object sender, EventArgs e)
        {
            // EM is restored and a redraw is requested only when a symbol is selected.
            if (EditIndex >= 0)
            {
                AddKigouList[EditIndex].Visible = !AddKigouList[EditIndex].Visible;
                EM = EMBack;
                btnKigouHozonChange(true);
                RedrawTimerOn();
            }

        }

        private void mnuKigouLayerLink_Click(object sender, EventArgs e)
        {
            if (EditIndex > -1)
            {
                // Same layer-link flow as for images, using the symbol save flag.
                SenLayerLinkDialog.LayerNo = AddKigouList[EditIndex].LinkLayerNo;
                if (SenLayerLinkDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    AddKigouList[EditIndex].LinkLayerNo = SenLayerLinkDialog.LayerNo;
                    btnKigouHozonChange(true);
                }
            }
            EM = EMBack;
            RedrawTimerOn();
        }


        /// <summary>
        /// 地図記号を複製する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuKigouCopy_Click(object sender, EventArgs e)
        {
            if (EditIndex >= 0)
            {
                // The copy is placed at the centre of the area above pnlKigou, in the same way as
                // the image copy.
                GamenImage GI = new GamenImage(AddKigouList[EditIndex]);
                GI.PositionRect.X = View2X(CliSize.Width / 2);
                GI.PositionRect.Y = View2Y((CliSize.Height - pnlKigou.Height) / 2);
                GI.Za.X = GI.PositionRect.X;
                GI.Za.Y = GI.PositionRect.Y;
                if (ZahyouInFrg)
                {
                    GI.Za.V = View2Ido(GI.Za.Y);
                    GI.Za.H = View2Keido(GI.Za.X);
                }
                AddKigouList.Add(GI);
                EM = EMBack;
                btnKigouHozonChange(true);
                RedrawIm(true);
            }
        }
        #endregion

        #region 文字列
        /// <summary>
        /// Writes the same DataChangeFrg as the image and symbol helpers, and enables the string
        /// save button to match.
        /// </summary>
        private void btnMojiHozonChange(bool frg)
        {
            DataChangeFrg = frg;
            btnMojiHozon.Enabled = frg;
        }

        /// <summary>
        /// 文字列編集をクリックしたときの動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnMoji_Click(object sender, EventArgs e)
        {
            // Without a loaded map the string panel is hidden and no editing starts.
            if (Bitm1 == null)
            {
                SetGM(GMode.Nashi);
                if (pnlMoji.Visible) { pnlMoji.Visible = false; }
                BtnPanelModeSet();
                return;
            }
            // Any edit or arrow state is cleared before either opening or closing string editing.
            StrFrgReset();
            if (BtnMoji.Checked)
            {     //文字編集終了処理
                pnlMojiClose();
            }
            else
            {     //文字編集にする
                SetGM(GMode.Moji);
                BtnPanelModeSet();
                //OnMapStrListをAddStrListにコピー
                if (AddStrList.Count > 0) { AddStrList.Clear(); }
                if (OnMapStrList.Count > 0)
                {
                    for (int i = 0; i < OnMapStrList.Count; i++)
                    {
                        // Each saved string is copied into the working list with the GamenStr copy
                        // constructor. MojiDataSave later copies the working list back.
                        AddStrList.Add(new GamenStr(OnMapStrList[i]));
                    }
                }
                btnMojiHozonChange(false);
                pnlMojiBottunEnable(false);

                // The working default style starts as a copy of DefaultMoji, and MojiDataSave
                // writes it back.
                DefaultMojiStyle.Copy(DefaultMoji);
                MojiListSet(DefaultMojiStyle);
                DefaultMojiStyleEnable();
                SetKeijouFromDefYa();
                lblMoji.Text = "既存の文字列の位置と枠サイズの変更ができます。";
            }
            RedrawIm(true);
        }

        /// <summary>
        /// Fills the string panel controls from a GamenStr. Each control with a change handler has
        /// that handler detached while its value is set and reattached afterwards, so loading
        /// values does not write back into EdGStr or DefaultMojiStyle.
        /// </summary>
        private void MojiListSet(GamenStr Moto)
        {
            txtMoji.Text = Moto.Text;
            FontIx = lstFontName.Items.IndexOf(Moto.FontFamilyName);
            // A font missing from the list falls back to the system default family. If that is
            // also absent, FontIx stays -1 and the selection is cleared.
            if (FontIx < 0)
            {
                FontIx = lstFontName.Items.IndexOf(System.Drawing.SystemFonts.DefaultFont.FontFamily.Name);
            }

            lstFontName.SelectedIndexChanged -= new System.EventHandler(this.lstFontChanged);
            lstFontSize.SelectedIndexChanged -= new System.EventHandler(this.lstFontChanged);
            // The try/finally ensures both font handlers are reattached even if setting the
            // selection throws.
            try
            {
                lstFontName.SelectedIndex = FontIx;
                int six = lstFontSize.Items.IndexOf(Moto.FontSize.ToString());
                if (six > -1)
                {
                    lstFontSize.SelectedIndex = six;
                }
                // Text is set even when the size is not in the list, so a size such as 13.5 still
                // shows.
                lstFontSize.Text = Moto.FontSize.ToString();
            }
            finally
            {
                lstFontName.SelectedIndexChanged += new System.EventHandler(this.lstFontChanged);
                lstFontSize.SelectedIndexChanged += new System.EventHandler(this.lstFontChanged);
            }
            btnFontColor.ForeColor = Moto.FontColor;
            chkFontBold.CheckedChanged -= new System.EventHandler(this.chkFontStyle_Click);
            chkFontBold.Checked = ((Moto.FontStyle & System.Drawing.FontStyle.Bold) == System.Drawing.FontStyle.Bold);
            chkFontBold.CheckedChanged += new System.EventHandler(this.chkFontStyle_Click);

            chkFontItalic.CheckedChanged -= new System.EventHandler(this.chkFontStyle_Click);
            chkFontItalic.Checked = ((Moto.FontStyle & System.Drawing.FontStyle.Italic) == System.Drawing.FontStyle.Italic);
            chkFontItalic.CheckedChanged += new System.EventHandler(this.chkFontStyle_Click);

            chkFontTateYoko.CheckedChanged -= new System.EventHandler(this.chkFontStyle_Click);
            chkFontTateYoko.Checked = Moto.FontTateFrg;
            chkFontTateYoko.CheckedChanged += new System.EventHandler(this.chkFontStyle_Click);

            chkMojiHidari.Checked = false;
            chkMojiNaka.Checked = false;
            chkMojiMigi.Checked = false;
            // "C" selects centre and "R" selects right; any other value, including null, selects
            // left. These check boxes are set without detaching handlers.
            if (Moto.YokoIti == "C")
            {
                chkMojiNaka.Checked = true;
            }
            else if (Moto.YokoIti == "R")
            {
                chkMojiMigi.Checked = true;
            }
            else
            {
                chkMojiHidari.Checked = true;
            }
            chkLinkLayerMoji.CheckedChanged -= new System.EventHandler(this.chkLinkLayerMoji_CheckedChanged);
            // Only a positive LinkLayerNo counts as linked. BunHenshuuEnd stores an unlinked layer
            // as a negative number.
            chkLinkLayerMoji.Checked = (Moto.LinkLayerNo > 0);
            chkLinkLayerMoji.CheckedChanged += new System.EventHandler(this.chkLinkLayerMoji_CheckedChanged);

            cbxLinkLayerMoji.Enabled = chkLinkLayerMoji.Checked;
            cbxLinkLayerMoji.SelectedIndexChanged -= new System.EventHandler(this.cbxLinkLayerMoji_SelectedIndexChanged);
            if (cbxLinkLayerMoji.Enabled)
            {
                // For a linked value of 3 the combo box shows index 2. An unlinked string shows
                // index 0, whatever negative number it holds.
                cbxLinkLayerMoji.SelectedIndex = Math.Abs(Moto.LinkLayerNo) - 1;
            }
            else
            {
                cbxLinkLayerMoji.SelectedIndex = 0;
            }
            cbxLinkLayerMoji.SelectedIndexChanged += new System.EventHandler(this.cbxLinkLayerMoji_SelectedIndexChanged);

            chkWaku.CheckedChanged -= new System.EventHandler(this.chkWaku_CheckedChanged);
            chkWaku.Checked = Moto.WakuFrg;
            chkWaku.CheckedChanged += new System.EventHandler(this.chkWaku_CheckedChanged);

            chkWaku.ForeColor = Moto.WakuColor;
            StrWakuFutosa = Moto.WakuFutosa;
            chkHaikei.CheckedChanged -= new System.EventHandler(this.chkHaikei_CheckedChanged);
            chkHaikei.Checked = Moto.HaikeiFrg;
            chkHaikei.CheckedChanged += new System.EventHandler(this.chkHaikei_CheckedChanged);
            chkHaikei.ForeColor = Moto.BackColor;
            // The arrow check box is always cleared, whatever the source string contains.
            chkWakuYajirusi.Checked = false;
        }

        /// <summary>
        ///文字編集のリセット
        /// </summary>
        private void StrFrgReset()
        {
            // Clears the selection (EditIndex and StrYaEditIndex become -1) and all arrow-editing
            // state, so no string is being edited afterwards.
            EM = EMode.Nashi;
            OnStrYaFrg = false;
            SenTenDataFrg = false;
            BtnYaKeijou.Enabled = false;
            EditIndex = -1;
            StrYaEditIndex = -1;
            WakuBlockMousePosition = 0;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// 文字編集の各ボタンの利用可否
        /// </summary>
        /// <param name="enfrg">編集時はTrue　変更を保存した時はFalse</param>
        private void pnlMojiBottunEnable(bool enfrg)
        {
            // Switches between editing a single string (true) and the idle default-style state
            // (false). SenTenDataFrg is recomputed from the check box, so it is always false when
            // enfrg is false.
            txtMoji.Enabled = enfrg;
            chkWakuYajirusi.Enabled = enfrg;
            chkSenTen.Enabled = enfrg;
            SenTenDataFrg = chkSenTen.Enabled & chkSenTen.Checked;
            // The new-string and font-size buttons are enabled only when no string is being
            // edited.
            btnMojiNew.Enabled = !enfrg;
            btnBunHenshuuNG.Enabled = enfrg;
            btnBunHenshuuOk.Enabled = enfrg;
            btnFontSize.Enabled = !enfrg;
        }

        /// <summary>
        /// デフォで編集してる時に引釣線キーを押されたと言うだけで、各オン
        /// これ変
        /// </summary>
        private void pnlMojiBottunEnable3(bool enfrg)
        {
            // The style controls follow enfrg, while BtnYaKeijou takes the opposite state.
            txtMoji.Enabled = enfrg;
            lstFontName.Enabled = enfrg;
            lstFontSize.Enabled = enfrg;
            chkFontBold.Enabled = enfrg;
            chkFontItalic.Enabled = enfrg;
            chkMojiHidari.Enabled = enfrg;
            chkMojiNaka.Enabled = enfrg;
            chkMojiMigi.Enabled = enfrg;
            chkFontTateYoko.Enabled = enfrg;
            chkLinkLayerMoji.Enabled = enfrg;
            cbxLinkLayerMoji.Enabled = enfrg;
            btnFontColor.Enabled = enfrg;
            chkSenTen.Enabled = enfrg;
            chkWaku.Enabled = enfrg;
            btnWakuColor.Enabled = enfrg;
            btnWakuFutosa.Enabled = enfrg;
            BtnYaKeijou.Enabled = !enfrg;
        }

        /// <summary>
        /// 新規編集ボタンを押され、文字列設定をデフォの状態でセット
        /// </summary>
        private void DefaultMojiStyleEnable()
        {
            // Puts the panel into the idle state: text and arrow controls are off and style
            // controls are on. Style changes then go to DefaultMojiStyle through the default
            // branches of lstFontChanged and chkFontStyle_Click.
            txtMoji.Enabled = false;
            chkSenTen.Enabled = false;
            BtnYaKeijou.Enabled = false;
            chkWakuYajirusi.Enabled = false;
            btnBunHenshuuNG.Enabled = false;
            btnBunHenshuuOk.Enabled = false;
            lstFontName.Enabled = true;
            lstFontSize.Enabled = true;
            chkFontBold.Enabled = true;
            chkFontItalic.Enabled = true;
            chkMojiHidari.Enabled = true;
            chkMojiNaka.Enabled = true;
            chkMojiMigi.Enabled = true;
            chkFontTateYoko.Enabled = true;
            chkLinkLayerMoji.Enabled = true;
            cbxLinkLayerMoji.Enabled = chkLinkLayerMoji.Checked;
            btnFontColor.Enabled = true;
            chkWaku.Enabled = true;
            btnMojiNew.Enabled = true;
            btnWakuColor.Enabled = true;
            btnWakuFutosa.Enabled = true;
        }

        private void btnMojiOK_Click(object sender, EventArgs e)
        {
            // Runs first so that a string still being typed can be committed into AddStrList
            // before MojiDataSave copies the list.
            CheckMojiHenshuu();
            MojiDataSave();
            pnlMojiClose();
        }

        private void pnlMojiClose()
        {
            lblMoji.Text = string.Empty;
            SetGM(GMode.Nashi);
            BtnPanelModeSet();
            RedrawTimerOn();
        }

        private void CheckMojiHenshuu()
        {
            // Asks only while a new or existing string is open. Choosing Cancel leaves that string
            // uncommitted, and it is not saved.
            if (EM == EMode.Hennshuu | EM == EMode.Sinnki)
            {
                SetDoPaint();
                if (DialogResult.OK == MessageBox.Show("文字列を保存しますか？", "編集中", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    try
                    {
                        BunHenshuuEnd();
                    }
                    catch (Exception ex)
                    {
                        ReDrawErr(ex.Message);
                    }
                }
            }
        }

        private void btnMojiHozon_Click(object sender, EventArgs e)
        {
            MojiDataSave();
        }

        private void MojiDataSave()
        {
            // Walks backwards so that RemoveAt does not shift an unvisited entry into the current
            // index. Strings with empty text are dropped before saving.
            for (int i = AddStrList.Count - 1; i >= 0; i--)
            {
                if (string.IsNullOrEmpty(AddStrList[i].Text)) { AddStrList.RemoveAt(i); }
            }
            if (OnMapStrList.Count > 0) { OnMapStrList.Clear(); }
            for (int i = 0; i < AddStrList.Count; i++)
            {
                // A link to a layer at or above SenSum becomes -1, the same rule as for symbols.
                if (AddStrList[i].LinkLayerNo >= SenSum) { AddStrList[i].LinkLayerNo = -1; };
                if (ZahyouInFrg)
                {
                    // In coordinate mode, geographic values are recomputed for the string anchor
                    // and for every arrow end point from their current screen positions.
                    AddStrList[i].Za.Copy(Point2KeiIdo(AddStrList[i].PosXY.X, AddStrList[i].PosXY.Y));
                    for (int k = 0; k < AddStrList[i].Arrows.Count; k++)
                    {
                        AddStrList[i].Arrows[k].Za.Copy(Point2KeiIdo(AddStrList[i].Arrows[k].EndPoint.X, AddStrList[i].Arrows[k].EndPoint.Y));
                    }
                }
                OnMapStrList.Add(new GamenStr(AddStrList[i]));
            }
            // The edited default style becomes the stored default used the next time the panel
            // opens.
            DefaultMoji.Copy(DefaultMojiStyle);
            BtnFileHozonChange(true);
            btnMojiHozonChange(false);
        }

        private void btnMojiCancel_Click(object sender, EventArgs e)
        {
            pnlMojiClose();
        }

        private void pnlMoji_VisibleChanged(object sender, EventArgs e)
        {
            // Saves on hide only when DataChengeCheck returns true, which covers closing through
            // Cancel.
            if (!pnlMoji.Visible && DataChengeCheck("文字データ"))
            {
                MojiDataSave();
            }
        }

        /// <summary>
        /// 新規編集ボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFontNew_Click(object sender, EventArgs e)
        {
            // Starts a new string: EM Sinnki makes later style changes go to EdGStr, which begins
            // as a copy of the default style placed at the centre of the full client area. Arrows
            // are disabled for strings that are not yet committed.
            EM = EMode.Sinnki;
            MojiListSet(DefaultMojiStyle);
            pnlMojiBottunEnable(true);
            chkWakuYajirusi.Enabled = false;
            BtnYaKeijou.Enabled = false;
            EdGStr = new GamenStr(DefaultMojiStyle);
            EdGStr.PosXY.X = View2X(CliSize.Width / 2); ;
            EdGStr.PosXY.Y = View2Y(CliSize.Height / 2);
            lblMoji.Text = "新しい文字列は画面中央に作成されます。ここでは矢印は追加できません";
            txtMoji.Focus();
            SenTenDataFrg = chkSenTen.Checked;
        }

        private void btnBunHenshuuNG_Click(object sender, EventArgs e)
        {
            try
            {
                HenshuuNG();
            }
            catch (Exception ex)
            {
                ReDrawErr(ex.Message);
            }
        }

        private void HenshuuNG()
        {
            // Discards the string being edited and returns the panel to the idle default-style
            // state, in the same order of reset calls as BunHenshuuEnd.
            if (EdGStr != null) { EdGStr.Dispose(); }
            MojiListSet(DefaultMojiStyle);
            DefaultMojiStyleEnable();
            StrFrgReset();
            SetmnuMojiEdit();
            pnlMojiBottunEnable(false);
            lblMoji.Text = BunHenshuu1;
            RedrawIm(true);
        }

        private void btnBunHenshuuOk_Click(object sender, EventArgs e)
        {
            try
            {
                BunHenshuuEnd();
            }
            catch (Exception ex)
            {
                ReDrawErr(ex.Message);
            }
        }

        /// <summary>
        /// Commits EdGStr into the working list. The layer link is stored as combo index + 1, so
        /// index 2 gives 3, and it is negated when the link box is unchecked, giving -3. With no
        /// selection it becomes 1, or -1 when unchecked.
        /// </summary>
        private void BunHenshuuEnd()
        {
            EdGStr.Text = txtMoji.Text;
            if (cbxLinkLayerMoji.SelectedIndex >= 0)
            {
                EdGStr.LinkLayerNo = cbxLinkLayerMoji.SelectedIndex + 1;
            }
            else { EdGStr.LinkLayerNo = 1; }
            if (!chkLinkLayerMoji.Checked)
            {
                EdGStr.LinkLayerNo = -1 * Math.Abs(EdGStr.LinkLayerNo);
            }
            // A new string is appended as a copy. In the edit and arrow modes the selected entry
            // is overwritten in place. For any other EM nothing is stored, but the panel is still
            // reset.
            switch (EM)
            {
                case EMode.Sinnki:
                    GamenStr GSN = new GamenStr(EdGStr);
                    AddStrList.Add(GSN);
                    break;
                case EMode.Hennshuu:
                case EMode.Ya:
                case EMode.YaTuika:
                case EMode.Yamoto:
                case EMode.Yasaki:
                    AddStrList[EditIndex].Copy(EdGStr);
                    break;
            }
            pnlMojiBottunEnable(false);
            btnMojiHozonChange(true);
            MojiListSet(DefaultMojiStyle);
            DefaultMojiStyleEnable();
            StrFrgReset();
            SetmnuMojiEdit();
            lblMoji.Text = BunHenshuu1;
            RedrawIm(true);
        }

        private void txtMoji_TextChanged(object sender, EventArgs e)
        {
            if (GM != GMode.Moji) { return; }
            // Turning the timer off and on again restarts its interval, so the preview only
            // updates once typing pauses.
            timBunHennkou.Enabled = false;
            timBunHennkou.Enabled = true;
        }

        private void timBunHennkou_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes each Tick a one-shot preview update.
            timBunHennkou.Enabled = false;
            EdGStr.Text = txtMoji.Text;
            RedrawIm(false);
        }

        private void lstFontChanged(object sender, EventArgs e)
        {
            if (GM != GMode.Moji) { return; }
            // FontIx follows the list even when the size text cannot be parsed.
            FontIx = lstFontName.SelectedIndex;
            // A size that is not a number leaves the size as it was.
            float Size1;
            bool SizeFrg = float.TryParse(lstFontSize.Text, out Size1);
            // In new or edit mode the change applies to EdGStr. Otherwise it changes the default
            // style and marks the string data changed.
            switch (EM)
            {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    if (EdGStr != null)
                    {
                        EdGStr.FontFamilyName = lstFontName.Text;
                        if (SizeFrg) { EdGStr.FontSize = Size1; }
                    }
                    break;
                default:
                    DefaultMojiStyle.FontFamilyName = lstFontName.Text;
                    if (SizeFrg) { DefaultMojiStyle.FontSize = Size1; }
                    btnMojiHozonChange(true);
                    break;
            }
            RedrawIm(false);
        }

        /// <summary>
        /// 文字の表題のフォントスタイルのチェックボックスが変更になったらやる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkFontStyle_Click(object sender, EventArgs e)
        {
            // Builds the style from the two check boxes: both checked gives Bold|Italic, one gives
            // that style alone, and neither gives Regular. The vertical-text flag is copied as it
            // is. MojiListSet wires this handler to all three check boxes.
            switch (EM)
            {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    if (EdGStr != null)
                    {
                        if (chkFontBold.Checked)
                        {
                            EdGStr.FontStyle = FontStyle.Bold;
                            if (chkFontItalic.Checked) { EdGStr.FontStyle |= FontStyle.Italic; }
                        }
                        else if (chkFontItalic.Checked) { EdGStr.FontStyle = FontStyle.Italic; }
                        else { EdGStr.FontStyle = FontStyle.Regular; }
                        EdGStr.FontTateFrg = chkFontTateYoko.Checked;
                    }
                    break;
                // Outside new or edit mode the change goes to DefaultMojiStyle and enables the
                // string save button.
                default:
                    if (chkFontBold.Checked)
                    {
                        DefaultMojiStyle.FontStyle = FontStyle.Bold;
                        if (chkFontItalic.Checked) { DefaultMojiStyle.FontStyle |= FontStyle.Italic; }
                    }
                    else if (chkFontItalic.Checked) { DefaultMojiStyle.FontStyle = FontStyle.Italic; }
                    else { DefaultMojiStyle.FontStyle = FontStyle.Regular; }
                    DefaultMojiStyle.FontTateFrg = chkFontTateYoko.Checked;
                    btnMojiHozonChange(true);
                    break;
            }
            RedrawIm(false);
        }
        #endregion

    }
}
