/*
 * Runs the scale-setting panel, the display-settings panel and the cleanup menu of the main form,
 * and reads the image, symbol, line, point and text records of a binary registration file into the
 * form's lists. The scale and display panels follow one pattern: the opening click snapshots the
 * current values (the Mae* fields, HyoujiCheck, SenHyoujiBuf), the edits write straight into the
 * live fields, cancel copies the snapshot back, and OK keeps the edits and enables saving.
 * DataChangeFrg records whether anything was edited during a session, and NoChengeFrg stops
 * tbxIdo_TextChanged from reacting to text the code writes itself. Each reader finds its own
 * section by searching the file for a header byte sequence, then appends the records after it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace QuaveLio
{
    partial class Form1
    {
        //----------画像ファイル設定画面（インポートではない）-------------
        //クローズ処理
        private void BtnShukushaku_Click(object sender, EventArgs e)
        {
            // With no image loaded the click only closes the mode: it restores the earlier scale
            // through ShukushakuNG if the panel is showing, or just resets the buttons otherwise.
            if (Bitm1 == null)
            {
                SetGM(GMode.Nashi);
                if (pnlShakudo.Visible)
                {
                    ShukushakuNG();
                }
                else
                {
                    BtnPanelModeSet();
                }
                return;
            }

            // A BtnShakudo that is already checked makes this click a cancel, which restores the
            // snapshot; otherwise a new scale session starts.
            EM = EMode.Nashi;
            if (BtnShakudo.Checked)
            {
                ShukushakuNG();
            }
            else
            {
                // GetItch(0) here pairs with the SetItch(0) that both ShukushakuNG and
                // btnShukushakuOk_Click make when the session ends.
                GetItch(0);
                SetGM(GMode.Shakudo);
                BtnPanelModeSet();
                PointSetFrg = false;

                //バックアップ
                MaeShukushakuInFrg = ShukushakuInFrg;
                // These copies are the only record of the previous scale; ShukushakuNG copies
                // every one of them back, so any field added to the scale state must be saved here
                // and restored there.
                MaeIdoKyoriFrg = IdoKyoriFrg;
                MaeNagasa = Nagasa;
                MaeNagasaIdo = NagasaIdo;
                MaeKMperPoint = KMperPoint;
                MaePointNagasa = PointNagasa;
                Mae1.Copy(Shukushaku1);
                Mae2.Copy(Shukushaku2);
                // The dialog reopens in the state of the existing scale: latitude mode when
                // IdoKyoriFrg is set, distance mode with the two stored points otherwise. With no
                // stored scale, latitude mode is preset when coordinates exist and distance mode
                // is used when they do not.
                if (ShukushakuInFrg)
                {
                    if (IdoKyoriFrg)
                    {
                        rdoIdo.Checked = true;
                        tbxShukushaku.Enabled = false;
                        tbxIdo.Enabled = true;
                        // NoChengeFrg is raised around the write so tbxIdo_TextChanged returns
                        // early and does not parse and validate the value it is being given.
                        NoChengeFrg = true;
                        tbxIdo.Text = Convert.ToString(NagasaIdo * 1000);
                        NoChengeFrg = false;
                        lblNavi2.Text = "点間の距離に切り替えるか、緯度１分あたりの距離の値を変更してください";
                    }
                    else
                    {
                        rdoKyori.Checked = true;
                        tbxShukushaku.Enabled = true;
                        tbxIdo.Enabled = false;
                        // This write is not guarded, so if the text changes,
                        // tbxShukushaku_TextChanged parses it back and recomputes Nagasa and
                        // KMperPoint from the restored PointNagasa.
                        tbxShukushaku.Text = Convert.ToString(Nagasa * 1000);
                        SetlblKyoriPerIdo();
                        lblNavi2.Text = "緯度基準に切り替えるか、距離の値を変更するか、新しい点をダブルクリックで指定してください";
                        // Copying the stored points into pntmove0/pntmove1 and setting PointSetFrg
                        // lets NitenHyouji draw the previous two points, so only the distance has
                        // to be retyped.
                        pntmove0.X = Shukushaku1.X;
                        pntmove0.Y = Shukushaku1.Y;
                        pntmove1.X = Shukushaku2.X;
                        pntmove1.Y = Shukushaku2.Y;
                        PointSetFrg = true;
                        NitenHyouji();
                    }
                }
                else if (ZahyouInFrg)
                {
                    rdoIdo.Checked = true;
                    tbxShukushaku.Enabled = false;
                    tbxIdo.Enabled = true;
                    NoChengeFrg = true;
                    // The box text is written under NoChengeFrg, so it is not parsed; NagasaIdo is
                    // set from NagasaIdo0 on the next lines instead.
                    tbxIdo.Text = Convert.ToString(1849.2);
                    NoChengeFrg = false;
                    NagasaIdo = NagasaIdo0;
                    lblNavi2.Text = "点間の距離に切り替えるか、緯度１分あたりの距離の値を変更してください";
                }
                else
                {
                    // Both boxes stay disabled in this branch until the points have been chosen by
                    // double-click.
                    rdoKyori.Checked = true;
                    tbxShukushaku.Enabled = false;
                    tbxIdo.Enabled = false;
                    tbxShukushaku.Text = null;
                    lblNavi2.Text = "最初の指定点をダブルクリックで指定してください";
                }
            }
            // RedrawIm(true) runs on every path that reaches here, whether the session was opened
            // or cancelled.
            RedrawIm(true);
        }

        //距離を指定する時の「距離/緯度」を計算して表示する
        private void SetlblKyoriPerIdo()
        {
            // The label is filled only when coordinates exist, because IDOperPoint is needed for
            // the conversion.
            if (ZahyouInFrg)
            {
                double lbl;
                // The result is KMperPoint / (60 × IDOperPoint) × 1000, the inverse of the formula
                // in tbxIdo_TextChanged. Example: KMperPoint 0.001 and IDOperPoint 0.00001 give
                // 0.001/60/0.00001×1000 = 1666.7 with F1 formatting.
                lbl = KMperPoint * (1d / 60) / IDOperPoint * 1000;
                lblKyoriPerIdo.Text = string.Format("({0:F1} m／緯度１分)", lbl);
            }
            else
            {
                lblKyoriPerIdo.Text = string.Empty;
            }
        }
        /// <summary>
        /// Switches between the distance and latitude methods. Latitude is refused when there are
        /// no coordinates, and the enabled state of the two text boxes always follows the radio
        /// buttons.
        /// </summary>
        private void rdoKyori_CheckedChanged(object sender, EventArgs e)
        {
            // Checked changes made while the panel is closed, for example during form setup, are
            // ignored.
            if (!(GM == GMode.Shakudo)) return;

            // Latitude mode needs ZahyouInFrg, so the choice is forced back to distance and the
            // prompt asks for the first point.
            if (rdoIdo.Checked & !ZahyouInFrg)
            {
                rdoKyori.Checked = true;
                lblNavi2.Text = "座標指定がされていません。距離指定の最初の指定点をダブルクリックで指定してください";
            }
            else if (rdoKyori.Checked)
            {
                lblNavi2.Text = "最初の指定点をダブルクリックで指定してください";
            }
            else
            {
                lblNavi2.Text = "距離指定に切り替えるか、［OK］ボタンを押してください";
            }

            tbxIdo.Enabled = rdoIdo.Checked;
            tbxShukushaku.Enabled = rdoKyori.Checked;
            DataChangeFrg = true;
        }
        /// <summary>
        /// Parses the distance text, divides it by 1000 into Nagasa, and derives KMperPoint =
        /// Nagasa / PointNagasa. Example: text "250" gives Nagasa 0.25, and with PointNagasa 500
        /// KMperPoint becomes 0.0005.
        /// </summary>
        private void tbxShukushaku_TextChanged(object sender, EventArgs e)
        {
            if (!(GM == GMode.Shakudo)) return;

            // An empty box is not an error; it sets Nagasa and KMperPoint to zero in the else
            // branch, and that makes btnShukushakuOk_Click reject the distance method.
            if (!(string.IsNullOrEmpty(tbxShukushaku.Text)))
            {
                try
                {
                    Nagasa = Convert.ToDouble(tbxShukushaku.Text) / 1000;
                }
                catch
                {
                    // Clearing the box below raises this handler again with empty text, so the
                    // else branch also runs and leaves both values at zero.
                    Nagasa = 0;
                    KMperPoint = 0;
                    lblNavi2.Text = "数値ではありません。入れなおしてください";
                    tbxShukushaku.Text = string.Empty;
                    tbxShukushaku.Focus();
                    return;
                }
                // Zero and negative values are rejected, because the scale is only accepted later
                // when both Nagasa and KMperPoint are positive.
                if (Nagasa <= 0)
                {
                    Nagasa = 0;
                    KMperPoint = 0;
                    lblNavi2.Text = "プラスの数値を指定してください";
                    tbxShukushaku.Text = string.Empty;
                    tbxShukushaku.Focus();
                    return;
                }

                try
                {
                    // If this computation throws, the chosen points are discarded: PointSetFrg is
                    // cleared and the distance box disabled, so two new points must be picked.
                    KMperPoint = Nagasa / PointNagasa;
                    SetlblKyoriPerIdo();    //距離/緯度を画面表示
                    DataChangeFrg = true;
                }
                catch
                {
                    Nagasa = 0;
                    PointNagasa = 0;
                    KMperPoint = 0;
                    lblNavi2.Text = "点の指定をやり直してください。";
                    tbxShukushaku.Enabled = false;
                    PointSetFrg = false;
                    PnlImage.Focus();
                }
            }
            else
            {
                Nagasa = 0;
                KMperPoint = 0;    //縮尺の値
            }
        }
        /// <summary>
        /// Sets the scale from the latitude-per-minute value. It is accepted only when coordinates
        /// exist, and every invalid entry puts NagasaIdo back to NagasaIdo0 and rewrites the box
        /// under NoChengeFrg so the rewrite does not re-enter this handler.
        /// </summary>
        private void tbxIdo_TextChanged(object sender, EventArgs e)
        {
            if (!(GM == GMode.Shakudo)) return;

            // NoChengeFrg is true only while the code itself writes tbxIdo.Text.
            if (NoChengeFrg) return;

            //座標入力がないときは、緯度での入力は受け付けない
            if (!ZahyouInFrg)
            {
                // Without coordinates the handler falls back to distance mode and KMperPoint is
                // set to zero, so OK cannot accept a latitude-based scale.
                rdoKyori.Checked = true;
                tbxShukushaku.Enabled = true;
                NagasaIdo = NagasaIdo0;
                KMperPoint = 0;
                tbxIdo.Enabled = false;
                lblNavi2.Text = "座標入力がされていません。距離指定に切り替えます";
                if (Nagasa > 0)
                {
                    // If this changes the text, tbxShukushaku_TextChanged runs and recomputes
                    // KMperPoint from Nagasa and PointNagasa, replacing the zero set just above.
                    tbxShukushaku.Text = Convert.ToString(Nagasa * 1000);
                    tbxShukushaku.Focus();
                }
                else
                {
                    // With no distance yet, the distance box is emptied, which zeroes Nagasa and
                    // KMperPoint through its handler, and PointSetFrg is cleared so the points
                    // must be picked again.
                    tbxIdo.Enabled = true;
                    tbxShukushaku.Enabled = false;
                    tbxShukushaku.Text = null;
                    PointSetFrg = false;
                }

                return;
            }

            // A valid entry gives KMperPoint = NagasaIdo × 60 × IDOperPoint. Example: text "1800"
            // gives NagasaIdo 1.8, and with IDOperPoint 0.00001 KMperPoint becomes 1.8×60×0.00001
            // = 0.00108. An empty box changes nothing.
            if (!(string.IsNullOrEmpty(tbxIdo.Text)))
            {
                try
                {
                    NagasaIdo = Convert.ToDouble(tbxIdo.Text) / 1000;
                }
                catch
                {
                    // The fallback value is written back into the box while NoChengeFrg is set, so
                    // the box shows NagasaIdo0 without being parsed again.
                    NagasaIdo = NagasaIdo0;
                    KMperPoint = 0;
                    lblNavi2.Text = "数値ではありません。入れなおしてください";
                    NoChengeFrg = true;
                    tbxIdo.Text = Convert.ToString(NagasaIdo * 1000);
                    NoChengeFrg = false;
                    tbxIdo.Focus();
                    return;
                }
                if (NagasaIdo <= 0)
                {
                    NagasaIdo = NagasaIdo0;
                    KMperPoint = 0;
                    lblNavi2.Text = "プラスの数値を指定してください";
                    NoChengeFrg = true;
                    tbxIdo.Text = Convert.ToString(NagasaIdo * 1000);
                    NoChengeFrg = false;
                    tbxIdo.Focus();
                    return;
                }

                //ここでKMperPointが指定される
                KMperPoint = NagasaIdo * 60 * IDOperPoint;
                DataChangeFrg = true;
            }
        }
        private void btnShukushakuNG_Click(object sender, EventArgs e)
        {
            ShukushakuNG();
        }
        /// <summary>
        /// Ends the scale session without keeping anything: it puts every value saved in the Mae*
        /// fields by BtnShukushaku_Click back, including both stored points, then redraws.
        /// </summary>
        private void ShukushakuNG()
        {
            SetGM(GMode.Nashi);
            BtnPanelModeSet();
            //設定前に戻す
            ShukushakuInFrg = MaeShukushakuInFrg;
            // Restoring the IdoKyoriFrg/ShukushakuInFrg pair together with the lengths keeps the
            // method flag consistent with the numbers it describes.
            IdoKyoriFrg = MaeIdoKyoriFrg;
            Nagasa = MaeNagasa;
            NagasaIdo = MaeNagasaIdo;
            KMperPoint = MaeKMperPoint;
            PointNagasa = MaePointNagasa;
            Shukushaku1.Copy(Mae1);
            Shukushaku2.Copy(Mae2);

            lblNavi2.Text = string.Empty;

            // SetItch(0) closes the GetItch(0) made when the session opened.
            SetItch(0);
            RedrawTimerOn();
        }
        /// <summary>
        /// Commits the scale. The selected method must have a positive length and a positive
        /// KMperPoint; otherwise the user is sent back to pick points again and nothing is stored.
        /// </summary>
        private void btnShukushakuOk_Click(object sender, EventArgs e)
        {
            // Example: Nagasa 0.25, rdoKyori checked and KMperPoint 0.0005 pass the first test, so
            // the scale is stored as distance-based with IdoKyoriFrg false.
            if (Nagasa > 0 & rdoKyori.Checked & KMperPoint > 0)
            {
                ShukushakuInFrg = true;
                IdoKyoriFrg = false;
            }
            else if (NagasaIdo > 0 & rdoIdo.Checked & KMperPoint > 0)
            {
                ShukushakuInFrg = true;
                IdoKyoriFrg = true;
            }
            else
            {
                lblNavi2.Text = "入力を最初からやり直してください";
                PointSetFrg = false;
                PnlImage.Focus();
                return;
            }

            //街路線の縮尺をセットする
            for (int j = 1; j < OnMapLineList.Count; j++)
            {
                // Each segment of every line layer from index 1 on receives the new KMperPoint
                // through SetKyori; index 0 is skipped, as in the other layer loops here.
                int n = OnMapLineList[j].Sens.Count;
                if (n > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        OnMapLineList[j].Sens[i].SetKyori(KMperPoint);
                    }
                }
            }

            //目盛を表示する
            chkMemori.Checked = true;
            // Turning on chkMemori and setting MemoriW to Off0 makes the scale marks appear as
            // soon as a scale exists.
            MemoriW = Off0;

            SetGM(GMode.Nashi);
            BtnPanelModeSet();

            SetItch(0);

            // The save button is enabled only when a handler in this session set DataChangeFrg,
            // and the flag is then cleared for the next session.
            if (DataChangeFrg)
            {
                BtnFileHozonChange(true);
            }
            DataChangeFrg = false;

            RedrawTimerOn();
        }

        //終わり※画像ファイル設定画面（インポートではない）------------



        //--------表示設定画面--------------------------



        //リボンの表示にチェックがついるものを、一括オン・オフ設定する
        private void ResetHyoujiCheck(bool VFrg)
        {
            // Only ToolStripButtons with CheckOnClick count as display toggles; other items on
            // tolHyoujisettei are left alone.
            foreach (ToolStripItem ITM in tolHyoujisettei.Items)
            {
                if (!(ITM is ToolStripButton))
                    continue;
                ToolStripButton TBTN = (ToolStripButton)ITM;
                if (!(TBTN.CheckOnClick))
                    continue;


                if (VFrg)
                {
                    TBTN.Checked = true;
                    TBTN.CheckState = CheckState.Checked;
                }
                else
                {
                    TBTN.Checked = false;
                    TBTN.CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Copies the toggle buttons' checked states into HyoujiCheck in toolbar order. KC counts
        /// only CheckOnClick buttons, so SetHyoujiCheck gets back the same mapping only while the
        /// toolbar items stay in the same order, and HyoujiCheck must have a slot for each such
        /// button.
        /// </summary>
        private void GetHyoujiCheck()
        {
            int KC = 0;
            for (int i = 0; i < tolHyoujisettei.Items.Count; i++)
            {
                if (!(tolHyoujisettei.Items[i] is ToolStripButton))
                    continue;
                ToolStripButton TBTN = (ToolStripButton)tolHyoujisettei.Items[i];
                if (!(TBTN.CheckOnClick))
                    continue;

                // KC advances only for counted buttons, so HyoujiCheck[0] is the first toggle
                // button, not the first toolbar item.
                HyoujiCheck[KC] = TBTN.Checked;
                KC += 1;
            }
        }

        /// <summary>
        /// Writes the states saved by GetHyoujiCheck back onto the same buttons, walking the
        /// toolbar exactly as GetHyoujiCheck did.
        /// </summary>
        private void SetHyoujiCheck()
        {
            int KC = 0;
            for (int i = 0; i < tolHyoujisettei.Items.Count; i++)
            {
                if (!(tolHyoujisettei.Items[i] is ToolStripButton))
                    continue;
                ToolStripButton TBTN = (ToolStripButton)tolHyoujisettei.Items[i];
                if (!(TBTN.CheckOnClick))
                    continue;

                TBTN.Checked = HyoujiCheck[KC];
                KC += 1;
            }
        }


        /// <summary>
        /// Opens or closes the display-settings panel. Opening saves the visibility of every line
        /// layer and the toolbar toggle states so a cancel can put them back.
        /// </summary>
        private void BtnHyoujiSettei_Click(object sender, EventArgs e)
        {
            // With no image loaded the click only closes the panel, going through HyoujichkNG if
            // it is showing.
            if (Bitm1 == null)
            {
                SetGM(GMode.Nashi);
                if (pnlHyoujiSettei.Visible)
                {
                    HyoujichkNG();
                }
                else
                {
                    BtnPanelModeSet();
                }
                return;
            }

            // A click while BtnHyoujiSettei is already checked closes the panel through the cancel
            // path.
            if (BtnHyoujiSettei.Checked)
            {
                SetGM(GMode.Nashi);
                HyoujichkNG();
            }
            else
            {
                SetGM(GMode.Hyouji);
                
                // SenHyoujiBuf is indexed like OnMapLineList from 1, and HyoujichkNG reads it back
                // with the same indices.
                for (int i = 1; i < OnMapLineList.Count; i++)
                {
                    SenHyoujiBuf[i] = OnMapLineList[i].Visible;
                }
                
                BtnPanelModeSet();

                //リボンコントロールのチェックボックスの状態を記録する
                GetHyoujiCheck();

                // Clearing DataChangeFrg at the snapshot means only changes made during this
                // session count.
                DataChangeFrg = false;
            }
            RedrawIm(true);
        }

        //チェックボックスのチェックが変更された
        private void HyoujiChkChenge_Click(object sender, EventArgs e)
        {
            DataChangeFrg = true;
        }


        //街路線の表示非表示のチェックボックス
        private void chkSen_Click(object sender, EventArgs e)
        {
            // B is indexed like OnMapLineList; slot 0 keeps its default false because layer 0 is
            // skipped.
            bool[] B = new bool[OnMapLineList.Count];
            for (int i = 1; i < B.Length; i++)
                B[i] = OnMapLineList[i].Visible;
            SenVisibleLinkOn(B);

            // Visibility and names are copied back only on OK; a cancelled dialog leaves the
            // layers unchanged but the map is still redrawn.
            if (SenVisibleDialog.ShowDialog() == DialogResult.OK)
            {
                for (int i = 1; i < OnMapLineList.Count; i++)
                {
                    OnMapLineList[i].Visible = SenVisibleDialog.SenV[i, 0];
                    // When the dialog reports a name change, each layer takes its name from
                    // SenLayerNames at the same index.
                    if (SenVisibleDialog.NameChangeFrg)
                        OnMapLineList[i].Name = SenLayerNames[i];
                }

                // SenLayerVisibleSet applies the updated Visible values; the change counts as a
                // display edit through DataChangeFrg.
                SenLayerVisibleSet();
                DataChangeFrg = true;
            }
            
            RedrawTimerOn();
        }

        //全部クリアボタン
        private void chkClear_Click(object sender, EventArgs e)
        {
            // Checks or clears every toggle at once and marks the session as changed, so the
            // snapshot is what a cancel returns to.
            ResetHyoujiCheck(false);
            DataChangeFrg = true;
        }

        //全部表示ボタン
        private void chkAll_Click(object sender, EventArgs e)
        {
            ResetHyoujiCheck(true);
            DataChangeFrg = true;
        }

        //キャンセルボタン
        private void btnHyoujiCancel_Click(object sender, EventArgs e)
        {
            HyoujichkNG();
        }

        //リボンコントロールのチェックボックスの状態を元に戻す
        private void HyoujichkNG()
        {
            //リボンより後で変更があったかどうか
            if (DataChengeCheck())
            {
                //キャンセルさせない
                HyoujichkShuuryou();
            }
            else
            {
                //リボンコントロールのチェックボックスの状態を戻す
                SetHyoujiCheck();
                // Puts the layer visibility saved when the panel opened back in place, then
                // SenLayerVisibleSet applies it.
                for (int i = 1; i < OnMapLineList.Count; i++)
                {
                    OnMapLineList[i].Visible = SenHyoujiBuf[i];
                }
                SenLayerVisibleSet();

                // When DataChengeCheck() is true the cancel commits through HyoujichkShuuryou
                // instead of restoring; only this else branch puts the snapshot back.
                DataChangeFrg = false;

                SetGM(GMode.Nashi);
                BtnPanelModeSet();

                RedrawTimerOn();
            }
        }

        //保存ボタン
        private void btnHyoujiOk_Click(object sender, EventArgs e)
        {
            HyoujichkShuuryou();
        }

        /// <summary>
        /// Keeps the current display settings: it enables saving every time, whether or not
        /// anything changed, and syncs MemoriW with chkMemori before closing the panel.
        /// </summary>
        private void HyoujichkShuuryou()
        {
            BtnFileHozonChange(true);
            DataChangeFrg = false;
            //目盛から距離指定モードに変更する時のためのバック
            if (chkMemori.Checked)
            {
                // MemoriW is Off0 while marks are shown and 0 otherwise, the same value
                // btnShukushakuOk_Click sets when it turns the marks on.
                MemoriW = Off0;
            }
            else
            {
                MemoriW = 0;
            }

            SetGM(GMode.Nashi);
            BtnPanelModeSet();

            RedrawTimerOn();
        }

        //終わり※表示設定パネル------------------


        //-------ゴミ取りパネル--------------------------

        private void btnUtility_ButtonClick(object sender, EventArgs e)
        {
            // A click on the split button's main part opens its drop-down, so the menu shows
            // whichever part is clicked.
            btnUtility.ShowDropDown();
        }

        //範囲外の項目を削除
        private void mnuHanigaiSakujo_Click(object sender, EventArgs e)
        {
            // BChk records whether anything was removed; only then is the save button enabled.
            bool BChk = false;

            if (HanigaiSakujoDialog.ShowDialog() == DialogResult.OK)
            {
                if (HanigaiSakujoDialog.MojiFrg)
                {
                    // Every list is walked from the end, so RemoveAt does not shift items that
                    // have not yet been checked.
                    for (int i = OnMapStrList.Count - 1; i >= 0; i--)
                    {
                        // Text, symbols and points are tested by one anchor position: an item is
                        // removed when that position lies outside 0 to ZRightBtm on either axis.
                        if (OnMapStrList[i].PosXY.X < 0 |
                            OnMapStrList[i].PosXY.Y < 0 |
                            OnMapStrList[i].PosXY.X > ZRightBtm.X |
                            OnMapStrList[i].PosXY.Y > ZRightBtm.Y)
                        {
                            OnMapStrList.RemoveAt(i);
                            BChk = true;
                        }
                    }
                }

                if (HanigaiSakujoDialog.GazouFrg)
                {
                    for (int i = OnMapImgList.Count - 1; i >= 0; i--)
                    {
                        // Images and print frames are removed only when the whole rectangle lies
                        // outside. Example: an image at X −50 with width 30 has its right edge at
                        // −20 and is removed; with width 80 the right edge is 30 and it stays.
                        if (OnMapImgList[i].PositionRect.X + OnMapImgList[i].PositionRect.Width < 0 |
                            OnMapImgList[i].PositionRect.Y + OnMapImgList[i].PositionRect.Height < 0 |
                            OnMapImgList[i].PositionRect.X > ZRightBtm.X |
                            OnMapImgList[i].PositionRect.Y > ZRightBtm.Y)
                        {
                            OnMapImgList.RemoveAt(i);
                            BChk = true;
                        }
                    }
                }

                if (HanigaiSakujoDialog.KigouFrg)
                {
                    for (int i = OnMapKigouList.Count - 1; i >= 0; i--)
                    {
                        if (OnMapKigouList[i].PositionRect.X < 0 |
                            OnMapKigouList[i].PositionRect.Y < 0 |
                            OnMapKigouList[i].PositionRect.X > ZRightBtm.X |
                            OnMapKigouList[i].PositionRect.Y > ZRightBtm.Y)
                        {
                            OnMapKigouList.RemoveAt(i);
                            BChk = true;
                        }
                    }
                }

                if (HanigaiSakujoDialog.SenFrg)
                {
                    // This loop covers every line layer, index 0 included, and removes single
                    // segments, never a layer.
                    for (int t = OnMapLineList.Count - 1; t >= 0; t--)
                    {
                        if (OnMapLineList[t].Sens.Count > 0)
                        {
                            // FI starts false and is reset after each kept segment, so a segment
                            // whose L list is empty is also removed.
                            bool FI = false;
                            for (int i = OnMapLineList[t].Sens.Count - 1; i >= 0; i--)
                            {
                                //どれか１つでも物が範囲内にあれば削除しない
                                for (int j = 0; j < OnMapLineList[t].Sens[i].L.Count; j++)
                                {
                                    // One entry of L inside the area is enough to keep the whole
                                    // segment; the inner loop stops at the first such entry.
                                    FI = OnMapLineList[t].Sens[i].L[j].X >= 0 &
                                            OnMapLineList[t].Sens[i].L[j].Y >= 0 &
                                            OnMapLineList[t].Sens[i].L[j].X <= ZRightBtm.X &
                                            OnMapLineList[t].Sens[i].L[j].Y <= ZRightBtm.Y;
                                    if (FI) break;
                                }
                                if (FI)
                                {
                                    FI = false;
                                }
                                else
                                {
                                    OnMapLineList[t].Sens.RemoveAt(i);
                                    BChk = true;
                                }
                            }
                        }
                    }
                }

                if (HanigaiSakujoDialog.TenFrg)
                {
                    for (int i = OnMapTenList.Count - 1; i >= 0; i--)
                    {
                        if (OnMapTenList[i].Z.X < 0 |
                            OnMapTenList[i].Z.Y < 0 |
                            OnMapTenList[i].Z.X > ZRightBtm.X |
                            OnMapTenList[i].Z.Y > ZRightBtm.Y)
                        {
                            OnMapTenList.RemoveAt(i);
                            BChk = true;
                        }
                    }
                }

                if (HanigaiSakujoDialog.InsatuFrg)
                {
                    for (int i = OnMapPrnList.Count - 1; i >= 0; i--)
                    {
                        if (OnMapPrnList[i].Waku.X + OnMapPrnList[i].Waku.Width < 0 |
                            OnMapPrnList[i].Waku.Y + OnMapPrnList[i].Waku.Height < 0 |
                            OnMapPrnList[i].Waku.X > ZRightBtm.X |
                            OnMapPrnList[i].Waku.Y > ZRightBtm.Y)
                        {
                            OnMapPrnList.RemoveAt(i);
                            BChk = true;
                        }
                    }
                }

                // The save state changes only when at least one removal happened.
                if (BChk)
                {
                    BtnFileHozonChange(true);
                }
            }

            RedrawTimerOn();
        }

        //レイヤー単位の削除
        private void mnuLayerSakujo_Click(object sender, EventArgs e)
        {
            // DelLayer below 0 deletes nothing. 0 means every layer; any other value matches items
            // whose LinkLayerNo equals it, and for lines the layer index itself.
            bool BChk = false;

            if (LayerSakujoDialog.ShowDialog() == DialogResult.OK)
            {
                if (0 <= LayerSakujoDialog.DelLayer)
                {
                    if (LayerSakujoDialog.MojiFrg)
                    {
                        // Removal runs from the end so indices stay valid while items are removed.
                        for (int i = OnMapStrList.Count - 1; i >= 0; i--)
                        {
                            //すべてなら
                            if (OnMapStrList[i].LinkLayerNo == LayerSakujoDialog.DelLayer | LayerSakujoDialog.DelLayer == 0)
                            {
                                OnMapStrList.RemoveAt(i);
                                BChk = true;
                            }
                        }
                    }

                    if (LayerSakujoDialog.GazouFrg)
                    {
                        for (int i = OnMapImgList.Count - 1; i >= 0; i--)
                        {
                            if (OnMapImgList[i].LinkLayerNo == LayerSakujoDialog.DelLayer | LayerSakujoDialog.DelLayer == 0)
                            {
                                OnMapImgList.RemoveAt(i);
                                BChk = true;
                            }
                        }
                    }

                    if (LayerSakujoDialog.KigouFrg)
                    {
                        for (int i = OnMapKigouList.Count - 1; i >= 0; i--)
                        {
                            if (OnMapKigouList[i].LinkLayerNo == LayerSakujoDialog.DelLayer | LayerSakujoDialog.DelLayer == 0)
                            {
                                OnMapKigouList.RemoveAt(i);
                                BChk = true;
                            }
                        }
                    }

                    if (LayerSakujoDialog.SenFrg)
                    {
                        // For lines the layer number is the OnMapLineList index, so every segment
                        // of a chosen layer is removed but the layer entry stays, now empty.
                        for (int j = 1; j < OnMapLineList.Count; j++)
                        {
                            if (j == LayerSakujoDialog.DelLayer | LayerSakujoDialog.DelLayer == 0)
                            {
                                for (int i = OnMapLineList[j].Sens.Count - 1; i >= 0; i--)
                                {
                                    OnMapLineList[j].Sens.RemoveAt(i);
                                    BChk = true;
                                }
                            }
                        }
                    }

                    if (LayerSakujoDialog.TenFrg)
                    {
                        for (int i = OnMapTenList.Count - 1; i >= 0; i--)
                        {
                            if (OnMapTenList[i].LinkLayerNo == LayerSakujoDialog.DelLayer | LayerSakujoDialog.DelLayer == 0)
                            {
                                OnMapTenList.RemoveAt(i);
                                BChk = true;
                            }
                        }
                    }

                    if (BChk)
                    {
                        BtnFileHozonChange(true);
                    }
                }
            }

            RedrawTimerOn();
        }

        //レイヤーのリンク先を変更
        private void mnuLinkChenge_Click(object sender, EventArgs e)
        {
            // Moves items from one link target to another. A value of 0 on either side of the
            // dialog stands for unlinked, which the lists store as a negative LinkLayerNo.
            if (LinkChangeDialog.ShowDialog() == DialogResult.OK)
            {
                // blm makes the match test "any negative LinkLayerNo", and bls makes the new value
                // −1. Example: LinkMoto 0 and LinkSaki 3 give every selected item with LinkLayerNo
                // −1 the value 3.
                bool blm = (LinkChangeDialog.LinkMoto == 0);
                bool bls = (LinkChangeDialog.LinkSaki == 0);
                bool bl;
                if (LinkChangeDialog.GazouFrg)
                {
                    for (int i = 0; i < OnMapImgList.Count; i++)
                    {
                        if (blm)
                        {
                            bl = (OnMapImgList[i].LinkLayerNo < 0);
                        }
                        else
                        {
                            bl = (OnMapImgList[i].LinkLayerNo == LinkChangeDialog.LinkMoto);
                        }
                        if (bl)
                        {
                            if (bls)
                            {
                                OnMapImgList[i].LinkLayerNo = -1;
                            }
                            else
                            {
                                OnMapImgList[i].LinkLayerNo = LinkChangeDialog.LinkSaki;
                            }
                        }
                    }
                }

                if (LinkChangeDialog.KigouFrg)
                {
                    for (int i = 0; i < OnMapKigouList.Count; i++)
                    {
                        if (blm)
                        {
                            bl = (OnMapKigouList[i].LinkLayerNo < 0);
                        }
                        else
                        {
                            bl = (OnMapKigouList[i].LinkLayerNo == LinkChangeDialog.LinkMoto);
                        }
                        if (bl)
                        {
                            if (bls)
                            {
                                OnMapKigouList[i].LinkLayerNo = -1;
                            }
                            else
                            {
                                OnMapKigouList[i].LinkLayerNo = LinkChangeDialog.LinkSaki;
                            }
                        }
                    }
                }


                if (LinkChangeDialog.MojiFrg)
                {
                    for (int i = 0; i < OnMapStrList.Count; i++)
                    {
                        if (blm)
                        {
                            bl = (OnMapStrList[i].LinkLayerNo < 0);
                        }
                        else
                        {
                            bl = (OnMapStrList[i].LinkLayerNo == LinkChangeDialog.LinkMoto);
                        }
                        if (bl)
                        {
                            if (bls)
                            {
                                OnMapStrList[i].LinkLayerNo = -1;
                            }
                            else
                            {
                                OnMapStrList[i].LinkLayerNo = LinkChangeDialog.LinkSaki;
                            }
                        }
                    }
                }

                if (LinkChangeDialog.TenFrg)
                {
                    for (int i = 0; i < OnMapTenList.Count; i++)
                    {
                        if (blm)
                        {
                            bl = (OnMapTenList[i].LinkLayerNo < 0);
                        }
                        else
                        {
                            bl = (OnMapTenList[i].LinkLayerNo == LinkChangeDialog.LinkMoto);
                        }
                        if (bl)
                        {
                            if (bls)
                            {
                                OnMapTenList[i].LinkLayerNo = -1;
                            }
                            else
                            {
                                OnMapTenList[i].LinkLayerNo = LinkChangeDialog.LinkSaki;
                            }
                        }
                    }
                }
            }

            RedrawTimerOn();
        }



        //登録ファイルから読み込み（バイナリ方式）
        public bool ReadFromBinGazou(BinaryReader BR, ref List<GamenImage> AList, ref List<TuikaImage> BList)
        {
            // Appends the added-image records (BList) and the on-screen image records (AList) from
            // the file. GamenImage.ListNo points into BList and is adjusted as records are added
            // and removed. Returns false for a null reader, an unknown version string, a missing
            // or zero count, or any exception; records appended before an exception stay in the
            // lists.
            if (BR != null)
            {
                try
                {
                    // The file must start with a length-prefixed version string equal to Ver1 or
                    // Ver101.
                    BR.BaseStream.Seek(0, SeekOrigin.Begin);
                    string WS = BR.ReadString();
                    if (WS.Equals(AppDataConst.Ver1) | WS.Equals(AppDataConst.Ver101))
                    {
                        //見出し部分を探す
                        byte[] ByteW = new byte[AppDatas1.HedGazou.Length];
                        // Each header character becomes one byte; Convert.ToByte throws for a
                        // character above 255, which the catch turns into false.
                        for (int i = 0; i < ByteW.Length; i++)
                            ByteW[i] = Convert.ToByte(AppDatas1.HedGazou[i]);
                        int DataC = 0;
                        // A byte-by-byte search for the header. The bound leaves room for the
                        // header and the 4-byte count after it, and the first match found is used.
                        for (int i = 0; i < BR.BaseStream.Length - ByteW.Length - 4; i++)
                        {
                            BR.BaseStream.Seek(i, SeekOrigin.Begin);
                            bool BChk = false;
                            for (int j = 0; j < ByteW.Length; j++)
                            {
                                byte Ws2 = BR.ReadByte();
                                BChk = (ByteW[j] == Ws2);
                                if (!BChk)
                                    break;
                            }
                            if (BChk)
                            {
                                // After the match the stream sits just past the header, so the
                                // count and then the records are read straight from there.
                                DataC = BR.ReadInt32();
                                break;
                            }
                        }
                        // A zero count means no header was found or the section is empty, and
                        // either one fails the read.
                        if (DataC.Equals(0))
                            return false;

                        // BCnt is the BList size before this file, so ListNo values in the file,
                        // which start at 0 for the file's own list, can be moved onto the newly
                        // appended entries.
                        int BCnt = BList.Count;

                        for (int i = 0; i < DataC; i++)
                        {
                            TuikaImage TM = new TuikaImage();
                            TM.ReadFromBin(BR);
                            BList.Add(TM);
                        }
                        DataC = BR.ReadInt32();
                        for (int i = 0; i < DataC; i++)
                        {
                            GamenImage TM = new GamenImage();
                            // Example: with BCnt 3 and two records appended, ListNo 1 from the
                            // file becomes 4, which is below BList.Count 5 and is kept; an image
                            // whose adjusted ListNo is out of range is dropped.
                            TM.ReadFromBin(BR);

                            //IDを追加分補正
                            TM.ListNo += BCnt;

                            //リストの最大数を超えているのは登録しない
                            if (0 <= TM.ListNo & TM.ListNo < BList.Count)
                            {
                                // Each kept record is converted by ZahyouToPointGamenImage before
                                // it is added.
                                ZahyouToPointGamenImage(ref TM);
                                AList.Add(TM);
                            }
                        }

                        //画像ファイルが読み込めなかったものは削除
                        for (int i = BList.Count - 1; i >= 0; i--)
                        {
                            // Every BList entry without a bitmap is removed, existing ones
                            // included, along with the images that point at it. Higher ListNo
                            // values move down by one, so with entry 1 removed, ListNo 2 becomes 1
                            // and 3 becomes 2. Walking BList backwards keeps the lower indices
                            // valid.
                            if (BList[i].Bmp == null)
                            {
                                for (int j = AList.Count - 1; j >= 0; j--)
                                {
                                    if (AList[j].ListNo == i)
                                        AList.RemoveAt(j);
                                    else if (AList[j].ListNo > i)
                                        AList[j].ListNo -= 1;
                                }
                                BList.RemoveAt(i);
                            }
                        }

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        //登録ファイルから読み込み（バイナリ方式）
        public bool ReadFromBinKigou(BinaryReader BR, ref List<GamenImage> AList)
        {
            // Reads the symbol section the same way as ReadFromBinGazou: version check, header
            // search, count, then GamenImage records converted by ZahyouToPointGamenImage and
            // appended to AList.
            if (BR != null)
            {
                try
                {
                    BR.BaseStream.Seek(0, SeekOrigin.Begin);
                    string WS = BR.ReadString();
                    if (WS.Equals(AppDataConst.Ver1) | WS.Equals(AppDataConst.Ver101))
                    {
                        //見出し部分を探す
                        byte[] ByteW = new byte[AppDatas1.HedKigou.Length];
                        for (int i = 0; i < ByteW.Length; i++)
                            ByteW[i] = Convert.ToByte(AppDatas1.HedKigou[i]);
                        int DataC = 0;
                        for (int i = 0; i < BR.BaseStream.Length - ByteW.Length - 4; i++)
                        {
                            BR.BaseStream.Seek(i, SeekOrigin.Begin);
                            bool BChk = false;
                            for (int j = 0; j < ByteW.Length; j++)
                            {
                                byte Ws2 = BR.ReadByte();
                                BChk = (ByteW[j] == Ws2);
                                if (!BChk)
                                    break;
                            }
                            if (BChk)
                            {
                                DataC = BR.ReadInt32();
                                break;
                            }
                        }
                        if (DataC.Equals(0))
                            return false;


                        // Symbol records carry no ListNo mapping, so every record read is
                        // appended.
                        for (int i = 0; i < DataC; i++)
                        {
                            GamenImage TM = new GamenImage();
                            TM.ReadFromBin(BR);
                            ZahyouToPointGamenImage(ref TM);
                            AList.Add(TM);
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        //登録ファイルから読み込み（バイナリ方式）
        public bool ReadFromBinSen(BinaryReader BR, ref List<GamenLine> AList)
        {
            // Merges the line section into the existing layers by index: record i of the file goes
            // into AList[i], starting at 1. The same false returns apply as in the other readers.
            if (BR != null)
            {
                try
                {
                    BR.BaseStream.Seek(0, SeekOrigin.Begin);
                    string WS = BR.ReadString();
                    if (WS.Equals(AppDataConst.Ver1) | WS.Equals(AppDataConst.Ver101))
                    {
                        //見出し部分を探す
                        byte[] ByteW = new byte[AppDatas1.HedSen.Length];
                        for (int i = 0; i < ByteW.Length; i++)
                            ByteW[i] = Convert.ToByte(AppDatas1.HedSen[i]);
                        int DataC = 0;
                        for (int i = 0; i < BR.BaseStream.Length - ByteW.Length - 4; i++)
                        {
                            BR.BaseStream.Seek(i, SeekOrigin.Begin);
                            bool BChk = false;
                            for (int j = 0; j < ByteW.Length; j++)
                            {
                                byte Ws2 = BR.ReadByte();
                                BChk = (ByteW[j] == Ws2);
                                if (!BChk)
                                    break;
                            }
                            if (BChk)
                            {
                                DataC = BR.ReadInt32();
                                break;
                            }
                        }
                        if (DataC.Equals(0))
                            return false;

                        // Records 1 to DataC−1 are read. Once i reaches AList.Count no further
                        // record is read. Example: DataC 4 with three layers reads records for
                        // layers 1 and 2 only.
                        for (int i = 1; i < DataC; i++)
                        {
                            // A record with no segments leaves its layer as it is.
                            if (i < AList.Count)
                            {
                                GamenLine GL = new GamenLine();
                                GL.ReadFromBin(BR);
                                if (0 < GL.Sens.Count)
                                {
                                    ZahyouToPointSen(ref GL);
                                    // An empty layer takes the whole record through Copy, but its
                                    // existing name is put back when it is non-empty; a layer that
                                    // already has segments only gets the new ones appended.
                                    if (AList[i].Sens.Count == 0)
                                    {
                                        string s = AList[i].Name;   //いったん交換
                                        AList[i].Copy(GL);
                                        if (!string.IsNullOrEmpty(s))
                                        {
                                            AList[i].Name = s;
                                        }
                                    }
                                    else
                                    {
                                        //すでに同じリストがあったら追加する
                                        for (int j = 0; j < GL.Sens.Count; j++)
                                        {
                                            AList[i].Sens.Add(GL.Sens[j]);
                                        }
                                    }
                                }
                            }
                        }

                        //登録先のレイヤーの表示非表示に合わせる
                        SenLayerVisibleSet();

                        // SenLayerVisibleSet is called after merging, so the appended segments
                        // follow their layer's visibility.
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }


        //登録ファイルから読み込み（バイナリ方式）
        public bool ReadFromBinTen(BinaryReader BR, ref List<GamenTen> AList)
        {
            // Reads the point section: version check, header search, count, then each GamenTen
            // record converted by ZahyouToPointTen and appended.
            if (BR != null)
            {
                try
                {
                    BR.BaseStream.Seek(0, SeekOrigin.Begin);
                    string WS = BR.ReadString();
                    if (WS.Equals(AppDataConst.Ver1) | WS.Equals(AppDataConst.Ver101))
                    {
                        //見出し部分を探す
                        byte[] ByteW = new byte[AppDatas1.HedTen.Length];
                        for (int i = 0; i < ByteW.Length; i++)
                            ByteW[i] = Convert.ToByte(AppDatas1.HedTen[i]);
                        int DataC = 0;
                        for (int i = 0; i < BR.BaseStream.Length - ByteW.Length - 4; i++)
                        {
                            BR.BaseStream.Seek(i, SeekOrigin.Begin);
                            bool BChk = false;
                            for (int j = 0; j < ByteW.Length; j++)
                            {
                                byte Ws2 = BR.ReadByte();
                                BChk = (ByteW[j] == Ws2);
                                if (!BChk)
                                    break;
                            }
                            if (BChk)
                            {
                                DataC = BR.ReadInt32();
                                break;
                            }
                        }
                        if (DataC.Equals(0))
                            return false;

                        for (int i = 0; i < DataC; i++)
                        {
                            GamenTen TM = new GamenTen();
                            TM.ReadFromBin(BR);
                            ZahyouToPointTen(ref TM);
                            AList.Add(TM);
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        //登録ファイルから読み込み（バイナリ方式）
        public bool ReadFromBinMoji(BinaryReader BR, ref List<GamenStr> AList)
        {
            // Reads the text section the same way; each GamenStr record is converted by
            // ZahyouToPointMoji before it is appended to AList.
            if (BR != null)
            {
                try
                {
                    BR.BaseStream.Seek(0, SeekOrigin.Begin);
                    string WS = BR.ReadString();
                    if (WS.Equals(AppDataConst.Ver1) | WS.Equals(AppDataConst.Ver101))
                    {
                        //見出し部分を探す
                        byte[] ByteW = new byte[AppDatas1.HedMoji.Length];
                        for (int i = 0; i < ByteW.Length; i++)
                            ByteW[i] = Convert.ToByte(AppDatas1.HedMoji[i]);
                        int DataC = 0;
                        for (int i = 0; i < BR.BaseStream.Length - ByteW.Length - 4; i++)
                        {
                            BR.BaseStream.Seek(i, SeekOrigin.Begin);
                            bool BChk = false;
                            for (int j = 0; j < ByteW.Length; j++)
                            {
                                byte Ws2 = BR.ReadByte();
                                BChk = (ByteW[j] == Ws2);
                                if (!BChk)
                                    break;
                            }
                            if (BChk)
                            {
                                DataC = BR.ReadInt32();
                                break;
                            }
                        }
                        if (DataC.Equals(0))
                            return false;

                        for (int i = 0; i < DataC; i++)
                        {
                            GamenStr TM = new GamenStr();
                            TM.ReadFromBin(BR);
                            ZahyouToPointMoji(ref TM);
                            AList.Add(TM);
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }
    }
}
