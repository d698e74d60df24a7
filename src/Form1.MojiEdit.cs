/*
 * Applies text-style changes and runs the context menus for text entries placed on the map view.
 * Each style handler follows one pattern: in EMode.Sinnki or EMode.Hennshuu the change goes to
 * EdGStr, the entry being edited. In any other mode it goes to DefaultMojiStyle, and
 * btnMojiHozonChange(true) marks the data as unsaved. The text-edit menu works on
 * AddStrList[EditIndex] and the arrow menu on EdGStr.Arrows[StrYaEditIndex], so those indexes must
 * be valid before either menu acts. Menus keep the current EM in EMBack and switch to EMode.MenuOn
 * while open, and several items leave EM in a new mode that decides how later mouse input is
 * treated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaveLio {
    public partial class Form1 : Form {

        //--- 文字スタイル設定群
        #region

        private void btnFontColor_Click(object sender, EventArgs e) {
            // Seeds the dialog with the button's current colour, so confirming without a change
            // keeps the same value.
            colorDialog1.Color = btnFontColor.ForeColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK) {
                btnFontColor.ForeColor = colorDialog1.Color;
                switch (EM) {
                    case EMode.Sinnki:
                    case EMode.Hennshuu:
                        // With no entry being edited, only the button shows the new colour and
                        // nothing is stored. Edit modes skip btnMojiHozonChange here, because the
                        // entry is only committed when editing ends.
                        if (EdGStr != null) EdGStr.FontColor = btnFontColor.ForeColor;
                        break;
                    default:
                        DefaultMojiStyle.FontColor = btnFontColor.ForeColor;
                        btnMojiHozonChange( true );
                        break;
                }
            }
            // Runs whether the dialog was confirmed or cancelled, so the view is always refreshed
            // after the dialog closes.
            RedrawTimerOn();
        }



        private void chkMojiHidari_Click( object sender, EventArgs e ) {
            // The left, centre and right boxes behave as one radio group. A click on the box that
            // is already checked changes nothing; otherwise this box is checked and the other two
            // are cleared.
            if ( !chkMojiHidari.Checked ) {
                chkMojiHidari.Checked = true;
                chkMojiNaka.Checked = false;
                chkMojiMigi.Checked = false;
                switch ( EM ) {
                    case EMode.Sinnki:
                    case EMode.Hennshuu:
                        // YokoIti stores the horizontal alignment as a one-letter code: "L" here,
                        // "C" and "R" in the two handlers below.
                        if (EdGStr != null) EdGStr.YokoIti = "L";
                        // Edit modes redraw at once so the edited entry shows the new alignment;
                        // the default branch only changes the style used for new entries and does
                        // not redraw.
                        RedrawIm( false );
                        break;
                    default:
                        DefaultMojiStyle.YokoIti = "L";
                        btnMojiHozonChange( true );
                        break;
                }
            }
        }

        private void chkMojiNaka_Click( object sender, EventArgs e ) {
            if ( !chkMojiNaka.Checked ) {
                chkMojiHidari.Checked = false;
                chkMojiNaka.Checked = true;
                chkMojiMigi.Checked = false;
                switch ( EM ) {
                    case EMode.Sinnki:
                    case EMode.Hennshuu:
                        if (EdGStr != null) EdGStr.YokoIti = "C";
                        RedrawIm( false );
                        break;
                    default:
                        DefaultMojiStyle.YokoIti = "C";
                        btnMojiHozonChange( true );
                        break;
                }
            }
        }

        private void chkMojiMigi_Click( object sender, EventArgs e ) {
            if ( !chkMojiMigi.Checked ) {
                chkMojiHidari.Checked = false;
                chkMojiNaka.Checked = false;
                chkMojiMigi.Checked = true;
                switch ( EM ) {
                    case EMode.Sinnki:
                    case EMode.Hennshuu:
                        if (EdGStr != null) EdGStr.YokoIti = "R";
                        RedrawIm( false );
                        break;
                    default:
                        DefaultMojiStyle.YokoIti = "R";
                        btnMojiHozonChange( true );
                        break;
                }
            }
        }



        /// <summary>
        /// CheckedChanged also fires when Checked is set from code, so setting this box
        /// programmatically writes the value into the current target as well.
        /// </summary>
        private void chkWaku_CheckedChanged( object sender, EventArgs e ) {
            switch ( EM ) {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    if (EdGStr != null) EdGStr.WakuFrg = chkWaku.Checked;
                    RedrawIm( false );
                    break;
                default:
                    DefaultMojiStyle.WakuFrg = chkWaku.Checked;
                    btnMojiHozonChange( true );
                    break;
            }
        }

        private void btnWakuColor_MouseDown( object sender, MouseEventArgs e ) {
            // A left click opens the colour dialog; a right click opens the colour menu at the
            // cursor instead.
            if ( e.Button.Equals( MouseButtons.Left ) ) {
                colorDialog1.Color = chkWaku.ForeColor;
                if ( colorDialog1.ShowDialog() == DialogResult.OK ) {
                    chkWaku.ForeColor = colorDialog1.Color;
                    switch ( EM ) {
                        case EMode.Sinnki:
                        case EMode.Hennshuu:
                            if (EdGStr != null) EdGStr.WakuColor = chkWaku.ForeColor;
                            break;
                        default:
                            DefaultMojiStyle.WakuColor = chkWaku.ForeColor;
                            btnMojiHozonChange( true );
                            break;
                    }
                }
                RedrawTimerOn();
            } else if ( e.Button.Equals( MouseButtons.Right ) ) {
                Point p = new Point( e.X, e.Y );
                // The click point is converted from pnlMojiR's client coordinates to screen
                // coordinates, and the menu's top-left corner is placed there.
                p = pnlMojiR.PointToScreen( p );
                mnuIroMojiWaku.Visible = true;
                mnuIroMojiWaku.Top = p.Y;
                mnuIroMojiWaku.Left = p.X;
            }

        }

        private void btnWakuFutosa_Click( object sender, EventArgs e ) {
            // StrWakuFutosa keeps the last chosen frame width, so the dialog opens with it and a
            // cancel leaves it unchanged.
            SenFutosaDialog.SenFutosa = StrWakuFutosa;
            if ( SenFutosaDialog.ShowDialog() == DialogResult.OK ) {
                StrWakuFutosa = SenFutosaDialog.SenFutosa;
                switch ( EM ) {
                    case EMode.Sinnki:
                    case EMode.Hennshuu:
                        if (EdGStr != null) EdGStr.WakuFutosa = StrWakuFutosa;
                        break;
                    default:
                        DefaultMojiStyle.WakuFutosa = StrWakuFutosa;
                        btnMojiHozonChange( true );
                        break;
                }
            }
            RedrawTimerOn();
        }


        private void chkHaikei_CheckedChanged( object sender, EventArgs e ) {
            switch ( EM ) {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    if (EdGStr != null) EdGStr.HaikeiFrg = chkHaikei.Checked;
                    RedrawIm( false );
                    break;
                default:
                    DefaultMojiStyle.HaikeiFrg = chkHaikei.Checked;
                    btnMojiHozonChange( true );
                    break;
            }
        }

        /// <summary>
        /// Same left/right split as the frame colour button, but for the background colour and its
        /// own menu.
        /// </summary>
        private void btnMojiBackColor_MouseDown( object sender, MouseEventArgs e ) {
            if ( e.Button.Equals( MouseButtons.Left ) ) {
                colorDialog1.Color = chkHaikei.ForeColor;
                if ( colorDialog1.ShowDialog() == DialogResult.OK ) {
                    chkHaikei.ForeColor = colorDialog1.Color;
                    switch ( EM ) {
                        case EMode.Sinnki:
                        case EMode.Hennshuu:
                            if (EdGStr != null) EdGStr.BackColor = chkHaikei.ForeColor;
                            break;
                        default:
                            DefaultMojiStyle.BackColor = chkHaikei.ForeColor;
                            btnMojiHozonChange( true );
                            break;
                    }
                }
                RedrawTimerOn();
            } else if ( e.Button.Equals( MouseButtons.Right ) ) {
                Point p = new Point( e.X, e.Y );
                p = pnlMojiR.PointToScreen( p );
                mnuIroMojiBack.Visible = true;
                mnuIroMojiBack.Top = p.Y;
                mnuIroMojiBack.Left = p.X;
            }

        }

        private void chkSenTen_CheckedChanged( object sender, EventArgs e ) {
            // Ignored outside GMode.Moji; otherwise it only records the flag in SenTenDataFrg.
            if ( GM != QuaveLio.Form1.GMode.Moji ) return;
            SenTenDataFrg = chkSenTen.Checked;
        }

        private void chkLinkLayerMoji_CheckedChanged(object sender, EventArgs e) {
            if (GM != QuaveLio.Form1.GMode.Moji) return;
            // Starts at 1 so the combo box gets a valid index (0) even when no entry is being
            // edited.
            int ia = 1;
            switch (EM) {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    // EdGStr is null-checked here, as in the other style handlers.
                    if (EdGStr != null) {
                        // The sign of LinkLayerNo holds the on/off state and its magnitude holds
                        // the layer number. For example, 3 with the box cleared becomes -3, and
                        // checking the box again gives back 3, so the chosen layer survives being
                        // switched off.
                        ia = Math.Abs(EdGStr.LinkLayerNo);
                        if(!chkLinkLayerMoji.Checked){ia *= -1;}
                        EdGStr.LinkLayerNo = ia;
                    }
                    break;
										default:
                    ia = Math.Abs(DefaultMojiStyle.LinkLayerNo);
                    if(!chkLinkLayerMoji.Checked){ia *= -1;}
                    DefaultMojiStyle.LinkLayerNo = ia; btnMojiHozonChange(true);
                    break;
            }
            // Only a positive number selects a combo entry: number 3 selects index 2. A number
            // whose magnitude is 0 leaves the combo box as it is.
            if( ia > 0 ){
                // The handler is detached while the index is set from code, so the combo's own
                // handler does not write LinkLayerNo again or raise the change flag.
                cbxLinkLayerMoji.SelectedIndexChanged -= new System.EventHandler(cbxLinkLayerMoji_SelectedIndexChanged);
                cbxLinkLayerMoji.SelectedIndex = ia-1;
                cbxLinkLayerMoji.SelectedIndexChanged += new System.EventHandler(cbxLinkLayerMoji_SelectedIndexChanged);
            }
            cbxLinkLayerMoji.Enabled = chkLinkLayerMoji.Checked;
        }

        /// <summary>
        /// Combo indexes are zero-based and layer numbers one-based, so index 0 is stored as layer
        /// 1.
        /// </summary>
        private void cbxLinkLayerMoji_SelectedIndexChanged(object sender, EventArgs e) {
            if (GM != QuaveLio.Form1.GMode.Moji) return;
            switch (EM) {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    if (EdGStr != null) EdGStr.LinkLayerNo= cbxLinkLayerMoji.SelectedIndex+1;
                    break;
                default:
                    DefaultMojiStyle.LinkLayerNo = cbxLinkLayerMoji.SelectedIndex + 1; btnMojiHozonChange(true);
                    break;
            }
        }

        #endregion

        //--- 文字編集メニュー
        #region

        private void mnuMojiEdit_Opening( object sender, System.ComponentModel.CancelEventArgs e ) {
            // The menu items are adjusted before EM is replaced, because SetmnuMojiEdit reads the
            // current mode.
            SetmnuMojiEdit();
            EMBack = EM; EM = EMode.MenuOn;
        }

        /// <summary>
        /// While an entry is already in EMode.Hennshuu, the edit item is disabled and the angle,
        /// copy and delete items are hidden. In any other mode all four are available.
        /// </summary>
        private void SetmnuMojiEdit() {
            switch ( EM ) {
                case EMode.Hennshuu: //文の編集
                    mniBunHenshuu.Enabled = false;
                    mniBunKakudo.Visible = false;
                    mniBunCopy.Visible = false;
                    mniBunSakujo.Visible = false;
                    break;
                default:
                    mniBunHenshuu.Enabled = true;
                    mniBunKakudo.Visible = true;
                    mniBunCopy.Visible = true;
                    mniBunSakujo.Visible = true;
                    break;
            }
        }

        private void mnuMojiEdit_Closed( object sender, ToolStripDropDownClosedEventArgs e ) {
            MnuClosed();
            // Puts the status label back to its idle prompt once the menu closes.
            lblMoji.Text = BunHenshuu1;
        }

        // 文の編集
        private void mniBunHenshuu_Click( object sender, EventArgs e ) {
            EM = EMode.Hennshuu;
            // Editing works on a separate GamenStr built from the selected entry, and MojiListSet
            // then loads it into the style controls.
            EdGStr = new GamenStr( AddStrList[EditIndex] );
            MojiListSet( EdGStr );
            pnlMojiBottunEnable(true);
            // Copies the box state directly, because chkSenTen_CheckedChanged may not fire when
            // the box is already in that state.
            SenTenDataFrg = chkSenTen.Checked;
            lblMoji.Text = BunHenshuu6;
            txtMoji.Focus();
            RedrawIm( false );
        }

        // 文の編集終了
        private void mniBunHenshuuEnd_Click( object sender, EventArgs e ) {
            try {
                // Any exception while ending the edit is shown through ReDrawErr rather than
                // escaping the menu handler.
                BunHenshuuEnd();
            } catch (Exception er) {
                ReDrawErr( er.Message );
            }
        }

        // 文の編集キャンセル
        private void mniBunHenshuuCancel_Click( object sender, EventArgs e ) {
            try {
                HenshuuNG();
            } catch (Exception er) {
                ReDrawErr( er.Message );
            }
        }

        // 文の角度を図で選択
        private void mniBunKakudoZu_Click( object sender, EventArgs e ) {
            // The angle is then set with the mouse, and pntmove0 keeps the entry's position as the
            // reference point for that step.
            EM = EMode.Kakudo;
            pntmove0.X = AddStrList[EditIndex].PosXY.X;
            pntmove0.Y = AddStrList[EditIndex].PosXY.Y;
            lblMoji.Text = KakudoZuS;
            RedrawIm( false );
        }

        // 文の角度を数字で選択
        private void mniBunKakudoSuuti_Click( object sender, EventArgs e ) {
            // The dialog opens with the current angle; only OK writes the new angle back and marks
            // the data as changed.
            KakudoDialog.Kakudo = AddStrList[EditIndex].PosAngle;
            if ( KakudoDialog.ShowDialog() == DialogResult.OK ) {
                AddStrList[EditIndex].PosAngle = KakudoDialog.Kakudo;
                btnMojiHozonChange( true );
            }
            // EM was set to MenuOn when the menu opened, so the saved mode is restored here once
            // the dialog closes.
            EM = EMBack;
            RedrawTimerOn();
        }

        // 文のコ-ピー
        private void mniBunCopy_Click( object sender, EventArgs e ) {
            GamenStr gs = new GamenStr( AddStrList[EditIndex] );
            // The copy is placed at the centre of the client area's width and of its height above
            // pnlMoji, converted to map coordinates with View2X and View2Y.
            gs.PosXY.X = View2X(CliSize.Width / 2);
            gs.PosXY.Y = View2Y((CliSize.Height - pnlMoji.Height) / 2);
            // The offset between the original and the copy is applied to every arrow end point, so
            // the arrows keep their shape. For example, an original at (500,300) and a copy at
            // (200,100) give an offset of (300,200), and an end point at (550,400) moves to
            // (250,200).
            int PositionMoveX = AddStrList[EditIndex].PosXY.X - gs.PosXY.X;
            int PosinitonMoveY = AddStrList[EditIndex].PosXY.Y - gs.PosXY.Y;
            if(gs.Arrows.Count > 0) {
                for( int i = 0; i < gs.Arrows.Count; i++){
                    gs.Arrows[i].EndPoint.X = AddStrList[EditIndex].Arrows[i].EndPoint.X - PositionMoveX;
                    gs.Arrows[i].EndPoint.Y = AddStrList[EditIndex].Arrows[i].EndPoint.Y - PosinitonMoveY;
                }
            }
            AddStrList.Add( gs );
            btnMojiHozonChange( true );
            // Clears the selection and returns to EMode.Nashi, because the menu's target index is
            // no longer meant to be acted on.
            EditIndex = -1;
            MouseOnSelectIndex = -1;
            EM = EMode.Nashi;
            lblMoji.Text = BunHenshuu1;
            RedrawIm( true );
        }

        // 文の削除
        private void mniBunSakujo_Click( object sender, EventArgs e ) {
            // Removes the entry at EditIndex; later entries shift down one place, so the index is
            // reset below rather than reused.
            AddStrList.RemoveAt( EditIndex );
            btnMojiHozonChange( true );
            EditIndex = -1;
            MouseOnSelectIndex = -1;
            EM = EMode.Nashi;
            lblMoji.Text = BunHenshuu1;
            RedrawIm( true );
        }

        #endregion


        //--- 線点メニュー
        #region

        private void mnuBunSenTen_Closed( object sender, ToolStripDropDownClosedEventArgs e ) {
            MnuClosed();
            lblMoji.Text = BunHenshuu6;
        }

        // 線点の文字挿入
        private void mniBunSenTen_Click( object sender, EventArgs e ) {
            // Only acts while an entry is being created or edited; in any other mode the click
            // does nothing.
            switch (EM) {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    string Moii = string.Empty;
                    // SenOnMouse says which item is under the mouse: a line (its name and Kyori in
                    // km), a point on a line (name and both coordinates), or a standalone point
                    // (coordinates plus its Text). Coordinates are formatted with
                    // Dosuu.ZahyouHenkanStr.
                    switch ( SenOnMouse.STx ) {
                        case STAdd.Sen:
                            Moii = "線の名前：" + OnMapLineList[SenOnMouse.SlyN].Sens[SenOnMouse.SenN].Name + "\n";
                            Moii += "線の長さ：" + Convert.ToString( OnMapLineList[SenOnMouse.SlyN].Sens[SenOnMouse.SenN].Kyori ) + " km";
                            break;
                        case STAdd.TenJou:
                            Moii = "線の名前：" + OnMapLineList[SenOnMouse.SlyN].Sens[SenOnMouse.SenN].Name + "\n";
                            Moii += "点の北緯：" + Dosuu.ZahyouHenkanStr( OnMapLineList[SenOnMouse.SlyN].Sens[SenOnMouse.SenN].L[SenOnMouse.TenN].V ).K + "\n";
                            Moii += "点の東経：" + Dosuu.ZahyouHenkanStr( OnMapLineList[SenOnMouse.SlyN].Sens[SenOnMouse.SenN].L[SenOnMouse.TenN].H ).K;
                            break;
                        case STAdd.Ten:
                            Moii = "点の北緯：" + Dosuu.ZahyouHenkanStr( OnMapTenList[SenOnMouse.TenN].Z.V ).K + "\n";
                            Moii += "点の東経：" + Dosuu.ZahyouHenkanStr( OnMapTenList[SenOnMouse.TenN].Z.H ).K + "\n";
                            Moii += OnMapTenList[SenOnMouse.TenN].Text;
                            break;
                    }
                    // The generated text replaces an empty box; otherwise it is appended on a new
                    // line after the existing text.
                    if ( string.IsNullOrEmpty( txtMoji.Text ) ) {
                        txtMoji.Text = Moii;
                    } else {
                        txtMoji.Text = txtMoji.Text + "\n" + Moii;
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        // 割合で変更
        private void btnFontSize_Click( object sender, EventArgs e ) {
            // The dialog always opens at 100 (percent), so each confirmed use scales the current
            // sizes again instead of resetting them.
            FontSizeDialog.FontChange = 100;
            if ( FontSizeDialog.ShowDialog() == DialogResult.OK ) {
                for ( int i = 0; i < AddStrList.Count; i++ ) {
                    double d = AddStrList[i].FontSize;
                    d *= ( FontSizeDialog.FontChange / 100 );
                    // Sizes are kept at 3 or more and otherwise rounded to one decimal place. For
                    // example, a size scaled down to 2 becomes 3, and 12.34 becomes 12.3.
                    if ( d < 3 ) {
                        d = 3;
                    } else {
                        d = Math.Round( d, 1 );
                    }
                    AddStrList[i].FontSize = (float)d;
                }
                btnMojiHozonChange( true );
                RedrawTimerOn();
            }
        }


        //--- 文字の矢印
        #region

        private int OnStrYa(int StrInx, Point KP){
            // Returns the index of the first arrow found under KP, or -1. A StrInx of -1 means the
            // entry being edited (EdGStr) instead of a list entry, but the search only runs while
            // AddStrList is not empty.
            int r = -1;
            if (AddStrList.Count > 0) {
                if (StrInx == -1) {
                    r =YaNo( EdGStr, KP );
                } else {
                    r =YaNo( AddStrList[StrInx], KP );
                }
            }
            return r;
        }

        private int YaNo(GamenStr gst, Point KP){
            int r = -1;
            if ( gst.Arrows.Count > 0 ) {
                // Each arrow runs from a point on the entry's frame, rotated by PosAngle through
                // FlamePosition, to its EndPoint converted into view coordinates. SenjouTen tests
                // KP against that segment, with 12 passed as its last argument.
                Rectangle FRect = Point2ViewRect( gst.PositionRect );
                Point p = new Point();
                for (int i = 0; i < gst.Arrows.Count; i++) {
                    Yajirusi ya = gst.Arrows[i];
                    Point2View(ya.EndPoint.X, ya.EndPoint.Y, ref p);
                    if (SenjouTen( KP, FlamePosition( FRect, ya.FirstPoint, gst.PosAngle ), p, 12 ) ) {
                        r = i;
                        break;
                    }
                }
            }
            return r;
        }

        // 矢印の表示
        private void chkWakuYajirusi_Click( object sender, EventArgs e ) {
            // The other panel buttons are disabled while arrow mode is on and enabled again when
            // it is switched off.
            pnlMojiBottunEnable3(!chkWakuYajirusi.Checked);
            if ( chkWakuYajirusi.Checked ) {
                // The status text depends on whether the entry already has arrows to edit.
                if ( EdGStr.Arrows.Count > 0 ) {
                    lblMoji.Text = "変更したい先にカーソルを合わせ右クリックすると矢編集メニューがでます";
                } else {
                    lblMoji.Text = BunHenshuu3;
                }
                EM = EMode.Ya;
            } else {
                lblMoji.Text = BunHenshuu2;
                EM = EMode.Hennshuu;
            }
            RedrawIm( false );
        }

        // デフォルトの矢の形状の変更
        private void btnYaKeijou_Click( object sender, EventArgs e ) {
            // The default arrow-head shape can only be switched in EMode.Ya.
            if ( EM == EMode.Ya ) SetKeijouFromDefYa();
        }

        private void SetKeijouFromDefYa() {
            // Toggles between Yajirusi and Maru and updates the button text and tooltip to match
            // the new default.
            if ( DefaultYaKeijou == YaKeijou.Yajirusi ) {
                DefaultYaKeijou = YaKeijou.Maru;
                BtnYaKeijou.Text = "●";
                BtnYaKeijou.ToolTipText = "先端形状：●";
            } else {
                DefaultYaKeijou = YaKeijou.Yajirusi;
                BtnYaKeijou.Text = "＞";
                BtnYaKeijou.ToolTipText = "先端形状：矢印";
            }
        }

        #endregion

        //--- 矢編集メニュー
        #region

        private void mnuYaHenshuu_Opening( object sender, System.ComponentModel.CancelEventArgs e ) {
            // Runs before the menu appears. The toggle item's text follows the current head shape
            // of the arrow at StrYaEditIndex, so that index must be set before the menu opens.
            EMBack = EM; EM = EMode.MenuOn;
            if ( EdGStr.Arrows[StrYaEditIndex].Keijou == YaKeijou.Yajirusi ) {
                mniYasakiYa.Text = "矢先を●にする";
            } else if ( EdGStr.Arrows[StrYaEditIndex].Keijou == YaKeijou.Maru ) {
                mniYasakiYa.Text = "矢先を＞にする";
            }
        }

        private void mnuYaHenshuu_Closed( object sender, ToolStripDropDownClosedEventArgs e ) {
            MnuClosed();
            lblMoji.Text = BunHenshuu3;
        }

        // 矢元の移動
        private void mniYamotoIdou_Click( object sender, EventArgs e ) {
            // Enters the mode that moves an arrow's EndPoint: pntmove0 keeps the old end point and
            // pntmove1 the mouse position in map coordinates, and the difference between them
            // drives the move.
            EM = EMode.Yamoto;
            pntmove0 = EdGStr.Arrows[StrYaEditIndex].EndPoint;
            pntmove1 = View2Point(MP);
            lblMoji.Text = BunHenShuu4;
        }

        // 矢先の移動
        private void mniYasakiIdou_Click( object sender, EventArgs e ) {
            EM = EMode.Yasaki;
            // The arrow's start is computed on the frame held in GEXRect, using its rectangle and
            // angle, and then converted to map coordinates.
            pntmove0 = View2Point( FlamePosition( GEXRect.Rect, EdGStr.Arrows[StrYaEditIndex].FirstPoint, GEXRect.Angle ) );
            pntmove1 = View2Point(MP);
            lblMoji.Text = BunHenShuu5;
        }

        // 矢の削除
        private void mniYaSakujo_Click( object sender, EventArgs e ) {
            EM = EMode.Ya;
            // Removes the arrow and returns to EMode.Ya; a redraw with true follows, as after
            // other changes to the entry's contents.
            EdGStr.Arrows.RemoveAt( StrYaEditIndex );
            lblMoji.Text = MnuSelectBn;
            RedrawIm( true );
        }

        // 矢先の矢を丸に
        // 矢先の丸を矢に
        private void mniYasakiYa_Click( object sender, EventArgs e ) {
            EM = EMode.Ya;
            // Flips the arrow's head between Yajirusi and Maru; any other shape value is left
            // unchanged.
            if ( EdGStr.Arrows[StrYaEditIndex].Keijou == YaKeijou.Yajirusi ) {
                EdGStr.Arrows[StrYaEditIndex].Keijou = YaKeijou.Maru;
            } else if ( EdGStr.Arrows[StrYaEditIndex].Keijou == YaKeijou.Maru ) {
                EdGStr.Arrows[StrYaEditIndex].Keijou = YaKeijou.Yajirusi;
            }
            lblMoji.Text = MnuSelectBn;
            RedrawIm( true );
        }
        #endregion

    }
}
