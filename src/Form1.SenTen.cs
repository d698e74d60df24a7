/*
 * Handles the line context menu (edit, delete, drag-move, CSV and KML export, move to another
 * layer) and the point panel (style controls, adding, editing, saving and CSV export of points).
 * Line actions work on layer 0 of OnMapLineList and pick their line by SenOnMouse.SenN. The point
 * panel edits a working list, AddTen, which TenListSet(true) fills from OnMapTenList and
 * TenListSet(false) writes back. Each style control writes to EditTen when EM is Hennshuu and to
 * DefaultTenStyle when EM is Nashi, and does nothing in other modes. ListSetfromTen loads a
 * point's values into the controls with their handlers detached, so loading does not count as an
 * edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using PublicUser;

namespace QuaveLio {
    public partial class Form1 : Form
    {

        #region "線"

        /// <summary>
        /// Keeps the mode that was active in EMBack and marks the menu as open; the KML item can
        /// only be clicked when AppAccessKeyFrg is set.
        /// </summary>
        private void mnuSenEdit_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            EMBack = EM;
            EM = Form1.EMode.MenuOn;
            mniStoKML.Enabled = AppAccessKeyFrg;
        }

        /// <summary>
        /// On close the mode goes to Nashi whatever it was before the menu opened, and the label
        /// returns to SenHenshuu2.
        /// </summary>
        private void mnuSenEdit_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            lblSen.Text = SenHenshuu2;
            EM = Form1.EMode.Nashi;
            RedrawIm(false);
        }


        /// <summary>
        /// Starts editing the line under the mouse: AddSen is built from that line and SenBuffer
        /// from the whole of layer 0, then the undo trace is emptied.
        /// </summary>
        private void mniSEdit_Click(object sender, EventArgs e)
        {
            // With no lines on layer 0 there is nothing to edit, so only the mode is reset.
            if (OnMapLineList[0].Sens.Count == 0)
            {
                EM = Form1.EMode.Nashi;
                return;
            }


            // Editing is refused while a new line is being added; the user must finish that first.
            if (EM == Form1.EMode.Sinnki)
            {
                SetDoPaint();
                MessageBox.Show("線の新規追加中です。\n新規追加を終了してください", "新規追加中");
                return;
            }


            lblSen.Text = SenHenshuu5;

            SenFrgReset();

            // SenOnMouse.SenN is used as the index into layer 0, so it must still point at the
            // hovered line when the menu item is clicked.
            SenEditIndex = SenOnMouse.SenN;
            AddSen = new Senn(OnMapLineList[0].Sens[SenEditIndex]);
            SenBuffer = new GamenLine(OnMapLineList[0]);

            EM = Form1.EMode.Hennshuu;
            SenDousaTraceList.Clear();
            // The undo list is empty at this point, and the pointer is set to -1 to match it.
            UndoPointer = -1;

            tbxSenName.Text = AddSen.Name;

            pnlSenBottunSet(false);

            // Gives the image panel focus so keyboard input goes to the drawing area rather than
            // to the name box.
            PnlImage.Select();
            RedrawIm(true);
        }

        /// <summary>
        /// Deletes the hovered line from layer 0 at once, with no confirmation.
        /// </summary>
        private void mniSSakujo_Click(object sender, EventArgs e)
        {
            if (OnMapLineList[0].Sens.Count == 0)
            {
                EM = Form1.EMode.Nashi;
                return;
            }


            // Deleting is refused during both adding and editing, because those modes hold indexes
            // into layer 0 that a removal would shift.
            if (EM == Form1.EMode.Sinnki | EM == Form1.EMode.Hennshuu)
            {
                SetDoPaint();
                MessageBox.Show("線の編集もしくは追加中です。\n編集か追加をを終了してください", "編集追加中");
                return;
            }

            // Removing index N moves every later line down by one; for example, deleting index 1
            // of 3 lines leaves the old index 2 at index 1.
            OnMapLineList[0].Sens.RemoveAt(SenOnMouse.SenN);

            tbxSenName.Text = string.Empty;

            // Marks the line data as changed so it can be saved.
            btnSenHozonChange(true);

            EM = Form1.EMode.Nashi;

            RedrawIm(true);

        }

        /// <summary>
        /// Only opens drag-move mode; the drag itself is handled by the mouse code that checks
        /// EMode.IdouKaishi.
        /// </summary>
        private void mniSSenIdou_Click(object sender, EventArgs e)
        {
            string S = "移動する対象の線をドラッグして移動してください\n\n";
            S += "ドラッグを終えるか、再度メニューを開けば移動モードは解除されます\n\n";
            S += "［取消］ボタンで編集した全体を取り消す事はできますが、\n\n";
            S += "移動した線だけを元の位置戻すことはできません。ご注意ください";

            SetDoPaint();

            // Choosing Cancel leaves EM unchanged, so no move mode is entered.
            if (MessageBox.Show(S, "線移動開始", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                EM = Form1.EMode.IdouKaishi;
                lblSen.Text = "移動する線にカーソルを載せてドラッグすると移動できます";
            }
        }

        /// <summary>
        /// Writes the hovered line to a CSV file through SenWrite, either overwriting the file or
        /// appending to it.
        /// </summary>
        private void mniStoCSV_Click(object sender, EventArgs e)
        {
            // The mode is reset before any check, so leaving this method early still ends any
            // menu-driven mode.
            EM = Form1.EMode.Nashi;

            // Export needs the map's coordinate settings, because the file holds geographic
            // values.
            if (!ZahyouInFrg)
            {
                SetDoPaint();
                MessageBox.Show("座標の設定がなされていません。\n座標を設定してください", "座標設定なし", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The dialog opens in the current directory the first time; after that it opens at the
            // last CSV file used.
            if (string.IsNullOrEmpty(CSVSenFileName))
            {
                saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                saveFileDialog1.FileName = "*.csv";
            }
            else
            {
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(CSVSenFileName));
                saveFileDialog1.FileName = Path.GetFileName(CSVSenFileName);
            }

            // The built-in overwrite prompt is off because the code below asks on its own and also
            // offers to append.
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.DefaultExt = "csv";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = "CSV Files(*.csv)|*.csv|All Files(*.*)|*.*";
            saveFileDialog1.Title = "線をCSV形式で保存";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                timStopWClick.Enabled = true;

                string SaveFileNameBuff = saveFileDialog1.FileName;
                bool Tuiki = false;
                // Trace: Yes to overwrite gives Tuiki false; No and then Yes gives Tuiki true
                // (append); No twice returns without writing and without calling RedrawTimerOn.
                if (File.Exists(SaveFileNameBuff))
                {
                    SetDoPaint();
                    if (MessageBox.Show("既存のファイルを上書きしますか？", "既存ファイル有", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        if (MessageBox.Show("既存のファイルに追記しますか？", "既存ファイル追記", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }

                        Tuiki = true;
                    }
                }

                // The file name is remembered only after the user has confirmed, so the next
                // export opens at this file.
                CSVSenFileName = SaveFileNameBuff;
                SenWrite(SenOnMouse.SenN, CSVSenFileName, Tuiki);
            }

            RedrawTimerOn();
        }

        /// <summary>
        /// Exports only the selected line (AllFrg false); any exception, including one thrown while
        /// writing the file, is shown through ReDrawErr instead of escaping the handler.
        /// </summary>
        private void mniStoKML_Click(object sender, EventArgs e)
        {
            try
            {
                wniStoKML(false);
            }
            catch (Exception ex)
            {
                ReDrawErr(ex.Message);
            }
        }

        /// <summary>
        /// Writes a KML document with one shared line style and one Placemark per exported line,
        /// using the colour and width of layer 0.
        /// </summary>
        private void wniStoKML(bool AllFrg)
        {
            EM = Form1.EMode.Nashi;

            if (!ZahyouInFrg)
            {
                SetDoPaint();
                MessageBox.Show("座標の設定がなされていません。\n座標を設定してください", "座標設定なし", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (string.IsNullOrEmpty(KMLSenFileName))
            {
                saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                saveFileDialog1.FileName = "*.kml";
            }
            else
            {
                saveFileDialog1.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(KMLSenFileName));
                saveFileDialog1.FileName = Path.GetFileName(KMLSenFileName);
            }

            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.DefaultExt = "kml";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = "KML Files(*.kml)|*.kml|All Files(*.*)|*.*";
            saveFileDialog1.Title = "線をKNL形式で保存";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                timStopWClick.Enabled = true;

                string SaveFileNameBuff = saveFileDialog1.FileName;
                // Unlike the CSV export there is no append option: declining to overwrite returns
                // without writing anything.
                if (File.Exists(SaveFileNameBuff))
                {
                    SetDoPaint();
                    if (MessageBox.Show("既存のファイルを上書きしますか？", "既存ファイル有", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                KMLSenFileName = SaveFileNameBuff;
                // StreamWriter(path, false) truncates the file and writes UTF-8 without a BOM,
                // which matches the encoding declared in the XML header.
                StreamWriter sw = new StreamWriter(SaveFileNameBuff, false);
                try
                {
                    //kmlファイルのヘッダ書き出し
                    sw.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n");
                    sw.Write("<kml xmlns=\"http://earth.google.com/kml/2.2\">\n");
                    sw.Write("<Document>\n");
                    sw.Write("  <name></name>\n");
                    sw.Write("  <description><![CDATA[]]></description>\n");
                    // Every Placemark refers to this style through styleUrl "#senstyle", so the id
                    // must stay the same in both places.
                    sw.Write("  <Style id=\"senstyle\">\n");
                    sw.Write("    <LineStyle>\n");

                    string iroKML = Functions.GetKMLColor(OnMapLineList[0].Iro);
                    // When GetKMLColor returns null or empty, the color element is left out and
                    // the viewer uses its default colour.
                    if (!string.IsNullOrEmpty(iroKML))
                    {
                        sw.Write("      <color>" + iroKML + "</color>\n");
                    }

                    // The width comes from getFutosa, which takes the layer's Futosa together with
                    // its Katati rather than Futosa alone.
                    sw.Write("      <width>" + System.Convert.ToString(
                        getFutosa(OnMapLineList[0].Futosa, OnMapLineList[0].Katati)) + "</width>\n");
                    sw.Write("    </LineStyle>\n");
                    sw.Write("  </Style>\n");

                    // Line choice: without AppAccessKeyFrg only the first line, Sens[0], is
                    // written; with it, AllFrg writes every line, and otherwise the hovered line
                    // is written. Because the menu item is enabled only when AppAccessKeyFrg is
                    // set, the menu path writes the hovered line.
                    if (!AppAccessKeyFrg)
                    {
                        WriteKMLSen(OnMapLineList[0].Sens[0], sw);
                    }
                    else if (AllFrg)
                    {
                        for (int i = 0; i < OnMapLineList[0].Sens.Count; i++)
                        {
                            WriteKMLSen(OnMapLineList[0].Sens[i], sw);
                        }
                    }
                    else
                    {
                        WriteKMLSen(OnMapLineList[0].Sens[SenOnMouse.SenN], sw);
                    }


                    //KMLファイルのフッダ書き出し
                    sw.Write("</Document>\n");
                    sw.Write("</kml>\n");
                }
                finally
                {
                    // The writer is closed in finally, so the file is released even when a write
                    // throws; the exception then reaches the caller's catch.
                    sw.Close();
                }
            }

            RedrawTimerOn();
        }


        /// <summary>
        /// Appends one Placemark holding a tessellated LineString built from the points of S, in
        /// the order they are stored in S.L.
        /// </summary>
        private void WriteKMLSen(Senn S, StreamWriter sw)
        {
            int i;

            sw.Write("  <Placemark>\n");
            // The name is passed through Functions.ConvertToUTF8 before being put into the
            // element.
            sw.Write("    <name>" + Functions.ConvertToUTF8(S.Name) + "</name>\n");
            sw.Write("    <description><![CDATA[]]></description>\n");
            sw.Write("    <styleUrl>#senstyle</styleUrl>\n");
            sw.Write("    <LineString>\n");
            sw.Write("      <tessellate>1</tessellate>\n");
            sw.Write("      <coordinates>\n");
            for (i = 0; i < S.L.Count; i++)
            {
                // KML expects longitude,latitude,altitude; H is written first, then V, then K. The
                // point CSV header labels V as north latitude and H as east longitude, which
                // matches this order.
                sw.Write("        " +  S.L[i].H.ToString() + "," +  S.L[i].V.ToString() + "," +  S.L[i].K.ToString() + "\n");
            }
            sw.Write("      </coordinates>\n");
            sw.Write("    </LineString>\n");
            sw.Write("  </Placemark>\n");
        }

        /// <summary>
        /// Copies the hovered line to another layer chosen in LayerIdouDialog, and removes it from
        /// layer 0 when the dialog's IdouFrg is set.
        /// </summary>
        private void mniStoLayer_Click(object sender, EventArgs e)
        {
            EM = Form1.EMode.Nashi;

            if (OnMapLineList[0].Sens.Count == 0)
            {
                return;
            }

            lblSen.Text = SenHenshuu3;

            LayerIdouDialog.NegLayer = SenNo;
            // The default target is used only when the stored ToLayer is outside 1..SenSum; it is
            // the layer after SenNo, wrapping to 1. For example, SenNo 3 with SenSum 3 gives 4,
            // which wraps to 1, while SenNo 1 gives 2.
            if (LayerIdouDialog.ToLayer < 1 | LayerIdouDialog.ToLayer > SenSum)
            {
                LayerIdouDialog.ToLayer = SenNo + 1;
                if (LayerIdouDialog.ToLayer > SenSum)
                {
                    LayerIdouDialog.ToLayer = 1;
                }
            }

            LayerIdouDialog.LineName = OnMapLineList[0].Sens[SenOnMouse.SenN].Name;
            if (LayerIdouDialog.ShowDialog() == DialogResult.OK)
            {
                // A copy of the line is appended to the target layer before the line is removed
                // from layer 0, so SenOnMouse.SenN still points at it when it is read.
                OnMapLineList[LayerIdouDialog.ToLayer].Sens.Add(new Senn(OnMapLineList[0].Sens[SenOnMouse.SenN]));

                // Records the target layer and the copy's index; the copy was just appended, so
                // its index is Count - 1.
                var SLITmp = new SenLayerIdou();
                SLITmp.LayerNo = LayerIdouDialog.ToLayer;
                SLITmp.SenNo = OnMapLineList[LayerIdouDialog.ToLayer].Sens.Count - 1;
                SenLayerIdouList.Add(SLITmp);

                // Without IdouFrg the original stays on layer 0, so the action becomes a copy
                // rather than a move.
                if (LayerIdouDialog.IdouFrg)
                {
                    OnMapLineList[0].Sens.RemoveAt(SenOnMouse.SenN);
                }

                btnSenHozonChange(true);
            }

            RedrawTimerOn();
        }
        #endregion

        #region "点"

        /// <summary>
        /// The change flag and the point save button always change together here.
        /// </summary>
        private void btnTenHozonChenge(bool frg)
        {
            DataChangeFrg = frg;
            btnTenHozon.Enabled = frg;
        }

        /// <summary>
        /// Toggles point mode: with no image loaded it only closes the panel, when already active
        /// it closes through TenNG, and otherwise it loads the working point list and opens the
        /// panel.
        /// </summary>
        private void BtnTen_Click(object sender, EventArgs e)
        {
            if (Bitm1 == null)
            {
                SetGM(Form1.GMode.Nashi);
                if (pnlTen.Visible)
                {
                    pnlTen.Visible = false;
                }
                BtnPanelModeSet();
                return;
            }

            // Checked means point mode is already on, so this click closes the mode.
            if (BtnTen.Checked)
            {
                SetGM(Form1.GMode.Nashi);
                TenNG();
                return;
            }

            // The current visibility of points is saved so cancelling can restore it; points are
            // forced on while they are edited.
            chkTenHozonFrg = chkTen.Checked;
            chkTen.Checked = true;

            TenFrgReset();

            // Fills AddTen from the map's points and resets DefaultTenStyle from DefaultTen.
            TenListSet(true);
            ListSetfromTen(DefaultTenStyle);

            // GetSiroKuro picks a text colour from each button's background so the caption stays
            // readable.
            btnTenColor.ForeColor = Functions.GetSiroKuro(btnTenColor.BackColor);
            btnTenColor2.ForeColor = Functions.GetSiroKuro(btnTenColor2.BackColor);

            SetGM(Form1.GMode.Ten);
            BtnPanelModeSet();
            lblTen.Text = TenHenShuu1;
            RedrawIm(true);
        }

        /// <summary>
        /// true copies OnMapTenList into AddTen and DefaultTen into DefaultTenStyle; false copies
        /// both back, marks the file as changed, and in both cases clears the point save flag.
        /// </summary>
        private void TenListSet(bool OpenOrSave)
        {
            if (OpenOrSave)
            {
                AddTen.Clear();
                for (int i = 0; i < OnMapTenList.Count; i++)
                {
                    // Each entry is a new GamenTen built from the source, so AddTen and
                    // OnMapTenList do not share list slots.
                    AddTen.Add(new GamenTen(OnMapTenList[i]));
                }

                DefaultTenStyle.Copy(DefaultTen);
                ListSetfromTen(DefaultTenStyle);
            }
            else
            {
                OnMapTenList.Clear();
                for (int i = 0; i < AddTen.Count; i++)
                {
                    OnMapTenList.Add(new GamenTen(AddTen[i]));
                    // A link to a layer number at or above SenSum is cleared to -1. For example,
                    // with SenSum 5, LinkLayerNo 5 becomes -1 while 4 is kept.
                    if (OnMapTenList[i].LinkLayerNo >= SenSum)
                    {
                        OnMapTenList[i].LinkLayerNo = -1;
                    }
                }

                DefaultTen.Copy(DefaultTenStyle);
                BtnFileHozonChange(true);
            }

            btnTenHozonChenge(false);
        }

        /// <summary>
        /// Shows a point's style in the panel controls. Each control's handler is detached while
        /// its value is set and attached again afterwards; without this, loading a style would
        /// write it back into EditTen or DefaultTenStyle and set the change flag.
        /// </summary>
        private void ListSetfromTen(GamenTen Ten)
        {
            lstTenSize.SelectedIndexChanged -= lstTenSize_SelectedIndexChanged;
            lstTenSize.SelectedIndex = Ten.Futosa;
            lstTenSize.SelectedIndexChanged += lstTenSize_SelectedIndexChanged;
            lstTenkei2.SelectedIndexChanged -= lstTenkei2_SelectedIndexChanged;
            lstTenkei2.SelectedIndex = Ten.TenKei;
            lstTenkei2.SelectedIndexChanged += lstTenkei2_SelectedIndexChanged;

            btnTenColor.BackColor = Ten.Iro;
            btnTenColor2.BackColor = Ten.IroNaka;
            chkTenColor2.CheckedChanged -= chkTenColor2_CheckedChanged;
            chkTenColor2.Checked = Ten.IroNakaFrg;
            chkTenColor2.CheckedChanged += chkTenColor2_CheckedChanged;

            chkTenVisible.CheckedChanged -= chkTenVisible_CheckedChanged;
            chkTenVisible.Checked = Ten.Visible;
            chkTenVisible.CheckedChanged += chkTenVisible_CheckedChanged;

            chkLinkLayerTen.CheckedChanged -= chkLinkLayerTen_CheckedChanged;
            // A positive LinkLayerNo means linked; zero or a negative value means not linked. The
            // combo index is LinkLayerNo - 1, so layer 1 is item 0.
            chkLinkLayerTen.Checked = Ten.LinkLayerNo > 0;
            lblLinkLayerTen.Enabled = chkLinkLayerTen.Checked;
            cbxLinkLayerTen.Enabled = chkLinkLayerTen.Checked;
            chkLinkLayerTen.CheckedChanged += chkLinkLayerTen_CheckedChanged;
            if (chkLinkLayerTen.Checked)
            {
                cbxLinkLayerTen.SelectedIndexChanged -= cbxLinkLayerTen_SelectedIndexChanged;
                cbxLinkLayerTen.SelectedIndex = Ten.LinkLayerNo - 1;
                cbxLinkLayerTen.SelectedIndexChanged += cbxLinkLayerTen_SelectedIndexChanged;
            }



            chkHoushaSen.CheckedChanged -= chkHoushaSen_CheckedChanged;
            chkHoushaSen.Checked = Ten.HoushaSenFrg;
            chkHoushaMoji.Enabled = chkHoushaSen.Checked;
            lblHoushaPitch.Enabled = chkHoushaSen.Checked;
            lstHoushaPitch.Enabled = chkHoushaSen.Checked;
            chkHoushaSen.CheckedChanged += chkHoushaSen_CheckedChanged;
            chkHoushaMoji.CheckedChanged -= chkHoushaMoji_CheckedChanged;
            chkHoushaMoji.Checked = Ten.KakudoMojiFrg;
            chkHoushaMoji.CheckedChanged += chkHoushaMoji_CheckedChanged;

            tbxTen.TextChanged -= tbxTen_TextChanged;
            tbxTen.Text = Ten.Text;
            tbxTen.TextChanged += tbxTen_TextChanged;

            lstHoushaPitch.SelectedIndexChanged -= lstHoushaPitch_SelectedIndexChanged;
            try
            {

                // Selects the list item whose HoushaPitch entry equals HPitch; if none matches,
                // the previous selection is kept.
                for (int i = 0; i < lstHoushaPitch.Items.Count; i++)
                {
                    if (Ten.HPitch == HoushaPitch[i])
                    {
                        lstHoushaPitch.SelectedIndex = i;
                        break;
                    }
                }

            }
            catch
            {
                // If HoushaPitch has fewer entries than the list has items, the indexing throws
                // before a match is found, and the first item is chosen instead.
                lstHoushaPitch.SelectedIndex = 0;
            }
            finally
            {
                // The handler is attached again in finally, so it comes back even when the search
                // throws.
                lstHoushaPitch.SelectedIndexChanged += lstHoushaPitch_SelectedIndexChanged;
            }

        }

        /// <summary>
        /// Leaves any point editing: -1 in EditIndex and TenEditingIndex means no point is
        /// selected, and the hover state of lines is cleared.
        /// </summary>
        private void TenFrgReset()
        {
            EM = Form1.EMode.Nashi;
            EditIndex = -1;
            TenEditingIndex = -1;

            SenOnMouse.OnFrg = false;
            SetTenBtnEnabled(true);
        }

        /// <summary>
        /// Leaves point mode and puts chkTen back to the value saved when the panel was opened; it
        /// does not write AddTen back itself.
        /// </summary>
        private void pnlTenClose()
        {
            SetGM(Form1.GMode.Nashi);

            BtnPanelModeSet();

            chkTen.Checked = chkTenHozonFrg;
            TenFrgReset();
            RedrawTimerOn();
        }

        /// <summary>
        /// Pattern shared by the style handlers: outside point mode nothing happens; in Hennshuu
        /// only the point being edited changes; in Nashi the default style for new points changes
        /// and the save flag is set. Any other mode is ignored.
        /// </summary>
        private void tbxTen_TextChanged(object sender, EventArgs e)
        {
            if (GM != Form1.GMode.Ten)
            {
                return;
            }


            if (EM == Form1.EMode.Hennshuu)
            {
                EditTen.Text = tbxTen.Text;
                lblTen.Text = TenHenShuu4;
            }
            else if (EM == Form1.EMode.Nashi)
            {
                DefaultTenStyle.Text = tbxTen.Text;
                btnTenHozonChenge(true);
                lblTen.Text = TenHenShuu3;
            }
        }

        private void lstTenSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GM != Form1.GMode.Ten)
            {
                return;
            }

            // The list index itself is stored as the size, so the list items must stay in size
            // order; with no selection this is -1.
            Int32 Futosa = Convert.ToInt32(lstTenSize.SelectedIndex);

            if (EM == Form1.EMode.Hennshuu)
            {
                EditTen.Futosa = Futosa;
                lblTen.Text = TenHenShuu4;
            }
            else if (EM == Form1.EMode.Nashi)
            {
                DefaultTenStyle.Futosa = Futosa;
                btnTenHozonChenge(true);
                lblTen.Text = TenHenShuu3;
            }

            RedrawIm(false);
        }

        private void lstTenkei2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GM != Form1.GMode.Ten)
            {
                return;
            }


            // As with the size, the list index is stored directly as the shape number.
            Int32 Tenkei = Convert.ToInt32(lstTenkei2.SelectedIndex);

            if (EM == Form1.EMode.Hennshuu)
            {
                EditTen.TenKei = Tenkei;
                lblTen.Text = TenHenShuu4;
            }
            else if (EM == Form1.EMode.Nashi)
            {
                DefaultTenStyle.TenKei = Tenkei;
                btnTenHozonChenge(true);
                lblTen.Text = TenHenShuu3;
            }
            RedrawIm(false);
        }

        /// <summary>
        /// Unlike the other handlers, this one does not check GM. Cancelling the dialog changes
        /// nothing but still starts the redraw timer.
        /// </summary>
        private void btnTenColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = btnTenColor.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnTenColor.BackColor = colorDialog1.Color;
                btnTenColor.ForeColor = Functions.GetSiroKuro(btnTenColor.BackColor);
                if (EM == Form1.EMode.Hennshuu)
                {
                    EditTen.Iro = btnTenColor.BackColor;
                    lblTen.Text = TenHenShuu4;
                }
                else if (EM == Form1.EMode.Nashi)
                {
                    DefaultTenStyle.Iro = btnTenColor.BackColor;
                    btnTenHozonChenge(true);
                    lblTen.Text = TenHenShuu3;
                }
            }
            RedrawTimerOn();
        }

        private void btnTenColor2_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = btnTenColor2.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                btnTenColor2.BackColor = colorDialog1.Color;
                btnTenColor2.ForeColor = Functions.GetSiroKuro(btnTenColor2.BackColor);
                if (EM == Form1.EMode.Hennshuu)
                {
                    EditTen.IroNaka = btnTenColor2.BackColor;
                    lblTen.Text = TenHenShuu4;
                }
                else if (EM == Form1.EMode.Nashi)
                {
                    DefaultTenStyle.IroNaka = btnTenColor2.BackColor;
                    btnTenHozonChenge(true);
                    lblTen.Text = TenHenShuu3;
                }
            }
            RedrawTimerOn();
        }

        /// <summary>
        /// The fill colour is copied together with the flag, so a fill colour picked while the flag
        /// was off is applied when the flag is switched on.
        /// </summary>
        private void chkTenColor2_CheckedChanged(object sender, EventArgs e)
        {
            if (GM != Form1.GMode.Ten)
            {
                return;
            }


            if (EM == Form1.EMode.Hennshuu)
            {
                EditTen.IroNaka = btnTenColor2.BackColor;
                EditTen.IroNakaFrg = chkTenColor2.Checked;
                lblTen.Text = TenHenShuu4;
            }
            else if (EM == Form1.EMode.Nashi)
            {
                DefaultTenStyle.IroNaka = btnTenColor2.BackColor;
                DefaultTenStyle.IroNakaFrg = chkTenColor2.Checked;
                btnTenHozonChenge(true);
                lblTen.Text = TenHenShuu3;
            }
            RedrawIm(false);
        }

        private void chkHoushaSen_CheckedChanged(object sender, EventArgs e)
        {
            if (GM != Form1.GMode.Ten)
            {
                return;
            }

            if (EM == Form1.EMode.Hennshuu)
            {
                EditTen.HoushaSenFrg = chkHoushaSen.Checked;
                lblTen.Text = TenHenShuu4;
            }
            else if (EM == Form1.EMode.Nashi)
            {
                DefaultTenStyle.HoushaSenFrg = chkHoushaSen.Checked;
                btnTenHozonChenge(true);
                lblTen.Text = TenHenShuu3;
            }

            // The angle-text option and the pitch list only apply to radial lines, so they are
            // enabled only while radial lines are on.
            chkHoushaMoji.Enabled = chkHoushaSen.Checked;
            lblHoushaPitch.Enabled = chkHoushaSen.Checked;
            lstHoushaPitch.Enabled = chkHoushaSen.Checked;
            RedrawIm(false);
        }

        private void chkHoushaMoji_CheckedChanged(object sender, EventArgs e)
        {
            if (GM != Form1.GMode.Ten)
            {
                return;
            }

            if (EM == Form1.EMode.Hennshuu)
            {
                EditTen.KakudoMojiFrg = chkHoushaMoji.Checked;
                lblTen.Text = TenHenShuu4;
            }
            else if (EM == Form1.EMode.Nashi)
            {
                DefaultTenStyle.KakudoMojiFrg = chkHoushaMoji.Checked;
                btnTenHozonChenge(true);
                lblTen.Text = TenHenShuu3;
            }
            RedrawIm(false);
        }

        private void lstHoushaPitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GM != Form1.GMode.Ten)
            {
                return;
            }

            if (EM == Form1.EMode.Hennshuu)
            {
                EditTen.HPitch = HoushaPitch[lstHoushaPitch.SelectedIndex];
                lblTen.Text = TenHenShuu4;
            }
            else if (EM == Form1.EMode.Nashi)
            {
                DefaultTenStyle.HPitch = HoushaPitch[lstHoushaPitch.SelectedIndex];
                btnTenHozonChenge(true);
                lblTen.Text = TenHenShuu3;
            }
            RedrawIm(false);
        }

        /// <summary>
        /// The sign of LinkLayerNo works as the on/off switch while the layer number is kept. For
        /// example, unchecking with 3 stores -3, and checking again stores 3 and selects combo item
        /// 2.
        /// </summary>
        private void chkLinkLayerTen_CheckedChanged(object sender, EventArgs e)
        {
            if (GM != Form1.GMode.Ten)
            {
                return;
            }

            int LayerNo = 0;
            if (EM == Form1.EMode.Hennshuu)
            {
                LayerNo = Math.Abs(EditTen.LinkLayerNo);
                if (!chkLinkLayerTen.Checked)
                {
                    LayerNo = LayerNo * -1;
                }
                EditTen.LinkLayerNo = LayerNo;
                lblTen.Text = TenHenShuu4;
            }
            else if (EM == Form1.EMode.Nashi)
            {
                LayerNo = Math.Abs(DefaultTenStyle.LinkLayerNo);
                if (!chkLinkLayerTen.Checked)
                {
                    LayerNo = LayerNo * -1;
                }
                DefaultTenStyle.LinkLayerNo = LayerNo;
                btnTenHozonChenge(true);
                lblTen.Text = TenHenShuu3;
            }

            // When the stored number is 0 (or in any mode other than Hennshuu and Nashi), LayerNo
            // stays 0 and the combo keeps its current item.
            if (LayerNo > 0)
            {
                cbxLinkLayerTen.SelectedIndexChanged -= cbxLinkLayerTen_SelectedIndexChanged;
                cbxLinkLayerTen.SelectedIndex = LayerNo - 1;
                cbxLinkLayerTen.SelectedIndexChanged += cbxLinkLayerTen_SelectedIndexChanged;
            }

            lblLinkLayerTen.Enabled = chkLinkLayerTen.Checked;
            cbxLinkLayerTen.Enabled = chkLinkLayerTen.Checked;
        }

        private void cbxLinkLayerTen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GM != Form1.GMode.Ten)
            {
                return;
            }

            // With no combo selection the link falls back to layer 1; otherwise the layer is the
            // item index plus one.
            int LayerNo = 1;
            if (cbxLinkLayerTen.SelectedIndex >= 0)
                LayerNo = cbxLinkLayerTen.SelectedIndex + 1;

            if (EM == Form1.EMode.Hennshuu)
            {
                EditTen.LinkLayerNo = LayerNo;
                lblTen.Text = TenHenShuu4;
            }
            else if (EM == Form1.EMode.Nashi)
            {
                DefaultTenStyle.LinkLayerNo = LayerNo;
                btnTenHozonChenge(true);
                lblTen.Text = TenHenShuu3;
            }
        }

        private void chkTenVisible_CheckedChanged(object sender, EventArgs e)
        {
            if (GM != Form1.GMode.Ten)
            {
                return;
            }

            if (EM == Form1.EMode.Hennshuu)
            {
                EditTen.Visible = chkTenVisible.Checked;
                lblTen.Text = TenHenShuu4;
            }
            else if (EM == Form1.EMode.Nashi)
            {
                DefaultTenStyle.Visible = chkTenVisible.Checked;
                btnTenHozonChenge(true);
                lblTen.Text = TenHenShuu3;
            }
        }

        /// <summary>
        /// Adds a point with the default style at the centre of the visible area; this works only
        /// when nothing is being edited.
        /// </summary>
        private void btnTenSinki_Click(object sender, EventArgs e)
        {
            if (EM == Form1.EMode.Nashi)
            {
                GamenTen TmpTen = new GamenTen(DefaultTenStyle);

                // Integer halves of the client size are converted to map coordinates; for example,
                // a width of 801 gives 400.
                TmpTen.Z.X = View2X(Convert.ToInt32(CliSize.Width / 2));
                TmpTen.Z.Y = View2Y(Convert.ToInt32(CliSize.Height / 2));

                // Latitude (V) and longitude (H) are filled only when coordinates are set;
                // otherwise only the map position is stored.
                if (ZahyouInFrg)
                {
                    TmpTen.Z.V = Point2Ido(TmpTen.Z.Y);
                    TmpTen.Z.H = Point2KEIdo(TmpTen.Z.X);
                }

                AddTen.Add(TmpTen);

                lblTen.Text = TenHenShuu2;
                btnTenHozonChenge(true);

                RedrawIm(false);
            }
        }

        /// <summary>
        /// Copies the edited values back into AddTen. TenEditingIndex must still hold the index of
        /// the edited point, because it becomes -1 after TenFrgReset.
        /// </summary>
        private void btnTenEnd_Click(object sender, EventArgs e)
        {
            EM = Form1.EMode.Nashi;

            AddTen[TenEditingIndex].Copy(EditTen);
            SetTenBtnEnabled(true);

            ListSetfromTen(DefaultTenStyle);
            btnTenHozonChenge(true);
            lblTen.Text = TenHenShuu1;
        }

        /// <summary>
        /// Throws away the edits: EditTen is disposed and the AddTen entry is left unchanged.
        /// </summary>
        private void btnTenDispose_Click(object sender, EventArgs e)
        {
            EM = Form1.EMode.Nashi;

            EditTen.Dispose();
            SetTenBtnEnabled(true);

            ListSetfromTen(DefaultTenStyle);
            lblTen.Text = TenHenShuu1;
        }

        /// <summary>
        /// Writes the working list back to the map, shows the points and closes the panel.
        /// </summary>
        private void btnTenOK_Click(object sender, EventArgs e)
        {
            TenListSet(false);
            chkTen.Checked = true;
            pnlTenClose();
        }

        /// <summary>
        /// Writes the working list back but keeps the panel open for more edits.
        /// </summary>
        private void btnTenHozon_Click(object sender, EventArgs e)
        {
            TenListSet(false);
            lblTen.Text = TenHenShuu2;
        }

        private void btnTenCancel_Click(object sender, EventArgs e)
        {
            TenNG();
        }

        /// <summary>
        /// Closes without calling TenListSet(false), so AddTen is not written back here.
        /// </summary>
        private void TenNG()
        {
            chkTen.Checked = chkTenHozonFrg;
            pnlTenClose();
        }

        /// <summary>
        /// When the panel is hidden by any route, unsaved point data is written back only if
        /// DataChengeCheck returns true.
        /// </summary>
        private void pnlTen_VisibleChanged(object sender, EventArgs e)
        {
            if (!pnlTen.Visible)
            {
                if (DataChengeCheck("点データ"))
                {
                    TenListSet(false);
                }
            }
        }

        /// <summary>
        /// Exports every point in the working list, including changes not yet written back. Checks
        /// run in this order: empty list, editing in progress, missing coordinates.
        /// </summary>
        private void btnTenWrite_Click(object sender, EventArgs e)
        {
            if (AddTen.Count == 0)
            {
                SetDoPaint();
                MessageBox.Show("保存する点データがありません", "データなし", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (EM == Form1.EMode.Hennshuu)
            {
                SetDoPaint();
                MessageBox.Show("点の編集中です。\n編集を終了してください", "編集中", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!ZahyouInFrg)
            {
                SetDoPaint();
                MessageBox.Show("座標の設定がなされていません。\n座標を設定してください", "座標設定なし", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // InitialDirectory, FileName and AddExtension are not set here, so the shared dialog
            // keeps whatever an earlier export left in it.
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.DefaultExt = "csv";
            saveFileDialog1.Filter = "CSV Files(*.csv)|*.csv|TEXT Files(*.txt)|*.txt|All Files(*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.Title = "全ての点をCSV形式で保存";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                timStopWClick.Enabled = true;

                string SaveFileNameBuff = saveFileDialog1.FileName;
                bool Tuiki = false;

                // Same overwrite, append or abandon choice as the line CSV export; abandoning also
                // skips the label update and the redraw.
                if (File.Exists(SaveFileNameBuff))
                {
                    SetDoPaint();
                    if (MessageBox.Show("既存のファイルを上書きしますか？", "既存ファイル有", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        if (MessageBox.Show("既存のファイルに追記しますか？", "既存ファイル追記", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }

                        Tuiki = true;
                    }
                }

                TenWrite(AddTen, SaveFileNameBuff, Tuiki);
            }

            lblTen.Text = TenHenShuu2;
            RedrawTimerOn();
        }

        /// <summary>
        /// Writes the points as Shift_JIS CSV with seven columns per row: two formatted
        /// coordinates, the raw V and H values, the text, K and T.
        /// </summary>
        private void TenWrite(List<GamenTen> Ten, string fn, bool TuikiFrg)
        {
            StreamWriter sw;
            if (TuikiFrg)
            {
                // The second argument of StreamWriter chooses between appending (true) and
                // truncating (false).
                sw = new StreamWriter(fn, true, Encoding.GetEncoding("shift_jis"));
            }
            else
            {
                sw = new StreamWriter(fn, false, Encoding.GetEncoding("shift_jis"));
            }

            try
            {
                // The header is written only for a new or overwritten file, so appended rows fall
                // under the header already in the file.
                if (!TuikiFrg)
                {
                    sw.WriteLine("北緯,東経,北緯(百分率),東経(百分率),文,標高(m),記録時刻");
                }

                for (int i = 0; i < Ten.Count; i++)
                {
                    // The first two columns are the K field of Dosuu.ZahyouHenkanStr applied to V
                    // and then to H; the raw values follow in columns three and four.
                    sw.Write(Dosuu.ZahyouHenkanStr(Ten[i].Z.V).K);
                    sw.Write(",");
                    sw.Write(Dosuu.ZahyouHenkanStr(Ten[i].Z.H).K);
                    sw.Write(",");
                    sw.Write(Ten[i].Z.V);
                    sw.Write(",");
                    sw.Write(Ten[i].Z.H);
                    sw.Write(",");

                    sw.Write(Ten[i].Text);
                    sw.Write(",");
                    sw.Write(Ten[i].Z.K);
                    sw.Write(",");
                    sw.WriteLine(Ten[i].Z.T.ToString());

                }
            }
            finally
            {
                sw.Close();
            }
        }
        #endregion
    }
}
