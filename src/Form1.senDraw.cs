/*
 * Runs the line-layer panel: choosing one of seven layer buttons, copying that layer into slot 0
 * of OnMapLineList as a working copy, editing its style there, and copying slot 0 back into the
 * layer on save. Style handlers act only when GM is GMode.Sen, write to OnMapLineList[0] and raise
 * the change flag through btnSenHozonChange. When another layer is chosen or the panel is hidden,
 * DataChengeCheck decides whether pending changes are saved or discarded, and discarding removes
 * the lines recorded in SenLayerIdouList. DousaAdd keeps the undo list, UndoPointer and the
 * undo/redo buttons consistent, and small helpers turn width settings into pixel sizes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaveLio {
    public partial class Form1 : Form {

        // 太さ用配列により太さを変える
        private int getFutosa( int Futosa, int Katati ) {
            int r;
            // The last line-type entry looks its width up in SenFutosaR and every other type uses
            // SenFutosaA, both indexed by Futosa.
            if ( Katati == lstSenkei.Items.Count - 1 ) {
                r = SenFutosaR[Futosa];
            } else {
                r = SenFutosaA[Futosa];
            }
            return r;
        }

        // 矩形幅の取得
        private int getTenHaba( double PenW ) {
            // Convert.ToInt32 rounds halves to even, and the result has a floor of 5. For example,
            // 1.0 gives 3.5, which rounds to 4 and is raised to 5, while 4.0 gives 14.
            int r = Convert.ToInt32( PenW * 3.5 );
            if ( r < 5 ) r = 5;
            return r;
        }
        private int getTenHaba2( int Futosa ) {
            // Adds 1.3 to the width setting first: Futosa 2 becomes 3.3, then 11.55, and finally
            // 12.
            double w = Futosa + 1.3;
            return getTenHaba( w );
        }

        #region // 元に戻す、やり直し

        // 元に戻す、やり直しの処理と戻すリストの追加
        private void DousaAdd( SenDousaTrace AddT ) {
            // Only a new action (Betu Nasi) is recorded. Everything above UndoPointer is discarded
            // first, so redo is lost after a new action. For example, with 5 entries and the
            // pointer at 2, entries 4 and 3 are removed, the new one is added, and the pointer
            // moves to 3.
            if ( AddT.Betu == DousaBetu.Nasi ) {
                if ( UndoPointer < SenDousaTraceList.Count - 1 ) {
                    for ( int i = SenDousaTraceList.Count - 1; i > UndoPointer; i-- )
                        SenDousaTraceList.RemoveAt( i );
                }
                btnSenRedo.Enabled = false; btnSenUndo.Enabled = true;
                SenDousaTraceList.Add( AddT ); UndoPointer = SenDousaTraceList.Count - 1;
            }
            // These checks also run for undo and redo calls: redo stays enabled while entries
            // exist above the pointer, and undo is disabled once the list is empty.
            if ( UndoPointer < SenDousaTraceList.Count - 1 )
                btnSenRedo.Enabled = true;
            if ( SenDousaTraceList.Count == 0 )
                btnSenUndo.Enabled = false;
        }

        #endregion

        #region



        private void btnSenHozonChange( bool frg ) {
            // The one flag drives both the unsaved-changes state and the panel's save button.
            DataChangeFrg = frg;
            btnSenHozon.Enabled = frg;
        }

        //------ 線系の処理
        private void BtnSen_Click( Object sender, EventArgs e ) {
            // The previous button number is kept so the code can tell, further down, whether a
            // different layer button was pressed.
            int BtnSenBc = BtnSenNo;    // すべてスタイル揃えるチェックに使う ボタン番号で
            BtnSen = sender as System.Windows.Forms.ToolStripButton;
            // Without a loaded image or a layer number in the button's Tag, line mode is left
            // entirely and the panel is hidden.
            if ( Bitm1 == null | BtnSen.Tag == null ) {
                SetGM( GMode.Nashi );
                SenLayerIdouList.Clear();
                if ( pnlSen.Visible )
                    pnlSen.Visible = false;
                BtnPanelModeSet();
                return;
            }
            // Tag holds the layer number, while the button's name gives BtnSenNo from 1 to 7; the
            // two are tracked separately.
            int SenBanngou = Convert.ToInt32( BtnSen.Tag );
            if ( BtnSen.Name == "BtnSen1" ) {
                BtnSenNo = 1;
            } else if ( BtnSen.Name == "BtnSen2" ) {
                BtnSenNo = 2;
            } else if ( BtnSen.Name == "BtnSen3" ) {
                BtnSenNo = 3;
            } else if ( BtnSen.Name == "BtnSen4" ) {
                BtnSenNo = 4;
            } else if ( BtnSen.Name == "BtnSen5" ) {
                BtnSenNo = 5;
            } else if ( BtnSen.Name == "BtnSen6" ) {
                BtnSenNo = 6;
            } else if ( BtnSen.Name == "BtnSen7" ) {
                BtnSenNo = 7;
            }

            // For a button that reads as checked, pending edits are saved or discarded, the layer
            // number is stored, and the panel is closed instead of opened.
            if ( BtnSen.Checked ) {
                if ( DataChengeCheck( "線データ" ) ) {
                    SenHozon();
                } else {
                    ResetLayerIdou();
                }
                SenNo = SenBanngou;
                pnlSenClose();
                return;
            }
            // Switching from one layer button to another while already in line mode settles the
            // old layer's edits first, then clears all seven buttons.
            if ( !( BtnSenBc == BtnSenNo ) & GM == GMode.Sen ) {//他のレイヤー選択された時
                if ( DataChengeCheck( "線データ" ) ) {
                    SenHozon();
                } else {
                    ResetLayerIdou();
                }
                BtnSen1.Checked = false; BtnSen1.CheckState = CheckState.Unchecked;
                BtnSen2.Checked = false; BtnSen2.CheckState = CheckState.Unchecked;
                BtnSen3.Checked = false; BtnSen3.CheckState = CheckState.Unchecked;
                BtnSen4.Checked = false; BtnSen4.CheckState = CheckState.Unchecked;
                BtnSen5.Checked = false; BtnSen5.CheckState = CheckState.Unchecked;
                BtnSen6.Checked = false; BtnSen6.CheckState = CheckState.Unchecked;
                BtnSen7.Checked = false; BtnSen7.CheckState = CheckState.Unchecked;
            }
            // The mode is set before SenListSet, because the style controls' handlers only act
            // while GM is GMode.Sen.
            SetGM( GMode.Sen );
            BtnPanelModeSet();
            SenNo = SenBanngou;
            SenFrgReset();
            SenLayerIdouList.Clear();
            // The layer name is cut to 8 characters for the button text.
            if ( SenLayerNames[SenNo].Length > 8 ) {
                btnLayerChenge.Text = SenLayerNames[SenNo].Substring( 0, 8 );
            } else {
                btnLayerChenge.Text = SenLayerNames[SenNo];
            }
            cbxTaSen.Checked = TaSenFrg;
            pnlSen.Visible = true;
            SenListSet( true );
            pnlSenBottunSet( true );
            lblSen.Text = SenHenshuu1;
            RedrawIm( false );
        }

        // 線のデータを編集レイヤにコピーする
        private void SenListSet( bool OpenOrSave ) {
            // true loads layer SenNo into slot 0 and fills the controls from it; false copies slot
            // 0 back into layer SenNo.
            if ( OpenOrSave ) { // true=>files2list, false=>list2files
                // While there are fewer than 99 entries, the list is padded with empty GamenLine
                // objects up to SenSum, so that SenNo and slot 0 can be indexed.
                if ( OnMapLineList.Count < 99 )
                    for ( int i = OnMapLineList.Count; i < SenSum; i++ )
                        OnMapLineList.Add( new GamenLine() );
                OnMapLineList[0].Copy( OnMapLineList[SenNo] );
                pnlSenColor.BackColor = OnMapLineList[0].Iro;
                cbxTenHyouji.Checked = OnMapLineList[0].TenHyouji;
                cbxBairituFutosa.Checked = OnMapLineList[0].BairituFutosa;
                cbxVisible.Checked = OnMapLineList[0].Visible;
                lstSenkei.SelectedIndex = OnMapLineList[0].Katati;
                lstSenFutosa.SelectedIndex = OnMapLineList[0].Futosa;
                lstTenkei.SelectedIndex = OnMapLineList[0].TenKei;
            } else {
                OnMapLineList[SenNo].Copy( OnMapLineList[0] );
                SenLayerVisibleSet();
                BtnFileHozonChange( true );
            }
            // Clearing the flag last also cancels any flag the style handlers raise while the
            // controls are being filled in line mode.
            btnSenHozonChange( false );
        }

        // 線編集フラグをリセット
        private void SenFrgReset() {
            EM = EMode.Nashi;
            DoubleClickFrg = false;
            // Export buttons are only enabled when ZahyouInFrg is set.
            btnSenGaibu.Enabled = ZahyouInFrg;
            btnSenGaibuKML.Enabled = ZahyouInFrg;
            pnlSenBottunSet( true );
            // -1 means no line and no text entry is selected.
            SenEditIndex = -1;
            EditIndex = -1;
            SenOnMouse.OnFrg = false;
        }

        // 線編集ボタン制御
        private void pnlSenBottunSet( bool btnEn ) {
            // true is the idle state with layer-wide tools and style controls available; false is
            // the line-editing state, where end, discard, undo/redo and the name box are shown or
            // enabled instead.
            btnSenEnd.Enabled = !btnEn; btnSenDispose.Enabled = !btnEn;
            btnSenSinki.Enabled = btnEn;
            btnSenUndo.Visible = !btnEn; btnSenRedo.Visible = !btnEn;
            // During editing, undo and redo become visible but start disabled; DousaAdd enables
            // them as actions are recorded.
            btnSenUndo.Enabled = btnEn; btnSenRedo.Enabled = btnEn;
            lblSenkei.Enabled = btnEn; lstSenkei.Enabled = btnEn;
            lblSenFutosa.Enabled = btnEn; lstSenFutosa.Enabled = btnEn;
            lblTenkei.Enabled = btnEn; lstTenkei.Enabled = btnEn;
            pnlSenColor.Enabled = btnEn; btnSenColor.Enabled = btnEn;
            cbxTenHyouji.Enabled = btnEn; cbxTaSen.Enabled = btnEn;
            cbxVisible.Enabled = btnEn;
            cbxBairituFutosa.Enabled = btnEn;
            lblSenName.Enabled = !btnEn; tbxSenName.Enabled = !btnEn;
            if ( btnEn ) {
                tbxSenName.Text = string.Empty;
            }

            btnSenZenWrite.Enabled = btnEn;
            btnSenGaibu.Enabled = btnEn & ZahyouInFrg;
            btnSenGaibuKML.Enabled = btnEn & ZahyouInFrg;
            // Only the tooltip text depends on AppAccessKeyFrg.
            if (AppAccessKeyFrg) {
                toolTip1.SetToolTip(btnSenGaibuKML, "このレイヤの全ての線をKML形式のデータファイルへ書出します");
            } else {
                toolTip1.SetToolTip(btnSenGaibuKML, "KML形式での出力は、最初の線だけに制限されています。\r\nライセンスキーを入力してください");
            }
            btnSenZenRayer.Enabled = btnEn;
            btnSenZenSakujo.Enabled = btnEn;
            btnSenName.Enabled = btnEn; btnSenCancel.Enabled = btnEn; btnSenOK.Enabled = btnEn;
            btnLayerChenge.Enabled = btnEn;
        }

        // 線編集パネルを閉じる
        private void pnlSenClose() {
            // Resets the edit state before leaving line mode, so no selection carries over to the
            // next time the panel opens.
            SenFrgReset();
            SetGM( GMode.Nashi );
            BtnPanelModeSet();
            RedrawTimerOn();
        }

        private void cbxTaSen_CheckedChanged(object sender, EventArgs e) {
            if (GM != QuaveLio.Form1.GMode.Sen) return;
            // Kept in TaSenFrg rather than in the layer, so it does not raise the change flag and
            // only redraws.
            TaSenFrg = cbxTaSen.Checked;
            RedrawIm(false);
        }

        private void cbxBairituFutosa_CheckedChanged(object sender, EventArgs e) {
            if (GM != QuaveLio.Form1.GMode.Sen) return;
            OnMapLineList[0].BairituFutosa = cbxBairituFutosa.Checked;
            btnSenHozonChange(true);
            RedrawIm(true);
        }

        private void lstSenkei_SelectedIndexChanged( Object sender, EventArgs e ) {
            if ( GM != QuaveLio.Form1.GMode.Sen ) return;
            // The list index is stored as the line type number, which getFutosa also compares with
            // the list's last index.
            OnMapLineList[0].Katati = Convert.ToByte( lstSenkei.SelectedIndex );
            btnSenHozonChange( true );
            RedrawIm( true );
        }

        private void lstSenFutosa_SelectedIndexChanged( Object sender, EventArgs e ) {
            if ( GM != QuaveLio.Form1.GMode.Sen ) return;
            OnMapLineList[0].Futosa = Convert.ToInt32( lstSenFutosa.SelectedIndex );
            btnSenHozonChange( true );
            RedrawIm( true );
        }

        private void lstTenkei_SelectedIndexChanged( Object sender, EventArgs e ) {
            if ( GM != QuaveLio.Form1.GMode.Sen ) return;
            OnMapLineList[0].TenKei = Convert.ToByte( lstTenkei.SelectedIndex );
            btnSenHozonChange( true );
            RedrawIm( true );

        }

        private void cbxTenHyouji_CheckedChanged( object sender, EventArgs e ) {
            if ( GM != QuaveLio.Form1.GMode.Sen ) return;
            OnMapLineList[0].TenHyouji = cbxTenHyouji.Checked;
            btnSenHozonChange( true );
            RedrawIm( true );
        }

        private void btnSenColor_Click( Object sender, EventArgs  e ) {
            // The dialog opens with the current layer colour; only OK stores the new colour and
            // raises the change flag.
            colorDialog1.Color = pnlSenColor.BackColor;
            if ( colorDialog1.ShowDialog() == DialogResult.OK ) {
                pnlSenColor.BackColor = colorDialog1.Color;
                OnMapLineList[0].Iro = pnlSenColor.BackColor;
                btnSenHozonChange( true );
            }
            RedrawTimerOn();
        }

        private void cbxVisible_CheckedChanged(object sender, EventArgs e) {
            if (GM != QuaveLio.Form1.GMode.Sen) return;
            btnSenHozonChange(true);
            // Visibility is marked as changed but not redrawn here.
            OnMapLineList[0].Visible = cbxVisible.Checked;
        }

        // 線編集パネルのＯＫボタン
        private void btnSenOK_Click(Object sender, EventArgs e) {
            SenHozon();
            pnlSenClose();
        }
        private void btnSenHozon_Click( Object sender, EventArgs e ) {
            lblSen.Text = SenHenshuu2;
            SenHozon();
        }
        private void SenHozon() {
            // Writes slot 0 back and then clears the list of moved lines, because once saved those
            // lines must no longer be removed by ResetLayerIdou.
            SenListSet( false );
            SenLayerIdouList.Clear();
            lblSen.Text = SenHenshuu1;
        }
        private void ResetLayerIdou() {
            if ( SenLayerIdouList.Count > 0 ) {
                // Walks the recorded moves from newest to oldest, removing each line from the
                // layer it was added to, so removals happen in the reverse order of the additions.
                for ( int i = SenLayerIdouList.Count - 1; i > -1; i-- ) {
                    OnMapLineList[SenLayerIdouList[i].LayerNo].Sens.RemoveAt( SenLayerIdouList[i].SenNo );
                }
                SenLayerIdouList.Clear();
            }
        }
        // キャンセル押下
        private void btnSenCancel_Click( Object sender, EventArgs e ) {
            SenCancel();
        }
        private void SenCancel() {
            pnlSenClose();
        }

        // 線編集パネルが閉じられるときの処理
        private void pnlSen_VisibleChanged(object sender, EventArgs e) {
            // Hiding the panel with unsaved changes asks the user through DataChengeCheck:
            // confirming saves the layer, and refusing removes the moved lines.
            if(!pnlSen.Visible && DataChangeFrg) {
                if (DataChengeCheck("線データ")) {
                    SenHozon();
                } else {
                    ResetLayerIdou();
                }
            }
        }

        #endregion



    }
}
