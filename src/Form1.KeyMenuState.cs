/*
 * Routes keyboard shortcuts, view-position memory and menu events for the main form, and keeps the
 * toolbar buttons, side panels and line-layer visibility lists in step with the current mode.
 * Form1_KeyDown branches on the mode GM. It then either handles a key itself, including snapping
 * the cursor to nearby line points while Shift is held, or leaves the rutin flag set so that the
 * shared zoom, pan and position-slot shortcuts run. View positions are kept in ViewItchi slots:
 * GetItch records the current scale index and view centre, and SetItch shifts VRect so that a
 * stored centre comes back to the middle of the client area. Menu opening saves EM into EMBack and
 * MnuClosed restores it, so editing state lasts across a menu. AllChangeFrg and DataChangeFrg, set
 * through the button helpers, later decide whether the save-confirmation dialogs ask the user
 * anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
/// <summary>
/// M65の真似をして
/// </summary>
namespace QuaveLio
{
    public partial class Form1 : Form
    {
        #region キー動作
        /// <summary>
        /// Each key press goes through a mode-specific part first; only when that part leaves rutin
        /// true do the shared shortcuts run, and F1 is checked last.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // rutin decides whether the shared zoom, pan and position-slot shortcuts below are
            // processed. Each mode branch clears it when it has consumed the key.
            bool rutin = true;
            // Cleared on every press, so a snap from an earlier Shift press does not carry over;
            // Form1_KeyUp clears it as well.
            ShiftDownFrg = false;
            switch (GM)
            {
                case GMode.File:
                    #region File
                    // File mode handles all of its own Ctrl shortcuts through the File* methods,
                    // so the image shortcuts never run in this mode.
                    rutin = false;
                    if ((e.KeyCode == Keys.E) && (!e.Shift && e.Control && !e.Alt))
                    {
                        FileBairituUp();
                    }
                    else if ((e.KeyCode == Keys.Q) && (!e.Shift && e.Control && !e.Alt))
                    {
                        FileBairituDown();
                    }
                    else if ((e.KeyCode == Keys.S) && (!e.Shift && e.Control && !e.Alt))
                    {
                        FileMigi();
                    }
                    else if ((e.KeyCode == Keys.D) && (!e.Shift && e.Control && !e.Alt))
                    {
                        FileHidari();
                    }
                    else if ((e.KeyCode == Keys.W) && (!e.Shift && e.Control && !e.Alt))
                    {
                        FileSita();
                    }
                    else if ((e.KeyCode == Keys.X) && (!e.Shift && e.Control && !e.Alt))
                    {
                        FileUe();
                    }
                    #endregion
                    break;
                case GMode.Sen:
                    #region Sen
                    // Only a bare Shift press (no Ctrl or Alt) while placing a new point or moving
                    // a point tries to snap the cursor onto an existing line vertex.
                    if ((EM == EMode.IdouChuuTen || EM == EMode.Sinnki) && (!e.Control && !e.Alt && e.KeyCode == Keys.ShiftKey))
                    {
                        // シフト押すと
                        //map00.Senの点にくっつけられる
                        int hanniR = 12;
                        // Yjiten receives each vertex in panel client coordinates, and YpntWC is
                        // the cursor in the same coordinates, so TikakunoTen compares like with
                        // like using the radius hanniR of 12.
                        Point Yjiten = new Point();
                        Point YpntWC = PnlImage.PointToClient(Cursor.Position);
                        // Layers numbered 1 and up are searched only when TaSenFrg is set and
                        // there is more than layer 0. Layer 0 is left for the fallback search
                        // below.
                        if (TaSenFrg && OnMapLineList.Count > 1)
                        {
                            for (int m = 1; m < OnMapLineList.Count; m++)
                            {
                                for (int i = 0; i < OnMapLineList[m].Sens.Count; i++)
                                {
                                    for (int j = 0; j < OnMapLineList[m].Sens[i].L.Count; j++)
                                    {
                                        // Converts the stored map coordinates of the vertex to
                                        // view coordinates at the current scale and offset before
                                        // testing how close it is.
                                        Point2View(OnMapLineList[m].Sens[i].L[j].X, OnMapLineList[m].Sens[i].L[j].Y, ref Yjiten);
                                        if (TikakunoTen(YpntWC, Yjiten, hanniR))
                                        {
                                            ShiftDownFrg = true;
                                            // On a hit, the mouse pointer is moved onto the vertex
                                            // (converted back to screen coordinates), and its map
                                            // coordinates are stored in KoteiP for the editing
                                            // code to use. The break leaves only the vertex loop
                                            // of this line.
                                            Cursor.Position = PnlImage.PointToScreen(Yjiten);
                                            KoteiP.X = OnMapLineList[m].Sens[i].L[j].X;
                                            KoteiP.Y = OnMapLineList[m].Sens[i].L[j].Y;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        // Layer 0 is searched only when no vertex in the other layers was close
                        // enough.
                        if (!ShiftDownFrg)
                        {
                            for (int i = 0; i < OnMapLineList[0].Sens.Count; i++)
                            {
                                // Lines with no points are skipped. While a point is being moved
                                // (IdouChuuTen), the line being edited (SenEditIndex) is also
                                // skipped, so the cursor cannot snap onto that line's own
                                // vertices.
                                if (OnMapLineList[0].Sens[i].L.Count > 0 && (EM == EMode.Sinnki || (EM == EMode.IdouChuuTen && i != SenEditIndex)))
                                {
                                    for (int j = 0; j < OnMapLineList[0].Sens[i].L.Count; j++)
                                    {
                                        Point2View(OnMapLineList[0].Sens[i].L[j].X, OnMapLineList[0].Sens[i].L[j].Y, ref Yjiten);
                                        if (TikakunoTen(YpntWC, Yjiten, hanniR))
                                        {
                                            ShiftDownFrg = true;
                                            Cursor.Position = PnlImage.PointToScreen(Yjiten);
                                            KoteiP.X = OnMapLineList[0].Sens[i].L[j].X;
                                            KoteiP.Y = OnMapLineList[0].Sens[i].L[j].Y;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A successful snap consumes the key press; otherwise the shared shortcuts
                    // stay available in Sen mode.
                    rutin = !ShiftDownFrg;
                    // Undo and redo apply only in edit or new-point mode, and not when a snap just
                    // happened.
                    if (!ShiftDownFrg && (EM == EMode.Hennshuu || EM == EMode.Sinnki))
                    {
                        // Ctrl+Z undoes a line edit only while the undo button is enabled. An
                        // exception from SenUndo is shown in a message box instead of escaping the
                        // key handler. The key is marked consumed either way.
                        if ((e.Control && e.Alt == false && e.Shift == false && e.KeyCode == Keys.Z) && (btnSenUndo.Enabled))
                        {
                            //Undo
                            try
                            {
                                SenUndo();
                            }
                            catch (Exception er)
                            {
                                MessageBox.Show(er.Message, "アンドゥエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            rutin = false;
                        }
                        else if ((e.Control && e.Alt == false && e.Shift == false && e.KeyCode == Keys.A) && (btnSenRedo.Enabled))
                        {
                            //Redo
                            try
                            {
                                // Ctrl+A is the redo shortcut here and follows the same pattern:
                                // it works only while the redo button is enabled, and errors are
                                // reported in a message box.
                                SenRedo();
                            }
                            catch (Exception er)
                            {
                                MessageBox.Show(er.Message, "リドゥエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            rutin = false;
                        }
                    }
                    #endregion
                    break;
            }
            if (rutin)
            {
                // With no image bitmap or graphics object the handler returns at once, which also
                // skips the F1 check at the end.
                if (Bitm1 == null) return;
                if (Grap1 == null) return;
                // Ctrl+Q and Ctrl+E change the zoom, and Ctrl+W/X/S/D scroll the image. Ctrl+digit
                // calls SetItch, which moves the view to that slot. Ctrl+Shift+digit calls
                // GetItch, which records the current view in that slot. Both the top-row digit and
                // the numpad digit are accepted, and 0 maps to slot 10, so slots 1 to 10 are
                // reachable.
                if ((e.KeyCode == Keys.Q) && (!e.Shift && e.Control && !e.Alt))
                {
                    //縮小
                    Shukushou();
                }
                else if ((e.KeyCode == Keys.E) && (!e.Shift && e.Control && !e.Alt))
                {
                    //拡大
                    Kakudai();
                }
                else if ((e.KeyCode == Keys.W) && (!e.Shift && e.Control && !e.Alt))
                {
                    //上
                    ImageUe();
                }
                else if ((e.KeyCode == Keys.X) && (!e.Shift && e.Control && !e.Alt))
                {
                    //下
                    ImageShita();
                }
                else if ((e.KeyCode == Keys.S) && (!e.Shift && e.Control && !e.Alt))
                {
                    //左
                    ImageHidari();
                }
                else if ((e.KeyCode == Keys.D) && (!e.Shift && e.Control && !e.Alt))
                {
                    //右
                    ImageMigi();
                }
                else if (((e.KeyCode == Keys.D0) || (e.KeyCode == Keys.NumPad0)) && (!e.Shift && e.Control && !e.Alt))
                {
                    // 　セット　位置ＭＥＭＯＲＹ 10
                    SetItch(10);
                }
                else if (((e.KeyCode == Keys.D1) || (e.KeyCode == Keys.NumPad1)) && (!e.Shift && e.Control && !e.Alt))
                {
                    // 　セット　位置ＭＥＭＯＲＹ 1
                    SetItch(1);
                }
                else if (((e.KeyCode == Keys.D2) || (e.KeyCode == Keys.NumPad2)) && (!e.Shift && e.Control && !e.Alt))
                {
                    // 　セット　位置ＭＥＭＯＲＹ 2
                    SetItch(2);
                }
                else if (((e.KeyCode == Keys.D3) || (e.KeyCode == Keys.NumPad3)) && (!e.Shift && e.Control && !e.Alt))
                {
                    // 　セット　位置ＭＥＭＯＲＹ 3
                    SetItch(3);
                }
                else if (((e.KeyCode == Keys.D4) || (e.KeyCode == Keys.NumPad4)) && (!e.Shift && e.Control && !e.Alt))
                {
                    // 　セット　位置ＭＥＭＯＲＹ 4
                    SetItch(4);
                }
                else if (((e.KeyCode == Keys.D5) || (e.KeyCode == Keys.NumPad5)) && (!e.Shift && e.Control && !e.Alt))
                {
                    // 　セット　位置ＭＥＭＯＲＹ 5
                    SetItch(5);
                }
                else if (((e.KeyCode == Keys.D6) || (e.KeyCode == Keys.NumPad6)) && (!e.Shift && e.Control && !e.Alt))
                {
                    // 　セット　位置ＭＥＭＯＲＹ 6
                    SetItch(6);
                }
                else if (((e.KeyCode == Keys.D7) || (e.KeyCode == Keys.NumPad7)) && (!e.Shift && e.Control && !e.Alt))
                {
                    // 　セット　位置ＭＥＭＯＲＹ 7
                    SetItch(7);
                }
                else if (((e.KeyCode == Keys.D8) || (e.KeyCode == Keys.NumPad8)) && (!e.Shift && e.Control && !e.Alt))
                {
                    // 　セット　位置ＭＥＭＯＲＹ 8
                    SetItch(8);
                }
                else if (((e.KeyCode == Keys.D9) || (e.KeyCode == Keys.NumPad9)) && (!e.Shift && e.Control && !e.Alt))
                {
                    // 　セット　位置ＭＥＭＯＲＹ 9
                    SetItch(9);
                }
                else if (((e.KeyCode == Keys.D0) || (e.KeyCode == Keys.NumPad0)) && (e.Shift && e.Control && !e.Alt))
                {
                    // 　ゲット　位置ＭＥＭＯＲＹ 10
                    GetItch(10);
                }
                else if (((e.KeyCode == Keys.D1) || (e.KeyCode == Keys.NumPad1)) && (e.Shift && e.Control && !e.Alt))
                {
                    // 　ゲット　位置ＭＥＭＯＲＹ 1
                    GetItch(1);
                }
                else if (((e.KeyCode == Keys.D2) || (e.KeyCode == Keys.NumPad2)) && (e.Shift && e.Control && !e.Alt))
                {
                    // 　ゲット　位置ＭＥＭＯＲＹ 2
                    GetItch(2);
                }
                else if (((e.KeyCode == Keys.D3) || (e.KeyCode == Keys.NumPad3)) && (e.Shift && e.Control && !e.Alt))
                {
                    // 　ゲット　位置ＭＥＭＯＲＹ 3
                    GetItch(3);
                }
                else if (((e.KeyCode == Keys.D4) || (e.KeyCode == Keys.NumPad4)) && (e.Shift && e.Control && !e.Alt))
                {
                    // 　ゲット　位置ＭＥＭＯＲＹ 4
                    GetItch(4);
                }
                else if (((e.KeyCode == Keys.D5) || (e.KeyCode == Keys.NumPad5)) && (e.Shift && e.Control && !e.Alt))
                {
                    // 　ゲット　位置ＭＥＭＯＲＹ 5
                    GetItch(5);
                }
                else if (((e.KeyCode == Keys.D6) || (e.KeyCode == Keys.NumPad6)) && (e.Shift && e.Control && !e.Alt))
                {
                    // 　ゲット　位置ＭＥＭＯＲＹ 6
                    GetItch(6);
                }
                else if (((e.KeyCode == Keys.D7) || (e.KeyCode == Keys.NumPad7)) && (e.Shift && e.Control && !e.Alt))
                {
                    // 　ゲット　位置ＭＥＭＯＲＹ 7
                    GetItch(7);
                }
                else if (((e.KeyCode == Keys.D8) || (e.KeyCode == Keys.NumPad8)) && (e.Shift && e.Control && !e.Alt))
                {
                    // 　ゲット　位置ＭＥＭＯＲＹ 8
                    GetItch(8);
                }
                else if (((e.KeyCode == Keys.D9) || (e.KeyCode == Keys.NumPad9)) && (e.Shift && e.Control && !e.Alt))
                {
                    // 　ゲット　位置ＭＥＭＯＲＹ 9
                    GetItch(9);
                }
            }
            //共通
            if ((e.KeyCode == Keys.F1) && (!e.Shift && !e.Control && !e.Alt))
            {
                // F1 with no modifiers is checked in every mode, after the mode-specific handling.
                AccessKeyView();
            }
        }

        /// <summary>
        /// In File mode, releasing a key stops the scroll timer and redraws the file view once with
        /// the final position.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (GM == GMode.File)
            {
                //Windows イメージビューワのよう
                timGamenIdou.Enabled = false;
                //画面移動終了
                FileImageView(true);
            }
            ShiftDownFrg = false;
        }
        #endregion

        #region 位置記憶
        //縮尺型定義でのMENU
        private void MnuBairitu_click(object sender, EventArgs e)
        {
            // Without a loaded bitmap there is nothing to rescale, so the edit mode is reset and
            // the menu choice is ignored.
            if (Bitm1 == null)
            {
                EM = EMode.Nashi;
                return;
            }
            ToolStripMenuItem Yitem = sender as ToolStripMenuItem;
            // The menu item's Tag holds the scale index to switch to.
            int ii = Convert.ToInt32(Yitem.Tag);

            ScRIndex = ii;
            // The offset moves the point BirituP to the middle of the client area. For example, a
            // width of 800 and BirituP.X of 300 give VCRX = 400 - 300 = 100, so VRect.X grows by
            // 100.
            VCRX = Convert.ToInt32((CliSize.Width / 2 - BirituP.X));
            VCRY = Convert.ToInt32((CliSize.Height / 2 - BirituP.Y));
            VRect.X = VRect.X + VCRX;
            VRect.Y = VRect.Y + VCRY;
            // Brings back the edit mode that was saved into EMBack when the menu opened, before
            // applying the new rate and redrawing.
            EM = EMBack;
            SetRate();
            redsub();
        }

        /// <summary>
        /// Records the current view into slot No: the scale index plus the map point that sits at
        /// the centre of the client area.
        /// </summary>
        private void GetItch(int No)
        {
            //現在表示を記録
            ViewItchi[No].ViewRate = ScRIndex;
            // View2Point turns the client-area centre into map coordinates, so the stored centre
            // does not depend on the current scroll offset.
            View2Point(CliSize.Width / 2, CliSize.Height / 2, ref ViewItchi[No].Center);
            ViewItchi[No].SetFrg = true;//位置記憶を記録にする
            // Recording any slot numbered above 0 marks the whole document as changed, which
            // enables the file save button when a file name exists.
            if (No > 0)
            {
                BtnFileHozonChange(true);//変更した
            }
            RedrawTimerOn();
        }
        /// <summary>
        /// Restores slot No by shifting VRect so that the stored centre lands in the middle of the
        /// client area, then applying the stored scale index.
        /// </summary>
        private void SetItch(int No)
        {
            // The stored map centre is converted with the current scale and offset, before
            // ScRIndex changes. For example, a width of 800 and a converted X of 650 give VCRX =
            // 400 - 650 = -250.
            Point VcntPntWC = Point2View(ViewItchi[No].Center);
            ScRIndex = ViewItchi[No].ViewRate;
            VCRX = Convert.ToInt32((CliSize.Width / 2 - VcntPntWC.X));
            VCRY = Convert.ToInt32((CliSize.Height / 2 - VcntPntWC.Y));
            VRect.X = VRect.X + VCRX;
            VRect.Y = VRect.Y + VCRY;
            // SetRate runs only after VRect has been shifted, so the new rate is applied to the
            // already-recentred view.
            SetRate();
            RedrawTimerOn();
        }
        //位置記憶メニューオープン
        private void mnuHyoujiItchi_Opening(object sender, CancelEventArgs e)
        {
            // Saves the edit mode so a handler run from this menu, such as MnuBairitu_click, can
            // restore it. Unlike mnu_Opening, this does not switch EM to MenuOn.
            EMBack = EM;
            // The variables start on slot 1's menu items, which is why the switch below has no
            // case 1.
            ToolStripMenuItem mnuItch = mnuHyoujiItchi01;
            ToolStripMenuItem mnuMove = mnuHyoujiItchi01Move;
            ToolStripMenuItem mnuRec = mnuHyoujiItchi01Rec;
            ToolStripMenuItem mnuKaijo = mnuHyoujiItchi01Kaijo;
            ToolStripMenuItem mnuName = mnuHyoujiItchi01Name;

            // Slot 0 is never listed; one group of menu items is picked for each slot from 1
            // upward.
            for (int i = 1; i < ViewItchi.Length; i++)
            {
                switch (i)
                {
                    case 2:
                        mnuItch = mnuHyoujiItchi02;mnuMove = mnuHyoujiItchi02Move;
                        mnuRec = mnuHyoujiItchi02Rec;mnuKaijo = mnuHyoujiItchi02Kaijo;mnuName = mnuHyoujiItchi02Name;break;
                    case 3:
                        mnuItch = mnuHyoujiItchi03;mnuMove = mnuHyoujiItchi03Move;
                        mnuRec = mnuHyoujiItchi03Rec;mnuKaijo = mnuHyoujiItchi03Kaijo;mnuName = mnuHyoujiItchi03Name;break;
                    case 4:
                        mnuItch = mnuHyoujiItchi04;
                        mnuMove = mnuHyoujiItchi04Move;mnuRec = mnuHyoujiItchi04Rec;
                        mnuKaijo = mnuHyoujiItchi04Kaijo;
                        mnuName = mnuHyoujiItchi04Name;
                        break;
                    case 5:
                        mnuItch = mnuHyoujiItchi05;
                        mnuMove = mnuHyoujiItchi05Move;mnuRec = mnuHyoujiItchi05Rec;
                        mnuKaijo = mnuHyoujiItchi05Kaijo;
                        mnuName = mnuHyoujiItchi05Name;
                        break;
                    case 6:
                        mnuItch = mnuHyoujiItchi06;
                        mnuMove = mnuHyoujiItchi06Move;mnuRec = mnuHyoujiItchi06Rec;
                        mnuKaijo = mnuHyoujiItchi06Kaijo;
                        mnuName = mnuHyoujiItchi06Name;
                        break;
                    case 7:
                        mnuItch = mnuHyoujiItchi07;
                        mnuMove = mnuHyoujiItchi07Move;mnuRec = mnuHyoujiItchi07Rec;
                        mnuKaijo = mnuHyoujiItchi07Kaijo;
                        mnuName = mnuHyoujiItchi07Name;
                        break;
                    case 8:
                        mnuItch = mnuHyoujiItchi08;
                        mnuMove = mnuHyoujiItchi08Move;mnuRec = mnuHyoujiItchi08Rec;
                        mnuKaijo = mnuHyoujiItchi08Kaijo;
                        mnuName = mnuHyoujiItchi08Name;
                        break;
                    case 9:
                        mnuItch = mnuHyoujiItchi09;
                        mnuMove = mnuHyoujiItchi09Move;mnuRec = mnuHyoujiItchi09Rec;
                        mnuKaijo = mnuHyoujiItchi09Kaijo;
                        mnuName = mnuHyoujiItchi09Name;
                        break;
                    case 10:
                        mnuItch = mnuHyoujiItchi10;
                        mnuMove = mnuHyoujiItchi10Move;mnuRec = mnuHyoujiItchi10Rec;
                        mnuKaijo = mnuHyoujiItchi10Kaijo;
                        mnuName = mnuHyoujiItchi10Name;
                        break;
                }

                // A recorded slot is shown checked and highlighted, and all four sub-items (move,
                // record, clear, rename) are offered.
                if (ViewItchi[i].SetFrg)
                {
                    mnuItch.Checked = true;
                    mnuItch.CheckState = CheckState.Checked;
                    mnuItch.BackColor = Color.LightPink;

                    // An unnamed slot gets a default name built from its stored centre, such as
                    // "X:120 Y:45". The default is written back into TagName, so it stays after
                    // the menu closes.
                    if (string.IsNullOrEmpty(ViewItchi[i].TagName))
                    {
                        ViewItchi[i].TagName = "X:" + ViewItchi[i].Center.X.ToString() + " Y:" + ViewItchi[i].Center.Y.ToString();
                    }
                    mnuItch.Text = i.ToString() + " " + ViewItchi[i].TagName;
                    mnuMove.Visible = true;
                    mnuRec.Visible = true;
                    mnuKaijo.Visible = true;
                    mnuName.Visible = true;
                }
                else
                {
                    // An empty slot shows only its number, and only the record item is visible,
                    // since there is nothing to move to, clear or rename.
                    mnuItch.Checked = false;
                    mnuItch.CheckState = CheckState.Unchecked;
                    mnuItch.BackColor = ColWht;
                    mnuItch.Text = i.ToString();
                    mnuMove.Visible = false;
                    mnuRec.Visible = true;
                    mnuKaijo.Visible = false;
                    mnuName.Visible = false;
                }
            }
        }
        //位置記憶メニュー選択
        private void mnuHyoujiItchiRec_Click(object sender, EventArgs e)
        {
            // The menu item's Tag carries the slot number. Recording marks the document changed
            // both here and inside GetItch.
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem Yitem = sender as ToolStripMenuItem;
                int ii = Convert.ToInt32(Yitem.Tag);
                BtnFileHozonChange(true);//変更した
                GetItch(ii);
            }
        }
        private void mnuHyoujiItchiMove_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem Yitem = sender as ToolStripMenuItem;
                // Moving to a slot does not mark the document changed, because only the view
                // changes.
                int ii = Convert.ToInt32(Yitem.Tag);
                SetItch(ii);
            }
        }
        private void mnuHyoujiItchiKaijo_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem Yitem = sender as ToolStripMenuItem;
                int ii = Convert.ToInt32(Yitem.Tag);
                // Clearing drops the flag and the name, so if the slot is recorded again it gets a
                // new default coordinate name.
                ViewItchi[ii].SetFrg = false;//位置記憶を解除
                ViewItchi[ii].TagName = string.Empty;
                BtnFileHozonChange(true);//変更した
                RedrawTimerOn();
            }
        }
        private void mnuHyoujiItchiName_Click(object sender, EventArgs e)
        {
            // The dialog is reused for every slot. Its text is preset to the slot's current name.
            ToolStripMenuItem Yitem = sender as ToolStripMenuItem;
            int ii = Convert.ToInt32(Yitem.Tag);
            TextInputDialog.Midasi = "位置記憶の名前を入力";
            TextInputDialog.Namae = ViewItchi[ii].TagName;
            // The name changes only when the dialog is confirmed with OK.
            if (TextInputDialog.ShowDialog() == DialogResult.OK)
            {
                ViewItchi[ii].TagName = TextInputDialog.Namae;
            }
            // The document is marked changed even when the dialog is cancelled.
            BtnFileHozonChange(true);//変更した
            RedrawTimerOn();
        }
        #endregion
        #region ２点に収める
        /// <summary>
        /// Chooses a scale index and offset so that both points pntmove0 and pntmove1 fit in the
        /// client area, centred on their midpoint.
        /// </summary>
        private void NitenHyouji()//指定された２点の距離に図を収める(同時に拡大率もセットされる）
        {
            int ViewW = 0;
            int ViewH = 0;
            // w and h are the spans between the two points. The midpoint ccp is found with integer
            // division: for example, (100,200) and (300,400) give w = 200, h = 200 and ccp =
            // (200,300).
            int w = Math.Abs(pntmove0.X - pntmove1.X);
            int h = Math.Abs(pntmove0.Y - pntmove1.Y);
            Point ccp = new Point();
            ccp.X = (pntmove0.X + pntmove1.X) / 2;
            ccp.Y = (pntmove0.Y + pntmove1.Y) / 2;
            // Scale indices are tried from the last toward 0. The first index whose visible extent
            // is strictly larger than both spans is kept. If none fits, index 0 and its extent
            // remain in effect after the loop.
            for (int i = ScaleRates.Length - 1; i >= 0; i--)
            {
                ScRIndex = i;
                SRate = ScaleRates[ScRIndex];
                // The client size is refreshed at each candidate rate before the visible extent in
                // map units is measured.
                GetCliSize();
                ViewW = View2PointLengthX(CliSize.Width);
                ViewH = View2PointLengthY(CliSize.Height);
                if ((w < ViewW && h < ViewH))
                {
                    break;
                }
            }
            Point2ViewLengthX((ViewW - w) / 2);
            Point2ViewLengthY((ViewH - h) / 2);
            // VRect is resized to the full drawing extent ZRightBtm at the chosen rate.
            VRect.Width = (int)Math.Round(ZRightBtm.X * SRate);
            VRect.Height = (int)Math.Round(ZRightBtm.Y * SRate);
            // Places the midpoint at the client centre. For example, a client size of 800x600,
            // SRate 2 and ccp (200,300) give VRect.X = 400 - 400 = 0 and VRect.Y = 300 - 600 =
            // -300.
            VRect.X = Convert.ToInt32(CliSize.Width / 2 - ccp.X * SRate);
            VRect.Y = Convert.ToInt32(CliSize.Height / 2 - ccp.Y * SRate);
        }
        #endregion
        private void timStopWClick_Tick(object sender, EventArgs e)
        {
            // One-shot timer: the first tick turns it off, so it stays enabled for only one
            // interval after it is started.
            timStopWClick.Enabled = false;
        }
        #region メニューガード
        //メニューオープン記録
        private void mnu_Opening(object sender, CancelEventArgs e)
        {
            // Saves the current edit mode and switches to MenuOn while the menu is open. MnuClosed
            // uses EMBack to restore it.
            EMBack = EM;//記録
            EM = EMode.MenuOn;
        }
        private void mnu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Closing the menu goes through the shared restore routine.
            MnuClosed();
        }
        private void MnuClosed()
        {
            // If the mode before the menu was idle or cursor-hover, the form goes back to idle,
            // with the release and grip cursors reset. Any other mode is restored as it was.
            switch (EMBack)
            {
                case EMode.Nashi:
                case EMode.CursorOn:
                    EM = EMode.Nashi;
                    MoveOnCur = HanasuCur;
                    MovingCur = GripCur;
                    Cursor.Current = MoveOnCur;
                    break;
                default:
                    EM = EMBack;
                    break;
            }
            // Redraws once after the mode is restored.
            RedrawIm(false);
        }
        #endregion
        #region 保存ボタン管理
        private void BtnFileHozonChange(bool frg)
        {
            // AllChangeFrg records the change state even when the button cannot be enabled, so
            // AllChengeCheck still sees it.
            AllChangeFrg = frg;//旧BtnFileHozon.Enableの代わり
            // With no current file name, the save button stays disabled whatever frg is.
            if (string.IsNullOrEmpty(WmmFileName))
            {
                BtnFileHozon.Enabled = false;
                return;
            }
            BtnFileHozon.Enabled = frg;
        }

        private void DataChengeBtnSet(bool frg)
        {
            // DataChangeFrg is the flag DataChengeCheck reads. The six per-section save buttons
            // follow it together.
            DataChangeFrg = frg;//こちらが本物
            btnGazouHozon.Enabled = frg;
            btnKigouHozon.Enabled = frg;
            btnMojiHozon.Enabled = frg;
            btnSenHozon.Enabled = frg;
            btnTenHozon.Enabled = frg;
            btnInsatuHozon.Enabled = frg;
        }
        #endregion
        #region Panel管理
        private void BtnPanelModeSet()
        {
            // Sets rutinStopFrg and resizes the centre panel to the client width minus the right
            // panel, with the image panel filling it.
            rutinStopFrg=true;
            pnlCenter.Width = ClientSize.Width - pnlRight.Width;
            PnlImage.Width = pnlCenter.ClientSize.Width;
            PnlImage.Height = pnlCenter.ClientSize.Height;

            // Double-click handling is turned off on every mode change.
            DoubleClickFrg = false;//ダブルクリック禁止
            // In idle mode every mode button is enabled and none is checked. In any other mode all
            // buttons are first disabled and unchecked, then only the active mode's button is
            // enabled and checked.
            if (GM == GMode.Nashi)
            {
                BtnSet(true);
                PnlImage.Visible = true;
            }
            else
            {
                BtnSet(false);
                switch (GM)
                {
                    case GMode.File:
                        BtnOpenFile.Enabled = true;
                        BtnOpenFile.Checked = true;
                        BtnOpenFile.CheckState = CheckState.Checked;
                        // File mode hides the image panel. The other mode branches shown here
                        // leave its visibility as it was.
                        PnlImage.Visible = false;
                        break;
                    case GMode.Zahyou:
                        BtnZahyou.Enabled = true;
                        BtnZahyou.Checked = true;
                        BtnZahyou.CheckState = CheckState.Checked;
                        break;
                    case GMode.Shakudo:
                        BtnShakudo.Enabled = true;
                        BtnShakudo.Checked = true;
                        BtnShakudo.CheckState = CheckState.Checked;
                        break;
                    case GMode.Hyouji:
                        BtnHyoujiSettei.Enabled = true;
                        BtnHyoujiSettei.Checked = true;
                        BtnHyoujiSettei.CheckState = CheckState.Checked;
                        break;
                    case GMode.Gazou:
                        BtnGazou.Enabled = true;
                        BtnGazou.Checked = true;
                        BtnGazou.CheckState = CheckState.Checked;
                        break;
                    case GMode.Kigou:
                        BtnKigou.Enabled = true;
                        BtnKigou.Checked = true;
                        BtnKigou.CheckState = CheckState.Checked;
                        break;
                    case GMode.Zukei:
                        BtnZukei.Enabled = true;
                        BtnZukei.Checked = true;
                        BtnZukei.CheckState = CheckState.Checked;
                        break;
                    case GMode.Moji:
                        BtnMoji.Enabled = true;
                        BtnMoji.Checked = true;
                        BtnMoji.CheckState = CheckState.Checked;
                        break;
                    case GMode.Sen:
                        // Sen mode enables all seven line buttons but marks BtnSen as checked.
                        BtnSen1.Enabled = true; BtnSen2.Enabled = true; BtnSen3.Enabled = true; BtnSen4.Enabled = true; BtnSen5.Enabled = true; BtnSen6.Enabled = true; BtnSen7.Enabled = true;
                        BtnSen.Checked = true;
                        BtnSen.CheckState = CheckState.Checked;
                        break;
                    case GMode.Ten:
                        BtnTen.Enabled = true;
                        BtnTen.Checked = true;
                        BtnTen.CheckState = CheckState.Checked;
                        break;
                    case GMode.Insatu:
                        BtnInsatu.Enabled = true;
                        BtnInsatu.Checked = true;
                        BtnInsatu.CheckState = CheckState.Checked;
                        break;
                    default: //トグルボタン以外（まだない）
                        break;
                }
            }
            //右側パネル
            pnlFile.Visible = (GM == GMode.File);
            // Exactly one right-hand panel matches the current mode. In idle mode every panel
            // listed is hidden.
            pnlZahyou.Visible = (GM == GMode.Zahyou);
            pnlShakudo.Visible = (GM == GMode.Shakudo);
            pnlHyoujiSettei.Visible = (GM == GMode.Hyouji);
            pnlGazou.Visible = (GM == GMode.Gazou);
            pnlKigou.Visible = (GM == GMode.Kigou);
            pnlZukei.Visible = (GM == GMode.Zukei);
            pnlMoji.Visible = (GM == GMode.Moji);
            pnlSen.Visible = (GM == GMode.Sen);
            pnlTen.Visible = (GM == GMode.Ten);
            pnlInsatu.Visible = (GM == GMode.Insatu);
        }
        private void BtnSet(bool EnableFrg)
        {
            // Every mode button is enabled or disabled together from EnableFrg.
            BtnOpenFile.Enabled = EnableFrg;
            BtnZahyou.Enabled = EnableFrg;
            BtnShakudo.Enabled = EnableFrg;
            BtnHyoujiSettei.Enabled = EnableFrg;
            BtnGazou.Enabled = EnableFrg;
            BtnKigou.Enabled = EnableFrg;
            BtnZukei.Enabled = EnableFrg;
            BtnMoji.Enabled = EnableFrg;
            BtnSen1.Enabled = EnableFrg; BtnSen2.Enabled = EnableFrg; BtnSen3.Enabled = EnableFrg; BtnSen4.Enabled = EnableFrg; BtnSen5.Enabled = EnableFrg; BtnSen6.Enabled = EnableFrg; BtnSen7.Enabled = EnableFrg;
            BtnTen.Enabled = EnableFrg;
            BtnInsatu.Enabled = EnableFrg;

            // All buttons are unchecked whatever EnableFrg is. Callers then check the one they
            // want.
            BtnOpenFile.Checked = false;
            BtnZahyou.Checked = false;
            BtnShakudo.Checked = false;
            BtnHyoujiSettei.Checked = false;
            BtnGazou.Checked = false;
            BtnKigou.Checked = false;
            BtnZukei.Checked = false;
            BtnMoji.Checked = false;
            BtnSen1.Checked = false; BtnSen2.Checked = false; BtnSen3.Checked = false; BtnSen4.Checked = false; BtnSen5.Checked = false; BtnSen6.Checked = false; BtnSen7.Checked = false;
            BtnTen.Checked = false;
            BtnInsatu.Checked = false;

            BtnOpenFile.CheckState = CheckState.Unchecked;
            BtnZahyou.CheckState = CheckState.Unchecked;
            BtnShakudo.CheckState = CheckState.Unchecked;
            BtnHyoujiSettei.CheckState = CheckState.Unchecked;
            BtnGazou.CheckState = CheckState.Unchecked;
            BtnKigou.CheckState = CheckState.Unchecked;
            BtnZukei.CheckState = CheckState.Unchecked;
            BtnMoji.CheckState = CheckState.Unchecked;
            BtnSen1.CheckState = CheckState.Unchecked; BtnSen2.CheckState = CheckState.Unchecked; BtnSen3.CheckState = CheckState.Unchecked; BtnSen4.CheckState = CheckState.Unchecked; BtnSen5.CheckState = CheckState.Unchecked; BtnSen6.CheckState = CheckState.Unchecked; BtnSen7.CheckState = CheckState.Unchecked;
            BtnTen.CheckState = CheckState.Unchecked;
            BtnInsatu.CheckState = CheckState.Unchecked;
        }
        #endregion
        #region ダイアログ表示ファイル切替確認
        private bool DataChengeCheck()
        {
            // With no name prefix, the dialog text starts directly with the "edited" message.
            return DataChengeCheck(string.Empty);
        }
        private bool DataChengeCheck(string s)
        {
            // Returns true only when section data has changed and the user answers Yes. When
            // nothing has changed, it returns false without showing a dialog.
            bool ChgFrg = false;
            if (DataChangeFrg)
            {
                // Runs SetDoPaint before the message box appears.
                SetDoPaint();
                // A name such as "線" becomes "線は", so the message reads as that item having been
                // edited.
                if (!string.IsNullOrEmpty(s))
                {
                    s = s + "は";
                }
                ChgFrg = (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(s + "編集されています" + "\n" + "保存しますか？", "ファイルに保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question));
            }
            return ChgFrg;
        }
        private bool AllChengeCheck()
        {
            // Same pattern for whole-document changes: it asks only while AllChangeFrg is set, and
            // returns true only on Yes.
            bool ChgFrg = false;
            SetDoPaint();
            if (AllChangeFrg)
            {
                SetDoPaint();
                ChgFrg = (DialogResult.Yes == MessageBox.Show("変更されています" + "\n" + "保存しますか？", "ファイルに保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question));
            }
            return ChgFrg;
        }
        #endregion
        #region ファイル開くエラー時
        /// <summary>
        /// Hides every mode panel except the file panel, reports the error, and then opens the file
        /// dialog again.
        /// </summary>
        private void ReDrawErr(string ErrStr)
        {
            pnlZahyou.Visible = false;
            pnlShakudo.Visible = false;
            pnlHyoujiSettei.Visible = false;
            pnlGazou.Visible = false;
            pnlKigou.Visible = false;
            pnlZukei.Visible = false;
            pnlMoji.Visible = false;
            pnlSen.Visible = false;
            pnlTen.Visible = false;
            pnlInsatu.Visible = false;
            SetDoPaint();
            MessageBox.Show(ErrStr + "\n" + "別のファイルを選択してください", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // After the error message, OpenFile(true) is called so the user can choose another
            // file.
            OpenFile(true);
        }
        #endregion
        #region 線編集専用
        private void SenLayerVisibleSet()
        {
            // Rebuilds the visible-layer list and both layer combo boxes from scratch, so calling
            // it repeatedly does not duplicate entries.
            SenLayerVisible.Clear();
            cbxLinkLayerTen.Items.Clear();
            cbxLinkLayerMoji.Items.Clear();
            //0は地図専用なので、線に関しては１から扱う
            for (int i = 1; i < OnMapLineList.Count; i++)
            {
                // Only the indices of visible layers go into SenLayerVisible, but every layer from
                // 1 upward gets a combo entry.
                if (OnMapLineList[i].Visible)
                {
                    SenLayerVisible.Add(i);
                }
                // An unnamed layer is labelled with its two-digit index, for example layer 3
                // becomes "03". Combo item k therefore stands for layer k + 1.
                string nam = string.IsNullOrEmpty(OnMapLineList[i].Name) ? string.Format("{0:D2}", i) : OnMapLineList[i].Name;
                // SenLayerNames is indexed by layer number, so it must have at least as many
                // entries as OnMapLineList.
                SenLayerNames[i] = nam;
                cbxLinkLayerTen.Items.Add(nam);
                cbxLinkLayerMoji.Items.Add(nam);
            }
        }

        private void SenLayerVisibleBackup()
        {
            // Copies the visible-layer indices element by element, so later changes to
            // SenLayerVisible leave the backup unchanged.
            SenLayerBackup.Clear();
            for (int i = 0; i < SenLayerVisible.Count; i++)
            {
                SenLayerBackup.Add(SenLayerVisible[i]);
            }
        }
        private void SenLayerVisibleRestre()
        {
            // Replaces the visible-layer list with the saved indices from SenLayerVisibleBackup.
            SenLayerVisible.Clear();
            for (int i = 0; i < SenLayerBackup.Count; i++)
            {
                SenLayerVisible.Add(SenLayerBackup[i]);
            }
        }
        private void SenLayerInsatuSet(bool[] VList)
        {
            SenLayerVisible.Clear();
            // VList is indexed by layer number. Entry 0 is skipped, so the map layer never enters
            // the line visibility list.
            for (int i = 1; i < VList.Length; i++)
            {
                if (VList[i])
                {
                    SenLayerVisible.Add(i);
                }
            }
        }
        #endregion
    }
}
