/*
 * Responds to pointer movement over the image panel. With the left button held, a drag either
 * moves or resizes the current frame, moves a line or point being edited, or pans the view by
 * shifting VRect by the pointer delta. With no button held, it hit-tests the element under the
 * pointer for the current GM mode, highlights it or removes an earlier highlight, picks the hover
 * and drag cursors, and updates the guidance label. Shared fields such as MP, EM, EditIndex,
 * MouseOnSelectIndex, ReDrawFrg and WakuBlockMousePosition carry state from a hover pass to the
 * next drag. StatusLavelWrite refreshes the status bar after each hover pass, and SetDraw serves
 * the drawing states.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using QuaveLio.Properties;
using static QuaveLio.PrintWaku;
namespace QuaveLio
{
    public partial class Form1 : Form
    {
        #region マウス移動
        /// <summary>
        ///マウスが動いた
        /// </summary>
        private void PnlImage_MouseMove(object sender, MouseEventArgs e)
        {
            // There is nothing to hit-test or pan until an image is stored, so every mouse move is
            // ignored while Bitm1 is null.
            if (Bitm1 == null) return;             //画像格納してない
            // The check runs before any mode handling: when the event reports the same coordinates
            // already held in MP, no state changes and nothing is redrawn.
            if (e.X == MP.X && e.Y == MP.Y) return;  //移動してないのに、よく呼ばれる
            // While timStopWClick is enabled, all movement is dropped, so EM and the selection
            // stay as the double-click left them.
            if (timStopWClick.Enabled) return;      //ﾀﾞﾌﾞﾙｸﾘｯｸしたばかり

            // nearP starts as a copy of the event position. The Sen Sinnki branch may replace it
            // with the pinned KoteiP view position before it is stored in MP.
            Point nearP = new Point(e.X, e.Y);

            if (e.Button == MouseButtons.Left)
            {
                // IdouKiFrg is read after the switch. True means no element took the drag, so the
                // pointer delta is applied to VRect and the whole view pans. False means an
                // element moved and the view stays put.
                bool IdouKiFrg;
                // The drag cursor is whatever MovingCur the last hover pass chose, for example
                // IdouTukamuCur over a frame interior or KadoTukamuCur on a handle.
                System.Windows.Forms.Cursor.Current = MovingCur;

                //左ﾄﾞﾗｯｸﾞ
                switch (GM)
                {
                    case GMode.Gazou:
                    case GMode.Kigou:
                    case GMode.Zukei: //記号
                        IdouKiFrg = true;
                        // A drag moves or resizes the frame only when a hover or click has left EM
                        // in IdouKaishi or IdouChuu and GEXRect has positive width and height. The
                        // non-short-circuit & and | evaluate every operand. Any other case falls
                        // through to panning.
                        if ((EM == EMode.IdouKaishi | EM == EMode.IdouChuu) & GEXRect.Rect.Width > 0 & GEXRect.Rect.Height > 0)
                        {
                            IdouKiFrg = false;
                            // MP is set to the pointer before WakuMoveSizeChenge runs. EM is set
                            // to IdouChuu afterwards, so the first drag step turns IdouKaishi into
                            // IdouChuu and later steps keep it.
                            MP.X = e.X;
                            MP.Y = e.Y;
                            WakuMoveSizeChenge();
                            EM = EMode.IdouChuu;
                        }
                        break;
                    case GMode.Moji:
                        switch (EM)
                        {
                            case EMode.IdouKaishi:
                            case EMode.IdouChuu:
                                // Text mode adds EditIndex >= 0 to the frame test, so a drag moves
                                // text only when a text item was found under the pointer. A
                                // zero-sized frame or an EditIndex of -1 makes the drag pan
                                // instead.
                                if (GEXRect.Rect.Width > 0 & GEXRect.Rect.Height > 0 & EditIndex >= 0)
                                {
                                    IdouKiFrg = false;
                                    MP.X = e.X;
                                    MP.Y = e.Y;
                                    WakuMoveSizeChenge();
                                    EM = EMode.IdouChuu;
                                }
                                else IdouKiFrg = true;
                                break;
                            // In these text sub-states a left drag never moves an element; it
                            // always pans the view.
                            case EMode.Sinnki:
                            case EMode.Hennshuu:
                            case EMode.Ya:
                            case EMode.YaTuika:
                            case EMode.Yamoto:
                            case EMode.Yasaki:
                                IdouKiFrg = true;
                                break;
                            // Any other EM in text mode is reset to Nashi, and the drag then pans.
                            default:
                                EM = EMode.Nashi;
                                IdouKiFrg = true;
                                break;
                        }
                        break;
                    case GMode.Sen:
                        switch (EM)
                        {
                            // While a whole line is dragged in Sen mode, MP follows the pointer
                            // and RedrawIm(true) repaints. The view does not pan.
                            case EMode.IdouChuu:
                                IdouKiFrg = false;
                                MP.X = e.X; MP.Y = e.Y;
                                RedrawIm(true);
                                break;
                            case EMode.IdouChuuTen:
                                IdouKiFrg = false;
                                // With ShiftDownFrg set, the pointer is pinned. KoteiP is
                                // converted to view coordinates into MP, and the screen cursor is
                                // moved there through PointToScreen, so the dragged point stays at
                                // that fixed position instead of following the mouse.
                                if (ShiftDownFrg)
                                {
                                    Point2View(KoteiP, ref MP);
                                    System.Windows.Forms.Cursor.Position = PnlImage.PointToScreen(MP);
                                }
                                else { MP.X = e.X; MP.Y = e.Y; }
                                RedrawIm(false);
                                break;
                            default:
                                IdouKiFrg = true;
                                break;
                        }
                        break;
                    case GMode.Ten:
                        switch (EM)
                        {

                            // In Ten mode, the first drag event after IdouKaishiTen promotes EM to
                            // IdouChuuTen, and each later event keeps it there. Each event moves
                            // MP to the pointer, repaints without panning, and shows IdousakiBn in
                            // lblTen.
                            case EMode.IdouKaishiTen:
                            case EMode.IdouChuuTen:

                                EM = EMode.IdouChuuTen;

                                IdouKiFrg = false;
                                MP.X = e.X;
                                MP.Y = e.Y;
                                RedrawIm(false);
                                lblTen.Text = IdousakiBn;
                                break;
                            default:
                                IdouKiFrg = true;
                                break;
                        }
                        break;
                    // Print mode uses the same move/resize rule as the image modes: EM must be
                    // IdouKaishi or IdouChuu and GEXRect must be non-empty.
                    case GMode.Insatu:
                        IdouKiFrg = true;
                        if ((EM == EMode.IdouKaishi | EM == EMode.IdouChuu) & GEXRect.Rect.Width > 0 & GEXRect.Rect.Height > 0)
                        {
                            IdouKiFrg = false;
                            MP.X = e.X;
                            MP.Y = e.Y;
                            WakuMoveSizeChenge();
                            EM = EMode.IdouChuu;
                        }
                        break;
                    // Zahyou, Shakudo and any mode not listed never move an element on a left
                    // drag; they only pan.
                    case GMode.Zahyou:
                    case GMode.Shakudo:
                    default:
                        IdouKiFrg = true;
                        break;
                }
                if (IdouKiFrg)
                {
                    // Panning shifts VRect by the delta since the stored MP. For example, moving
                    // from MP (100,50) to (110,45) gives VCRX 10 and VCRY -5, so VRect.X grows by
                    // 10 and VRect.Y shrinks by 5.
                    VCRX = e.X - MP.X;
                    VCRY = e.Y - MP.Y;
                    VRect.X = VRect.X + VCRX;
                    VRect.Y = VRect.Y + VCRY;
                    // Only a non-zero delta repaints. Around that repaint, timFlashOff is stopped
                    // and timClearOff started.
                    if (VCRX != 0 | VCRY != 0)
                    {
                        timFlashOff.Enabled = false;
                        timClearOff.Enabled = true;
                        RedrawIm(false);
                    }
                    // MP is advanced even when the delta was zero, so the next event measures from
                    // this position.
                    MP.X = e.X;
                    MP.Y = e.Y;

                }
            }
            else if (e.Button == MouseButtons.None)
            {
                // 右左ボタンをﾄﾞﾗｯｸﾞすることなく動いている

                MoveOnCur = HanasuCur; MovingCur = GripCur;          //初期値
                // This is the hover pass. SenOnMouse.OnFrg is cleared so a hit from an earlier
                // move does not linger in modes that do not re-run CheckCursorOnSTen. Any branch
                // that sets no cursor keeps the HanasuCur/GripCur defaults set just above.
                SenOnMouse.OnFrg = false;
                switch (GM)
                {
                    // Zahyou and Shakudo always show a cross cursor on hover. In DrawLine, each
                    // move goes through SetDraw, and a failure is reported with ReDrawErr instead
                    // of leaving the event handler. MenuOn changes nothing, and other states only
                    // record the position.
                    case GMode.Zahyou:
                    case GMode.Shakudo:
                        MoveOnCur = System.Windows.Forms.Cursors.Cross;
                        switch (EM)
                        {
                            case EMode.MenuOn:
                                break;
                            case EMode.DrawLine:
                                try
                                {
                                    SetDraw(nearP);
                                }
                                catch (Exception e1)
                                {
                                    ReDrawErr(e1.Message);
                                }
                                break;
                            default:
                                // Recording the position here gives a later SetDraw call a current
                                // MP to compare against.
                                MP.X = nearP.X; MP.Y = nearP.Y;
                                break;
                        }
                        break;
                    #region Gazou
                    case GMode.Gazou:
                    case GMode.Kigou:
                    case GMode.Zukei:
                        switch (EM)
                        {
                            case EMode.MenuOn: break;
                            case EMode.Nashi:
                            case EMode.CursorOn:
                                // PreCurOn remembers whether the pointer was over an element
                                // before this move. The label is then rewritten only on entering
                                // or leaving an element, not on every move.
                                bool PreCurOn = EM == EMode.CursorOn;
                                MP.X = nearP.X; MP.Y = nearP.Y;
                                switch (GM)
                                {
                                    case GMode.Gazou:
                                        // CheckCursorOnGazou yields the index of the image under
                                        // the pointer, and the >= 0 test treats anything negative
                                        // as no hit. A hit is also kept in MouseOnSelectIndex so
                                        // the highlight can be removed when the pointer leaves.
                                        EditIndex = CheckCursorOnGazou();
                                        if (EditIndex >= 0)
                                        {
                                            EM = EMode.CursorOn;
                                            MouseOnSelectIndex = EditIndex;

                                            // KakudoR.Copy(GEXRect) is called before the frame is
                                            // drawn, on every hover over an element.
                                            KakudoR.Copy(GEXRect);
                                            // FlameView draws the frame in ColPreSelect and
                                            // returns the frame part under the pointer. 0 is
                                            // treated as the interior (move) and 1 to 8 as
                                            // handles. Any other value changes no cursor here.
                                            WakuBlockMousePosition = FlameView(GEXRect.Rect, ColPreSelect,
                                            GEXRect.Angle, true, Grap1);
                                            if (WakuBlockMousePosition == 0) //移動
                                            {
                                                MoveOnCur = IdouCur;
                                                MovingCur = IdouTukamuCur;
                                            }
                                            else if (WakuBlockMousePosition <= 8)
                                            {
                                                // The handles are spaced 45 degrees apart: handle 1
                                                // gives 0, handle 3 gives 90 and handle 8 gives 315.
                                                // That angle goes to SetGazouCursor before the
                                                // handle cursors are chosen.
                                                SetGazouCursor(45 * (WakuBlockMousePosition - 1));
                                                MoveOnCur = KadoCur;
                                                MovingCur = KadoTukamuCur;
                                            }
                                        }
                                        else
                                        {
                                            // 何もない
                                            EM = EMode.Nashi;
                                            // 10 lies outside 0 to 8, so no frame part counts as
                                            // active while nothing is under the pointer.
                                            WakuBlockMousePosition = 10;
                                            // If an image was highlighted on an earlier move, only
                                            // that image is redrawn by DrawTuikaGazou to remove
                                            // the highlight. The index is then set to -1 so this
                                            // happens only once.
                                            if (MouseOnSelectIndex >= 0)
                                            {
                                                DrawTuikaGazou(Grap1, MouseOnSelectIndex);
                                                MouseOnSelectIndex = -1;
                                            }
                                        }
                                        break;
                                    case GMode.Kigou:
                                        // Symbols follow the same hover flow as images, with
                                        // CheckCursorOnKigou(false) as the hit test.
                                        EditIndex = CheckCursorOnKigou(false);
                                        if (EditIndex >= 0)
                                        {
                                            EM = EMode.CursorOn;
                                            MouseOnSelectIndex = EditIndex;

                                            KakudoR.Copy(GEXRect);
                                            WakuBlockMousePosition = FlameView(GEXRect.Rect, ColPreSelect,
                                            GEXRect.Angle, true, Grap1);
                                            // When the symbol's KigouList entry, reached through
                                            // AddKigouList[EditIndex].ListNo, has KatatiKoteiFrg
                                            // set, handles 1, 3, 5 and 7 become 0 and act as a
                                            // move. Only handles 2, 4, 6 and 8 then resize; for
                                            // example, handle 3 shows the move cursor instead of a
                                            // 90-degree one.
                                            if (KigouList[AddKigouList[EditIndex].ListNo].KatatiKoteiFrg)
                                            {
                                                switch (WakuBlockMousePosition)
                                                {
                                                    case 1: case 3: case 5: case 7: WakuBlockMousePosition = 0; break;
                                                    default: break;
                                                }
                                            }
                                            if ( WakuBlockMousePosition == 0) //移動
                                            {
                                                MoveOnCur = IdouCur;
                                                MovingCur = IdouTukamuCur;
                                            }
                                            else if (WakuBlockMousePosition <= 8)
                                            {
                                                SetGazouCursor(45 * (WakuBlockMousePosition - 1));
                                                MoveOnCur = KadoCur;
                                                MovingCur = KadoTukamuCur;
                                            }
                                        }
                                        else
                                        {
                                            // 何もない 
                                            EM = EMode.Nashi;
                                            WakuBlockMousePosition = 10;
                                            // Leaving a symbol clears the index and repaints the
                                            // whole image with RedrawIm, where the image case
                                            // redraws only the one element.
                                            if (MouseOnSelectIndex >= 0)
                                            {
                                                MouseOnSelectIndex = -1;
                                                RedrawIm(false);
                                            }
                                        }
                                        break;
                                    // Zukei has no hit test here, so EM keeps its value and
                                    // neither label switch below has a case for it.
                                    case GMode.Zukei:
                                        break;
                                }
                                // Leaving an element restores the edit prompt (GazouHenshuu2 or
                                // KigouHenshuu2), and entering one shows IdouOwariBn.
                                if (PreCurOn & EM == EMode.Nashi)
                                {
                                    switch (GM)
                                    {
                                        case GMode.Gazou: lblGazou.Text = GazouHenshuu2; break;
                                        case GMode.Kigou: lblKigou.Text = KigouHenshuu2; break;
                                    }
                                }
                                if (!PreCurOn & EM == EMode.CursorOn)
                                {
                                    switch (GM)
                                    {
                                        case GMode.Gazou: lblGazou.Text = IdouOwariBn; break;
                                        case GMode.Kigou: lblKigou.Text = IdouOwariBn; break;
                                    }
                                }
                                break;
                            // In Kakudo, pntmove1 follows the pointer in point coordinates. The
                            // image repaints only when the position differs from MP, and MP is
                            // updated afterwards.
                            case EMode.Kakudo:
                                MoveOnCur = System.Windows.Forms.Cursors.Cross;
                                MovingCur = System.Windows.Forms.Cursors.Cross;

                                pntmove1 = View2Point(nearP.X, nearP.Y);
                                if (MP.X != nearP.X | MP.Y != nearP.Y) RedrawIm(false);
                                MP.X = nearP.X; MP.Y = nearP.Y;
                                break;
                            // Any other state is reset to Nashi on hover.
                            default:
                                EM = EMode.Nashi;
                                break;
                        }
                        break;
                    #endregion
                    #region Moji
                    case GMode.Moji:
                        switch (EM)
                        {
                            case EMode.MenuOn:
                                break;
                            case EMode.Nashi:
                            case EMode.CursorOn:
                                bool PreCurOn = EM == EMode.CursorOn;
                                MP.X = nearP.X; MP.Y = nearP.Y;
                                // CheckCursorOnMoji supplies EditIndex. On a hit, ReDrawFrg is set
                                // and the image repaints, so that leaving the text later triggers
                                // a single-item redraw.
                                EditIndex = CheckCursorOnMoji();
                                if (EditIndex >= 0)
                                {
                                    EM = EMode.CursorOn;
                                    MouseOnSelectIndex = EditIndex;
                                    KakudoR.Copy(GEXRect);

                                    MoveOnCur = IdouCur; MovingCur = IdouTukamuCur;
                                    ReDrawFrg = true;
                                    RedrawIm(false);
                                }
                                else
                                {
                                    EM = EMode.Nashi;
                                    // On leaving, the previously hovered text is redrawn alone
                                    // only when ReDrawFrg is set and MouseOnSelectIndex is a valid
                                    // AddStrList index. The range check keeps a stale index from
                                    // reaching the list.
                                    if (ReDrawFrg & MouseOnSelectIndex >= 0 & MouseOnSelectIndex < AddStrList.Count)
                                    {
                                        ReDrawFrg = false;
                                        // The element is copied into a local because an indexer
                                        // result cannot be passed by ref to DrawMojiOne.
                                        var str = AddStrList[MouseOnSelectIndex];
                                        DrawMojiOne(Grap1, ref str);
                                    }
                                    // The index is cleared and StrFrgReset is called whether or
                                    // not a redraw happened.
                                    MouseOnSelectIndex = -1;
                                    StrFrgReset();
                                }
                                // The label changes only on a transition: leaving shows
                                // BunHenshuu1, and entering shows IdouKaisiBn.
                                if (PreCurOn & EM == EMode.Nashi) lblMoji.Text = BunHenshuu1;
                                if (!PreCurOn & EM == EMode.CursorOn) lblMoji.Text = IdouKaisiBn;
                                break;
                            case EMode.Sinnki:
                            case EMode.Hennshuu:

                                //線上、下にデータがあるか
                                SenOnMouse.OnFrg = false;
                                // In the new-text and edit-text states, line and point data are
                                // hit-tested only when SenTenDataFrg is set. The previous result
                                // is saved in SenOnMouseBack first, so it can be repainted
                                // normally when the pointer leaves.
                                if (SenTenDataFrg)
                                {
                                    MP.X = nearP.X; MP.Y = nearP.Y;
                                    SenOnMouseBack.Copy(SenOnMouse);
                                    SenOnMouse = CheckCursorOnSTen();
                                    if (SenOnMouse.OnFrg)
                                    {
                                        lblMoji.Text = "右クリックしてメニューから[線、点のデータをとりこむ]を選択してください";
                                        // Each kind of hit is highlighted in ColPreSelect: a whole
                                        // line through DrawSen, a vertex of a line through
                                        // DrawTenKei at that vertex, or a standalone point through
                                        // DrawTenOne. ReDrawFrg records that a restore is pending.
                                        switch (SenOnMouse.STx)
                                        {
                                            case STAdd.Sen: ReDrawFrg = true;
                                                MoveOnCur = SenjouCur;
                                                DrawSen(Grap1, OnMapLineList[SenOnMouse.SlyN].Sens[SenOnMouse.SenN],
                                                    ColPreSelect, OnMapLineList[SenOnMouse.SlyN].Futosa,
                                                    OnMapLineList[SenOnMouse.SlyN].Katati, false, OnMapLineList[SenOnMouse.SlyN].TenKei);
                                                break;
                                            case STAdd.TenJou: ReDrawFrg = true;
                                                MoveOnCur = TenjouCur;
                                                DrawTenKei(Grap1,
                                                    new Point(OnMapLineList[SenOnMouse.SlyN].Sens[SenOnMouse.SenN].L[SenOnMouse.TenN].X,
                                                    OnMapLineList[SenOnMouse.SlyN].Sens[SenOnMouse.SenN].L[SenOnMouse.TenN].Y),
                                                    ColPreSelect, ColPreSelect, true,
                                                    OnMapLineList[SenOnMouse.SlyN].Futosa, OnMapLineList[SenOnMouse.SlyN].TenKei);
                                                break;
                                            case STAdd.Ten: ReDrawFrg = true;
                                                MoveOnCur = TenjouCur;
                                                DrawTenOne(Grap1, OnMapTenList[SenOnMouse.TenN], -100);
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        lblMoji.Text = "データをとりこむ対象の 線　点 にカーソルを合わせて右クリックしてください";
                                        try
                                        {
                                            // The restore redraws the saved element in its own Iro
                                            // colour, with ColWht as the vertex fill, after
                                            // checking the saved indices against the current list
                                            // sizes. In the TenJou test, && separates the three
                                            // range groups, so later indexing is skipped once an
                                            // earlier group fails. Exceptions from drawing are
                                            // swallowed.
                                            if (ReDrawFrg)
                                            {
                                                ReDrawFrg = false;
                                                switch (SenOnMouseBack.STx)
                                                {
                                                    case STAdd.Sen:
                                                        if (SenOnMouseBack.SlyN >= 0 & SenOnMouseBack.SlyN < OnMapLineList.Count)
                                                        {
                                                            DrawSen(Grap1,
                                                                OnMapLineList[SenOnMouseBack.SlyN].Sens[SenOnMouseBack.SenN],
                                                                OnMapLineList[SenOnMouseBack.SlyN].Iro,
                                                                OnMapLineList[SenOnMouseBack.SlyN].Futosa,
                                                                OnMapLineList[SenOnMouseBack.SlyN].Katati,
                                                                false, OnMapLineList[SenOnMouseBack.SlyN].TenKei);
                                                        }
                                                        break;
                                                    case STAdd.TenJou:
                                                        if (SenOnMouseBack.SlyN >= 0 & SenOnMouseBack.SlyN < OnMapLineList.Count &&
                                                            SenOnMouseBack.SenN >= 0 & SenOnMouseBack.SenN < OnMapLineList[SenOnMouseBack.SlyN].Sens.Count &&
                                                            SenOnMouseBack.TenN >= 0 & SenOnMouseBack.TenN < OnMapLineList[SenOnMouseBack.SlyN].Sens[SenOnMouseBack.SenN].L.Count)
                                                        {
                                                            DrawTenKei(Grap1,
                                                                new Point(OnMapLineList[SenOnMouseBack.SlyN].Sens[SenOnMouseBack.SenN].L[SenOnMouseBack.TenN].X,
                                                                OnMapLineList[SenOnMouseBack.SlyN].Sens[SenOnMouseBack.SenN].L[SenOnMouseBack.TenN].Y),
                                                                OnMapLineList[SenOnMouseBack.SlyN].Iro, ColWht, true,
                                                                OnMapLineList[SenOnMouseBack.SlyN].Futosa, OnMapLineList[SenOnMouseBack.SlyN].TenKei);
                                                        }
                                                        break;
                                                    case STAdd.Ten:
                                                        if (SenOnMouseBack.TenN >= 0 & SenOnMouseBack.TenN < OnMapTenList.Count)
                                                        {
                                                            DrawTenOne(Grap1, OnMapTenList[SenOnMouseBack.TenN], -100);
                                                        }
                                                        break;
                                                }
                                            }
                                        }
                                        catch { }
                                        // The saved result's kind is set to Other once the miss
                                        // has been handled.
                                        SenOnMouseBack.STx = STAdd.Other;
                                    }
                                }
                                break;
                            case EMode.Ya:
                                // マウス位置で矢印選択枠の上位置かを判定
                                MP.X = nearP.X; MP.Y = nearP.Y;
                                // OnStrYa(-1, MP) gives the index of an arrow of the edited text
                                // under MP, and a negative result means none. CheckFlame
                                // separately finds the frame part. The arrow check takes priority
                                // over the handle check below.
                                StrYaEditIndex = OnStrYa(-1, MP);
                                OnStrYaFrg = StrYaEditIndex >= 0;
                                WakuBlockMousePosition = CheckFlame(GEXRect.Rect, GEXRect.Angle, true);
                                if (OnStrYaFrg)
                                {
                                    MoveOnCur = SenjouCur;
                                    // The hovered arrow is drawn in ColYaSelect. When neither an
                                    // arrow nor a handle 1 to 8 is under the pointer, BunFlameView
                                    // redraws the text frame in ColYa.
                                    DrawYajirusi(Grap1, EdGStr.Arrows[StrYaEditIndex], GEXRect.Rect, GEXRect.Angle,
                                        ColYaSelect, 2);
                                }
                                else if (WakuBlockMousePosition <= 8 & WakuBlockMousePosition > 0)
                                {
                                    MoveOnCur = TenjouCur;
                                }
                                else BunFlameView(Grap1, ColYa, ref EdGStr);
                                break;
                            case EMode.YaTuika:    // 矢印追加中 
                            case EMode.Yamoto:     // 矢印、木の位置入力中
                            case EMode.Yasaki:     // 矢印、崎の位置指定中
                                // While arrows are being placed, a handle 1 to 8 under the pointer
                                // only changes the hover cursor.
                                WakuBlockMousePosition = CheckFlame(GEXRect.Rect, GEXRect.Angle, true);
                                if (WakuBlockMousePosition <= 8 & WakuBlockMousePosition > 0)
                                {
                                    MoveOnCur = TenjouCur;
                                }
                                // SetDraw rethrows any exception, so it is caught here and its
                                // message passed to ReDrawErr.
                                try
                                {
                                    SetDraw(nearP);
                                }
                                catch (Exception e1)
                                {
                                    ReDrawErr(e1.Message);
                                }
                                break;
                            case EMode.Kakudo:
                                MoveOnCur = System.Windows.Forms.Cursors.Cross;
                                MovingCur = System.Windows.Forms.Cursors.Cross;

                                pntmove1 = View2Point(nearP.X, nearP.Y);
                                if (MP.X != nearP.X | MP.Y != nearP.Y) RedrawIm(false);
                                MP.X = nearP.X; MP.Y = nearP.Y;
                                break;
                            // Any other text state resets EM, EditIndex, StrYaEditIndex and
                            // OnStrYaFrg together.
                            default:
                                EM = EMode.Nashi;
                                EditIndex = -1;
                                StrYaEditIndex = -1;
                                OnStrYaFrg = false;
                                break;
                        }
                        break;
                    #endregion
                    #region 線
                    case GMode.Sen:
                        // Line mode runs the hit test before the state switch on every hover, so
                        // each state below sees a fresh SenOnMouse.
                        SenOnMouse = CheckCursorOnSTen();
                        switch (EM)
                        {
                            case EMode.Nashi:
                            case EMode.CursorOn:
                            case EMode.IdouKaishi:
                                if (SenOnMouse.OnFrg)
                                {
                                    if (SenOnMouse.STx == STAdd.Sen)
                                    {
                                        // Every line of OnMapLineList[0] except the hovered one is
                                        // redrawn in its own colour, then the hovered one is drawn
                                        // last in ColPreSelect so it sits on top. This runs only
                                        // from Nashi or IdouKaishi, so moving along the line while
                                        // EM is CursorOn does not repaint again.
                                        if (EM == EMode.Nashi | EM == EMode.IdouKaishi)
                                        {
                                            for (int i = 0; i < OnMapLineList[0].Sens.Count; i++)
                                            {
                                                if (i != SenOnMouse.SenN)
                                                {
                                                    DrawSen(Grap1, OnMapLineList[0].Sens[i],
                                                        OnMapLineList[0].Iro, OnMapLineList[0].Futosa, OnMapLineList[0].Katati,
                                                        cbxTenHyouji.Checked, OnMapLineList[0].TenKei);
                                                }
                                            }
                                            DrawSen(Grap1, OnMapLineList[0].Sens[SenOnMouse.SenN],
                                                ColPreSelect, OnMapLineList[0].Futosa, OnMapLineList[0].Katati,
                                                cbxTenHyouji.Checked, OnMapLineList[0].TenKei);
                                            // Nashi becomes CursorOn, while IdouKaishi is kept as
                                            // it is.
                                            if (EM == EMode.Nashi) EM = EMode.CursorOn;
                                        }
                                        MoveOnCur = SenjouCur;
                                        if (EM == EMode.IdouKaishi)
                                        {
                                            MovingCur = SenTukamuCur;
                                            lblSen.Text = IdouKaisiBn;
                                        }
                                        if (EM == EMode.CursorOn) lblSen.Text = MnuOpenBn;
                                        ReDrawFrg = true;
                                    }
                                }
                                else
                                {
                                    // Leaving a line redraws all lines in their normal colours
                                    // only when a highlight was drawn, as marked by ReDrawFrg.
                                    if (ReDrawFrg)
                                    {
                                        for (int i = 0; i < OnMapLineList[0].Sens.Count; i++)
                                        {
                                            DrawSen(Grap1, OnMapLineList[0].Sens[i],
                                                OnMapLineList[0].Iro, OnMapLineList[0].Futosa, OnMapLineList[0].Katati,
                                                cbxTenHyouji.Checked, OnMapLineList[0].TenKei);
                                        }
                                    }
                                    ReDrawFrg = false;

                                    // IdouKaishi survives leaving a line, and every other state
                                    // here returns to Nashi.
                                    if (EM != EMode.IdouKaishi) EM = EMode.Nashi;
                                    lblSen.Text = SenHenshuu2;
                                }
                                break;
                            case EMode.Sinnki:
                                MoveOnCur = System.Windows.Forms.Cursors.Cross;
                                MovingCur = System.Windows.Forms.Cursors.Cross;
                                // While a new line is added, Shift pins the pointer to KoteiP's
                                // view position. nearP is overwritten, so the pinned position is
                                // what reaches MP at the end of this case.
                                if (ShiftDownFrg)
                                {
                                    Point2View(KoteiP, ref nearP);
                                    System.Windows.Forms.Cursor.Position = PnlImage.PointToScreen(nearP);
                                }
                                // The preview redraw with pntmove1 runs only after AddSen.L holds
                                // at least one point. With an empty list, only the cursor changes.
                                if (AddSen.L.Count > 0)
                                {

                                    pntmove1 = View2Point(nearP.X, nearP.Y);
                                    lblSen.Text = "点を追加する位置でダブルクリックしてください";
                                    timClearOff.Enabled = true;
                                    RedrawIm(false);
                                }
                                break;
                            case EMode.Hennshuu:
                                // In Hennshuu, a hit only changes cursor and label. The cases test
                                // SenJou and TenJou, so a hit of any other kind keeps the default
                                // cursors.
                                if (SenOnMouse.OnFrg)
                                {
                                    switch (SenOnMouse.STx)
                                    {
                                        case STAdd.SenJou:
                                            MoveOnCur = SenjouCur;
                                            lblSen.Text = MnuOpenBn;
                                            break;
                                        case STAdd.TenJou:
                                            MoveOnCur = TenjouCur;
                                            MovingCur = TenTukamuCur;
                                            lblSen.Text = MnuOpenBn;
                                            break;
                                    }
                                }
                                break;
                            case EMode.MenuOn:
                                break;
                            // Unknown states reset to Nashi and repaint every line without a
                            // highlight.
                            default:
                                EM = EMode.Nashi;
                                for (int i = 0; i < OnMapLineList[0].Sens.Count; i++)
                                {
                                    DrawSen(Grap1, OnMapLineList[0].Sens[i],
                                        OnMapLineList[0].Iro, OnMapLineList[0].Futosa, OnMapLineList[0].Katati,
                                        cbxTenHyouji.Checked, OnMapLineList[0].TenKei);
                                }
                                break;
                        }

                        // Line mode stores the position, pinned or not, in MP after every state,
                        // MenuOn included.
                        MP.X = nearP.X; MP.Y = nearP.Y;
                        break;
                    #endregion
                    #region 点
                    case GMode.Ten:
                        // Point mode stores MP before hit-testing.
                        MP.X = nearP.X; MP.Y = nearP.Y;
                        SenOnMouse = CheckCursorOnSTen();
                        // Point-mode states other than MenuOn, Nashi and CursorOn are left
                        // unchanged on hover.
                        switch (EM)
                        {
                            case EMode.MenuOn: break;
                            case EMode.Nashi:
                            case EMode.CursorOn:
                                bool PreCurOn = EM == EMode.CursorOn;

                                // Any hit sets the point cursors, but only a standalone point
                                // (STAdd.Ten) becomes the edit target. A hit of another kind
                                // changes the cursor without changing EM.
                                if (SenOnMouse.OnFrg)
                                {
                                    MoveOnCur = TenjouCur;
                                    MovingCur = TenTukamuCur;
                                    if (SenOnMouse.STx == STAdd.Ten)
                                    {
                                        EM = EMode.CursorOn;
                                        EditIndex = SenOnMouse.TenN;
                                        // DrawTenn(Grap1, -1) runs on entering a point and again
                                        // on leaving when ReDrawFrg is set, which keeps the shown
                                        // points matching the current EditIndex.
                                        DrawTenn(Grap1, -1);  //OnCursorの点　表示
                                        ReDrawFrg = true;
                                    }
                                }
                                else
                                {
                                    // A miss clears both EditIndex and TenEditingIndex before the
                                    // state drops to Nashi.
                                    EditIndex = -1;
                                    TenEditingIndex = -1;
                                    EM = EMode.Nashi;
                                    if (ReDrawFrg) DrawTenn(Grap1, -1);  //OnCursorの点　表示
                                    ReDrawFrg = false;
                                }
                                if (PreCurOn & EM == EMode.Nashi) lblTen.Text = TenHenShuu1;
                                if (!PreCurOn & EM == EMode.CursorOn) lblTen.Text = IdouKaisiBn;
                                break;
                        }
                        break;
                    #endregion
                    #region 印刷
                    case GMode.Insatu:
                        // Print mode tests CheckCursorOnInsatuHyoudai, then
                        // CheckCursorOnInsatuRapText, then CheckCursorOnInsatu. The first hit
                        // wins, so the earlier tests take priority where areas overlap.
                        MP.X = nearP.X; MP.Y = nearP.Y;
                        //マウスがあってるか
                        if (CheckCursorOnInsatuHyoudai()) InsatuIdouTaishou = InsatuIdou.Hyoudai;
                        else if (CheckCursorOnInsatuRapText()) InsatuIdouTaishou = InsatuIdou.RapText;
                        else if (CheckCursorOnInsatu()) InsatuIdouTaishou = InsatuIdou.Waku;
                        else InsatuIdouTaishou = InsatuIdou.Nashi;

                        if (InsatuIdouTaishou != InsatuIdou.Nashi)
                        {
                            EM = EMode.CursorOn;
                            // The frame is drawn in ColBlk, and the returned part decides the
                            // outcome. A value outside 0 to 8 cancels the hit, resets EM and calls
                            // RedrawTimerOn.
                            WakuBlockMousePosition = FlameView(GEXRect.Rect, ColBlk,
                            GEXRect.Angle, true, Grap1);

                            if (WakuBlockMousePosition > 8 | WakuBlockMousePosition < 0)
                            {
                                // 何もない
                                InsatuIdouTaishou = InsatuIdou.Nashi;
                                EM = EMode.Nashi;
                                RedrawTimerOn();
                            }
                            else
                            {
                                #region マウスの位置により、カーソルを変える

                                // Hyoudai and RapText are move-only, so their part becomes 0. For
                                // Waku with JpegFrg false, the part also becomes 0 when ShukuShaku
                                // is not PrnShukushaku.Nasi or the handle is 1, 3, 5 or 7. For
                                // example, handle 2 on a Nasi, non-JPEG frame stays a resize
                                // handle, while handle 3 becomes a move.
                                if (InsatuIdouTaishou == InsatuIdou.Hyoudai |
                                    InsatuIdouTaishou == InsatuIdou.RapText)
                                    WakuBlockMousePosition = 0;
                                //移動だけ

                                else if (InsatuIdouTaishou == InsatuIdou.Waku & !InsatuWaku.JpegFrg &&
                                    (InsatuWaku.ShukuShaku != PrnShukushaku.Nasi |
                                    (WakuBlockMousePosition == 1 | WakuBlockMousePosition == 3 | WakuBlockMousePosition == 5 | WakuBlockMousePosition == 7)))
                                    WakuBlockMousePosition = 0;

                                if (WakuBlockMousePosition == 0) //移動
                                {
                                    MoveOnCur = IdouCur; MovingCur = IdouTukamuCur;
                                }
                                else
                                {
                                    // As in the image modes, handle n gives the angle 45 × (n −
                                    // 1), so handle 4 passes 135.
                                    SetGazouCursor(45 * (WakuBlockMousePosition - 1));
                                    MoveOnCur = KadoCur; MovingCur = KadoTukamuCur;
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            // 何もない
                            EM = EMode.Nashi;
                            // 10 marks that no frame part is under the pointer.
                            WakuBlockMousePosition = 10;
                        }
                        break;
                    #endregion
                }
                // The status text is refreshed once per hover pass, then the cursor is set to the
                // MoveOnCur the mode branch chose, or to the default set at the start of the pass.
                StatusLavelWrite();
                System.Windows.Forms.Cursor.Current = MoveOnCur;
            }
        }

        /// <summary>
        /// pnlImage画面の右下のステータスバー表示文の書き換え
        /// </summary>
        private void StatusLavelWrite()
        {
            //マウスの絶対画面位置からpnlImage座標へ変換をする
            Point ptm = System.Windows.Forms.Cursor.Position;
            // The screen position is read when the method runs and converted to panel client
            // coordinates, so the status reflects the current pointer wherever this is called
            // from.
            Point nearP = new Point(ptm.X, System.Windows.Forms.Cursor.Position.Y);
            nearP = PnlImage.PointToClient(nearP);

            //緯度経度表示
            stlV.Text = String.Empty; stlH.Text = String.Empty;
            // The coordinate readout appears only when ZahyouInFrg is set. Each axis turns red
            // when its converted value is negative or beyond ZRightBtm, and the matching
            // point-coordinate field takes the same colour.
            if (ZahyouInFrg)
            {
                Zahyou Z = View2KeiIdo(nearP);
                Color
                    ColX = ColFontOrg,
                    ColY = ColFontOrg;
                if (Z.X > ZRightBtm.X | Z.X < 0) ColX = Color.Red;
                if (Z.Y > ZRightBtm.Y | Z.Y < 0) ColY = Color.Red;
                stlX.ForeColor = ColX; stlY.ForeColor = ColY;
                stlH.ForeColor = ColX; stlV.ForeColor = ColY;
                // When Z.X equals -9999, the colours are still applied but both coordinate texts
                // stay empty.
                if (Z.X != -9999)
                {
                    // Each text joins the K part of Dosuu.ZahyouHenkanStr with the value in
                    // parentheses to six decimals. For example, 35.5 with format 00.000000 gives
                    // (35.500000), and 139.25 with 000.000000 gives (139.250000).
                    stlV.Text = "北緯:" + Dosuu.ZahyouHenkanStr(Z.V).K +
                        string.Format("{0:(00.000000)}", Z.V);
                    stlH.Text = "東経:" + Dosuu.ZahyouHenkanStr(Z.H).K +
                        string.Format("{0:(000.000000)}", Z.H);
                }
            }

            //点座標表示
            try
            {
                // If View2Point or the formatting throws, the catch blanks the X, Y and scale
                // fields instead of leaving old values.
                Point pnt = View2Point(nearP);
                // The custom formats pad to four digits after a literal prefix, so X 37 appears as
                // X: 0037. SRate 1.5 appears with two decimals as 1.50 after its label.
                stlX.Text = string.Format("{0:X: 0000}", pnt.X);
                stlY.Text = string.Format("{0:Y: 0000}", pnt.Y);
                stlBairitu.Text = string.Format("{0:表示倍率: 0.00}", SRate);
            }
            catch
            {
                stlX.Text = String.Empty;
                stlY.Text = String.Empty;
                stlBairitu.Text = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// 描く系の呼び出し 切り分け
        /// </summary>
        /// <param name="nearP">割り込み操作で入手した点</param>
        private void SetDraw(Point nearP)
        {
            // SetDraw sets a cross cursor and stores the pointer's point coordinates in pntmove1.
            // It repaints with RedrawImage only when nearP differs from MP, then stores nearP in
            // MP. Both callers wrap it and report failures through ReDrawErr.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Cross;
            try
            {
                pntmove1 = View2Point(nearP.X, nearP.Y);
                if (MP.X != nearP.X | MP.Y != nearP.Y) RedrawImage(false);
                MP.X = nearP.X; MP.Y = nearP.Y;
            }
            catch (Exception e1)
            {
                // The catch only rethrows, so any failure from View2Point or RedrawImage reaches
                // the caller's handler.
                throw e1;
            }
        }
    }
}
