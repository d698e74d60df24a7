/*
 * Hit-tests the rotated frames and points of the map view, keeps the scaled bitmap rectangle VRect
 * placed around the panel centre, and redraws the panel with its overlays and grid lines.
 * CheckFlame builds the rotated frame polygon through Rect2AngleRect and tests MP against it, then
 * tests eight small squares through CheckWakusumi; FlamePosition returns the matching anchor point
 * for a number. Redraw requests pass through RedrawTimerOn and timRedraw_Tick, or through redsub,
 * to RedrawIm, which turns any exception from RedrawImage into a ReDrawErr call. RedrawImage
 * paints Bitm1 into VRect, the DEMO overlay, the mode's rubber-band preview and then the layers,
 * with the current mode's layer last. timFlashOff and timClearOff work as time-window flags: the
 * first drops non-clearing redraws, the second suppresses clearing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static QuaveLio.PrintWaku;

namespace QuaveLio
{
    /// <summary>
    /// メインフォーム CROSS LINE 地図印刷
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// 図形の動作領域を求める
        /// </summary>
        /// <param name="FlPos">ブロック枠座標</param>
        /// <param name="Kakudo">ブロックの回転</param>
        /// <param name="Kakuari">回転ロータリー表示があればTure</param>
        /// <returns>カーソルのある場所検査番号</returns>
        private byte CheckFlame(Rectangle FlPos, float Kakudo, bool Kakuari)
        {
            // RetNo stays 10 when MP is outside the frame, becomes 0 inside it, and becomes 1 to 8
            // when a handle square also contains MP.
            byte RetNo = 10;
            float Rad = KakudoK.Dosuu2Rad(Kakudo);
            // The four rotated corners are joined P1, P2, P3, P4 and back to P1, so Rect2AngleRect
            // must return them in order around the perimeter for the polygon not to self-cross.
            Points4 FP = Rect2AngleRect(FlPos, Kakudo);
            using (GraphicsPath GP = new GraphicsPath())
            {
                GP.StartFigure();
                GP.AddLine(FP.P1, FP.P2);
                GP.AddLine(FP.P2, FP.P3);
                GP.AddLine(FP.P3, FP.P4);
                GP.AddLine(FP.P4, FP.P1);
                GP.CloseFigure();
                if (GP.IsVisible(MP))
                {
                    RetNo = 0;
                }
            }
            // Handles are tested only when MP is already inside the frame body, so a handle square
            // lying outside the frame polygon can never be hit. The single & evaluates both sides,
            // which gives the same result for two bools.
            if ((Kakuari) & (RetNo == 0))
            {
                #region カーソルの設定を回転状態に合わせて計算する
                // BHWw and BHWh are fields that CheckWakusumi reads, so they must be set here for
                // the current angle before any CheckWakusumi call. With Rad 0 they are 3 and 0; at
                // 45 degrees 3·cos gives 2.12, which Convert.ToInt32 rounds to 2.
                BHWw = Convert.ToInt32(3 * Math.Cos(Rad));
                BHWh = Convert.ToInt32(3 * Math.Sin(Rad));
                // CheckWakusumi reads only BP.X and BP.Y; the square's size and tilt come from
                // BHWw and BHWh, not from Width and Height.
                Rectangle BP = new Rectangle { Width = 6, Height = 6 };
                // wv and hv take the swapped components, which gives the offset perpendicular to
                // the rotated width direction.
                int wv = BHWh;
                int hv = BHWw;
                // Each candidate is a frame corner, or a corner plus the RHH or RHW offsets, moved
                // back along the rotated axes. At angle 0 (BHWw 3, BHWh 0, wv 0, hv 3), handle 2
                // becomes P2.X−6, P2.Y, so its square spans the 6 pixels left of and below P2.
                BP.X = FP.P2.X + RHHw - (BHWw + wv) * 2; BP.Y = FP.P2.Y + RHHh - hv + BHWh * 2;
                // Every test below runs even after a match, so when squares overlap the later,
                // higher number overwrites RetNo and wins.
                if (CheckWakusumi(BP)) RetNo = 1;
                BP.X = FP.P2.X - BHWw * 2; BP.Y = FP.P2.Y + BHWh * 2;
                if (CheckWakusumi(BP)) RetNo = 2;
                BP.X = FP.P1.X + RHWw - BHWw; BP.Y = FP.P1.Y - RHWh + BHWh;
                if (CheckWakusumi(BP)) RetNo = 3;
                BP.X = FP.P1.X; BP.Y = FP.P1.Y;
                if (CheckWakusumi(BP)) RetNo = 4;
                BP.X = FP.P1.X + RHHw - wv; BP.Y = FP.P1.Y + RHHh - hv;
                if (CheckWakusumi(BP)) RetNo = 5;
                BP.X = FP.P4.X - wv * 2; BP.Y = FP.P4.Y - hv * 2;
                if (CheckWakusumi(BP)) RetNo = 6;
                BP.X = FP.P4.X + RHWw - BHWw - wv; BP.Y = FP.P4.Y - RHWh - hv * 2;
                if (CheckWakusumi(BP)) RetNo = 7;
                BP.X = FP.P3.X - (BHWw + wv) * 2; BP.Y = FP.P3.Y + (BHWh - hv) * 2;
                if (CheckWakusumi(BP)) RetNo = 8;

                #endregion
            }
            return RetNo;
        }

        /// <summary>
        /// カーソル位置がロータリー内かをチェック
        /// </summary>
        /// <param name="BlockPosition">対象矩形</param>
        /// <returns>カーソルのあればTure</returns>
        private bool CheckWakusumi(Rectangle BlockPosition)
        {
            // The square's first edge is the vector (bx, −by), and its second is (by, bx), which
            // is perpendicular and of the same length. The result is a square of side about 6
            // turned with the frame. At angle 0, bx is 6 and by is 0, which gives the corners
            // (X,Y), (X+6,Y), (X+6,Y+6) and (X,Y+6).
            bool retBln = false;
            int bx = BHWw * 2;
            int by = BHWh * 2;
            using (GraphicsPath GP = new GraphicsPath())
            {
                GP.StartFigure();
                GP.AddLine(BlockPosition.X, BlockPosition.Y, BlockPosition.X + bx, BlockPosition.Y - by);
                GP.AddLine(BlockPosition.X + bx, BlockPosition.Y - by, BlockPosition.X + bx + by, BlockPosition.Y - by + bx);
                GP.AddLine(BlockPosition.X + bx + by, BlockPosition.Y - by + bx, BlockPosition.X + by, BlockPosition.Y + bx);
                GP.AddLine(BlockPosition.X + by, BlockPosition.Y + bx, BlockPosition.X, BlockPosition.Y);
                GP.CloseFigure();
                retBln = GP.IsVisible(MP);
            }
            return retBln;
        }

        /// <summary>
        /// ロータリー型座標検査　回転した枠組の隅の座標
        /// </summary>
        /// <param name="Flame">コントロールの位置</param>
        /// <param name="WakuSumiNo">枠の隅の番号</param>
        /// <param name="Kakudo">回転角度</param>
        /// <returns>隅の座標</returns>
        private Point FlamePosition(Rectangle Flame, int WakuSumiNo, float Kakudo)
        {
            // A starts at the unrotated top-left of Flame. Case 0 only adds offsets to that point,
            // and any number without a case, such as 4, returns it unchanged. The other cases take
            // a rotated corner from Rect2AngleRect, plus the RHH or RHW offsets, like the handle
            // positions in CheckFlame.
            Point A = new Point(Flame.X, Flame.Y);
            Points4 FP = Rect2AngleRect(Flame, Kakudo);
            switch (WakuSumiNo)
            {
                case 0:
                    A.X += RHWw + RHHw;
                    A.Y += -RHWh + RHHh;
                    break;
                case 1:
                    A.X = FP.P2.X + RHHw;
                    A.Y = FP.P2.Y + RHHh;
                    break;
                case 2:
                    A = FP.P2;
                    break;
                case 3:
                    A.X = FP.P1.X + RHWw;
                    A.Y = FP.P1.Y - RHWh;
                    break;
                case 5:
                    A.X = FP.P1.X + RHHw;
                    A.Y = FP.P1.Y + RHHh;
                    break;
                case 6:
                    A = FP.P4;
                    break;
                case 7:
                    A.X = FP.P4.X + RHWw;
                    A.Y = FP.P4.Y - RHWh;
                    break;
                case 8:
                    A = FP.P3;
                    break;
            }
            return A;
        }
        /// <summary>
        /// ２つの座標の間の長さを求める
        /// </summary>
        /// <param name="p1">座標</param>
        /// <param name="p2">座標</param>
        private double PointDistance(Point p1, Point p2)
        {
            // Euclidean distance, with a power of 0.5 acting as a square root: (0,0) to (3,4)
            // gives 5.
            return Math.Pow(Math.Pow(p1.X - p2.X, 2) + Math.Pow(p1.Y - p2.Y, 2), 0.5);
        }

        /// <summary>
        /// ドット座標と座標値から距離を求める
        /// </summary>
        /// <param name="p1">座標</param>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        /// <returns>距離</returns>
        private double PointDistance(Point p1, int x, int y)
        {
            // Same distance formula as the Point overload, with the second point given as separate
            // x and y.
            return Math.Pow(Math.Pow(p1.X - x, 2) + Math.Pow(p1.Y - y, 2), 0.5);
        }

        /// <summary>
        /// 点がSenのMTを超えて線上にあるか　W=3
        /// </summary>
        /// <param name="PointX">判定する点</param>
        /// <param name="Sen1">判定する線の始点</param>
        /// <param name="Sen2">判定する線の終</param>
        /// <param name="Haba">線の判定幅</param>
        private bool SenjouTen(Point PointX, Point Sen1, Point Sen2, int Haba)
        {
            // Builds a rectangle of half-width Haba around the segment and tests PointX against
            // it. The band stops at the two endpoints and has no rounded caps.
            bool retBln = false;
            double AA = PointDistance(Sen1, Sen2);
            // (xx, −yy) is the unit normal of the segment times Haba. For Sen1 (0,0), Sen2 (10,0)
            // and Haba 3: AA is 10, yy is 3 and xx is 0. That gives the corners (0,−3), (0,3),
            // (10,3) and (10,−3), a box 10 long and 6 wide.
            double yy = Haba * (Sen2.X - Sen1.X) / AA;
            double xx = Haba * (Sen2.Y - Sen1.Y) / AA;
            Points4 GP = new Points4();
            // The int casts truncate toward zero, so the corners can move by less than a pixel
            // toward the axes.
            GP.P1.X = (int)(Sen1.X + xx); GP.P1.Y = (int)(Sen1.Y - yy);
            GP.P2.X = (int)(Sen1.X - xx); GP.P2.Y = (int)(Sen1.Y + yy);
            GP.P4.X = (int)(Sen2.X + xx); GP.P4.Y = (int)(Sen2.Y - yy);
            GP.P3.X = (int)(Sen2.X - xx); GP.P3.Y = (int)(Sen2.Y + yy);
            using (GraphicsPath GP0 = new GraphicsPath())
            {
                GP0.StartFigure();
                GP0.AddLine(GP.P1, GP.P2);
                GP0.AddLine(GP.P2, GP.P3);
                GP0.AddLine(GP.P3, GP.P4);
                GP0.AddLine(GP.P4, GP.P1);
                GP0.CloseFigure();
                retBln = GP0.IsVisible(PointX);
            }
            return retBln;
        }

        /// <summary>
        /// 点が比較点を超えて丸い囲いの中にあるか　W=4
        /// </summary>
        /// <param name="PointX">判定する点</param>
        /// <param name="Point1X">比較対象とする座標X</param>
        /// <param name="Point1Y">比較対象とする座標Y</param>
        /// <param name="Haba">比較の囲いの幅</param>
        private bool TikakunoTen(Point PointX, int Point1X, int Point1Y, int Haba)
        {
            Point P1 = new Point(Point1X, Point1Y);
            return TikakunoTen(PointX, P1, Haba);
        }

        /// <summary>
        /// 点が比較点を超えて丸い囲いの中にあるか　W=4
        /// </summary>
        /// <param name="PointX">判定する点</param>
        /// <param name="Point1">比較座標点</param>
        /// <param name="Haba">比較の囲いの幅</param>
        private bool TikakunoTen(Point PointX, Point Point1, int Haba)
        {
            // AddEllipse takes a bounding box, so a box Haba to each side of Point1 makes a circle
            // of radius Haba: with Haba 4 around (50,50), the box is (46,46,8,8).
            bool retBln = false;
            using (GraphicsPath PX = new GraphicsPath())
            {
                PX.StartFigure();
                PX.AddEllipse(Point1.X - Haba, Point1.Y - Haba, Haba * 2, Haba * 2);
                PX.CloseFigure();
                retBln = PX.IsVisible(PointX);
            }
            return retBln;
        }

        /// <summary>
        /// 縮尺設定
        /// </summary>
        private void SetRate()
        {
            // The scale change keeps the image point at the client centre fixed. Nothing happens
            // without a bitmap or while ScRIndex is negative.
            if (Bitm1 == null) { return; }
            if (ScRIndex < 0) { return; }
            Point MPX = new Point();
            Point MPY = new Point();
            // MPX is the unscaled image coordinate under the centre, and it must be taken with the
            // old SRate before SRate is replaced. With centre X 400, VRect.X −200 and old rate
            // 0.5, MPX.X is 1200.
            MPX.X = (int)((CliSize.Width / 2 - VRect.X) / SRate);
            MPX.Y = (int)((CliSize.Height / 2 - VRect.Y) / SRate);
            SRate = ScaleRates[ScRIndex];
            VRect.Width = (int)Math.Round(ZRightBtm.X * SRate);
            VRect.Height = (int)Math.Round(ZRightBtm.Y * SRate);
            // Rescaling that point with the new rate places VRect so the point lands at the centre
            // again. In the example, a new rate of 1 gives MPY.X 1200 and VRect.X 400−1200 = −800.
            MPY.X = (int)(MPX.X * SRate);
            MPY.Y = (int)(MPX.Y * SRate);
            VRect.X = CliSize.Width / 2 - MPY.X;
            VRect.Y = CliSize.Height / 2 - MPY.Y;
        }
        /// <summary>
        /// 表示領域の移動(左上隅に点(だがはみださないように移動)
        /// </summary>
        private void SetPoint0()
        {
            if (Bitm1 == null) { return; }
            // The image is not allowed to move wholly past the client centre on either side: its
            // right edge is then set one pixel right of the centre, or its left edge at the centre.
            if ((VRect.X + VRect.Width) < CliSize.Width / 2)
            {
                // Example: with centre 400, width 300 and VRect.X 50, the right edge at 350 lies
                // left of the centre, so X becomes 400−300+1 = 101 and the right edge lands at
                // 401.
                VRect.X = CliSize.Width / 2 - VRect.Width + 1;
            }
            else
            {
                if (VRect.X > CliSize.Width / 2)
                {
                    VRect.X = CliSize.Width / 2;
                }
            }
            // The same limit is applied vertically, with the height and the vertical centre; the
            // size of VRect is left unchanged.
            if ((VRect.Y + VRect.Height) < CliSize.Height / 2)
            {
                VRect.Y = CliSize.Height / 2 - VRect.Height + 1;
            }
            else
            {
                if (VRect.Y > CliSize.Height / 2)
                {
                    VRect.Y = CliSize.Height / 2;
                }
            }
        }
        /// <summary>
        /// 再描画要求タイマー
        /// </summary>
        private void timRedraw_Tick(object sender, EventArgs e)
        {
            // The timer disables itself first, so it fires once per RedrawTimerOn call. File mode
            // uses FileImageDraw instead of the panel redraw.
            timRedraw.Enabled = false;
            if (GM == GMode.File)
            {
                FileImageDraw();
                return;
            }
            // The previous Graphics is disposed and a new one is taken from the panel before a
            // clearing redraw.
            if (Grap1 != null) { Grap1.Dispose(); }
            Grap1 = PnlImage.CreateGraphics();
            RedrawIm(true);
        }
        /// <summary>
        /// 再描画をタイマーで一定時間後に設定
        /// </summary>
        private void RedrawTimerOn()
        {
            // Turning the timer off and on again restarts its interval, so a burst of calls leads
            // to one redraw, one interval after the last call.
            timRedraw.Enabled = false;
            timRedraw.Enabled = true;
        }

        /// <summary>
        /// Ending this timer closes the window in which RedrawImage drops non-clearing redraws.
        /// </summary>
        private void timFlashOff_Tick(object sender, EventArgs e)
        {
            timFlashOff.Enabled = false;
        }
        /// <summary>
        /// 画面クリア抑止タイマーの終了
        /// </summary>
        private void timClearOff_Tick(object sender, EventArgs e)
        {
            // Ending this timer lets the next clearing redraw erase the panel again.
            timClearOff.Enabled = false;
        }
        /// <summary>
        /// 線がプロパティフォームの表示対象リストに含まれるか
        /// </summary>
        /// <param name="LayerNo">線のレイヤー番</param>
        /// <returns>含まれていればTrue</returns>
        private bool CheckSenLayerVisible(int LayerNo)
        {
            // Linear search over SenLayerVisible; an empty list gives false.
            bool retBln = false;
            for (int n = 0; n < SenLayerVisible.Count; n++)
            {
                if (SenLayerVisible[n] == LayerNo)
                {
                    retBln = true;
                    break;
                }
            }
            return retBln;
        }

        /// <summary>
        /// 必要時のみ画面描画
        /// </summary>
        /// <param name="frg">画面をクリアして描画するならTrue</param>
        private void RedrawIm(bool frg)
        {
            // Any exception from RedrawImage, including the one its catch throws, is reported
            // through ReDrawErr with its message instead of propagating to the caller, such as a
            // timer tick.
            try
            {
                RedrawImage(frg);
            }
            catch (Exception ex)
            {
                ReDrawErr(ex.Message);
            }
        }
        /// <summary>
        /// RedrawIm
        /// </summary>
        private void redsub()
        {
            // Both timers are stopped first, so this clearing redraw really clears the panel and
            // the next non-clearing redraw is not dropped.
            rutinStopFrg = false;
            timFlashOff.Enabled = false;
            timClearOff.Enabled = false;
            RedrawIm(true);
        }
        /// <summary>
        /// 画面に図形を描く
        /// </summary>
        private void RedrawImage(bool ClearFrg)
        {
            // While timFlashOff runs, a non-clearing request restarts it and draws nothing.
            // Requests keep being dropped until one timer interval passes with no request.
            if ((!ClearFrg) & (timFlashOff.Enabled))
            {
                timFlashOff.Enabled = false;
                timFlashOff.Enabled = true;
                return;
            }
            // Without an image file name, Bitm1 is disposed and nothing is drawn.
            if (Bitm1 == null) { return; }
            if (string.IsNullOrEmpty(ImageFileName))
            {
                Bitm1.Dispose();
                return;
            }
            if (Grap1 == null)
            {
                Grap1 = PnlImage.CreateGraphics();
            }
            try
            {
                GetCliSize();
                Region RG = new Region(CliSize);
                RG.Exclude(Point2ViewRect(VRect));
                // Clearing happens at most once per timClearOff interval. Clearing requests within
                // that interval draw over the previous frame without erasing it.
                if ((ClearFrg) & (!timClearOff.Enabled))
                {
                    Grap1.Clear(PnlImage.BackColor);
                    timClearOff.Enabled = true;
                }
                RG.Dispose();
                Grap1.Clip.MakeInfinite();
                // The clip is set to the client rectangle before the bitmap is drawn into VRect,
                // which SetRate sized as the scaled image.
                Grap1.Clip = new Region(CliSize);
                Grap1.DrawImage(Bitm1, VRect);
                // The DEMO overlay is painted over the bitmap, before the map features.
                DemoHyouji(Grap1, CliSize);
                using (Pen selPen = new Pen(ColSelect))
                    using (Pen yaPen = new Pen(ColYaSelect))
                        using (SolidBrush redBrush = new SolidBrush(ColRed))
                        {
                            // The three points pntmove0, pntmove1 and pntmove2 are converted to
                            // view coordinates for the previews below.
                            Point P0a = Point2View(pntmove0.X, pntmove0.Y);
                            Point P01 = Point2View(pntmove1.X, pntmove1.Y);
                            Point P02 = Point2View(pntmove2.X, pntmove2.Y);
                            switch (GM)
                            {
                                case GMode.Zahyou:
                                case GMode.Shakudo:
                                    // The single | evaluates both bool operands, which gives the
                                    // same result as ||.
                                    if ((EM == EMode.DrawLine) | (PointSetFrg))
                                    {
                                        Grap1.DrawLine(selPen, P0a.X, P0a.Y, P01.X, P01.Y);
                                        Grap1.DrawEllipse(selPen, P0a.X - 5, P0a.Y - 5, 10, 10);
                                        if (PointSetFrg) { Grap1.FillEllipse(redBrush, P01.X - 3, P01.Y - 3, 6, 6); }
                                    }
                                    break;
                                case GMode.Gazou:
                                case GMode.Kigou:
                                case GMode.Zukei:
                                case GMode.Moji:
                                    PointF PF = new PointF();
                                    double I;
                                    switch (EM)
                                    {
                                        case EMode.Kakudo:
                                            // In angle mode, the second point is the current
                                            // cursor position in panel coordinates, not pntmove1.
                                            P01 = PnlImage.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y));
                                            Grap1.DrawLine(selPen, P0a.X, P0a.Y, P01.X, P01.Y);
                                            PF.X = P01.X - P0a.X;
                                            I = 0;
                                            if (PF.X != 0)
                                            {
                                                PF.Y = (P0a.Y - P01.Y) / PF.X;
                                                I = (float)Math.Atan(PF.Y);
                                                if (PF.X < 0) { I -= (float)Math.PI; }
                                            }
                                            else
                                            {
                                                PF.Y = P0a.Y - P01.Y;
                                                if (PF.Y >= 0) { I = Math.PI / 2; } else { I = Math.PI * 3 / 2; }
                                            }
                                            while (I < 0) { I += (float)(Math.PI * 2.0); }
                                            while (I >= (Math.PI * 2)) { I -= (float)(Math.PI * 2.0); }
                                            KakudoR.Angle = KakudoK.Rad2Dosuu(I);
                                            DrawFlame(KakudoR.Rect, selPen.Color, KakudoR.Angle, false, Grap1);
                                            break;
                                        case EMode.YaTuika:
                                        case EMode.Yamoto:
                                        case EMode.Yasaki:
                                            // For these three EM values, the guide line and the
                                            // start circle are drawn with yaPen only in
                                            // GMode.Moji.
                                            if (GM == GMode.Moji)
                                            {
                                                Grap1.DrawLine(yaPen, P0a.X, P0a.Y, P01.X, P01.Y);
                                                Grap1.DrawEllipse(yaPen, P0a.X - 5, P0a.Y - 5, 10, 10);
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case GMode.Sen:
                                    switch (EM)
                                    {
                                        case EMode.IdouChuu:
                                            STenMoving();
                                            DrawSen(Grap1, KageSen, ColRed, 0, 2, false, 0);
                                            break;
                                        case EMode.IdouChuuTen:
                                            STenMoving();
                                            P01 = Point2View(KageTen);
                                            // TenLine selects which neighbouring segments of the
                                            // moved point are previewed. Both are drawn unless it
                                            // is Moto, which skips the P0a segment, or Saki, which
                                            // skips the P02 segment.
                                            if (TenLine != TenMoveLine.Moto) { Grap1.DrawLine(selPen, P0a.X, P0a.Y, P01.X, P01.Y); }
                                            if (TenLine != TenMoveLine.Saki) { Grap1.DrawLine(selPen, P02.X, P02.Y, P01.X, P01.Y); }
                                            break;
                                        case EMode.Sinnki:
                                            // The guide line appears only once AddSen.L holds at
                                            // least one element.
                                            if (AddSen.L.Count > 0)
                                                Grap1.DrawLine(selPen, P0a.X, P0a.Y, P01.X, P01.Y);
                                            break;
                                    }
                                    break;
                                case GMode.Ten:
                                    if (EM == EMode.IdouChuuTen)
                                    {
                                        STenMoving();
                                        P01 = Point2View(KageTen);
                                        // The preview takes its size and shape from
                                        // AddTen[EditIndex], so EditIndex must be a valid index
                                        // into AddTen in this mode.
                                        DrawTenKei(Grap1, P01, ColSelect, ColWht, true, getTenHaba2(AddTen[EditIndex].Futosa), AddTen[EditIndex].TenKei);
                                    }
                                    break;
                            }
                        }
                // The layer that matches the current mode is drawn last so that it sits on top,
                // with the scale and grid overlays drawn before it. Print mode draws only the
                // print frame, and modes not listed draw no layers.
                switch (GM)
                {
                    case GMode.Nashi:
                    case GMode.Zahyou:
                    case GMode.Shakudo:
                    case GMode.Hyouji:
                    case GMode.Zukei:
                        DrawSenn(Grap1);
                        DrawTenn(Grap1, -1);
                        DrawTuikaGazou(Grap1, -1);
                        DrawTizuKigou(Grap1, -1);
                        DrawMoji(Grap1, -1);
                        MemoriZahyouJihoku();
                        break;
                    case GMode.Gazou:
                        DrawSenn(Grap1);
                        DrawTenn(Grap1, -1);
                        DrawTizuKigou(Grap1, -1);
                        DrawMoji(Grap1, -1);
                        MemoriZahyouJihoku();
                        DrawTuikaGazou(Grap1, -1);
                        break;
                    case GMode.Kigou:
                        DrawSenn(Grap1);
                        DrawTenn(Grap1, -1);
                        DrawTuikaGazou(Grap1, -1);
                        DrawMoji(Grap1, -1);
                        MemoriZahyouJihoku();
                        DrawTizuKigou(Grap1, -1);
                        break;
                    case GMode.Sen:
                        DrawTenn(Grap1, -1);
                        DrawTuikaGazou(Grap1, -1);
                        DrawTizuKigou(Grap1, -1);
                        DrawMoji(Grap1, -1);
                        MemoriZahyouJihoku();
                        DrawSenn(Grap1);
                        break;
                    case GMode.Ten:
                        DrawSenn(Grap1);
                        DrawTuikaGazou(Grap1, -1);
                        DrawTizuKigou(Grap1, -1);
                        DrawMoji(Grap1, -1);
                        MemoriZahyouJihoku();
                        DrawTenn(Grap1, -1);
                        break;
                    case GMode.Moji:
                        DrawSenn(Grap1);
                        DrawTenn(Grap1, -1);
                        DrawTuikaGazou(Grap1, -1);
                        DrawTizuKigou(Grap1, -1);
                        MemoriZahyouJihoku();
                        DrawMoji(Grap1, -1);
                        break;
                    case GMode.Insatu:
                        DrawInsatuWaku(Grap1);
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                Bitm1.Dispose();
                throw new Exception("ファイルが大きすぎて表示できません");
            }
            // After a non-clearing draw, the flash window opens, and further non-clearing requests
            // are dropped until it ends.
            if (!ClearFrg)
            {
                timFlashOff.Enabled = true;
            }
        }
        /// <summary>
        /// 画面デモ表示
        /// </summary>
        /// <param name="Gr">描画先</param>
        /// <param name="rect">描画領域</param>
        private void DemoHyouji(Graphics Gr, RectangleF rect)
        {
            // The float rectangle is truncated to int and passed on to the Rectangle overload.
            DemoHyouji(Gr, new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height));
        }
        /// <summary>
        /// 画面デモ表示
        /// </summary>
        /// <param name="Gr">描画先</param>
        /// <param name="rect">描画領域</param>
        private void DemoHyouji(Graphics Gr, Rectangle rect)
        {
            if (AppAccessKeyFrg) { return; }
            // A wide area gets horizontal text; otherwise the text is turned −90 degrees so that
            // it reads upward. The em size is a quarter of the longer side: 800×600 gives 200.
            bool Yokonaga = rect.Width > rect.Height;
            float maxLen = Math.Max(rect.Width, rect.Height);
            float FS = maxLen / 4;
            Point P0 = new Point(0, 0);
            StringFormat SF = new StringFormat();
            SF.LineAlignment = StringAlignment.Near;
            using (HatchBrush HB = new HatchBrush(HatchStyle.Cross, ColBlk, ColWht))
            using (Pen AP = new Pen(ColBlk, 2))
            using (GraphicsPath GP = new GraphicsPath())
            {
                Matrix MM0 = new Matrix();
                Matrix MM = new Matrix();
                GP.AddString("DEMO", pnlCenter.Font.FontFamily, 1, FS, P0, SF);
                // The bounds are measured before rotation, so the portrait branch swaps the width
                // and height when centring.
                RectangleF retrect = GP.GetBounds();
                if (Yokonaga)
                {
                    MM.Translate(rect.X + (rect.Width - (int)retrect.Width) / 2, rect.Y + (rect.Height - (int)retrect.Height) / 2);
                }
                else
                {
                    // After the −90 turn, the text spans x 0 to its height and y minus its width
                    // to 0. The translation by (W−h)/2 and (H+w)/2 therefore puts it about centred
                    // in rect.
                    MM0.RotateAt(-90, P0);
                    GP.Transform(MM0);
                    MM.Translate(rect.X + (rect.Width - (int)retrect.Height) / 2, rect.Y + (rect.Height + (int)retrect.Width) / 2);
                }
                GP.Transform(MM);
                Gr.FillPath(HB, GP);
                Gr.DrawPath(AP, GP);
                MM0.Dispose();
                MM.Dispose();
            }
        }
        /// <summary>
        /// 目盛線を地図画面プロパティの値に応じて描画
        /// </summary>
        private void MemoriZahyouJihoku()
        {
            // Each overlay needs both its checkbox and its state flag; a Jihoku of 0 draws no
            // slanted lines.
            if ((chkJihoku.Checked) & (Jihoku != 0F))
            {
                DrawJihoku(Grap1, CliSize, false, PrnWari.I, true, ColBlk);
            }
            if ((ShukushakuInFrg) & (chkMemori.Checked))
            {
                DrawMemori(Grap1, CliSize, false, false, PrnWari.I, true, ColBlk);
            }
            if ((ZahyouInFrg) & (chkKeiIsen.Checked))
            {
                DrawKeiisenn(Grap1, CliSize, false, false, ColBlk);
                // With MemoriW at 0, the corner coordinate is read at view (0,0) and drawn with
                // Fh5 offsets. Otherwise it is read at (MemoriW, MemoriW) with no offset.
                if (MemoriW == 0)
                {
                    DrawMigiueZahyou(Grap1, View2KeiIdo(0, 0), Fh5, Fh5);
                }
                else
                {
                    DrawMigiueZahyou(Grap1, View2KeiIdo(MemoriW, MemoriW), 0, 0);
                }
            }
        }
        /// <summary>
        /// 地軸線を描く
        /// </summary>
        /// <param name="Gr">描画先のグラフィックオブジェクト(再描画に使う)</param>
        /// <param name="Rx">描画領域</param>
        /// <param name="WithRateFrg">印刷描画ならTrue</param>
        /// <param name="Wari">印刷時の縮尺</param>
        /// <param name="Landscape">印刷時の回転状態　ランドスケープならTrue</param>
        /// <param name="SenIro">線の色</param>
        private void DrawJihoku(Graphics Gr, Rectangle Rx, bool WithRateFrg, PrnWari Wari, bool Landscape, Color SenIro)
        {
            int nextX;
            var rightX = Rx.X + Rx.Width;
            var bottomY = Rx.Y + Rx.Height;
            var lineNo = 0;
            int GmNo;
            if (WithRateFrg)
            {
                // For printing, the area is converted back to unscaled units with SRate before the
                // print routine picks a scale index.
                GmNo = GetPrnMemoriP((int)(Rx.Width / SRate), (int)(Rx.Height / SRate), Wari, Landscape, true);
            }
            else
            {
                GmNo = GetUseMemoriNo(Rx.Width, Rx.Height, false);
            }
            // The returned index is moved one entry lower and clamped at 0, and that entry of
            // KMDots sets the line pitch.
            GmNo--;
            if (GmNo < 0) GmNo = 0;
            var lineX = 0;
            int pitchDot = 0;
            // slantW is the horizontal shift between the top and bottom of each line, tan(Jihoku)
            // times the height, with Jihoku used in radians.
            var slantW = Convert.ToInt32(Math.Tan(Jihoku) * Rx.Height);
            using (Pen AP = new Pen(SenIro))
            {
                if (GmNo >= 0)
                {
                    pitchDot = (int)KM2ViewDotX(KMDots[GmNo]);
                    // Lines start startNo pitches left of Rx.X, so the slanted lines also cover
                    // the lower-left part. With slantW 120 and pitch 50, startNo is 2, and the
                    // first line runs from Rx.X−100 at the top to Rx.X+20 at the bottom.
                    var startNo = slantW / pitchDot;
                    nextX = Rx.X + pitchDot;
                    lineNo = -startNo;
                    // Each line's X is computed from lineNo times the pitch rather than
                    // accumulated, so rounding does not drift. The loop ends after the first line
                    // whose top lies within one pitch of the right edge.
                    while (nextX < rightX)
                    {
                        lineX = Rx.X + (int)KM2ViewDotX(lineNo * KMDots[GmNo]);
                        Gr.DrawLine(AP, lineX, Rx.Y, lineX + slantW, bottomY);
                        nextX = lineX + pitchDot;
                        lineNo += 1;
                    }
                }
            }
        }

        /// <summary>
        /// 経緯線と度分秒の目盛を描く
        /// </summary>
        /// <param name="Gr">描画先</param>
        /// <param name="Rx">描画領域</param>
        /// <param name="WithRateFrg">印刷描画ならTrue</param>
        /// <param name="JpgFrg">JPG出力ならTrue</param>
        /// <param name="SenIro">線の色</param>
        private void DrawKeiisenn(Graphics Gr, Rectangle Rx, bool WithRateFrg, bool JpgFrg, Color SenIro)
        {
            // The scale factor Rt is 1 on screen, PrnRate for printing, and additionally times
            // JpgBairitu for JPG output. It scales the margin, the label font and the label boxes.
            float Rt = 1f;
            if (WithRateFrg)
            {
                Rt = PrnRate;
                if (JpgFrg) { Rt *= JpgBairitu; }
            }
            else
            {
                if (JpgFrg) { Rt = JpgBairitu; }
            }
            int offdot = 0;
            // The grid is inset by the Off0 margin only while MemoriW is positive.
            if (MemoriW > 0)
            {
                offdot = (int)(Off0 * Rt);
            }
            var rightX = Rx.X + Rx.Width;
            var bottomY = Rx.Y + Rx.Height;
            var leftX = Rx.X + offdot;
            var pitchDot = 0;
            var topY = Rx.Y + offdot;
            // The label box height is the panel font height plus 2, times Rt. Each character is
            // taken as 0.6 of that height, and the text sits a tenth of the height below the box
            // top.
            ZahyouFontH = (int)((PnlImage.Font.Height + 2) * Rt);
            var fontOff = ZahyouFontH / 10;
            ZahyouFontW = (int)(ZahyouFontH * 0.6);
            var drawFrg = true;
            // The chosen pitch should lie between 6 and 12 label heights on screen.
            var minDot = ZahyouFontH * 6;
            var maxDot = minDot * 2;
            PitchNo = 0;
            // The first Genten entry whose pitch exceeds minDot is taken if it is at most maxDot;
            // otherwise the entry before it is taken. With minDot 120 and pitches of 50, 100 and
            // 300 dots, entry 2 is too wide, so entry 1 is used.
            for (int n = 0; n < Genten.Length; n++)
            {
                PitchNo = n;
                pitchDot = (int)(Genten[n].Pitch / KEIDOperPoint * SRate);
                if (pitchDot > minDot)
                {
                    if (pitchDot <= maxDot) break;
                    PitchNo = n - 1;
                    break;
                }
            }
            if (PitchNo < 0) PitchNo = 0;
            if (PitchNo >= Genten.Length) PitchNo = Genten.Length - 1;
            // If no entry passed minDot, PitchNo stays on the last entry, and the grid is skipped
            // when that entry is still under minDot.
            if (PitchNo.Equals(Genten.Length - 1))
            {
                pitchDot = (int)(Genten[PitchNo].Pitch / KEIDOperPoint * SRate);
                if (pitchDot < minDot)
                {
                    drawFrg = false;
                }
            }
            if (drawFrg)
            {
                // One pitch, kpitch, steps both axes. Starting from the Genten origin, the
                // longitude is moved in kpitch steps to just past RP.H, and the latitude to at or
                // just below RP.V, where RP is the coordinate of the grid's top-left corner.
                double kpitch = Genten[PitchNo].Pitch;
                double vkeido = Genten[PitchNo].H;
                double vido = Genten[PitchNo].V;
                Point VP = new Point(leftX, topY);
                Zahyou RP = View2KeiIdo(VP);
                if (vkeido < RP.H)
                {
                    while (vkeido < RP.H) vkeido += kpitch;
                }
                else
                {
                    while (vkeido > RP.H) vkeido -= kpitch;
                    vkeido += kpitch;
                }
                if (vido > RP.V)
                {
                    while (vido > RP.V) vido -= kpitch;
                }
                else
                {
                    while (vido < RP.V) vido += kpitch;
                    vido -= kpitch;
                }
                using (Pen AP = new Pen(SenIro))
                using (SolidBrush SB = new SolidBrush(SenIro))
                using (SolidBrush SBw = new SolidBrush(ColWht))
                using (Font SF = new Font(PnlImage.Font.Name, PnlImage.Font.Size * Rt, PnlImage.Font.Style))
                {
                    string BW;
                    double rwv = 0;
                    DoFunByou DFB = new DoFunByou();
                    DFB.D = 0;
                    DFB.F = 1;
                    DFB.B = 0D;
                    // The seconds are rounded, and a result of 60 is set to 0 with one DFB step
                    // added. DFB is still 0°1'0" at this point, so 59.6 seconds becomes 0 seconds
                    // plus one minute.
                    DoFunByou Kd = Dosuu.ZahyouHenkanDFB(vkeido);
                    Kd.B = Math.Round(Kd.B);
                    if (Kd.B == 60F) { Kd.B = 0F; Kd = Dosuu.KeidoKasan(Kd, DFB); }
                    DoFunByou Id = Dosuu.ZahyouHenkanDFB(vido);
                    Id.B = Math.Round(Id.B);
                    if (Id.B == 60F) { Id.B = 0F; Id = Dosuu.IdoKasan(Id, DFB); }
                    // When kpitch is at least Fun1, the seconds are zeroed so the lines start on
                    // whole minutes.
                    if (kpitch >= Fun1) { Kd.B = 0F; Id.B = 0F; }
                    // The step DFB is matched to kpitch by exact comparison with Byou1, Byou5,
                    // Byou10, Fun1 and Fun5; any other pitch steps by 10 minutes.
                    if (kpitch == Byou1) { DFB.D = 0; DFB.F = 0; DFB.B = 1D; } else
                        if (kpitch == Byou5) { DFB.D = 0; DFB.F = 0; DFB.B = 5D; } else
                            if (kpitch == Byou10) { DFB.D = 0; DFB.F = 0; DFB.B = 10D; } else
                                if (kpitch == Fun1) { DFB.D = 0; DFB.F = 1; DFB.B = 0D; } else
                                    if (kpitch == Fun5) { DFB.D = 0; DFB.F = 5; DFB.B = 0D; } else { DFB.D = 0; DFB.F = 10; DFB.B = 0D; }
                    DoFunByou YT = new DoFunByou();
                    YT.B = Kd.B;
                    YT.F = Kd.F;
                    YT.D = Kd.D;
                    var pos = Keido2View(YT);
                    while (pos < rightX)
                    {
                        Gr.DrawLine(AP, pos, topY, pos, bottomY);
                        YT = Dosuu.KeidoKasan(YT, DFB);
                        pos = Keido2View(YT);
                    }
                    // With DFB negated, IdoKasan steps the latitude down by one pitch on each
                    // pass, and the loop runs until Ido2View reaches bottomY.
                    DFB.B = -DFB.B;
                    DFB.F = -DFB.F;
                    DFB.D = -DFB.D;
                    YT.B = Id.B;
                    YT.F = Id.F;
                    YT.D = Id.D;
                    pos = Ido2View(YT);
                    while (pos < bottomY)
                    {
                        Gr.DrawLine(AP, leftX, pos, rightX, pos);
                        YT = Dosuu.IdoKasan(YT, DFB);
                        pos = Ido2View(YT);
                    }
                    // A second pass over the same latitudes labels them at the left edge. Whole
                    // degrees print as two digits with °, whole minutes as two digits with ', and
                    // other values as two-digit seconds, with box widths of 3, 3 and 2 characters.
                    YT.B = Id.B;
                    YT.F = Id.F;
                    YT.D = Id.D;
                    pos = Ido2View(YT);
                    while (pos < bottomY)
                    {
                        if (YT.B.Equals(0F))
                        {
                            if (YT.F.Equals(0))
                            {
                                BW = string.Format("{0:00}°", YT.D);
                                rwv = 3.0;
                            }
                            else
                            {
                                BW = string.Format("{0:00}'", YT.F);
                                rwv = 3.0;
                            }

                        }
                        else
                        {
                            BW = string.Format("{0:00}", YT.B);
                            rwv = 2.0;
                        }
                        // Each label is a white box with an outline, centred vertically on its
                        // line, with the text drawn inside.
                        Gr.FillRectangle(SBw, leftX, pos - ZahyouFontH / 2, (int)(ZahyouFontW * rwv), ZahyouFontH);
                        Gr.DrawRectangle(AP, leftX, pos - ZahyouFontH / 2, (int)(ZahyouFontW * rwv), ZahyouFontH);
                        Gr.DrawString(BW, SF, SB, leftX, pos - ZahyouFontH / 2 + fontOff);
                        YT = Dosuu.IdoKasan(YT, DFB);
                        pos = Ido2View(YT);
                    }
                    // The step is made positive again for the longitude labels along the top edge.
                    // Degrees there use three digits and a box 4 characters wide, for example
                    // 139°.
                    DFB.B = -DFB.B;
                    DFB.F = -DFB.F;
                    DFB.D = -DFB.D;
                    YT.B = Kd.B;
                    YT.F = Kd.F;
                    YT.D = Kd.D;
                    pos = Keido2View(YT);
                    var labelX = 0;
                    while (pos < rightX)
                    {
                        if (YT.B.Equals(0F))
                        {
                            if (YT.F.Equals(0))
                            {
                                BW = string.Format("{0:000}°", YT.D);
                                rwv = 4.0;
                            }
                            else
                            {
                                BW = string.Format("{0:00}'", YT.F);
                                rwv = 3.0;
                            }
                        }
                        else
                        {
                            BW = string.Format("{0:00}", YT.B);
                            rwv = 2.0;
                        }
                        // The label box is centred horizontally on its meridian, half its width to
                        // the left of pos.
                        labelX = pos - (int)(ZahyouFontW * (rwv / 2.0));
                        Gr.FillRectangle(SBw, labelX, topY, (int)(ZahyouFontW * rwv), ZahyouFontH);
                        Gr.DrawRectangle(AP, labelX, topY, (int)(ZahyouFontW * rwv), ZahyouFontH);
                        Gr.DrawString(BW, SF, SB, labelX, topY + fontOff);
                        YT = Dosuu.KeidoKasan(YT, DFB);
                        pos = Keido2View(YT);
                    }
                }
            }

        }
        /// <summary>
        /// 印刷時用に目盛の数値計算
        /// </summary>
        /// <param name="aw">印刷範囲ドット(Landscape時は比率変更要)</param>
        /// <param name="ah">印刷範囲ドット</param>
        /// <param name="Wari">印刷割</param>
        /// <param name="Landscape">ポートレイト時はFALSE</param>
        /// <param name="PointFrg">目盛線を描く際はTRUE</param>
        /// <returns>印刷範囲+端数点に相当する目盛番号</returns>
        private int GetPrnMemoriP(int aw, int ah, PrnWari Wari, bool Landscape, bool PointFrg)
        {
            int retsu = -1;

            try
            {
                // The area is divided into the cells of the print split before a scale is chosen.
                // Landscape VI turns 3000×2000 into 1000×1000, and II halves the width in
                // landscape or the height in portrait. Any other split leaves the area unchanged.
                switch (Wari)
                {
                    case PrnWari.II:
                        if (Landscape) { aw = aw / 2; } else { ah = ah / 2; }
                        break;
                    case PrnWari.IV:
                        aw /= 2;
                        ah /= 2;
                        break;
                    case PrnWari.VI:
                        if (Landscape) { aw = aw / 3; ah = ah / 2; } else { aw = aw / 2; ah = ah / 3; }
                        break;
                    case PrnWari.VIII:
                        if (Landscape) { aw = aw / 4; ah = ah / 2; } else { aw = aw / 2; ah = ah / 4; }
                        break;
                    case PrnWari.IX:
                        aw = aw / 3;
                        ah = ah / 3;
                        break;
                    default:
                        break;
                }
                retsu = GetUseMemoriNo(aw, ah, PointFrg);
                return retsu;
            }
            catch
            {
                // Any exception returns −1; DrawJihoku then moves to index −2 and clamps it to 0.
                return -1;
            }
        }
    }
}
