/*
 * Draws the overlay layers of the map view onto a supplied Graphics: distance rulers along the top
 * and left edges, a latitude/longitude caption, a vertical scale caption, added images, map
 * symbols, text labels with optional arrows, and lines. The dispatch methods check the mode GM,
 * the visibility checkboxes and linked layer flags, then call per-item methods. Those methods
 * convert stored map positions to view pixels with the Point*2View* helpers, translate and rotate
 * the Graphics, draw, and reset the transform. DrawMojiString sets the shared MojiDrawFrg and
 * YaMotoPoints that DrawYajirusi reads, so a label's arrows must be drawn after its text. It also
 * writes the measured frame back into the label's PositionRect, and the edit paths copy that
 * rectangle and angle into GEXRect.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using static QuaveLio.PrintWaku;

namespace QuaveLio
{
    public partial class Form1
    {
        /// <summary>
        /// 座標目盛り描画
        /// </summary>
        private void DrawMemori(Graphics Gr, Rectangle Rx, bool WithRateFrg, bool JpgFrg, PrnWari Wari, bool Landscape, Color SenIro)
        {
            // Bai is the output scale. It is 1 on screen, PrnRate for print, PrnRate times
            // JpgBairitu for image output at print scale, and JpgBairitu alone for image output
            // otherwise. For example, PrnRate 2 and JpgBairitu 3 give Bai 6.
            float Bai = 1.0f;
            if (WithRateFrg)
            {
                // 印刷で表示縮尺
                Bai = PrnRate;
                if (JpgFrg)
                {
                    // 画像出力
                    Bai = Bai * JpgBairitu;
                }

            }
            else
            {
                // その他縮尺
                if (JpgFrg)
                {
                    // 画像出力
                    Bai = JpgBairitu;
                }
            }
            // OffY is the thickness of both ruler bands in output pixels. It is kept in MemoriW as
            // the width of the band last drawn.
            int OffY = (int)(Off0 * Bai);
            MemoriW = OffY;

            Pen P = new Pen(SenIro);
            Pen P2 = new Pen(SenIro, 2f);
            SolidBrush SB = new SolidBrush(SenIro);
            SolidBrush SB2 = new SolidBrush(ColWht);
            // The label font is the panel font with its size multiplied by Bai, so labels grow
            // with print or image resolution.
            Font F = new Font(PnlImage.Font.Name, PnlImage.Font.Size * Bai, PnlImage.Font.Style);
            try
            {
                int j;
                // The base tick level comes from the paper layout (split and orientation) for
                // direct printing, and from the rectangle size alone for screen or image output.
                if (WithRateFrg & !JpgFrg)
                {
                    j = GetPrnMemoriP(Rx.Width, Rx.Height, Wari, Landscape, false);
                }
                else
                {
                    j = GetUseMemoriNo(Rx.Width, Rx.Height, false);
                }
                // Stepping back three levels makes j the finest tick step, with K1, K2 and K3 the
                // next three coarser steps in KMDots. For example, a returned level of 5 gives j=2
                // and K1..K3=3..5. A returned level of 1 is clamped to j=0, so K3=3. KMDots must
                // therefore hold at least j+4 entries.
                j = j - 3;
                if (j < 0)
                {
                    j = 0;
                }
                int K1 = j + 1;
                int K2 = K1 + 1;
                int K3 = K2 + 1;
                // Each counter is the multiple of its level's step that is due next. They start at
                // 1, so the first tick sits one step from the origin.
                int x1 = 1;
                int x2 = 1;
                int x3 = 1;
                int x4 = 1;
                // i1 is the view x of the next finest tick, and z1..z3 are the view x of the next
                // tick of each coarser level. The drawn x (i2) is shifted right by OffY.
                double i1 = KM2ViewDotX(KMDots[j]);
                int i2 = (int)(i1 + OffY);
                double z1 = KM2ViewDotX(KMDots[K1]);
                double z2 = KM2ViewDotX(KMDots[K2]);
                double z3 = KM2ViewDotX(KMDots[K3]);

                // A white band OffY high is filled across the top, with a two-pixel rule along its
                // lower edge.
                Gr.FillRectangle(SB2, Rx.X, Rx.Y, Rx.Width, OffY);
                Gr.DrawLine(P, Rx.X, Rx.Y + OffY - 1, Rx.X + Rx.Width, Rx.Y + OffY - 1);
                Gr.DrawLine(P, Rx.X, Rx.Y + OffY, Rx.X + Rx.Width, Rx.Y + OffY);
                // The loop walks the finest ticks left to right. Each tick is compared, within 3
                // px, against the next tick of the coarsest level first, and it gets that level's
                // length and weight. Any coarser level it matched is advanced. A level left behind
                // would never match again, because i1 only grows. For example, if K1's step is
                // five finest steps, every fifth tick matches z1.
                while (i1 < Rx.Width)
                {
                    // The tick coincides with a top-level tick. It gets a thick full-height line
                    // from the band top down to MemoriHeights[0]*Bai, plus a distance label.
                    if (Math.Abs(i1 - z3) < 3d)
                    {
                        Gr.DrawLine(P2, Rx.X + i2, Rx.Y, Rx.X + i2, Rx.Y + (int)(MemoriHeights[0] * Bai));
                        Gr.DrawString(KMMoji(x1 * KMDots[j]), F, SB, Rx.X + i2, (float)Rx.Y + 1);
                        x1 += 1;
                        // Positions are recomputed from counter times step instead of being
                        // accumulated, so rounding does not drift along the ruler.
                        i1 = KM2ViewDotX(x1 * KMDots[j]);
                        i2 = (int)(i1 + OffY);

                        // z1 and z2 are advanced too when they sit at the same spot as z3.
                        // Otherwise they would stay behind i1 permanently.
                        if (Math.Abs(z3 - z1) < 3d)
                        {
                            x2 += 1;
                            z1 = KM2ViewDotX(x2 * KMDots[K1]);
                        }
                        if (Math.Abs(z3 - z2) < 3d)
                        {
                            x3 += 1;
                            z2 = KM2ViewDotX(x3 * KMDots[K2]);
                        }
                        x4 += 1;
                        z3 = KM2ViewDotX(x4 * KMDots[K3]);
                    }
                    else if (Math.Abs(i1 - z2) < 3d)
                    {
                        // Second level: a thick line MemoriHeights[1] long that ends at the same
                        // baseline as the top level, labelled with the distance.
                        Gr.DrawLine(P2, Rx.X + i2, Rx.Y + (int)((MemoriHeights[0] - MemoriHeights[1]) * Bai), Rx.X + i2, Rx.Y + (int)(MemoriHeights[0] * Bai));
                        Gr.DrawString(KMMoji(x1 * KMDots[j]), F, SB, Rx.X + i2, (float)Rx.Y + 1);
                        x1 += 1;
                        i1 = KM2ViewDotX(x1 * KMDots[j]);
                        i2 = (int)(i1 + OffY);
                        if (Math.Abs(z2 - z1) < 3d)
                        {
                            x2 += 1;
                            z1 = KM2ViewDotX(x2 * KMDots[K1]);
                        }
                        x3 += 1;
                        z2 = KM2ViewDotX(x3 * KMDots[K2]);
                    }
                    else if (Math.Abs(i1 - z1) < 3d)
                    {
                        // Third level: a thin unlabelled line MemoriHeights[2] long. x2 is
                        // advanced because z1 was consumed.
                        Gr.DrawLine(P, Rx.X + i2, Rx.Y + (int)((MemoriHeights[0] - MemoriHeights[2]) * Bai), Rx.X + i2, Rx.Y + (int)(MemoriHeights[0] * Bai));
                        x1 += 1;
                        x2 += 1;
                        i1 = KM2ViewDotX(x1 * KMDots[j]);
                        i2 = (int)(i1 + OffY);
                        z1 = KM2ViewDotX(x2 * KMDots[K1]);
                    }
                    else
                    {
                        // The tick matched no coarser level, so it is drawn as the shortest plain
                        // tick, MemoriHeights[3] long.
                        Gr.DrawLine(P, Rx.X + i2, Rx.Y + (int)((MemoriHeights[0] - MemoriHeights[3]) * Bai), Rx.X + i2, Rx.Y + (int)(MemoriHeights[0] * Bai));
                        x1 += 1;
                        i1 = KM2ViewDotX(x1 * KMDots[j]);
                        i2 = (int)(i1 + OffY);
                    }
                }
                // The vertical text direction makes the left ruler's labels run down the band.
                StringFormat Sf = new StringFormat(StringFormatFlags.DirectionVertical);

                // The same algorithm is repeated for the y axis. The counters are reset, z1 is
                // reused as the current finest y, and c1..c3 hold the coarser levels.
                x1 = 1;
                x2 = 1;
                x3 = 1;
                x4 = 1;
                z1 = KM2ViewDotY(KMDots[j]);
                int k2 = (int)(z1 + OffY);
                double c1 = KM2ViewDotY(KMDots[K1]);
                double c2 = KM2ViewDotY(KMDots[K2]);
                double c3 = KM2ViewDotY(KMDots[K3]);
                // The left band starts just below the top band, so the two white fills do not
                // overlap.
                Gr.FillRectangle(SB2, Rx.X, Rx.Y + OffY + 1, OffY, Rx.Height);
                Gr.DrawLine(P, Rx.X + OffY - 1, Rx.Y, Rx.X + OffY - 1, Rx.Y + Rx.Height);
                Gr.DrawLine(P, Rx.X + OffY, Rx.Y, Rx.X + OffY, Rx.Y + Rx.Height);
                // This mirrors the horizontal loop, with ticks extending rightward from the left
                // edge instead of down from the top.
                while (z1 < Rx.Height)
                {
                    if (Math.Abs(z1 - c3) < 3d)
                    {
                        Gr.DrawLine(P2, Rx.X, Rx.Y + k2, Rx.X + (int)(MemoriHeights[0] * Bai), Rx.Y + k2);
                        // Labels sit one pixel in from the left edge, laid out vertically with Sf.
                        Gr.DrawString(KMMoji(x1 * KMDots[j]), F, SB, Rx.X + 1, Rx.Y + k2, Sf);
                        x1 += 1;
                        z1 = KM2ViewDotY(x1 * KMDots[j]);
                        k2 = (int)(z1 + OffY);
                        if (Math.Abs(c3 - c1) < 3d)
                        {
                            x2 += 1;
                            c1 = KM2ViewDotY(x2 * KMDots[K1]);
                        }
                        if (Math.Abs(c3 - c2) < 3d)
                        {
                            x3 += 1;
                            c2 = KM2ViewDotY(x3 * KMDots[K2]);
                        }
                        x4 += 1;
                        c3 = KM2ViewDotY(x4 * KMDots[K3]);
                    }
                    else if (Math.Abs(z1 - c2) < 3d)
                    {
                        Gr.DrawLine(P2, Rx.X + (int)((MemoriHeights[0] - MemoriHeights[1]) * Bai), Rx.Y + k2, Rx.X + (int)(MemoriHeights[0] * Bai), Rx.Y + k2);
                        Gr.DrawString(KMMoji(x1 * KMDots[j]), F, SB, Rx.X + 1, Rx.Y + k2, Sf);
                        x1 += 1;
                        z1 = KM2ViewDotY(x1 * KMDots[j]);
                        k2 = (int)(z1 + OffY);
                        if (Math.Abs(c2 - c1) < 3d)
                        {
                            x2 += 1;
                            c1 = KM2ViewDotY(x2 * KMDots[K1]);
                        }
                        x3 += 1;
                        c2 = KM2ViewDotY(x3 * KMDots[K2]);
                    }
                    else if (Math.Abs(z1 - c1) < 3d)
                    {
                        Gr.DrawLine(P, Rx.X + (int)((MemoriHeights[0] - MemoriHeights[2]) * Bai), Rx.Y + k2, Rx.X + (int)(MemoriHeights[0] * Bai), Rx.Y + k2);
                        x1 += 1;
                        x2 += 1;
                        z1 = KM2ViewDotY(x1 * KMDots[j]);
                        k2 = (int)(z1 + OffY);
                        c1 = KM2ViewDotY(x2 * KMDots[K1]);
                    }
                    else
                    {
                        Gr.DrawLine(P, Rx.X + (int)((MemoriHeights[0] - MemoriHeights[3]) * Bai), Rx.Y + k2, Rx.X + (int)(MemoriHeights[0] * Bai), Rx.Y + k2);
                        x1 += 1;
                        z1 = KM2ViewDotY(x1 * KMDots[j]);
                        k2 = (int)(z1 + OffY);
                    }
                }
            }
            finally
            {
                // The finally block releases the font, pens and brushes even if drawing throws.
                F.Dispose();
                P.Dispose();
                P2.Dispose();
                SB.Dispose();
                SB2.Dispose();
            }
        }

        /// <summary>
        /// 画像左上座標文字描画
        /// </summary>
        private void DrawMigiueZahyou(Graphics Gr, Zahyou Zh, int X, int Y)
        {
            // This overload is for screen use: black text at scale 1.
            DrawMigiueZahyou(Gr, Zh, X, Y, false, false, ColBlk);
        }

        /// <summary>
        /// 画像左上座標文字描画
        /// </summary>
        private void DrawMigiueZahyou(Graphics Gr, Zahyou Zh, int X, int Y, bool WithRateFrg, bool JpgFrg, Color SenIro)
        {
            // The scale follows the same print and image rule as in DrawMemori.
            float Bai = 1.0f;
            if (WithRateFrg)
            {
                // 印刷で表示縮尺
                Bai = PrnRate;
                if (JpgFrg)
                {
                    // 画像出力
                    Bai = Bai * JpgBairitu;
                }

            }
            else
            {
                // その他縮尺
                if (JpgFrg)
                {
                    // 画像出力
                    Bai = JpgBairitu;
                }
            }

            // The caption is built as latitude (Zh.V) first, then longitude (Zh.H), using the K
            // member of each conversion result. A trailing full-width space is appended.
            string Mojix = " 東経:" + Dosuu.ZahyouHenkanStr(Zh.H).K;
            Mojix = "北緯:" + Dosuu.ZahyouHenkanStr(Zh.V).K + Mojix;
            Mojix = Mojix + "　";
            var SF = new StringFormat();
            var PP = new PointF(X, Y);
            int fs = (int)PnlImage.Font.Style;
            // Turning the text into a GraphicsPath allows its exact bounds to be measured, so a
            // white box can be filled under it before the glyphs.
            var Gp = new GraphicsPath();
            var Gp2 = new GraphicsPath();
            var SB = new SolidBrush(SenIro);
            var SB2 = new SolidBrush(ColWht);
            try
            {
                // The glyph size is the panel font size plus 2, times Bai.
                Gp.AddString(Mojix, PnlImage.Font.FontFamily, fs, (PnlImage.Font.Size + 2f) * Bai, PP, SF);
                RectangleF Re = Gp.GetBounds();
                // The box is widened by one font size, giving extra margin on the right.
                Re.Width = Re.Width + PnlImage.Font.Size * Bai;
                // Nothing is drawn when the measured bounds are 5 px or less in either direction,
                // for example when the path is empty.
                if (Re.Width > 5f & Re.Height > 5f)
                {
                    Gp2.AddRectangle(Re);
                    Gr.FillPath(SB2, Gp2);
                    Gr.FillPath(SB, Gp);
                }
            }
            finally
            {
                Gp2.Dispose();
                Gp.Dispose();
                SB2.Dispose();
                SB.Dispose();
                SF.Dispose();
            }
        }

        /// <summary>
        /// 図面縮尺文字描画
        /// </summary>
        private void DrawShukushakuMoji(Graphics Gr, Single X, Single Y, string T, Color SenIro)
        {
            // The caption is drawn only when ShukushakuInFrg is set and the print frame is not
            // producing a JPEG. Otherwise the method draws nothing. Both operands are evaluated.
            if (ShukushakuInFrg & !InsatuWaku.JpegFrg)
            {
                StringFormat SF = new StringFormat(StringFormatFlags.DirectionVertical);
                PointF PP = new PointF(X, Y);
                int fs = (int)PnlImage.Font.Style;
                var Gp = new GraphicsPath();
                var Gp2 = new GraphicsPath();
                var SB = new SolidBrush(SenIro);
                var SB2 = new SolidBrush(ColWht);
                // Only PrnRate scales this text. JpgBairitu never applies, because JPEG output is
                // excluded above.
                float fz = (PnlImage.Font.Size + 1f) * PrnRate;
                try
                {
                    Gp.AddString(T, PnlImage.Font.FontFamily, fs, fz, PP, SF);
                    RectangleF Re = Gp.GetBounds();
                    // The text is vertical, so the box is lengthened downward by one font size
                    // rather than widened.
                    Re.Height = Re.Height + fz;
                    if (Re.Width > 5f & Re.Height > 5f)
                    {
                        Gp2.AddRectangle(Re);
                        Gr.FillPath(SB2, Gp2);
                        Gr.FillPath(SB, Gp);
                    }
                }
                finally
                {
                    Gp2.Dispose();
                    Gp.Dispose();
                    SB2.Dispose();
                    SB.Dispose();
                    SF.Dispose();
                }
            }
        }

        /// <summary>
        /// 表示画像描画
        /// </summary>
        private void DrawTuikaGazou(Graphics Gr, int DrawListNo)
        {
            // Nothing can be drawn until the base bitmap Bitm1 exists.
            if (Bitm1 is null)
                return;
            // 図面用

            if (GM == GMode.Gazou)
            {
                // In image editing mode, every entry of AddImgList is drawn with its AddImg
                // settings, with no visibility or layer check.
                if (AddImgList is null)
                    return;
                if (AddImgList.Count == 0)
                    return;
                // DrawListNo -1 draws every entry. Any other value draws only the entry at that
                // index.
                for (int K1 = 0, loopTo = AddImgList.Count - 1; K1 <= loopTo; K1++)
                {
                    if (DrawListNo == -1 | K1 == DrawListNo)
                    {
                        var tuika = AddImgList[K1];
                        // A fresh Bitmap copy is passed because DrawTuikaGazouOne may flip it in
                        // place and always disposes it. The stored AddImg bitmap stays unchanged.
                        DrawTuikaGazouOne(Gr, tuika, AddImg[tuika.ListNo].TransColorFrg, AddImg[tuika.ListNo].TransColor, AddImg[tuika.ListNo].WithSRateFrg, new Bitmap(AddImg[tuika.ListNo].Bmp));
                    }
                }
            }
            else
            {
                // Outside image editing, map images need a non-empty list and the image checkbox
                // ticked.
                if (OnMapImgList is null)
                    return;
                if (OnMapImgList.Count == 0)
                    return;
                if (!chkGazou.Checked)
                    return;
                for (int K1 = 0, loopTo1 = OnMapImgList.Count - 1; K1 <= loopTo1; K1++)
                {
                    if (DrawListNo == -1 | K1 == DrawListNo)
                    {
                        var tuika = OnMapImgList[K1];
                        // An image linked to a layer (LinkLayerNo > 0) needs both its own Visible
                        // flag and that layer to be visible. An unlinked image needs only Visible.
                        if (tuika.LinkLayerNo > 0)
                        {
                            if (tuika.Visible && CheckSenLayerVisible(tuika.LinkLayerNo))
                                DrawTuikaGazouOne(Gr, tuika, ImgList[tuika.ListNo].TransColorFrg, ImgList[tuika.ListNo].TransColor, ImgList[tuika.ListNo].WithSRateFrg, new Bitmap(ImgList[tuika.ListNo].Bmp));
                        }
                        else if (tuika.Visible)
                        {
                            DrawTuikaGazouOne(Gr, tuika, ImgList[tuika.ListNo].TransColorFrg, ImgList[tuika.ListNo].TransColor, ImgList[tuika.ListNo].WithSRateFrg, new Bitmap(ImgList[tuika.ListNo].Bmp));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 画像描画
        /// </summary>
        private void DrawTuikaGazouOne(Graphics Gr, GamenImage x1, bool TransColorFrg, Color TransColor, bool WithSRateFrg, Bitmap bm)
        {
            var GU = GraphicsUnit.Pixel;
            var IA = new ImageAttributes();
            Rectangle RC = new Rectangle();
            Point PA = new Point();
            try
            {
                // The horizontal mirror is applied to the passed copy, not to the stored image.
                if (x1.FlipFrg)
                {
                    // 左右反転は、単に、向きを逆にするのでWっ解ればよい
                    bm.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }

                RC.X = 0;
                RC.Y = 0;
                // PA is the view position of the image's top-left corner. It becomes the origin
                // for rotation below.
                PA.X = PointX2ViewX(x1.PositionRect.X);
                PA.Y = PointY2ViewY(x1.PositionRect.Y);
                // With WithSRateFrg set, the stored size goes through the view-length helpers so
                // it follows zoom. Otherwise the stored size is used directly as pixels.
                if (WithSRateFrg)
                {
                    RC.Height = Point2ViewLengthX(x1.PositionRect.Height);
                    RC.Width = Point2ViewLengthY(x1.PositionRect.Width);
                }
                else
                {
                    RC.Height = x1.PositionRect.Height;
                    RC.Width = x1.PositionRect.Width;
                }

                // Images 5 px or smaller in either dimension are skipped.
                if (RC.Width > 5 & RC.Height > 5)
                {
                    // Translating to PA and rotating by -PosAngle makes the image turn around its
                    // top-left corner, which is why RC is placed at 0,0.
                    Gr.TranslateTransform(PA.X, PA.Y);
                    Gr.RotateTransform(-x1.PosAngle);
                    if (TransColorFrg)
                    {
                        // Passing the same colour as both low and high key makes exactly that
                        // colour transparent.
                        IA.SetColorKey(TransColor, TransColor);
                        Gr.DrawImage(bm, RC, 0, 0, bm.Size.Width, bm.Size.Height, GU, IA);
                    }
                    else
                    {
                        Gr.DrawImage(bm, RC);
                    }

                    // ResetTransform restores the identity matrix, so any transform Gr carried
                    // before this call is discarded as well.
                    Gr.ResetTransform();
                }
            }
            finally
            {
                // The bitmap is disposed here, so callers must pass one they do not use
                // afterwards.
                bm.Dispose();
                IA.Dispose();
            }
        }

        /// <summary>
        /// 図面地図記号
        /// </summary>
        private void DrawTizuKigou(Graphics Gr, int DrawListNo)
        {
            if (Bitm1 is null)
                return;
            // In symbol editing mode, the edit list is drawn instead, and DrawListNo is not
            // forwarded: -1 draws all entries.
            if (GM == GMode.Kigou)
            {
                // 地図編集中
                DrawTizuKigouEdit(Gr, -1);
            }
            else
            {
                // Placed symbols need a non-empty list and the symbol checkbox ticked. Linked
                // symbols also need their layer visible.
                if (OnMapKigouList.Count > 0 & chkKigou.Checked)
                {
                    for (int K1 = 0, loopTo = OnMapKigouList.Count - 1; K1 <= loopTo; K1++)
                    {
                        if (DrawListNo == -1 | K1 == DrawListNo)
                        {
                            var tuika = OnMapKigouList[K1];
                            if (tuika.LinkLayerNo > 0)
                            {
                                if (tuika.Visible && CheckSenLayerVisible(tuika.LinkLayerNo))
                                    DrawKigouOne(Gr, tuika);
                            }
                            else if (tuika.Visible)
                            {
                                DrawKigouOne(Gr, tuika);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 記号編集表示
        /// </summary>
        private void DrawTizuKigouEdit(Graphics Gr, int DrawListNo)
        {
            if (Bitm1 is null)
                return;
            if (GM != GMode.Kigou)
            {
                // 地図編集中じゃない
                return;
            }

            // For the entry at EditIndex, GEXRect receives its view rectangle and angle so the
            // edit frame tracks the symbol.
            if (AddKigouList.Count > 0)
            {
                for (int K1 = 0, loopTo = AddKigouList.Count - 1; K1 <= loopTo; K1++)
                {
                    if (DrawListNo == -1 | K1 == DrawListNo)
                    {
                        var tuika = AddKigouList[K1];
                        DrawKigouOne(Gr, tuika);
                        if (K1 == EditIndex)
                        {
                            Point2ViewRect(tuika.PositionRect, ref GEXRect.Rect);
                            GEXRect.Angle = tuika.PosAngle;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 図面地図記号（一つ）
        /// </summary>
        private void DrawKigouOne(Graphics Gr, GamenImage x1)
        {
            // Each symbol is drawn from a copy of its KigouList bitmap, which is disposed
            // afterwards, and always through the shared KigouAttr image attributes.
            Bitmap BM = new Bitmap(KigouList[x1.ListNo].Bmp);
            Rectangle RC = new Rectangle(0, 0, 0, 0);
            Point PA = new Point();
            var GU = GraphicsUnit.Pixel;
            try
            {
                // Unlike added images, symbol sizes are always converted to view lengths, so
                // symbols scale with zoom.
                RC.Height = Point2ViewLengthY(x1.PositionRect.Height);
                RC.Width = Point2ViewLengthX(x1.PositionRect.Width);
                PA.X = PointX2ViewX(x1.PositionRect.X);
                PA.Y = PointY2ViewY(x1.PositionRect.Y);
                // Symbols rotate about their top-left corner, as in DrawTuikaGazouOne, and the
                // transform is reset after drawing.
                Gr.TranslateTransform(PA.X, PA.Y);
                Gr.RotateTransform(-x1.PosAngle);
                Gr.DrawImage(BM, RC, 0, 0, BM.Size.Width, BM.Size.Height, GU, KigouAttr);
                Gr.ResetTransform();
            }
            finally
            {
                BM.Dispose();
            }
        }

        /// <summary>
        /// 図面文字
        /// </summary>
        private void DrawMoji(Graphics Gr, int NegNo)
        {
            if (Bitm1 is null)
                return;
            // A negative NegNo draws every label. A non-negative NegNo redraws only that index.
            if (GM == GMode.Moji)
            {
                // 文字編集
                if (AddStrList.Count == 0)
                    return;

                // 通常表示文字列
                if (NegNo < 0)
                {
                    // In text editing mode, the loop skips the label at EditIndex unless EM is
                    // MenuOn, in which case that label is framed in the preselect colour. The
                    // label is then drawn again below according to EM.
                    for (int K1 = 0, loopTo = AddStrList.Count - 1; K1 <= loopTo; K1++)
                    {
                        var DrawMoji = AddStrList[K1];
                        if (EditIndex == K1)
                        {
                            if (EM.Equals(EMode.MenuOn))
                                BunFlameView(Gr, ColPreSelect, ref DrawMoji);
                        }
                        else
                        {
                            DrawMojiOne(Gr, ref DrawMoji);
                        }
                    }
                }
                else
                {
                    // 再描画当表示文字列
                    var DrawMoji = AddStrList[NegNo];
                    DrawMojiOne(Gr, ref DrawMoji);
                }

                // 編集中文字列
                if (EditIndex >= 0)
                {
                    // GEXRect is synced to the label being edited before choosing how to draw it.
                    var DrawMoji = AddStrList[EditIndex];
                    Point2ViewRect(DrawMoji.PositionRect, ref GEXRect.Rect);
                    GEXRect.Angle = DrawMoji.PosAngle;
                    switch (EM)
                    {
                        case EMode.Nashi:
                            {
                                DrawMojiOne(Gr, ref DrawMoji);
                                break;
                            }

                        case EMode.CursorOn:
                            {
                                BunFlameView(Gr, ColPreSelect, ref DrawMoji);
                                break;
                            }

                        // All remaining edit states draw the working copy EdGStr instead of the
                        // list entry, and GEXRect is resynced to it. The method returns early when
                        // EdGStr is null.
                        default:
                            {
                                if (EdGStr is null)
                                    return;
                                Point2ViewRect(EdGStr.PositionRect, ref GEXRect.Rect);
                                GEXRect.Angle = EdGStr.PosAngle;
                                switch (EM)
                                {
                                    case EMode.Hennshuu:
                                        {
                                            BunFlameView(Gr, ColMojiSelect, ref EdGStr);
                                            break;
                                        }

                                    case EMode.Ya:
                                        {
                                            BunFlameView(Gr, ColYa, ref EdGStr);
                                            break;
                                        }

                                    case EMode.YaTuika:
                                        {
                                            BunFlameView(Gr, ColYaSelect, ref EdGStr);
                                            break;
                                        }

                                    // While an arrow end is being dragged, the selected arrow is
                                    // redrawn and a 6 px dot marks the handle. For Yamoto the dot
                                    // is on the frame point chosen by FirstPoint; otherwise it is
                                    // on the arrow's end point.
                                    case EMode.Yamoto:
                                    case EMode.Yasaki:
                                        {
                                            BunFlameView(Gr, ColYaSelect, ref EdGStr);
                                            DrawYajirusi(Gr, EdGStr.Arrows[StrYaEditIndex], GEXRect.Rect, GEXRect.Angle, ColYaSelect, 2);
                                            // リサイズ
                                            var FlamePos = FlamePosition(GEXRect.Rect, EdGStr.Arrows[StrYaEditIndex].FirstPoint, GEXRect.Angle);
                                            Point EditPosition = Point2View(EdGStr.Arrows[StrYaEditIndex].EndPoint);
                                            var SB = new SolidBrush(ColYaSelect);
                                            try
                                            {
                                                if (EM == EMode.Yamoto)
                                                {
                                                    Gr.FillEllipse(SB, FlamePos.X - 3, FlamePos.Y - 3, 6, 6);
                                                }
                                                else
                                                {
                                                    Gr.FillEllipse(SB, EditPosition.X - 3, EditPosition.Y - 3, 6, 6);
                                                }
                                            }
                                            finally
                                            {
                                                SB.Dispose();
                                            }

                                            break;
                                        }
                                }

                                break;
                            }
                    }
                }
            }
            else if (chkMoji.Checked)
            {
                // Outside text editing, labels are drawn only when the text checkbox is ticked.
                // Linked labels also need their layer visible.
                if (OnMapStrList.Count == 0)
                    return;
                // 通常表示文字列
                if (NegNo < 0)
                {
                    for (int v1 = 0, loopTo1 = OnMapStrList.Count - 1; v1 <= loopTo1; v1++)
                    {
                        var Gstr = OnMapStrList[v1];
                        if (Gstr.LinkLayerNo > 0)
                        {
                            if (Gstr.Visible && CheckSenLayerVisible(Gstr.LinkLayerNo))
                                DrawMojiOne(Gr, ref Gstr);
                        }
                        else if (Gstr.Visible)
                        {
                            DrawMojiOne(Gr, ref Gstr);
                        }
                    }
                }
                else
                {
                    // 再描画当て表示文字列
                    var Gstr = OnMapStrList[NegNo];
                    if (Gstr.LinkLayerNo > 0)
                    {
                        if (Gstr.Visible && CheckSenLayerVisible(Gstr.LinkLayerNo))
                            DrawMojiOne(Gr, ref Gstr);
                    }
                    else if (Gstr.Visible)
                    {
                        DrawMojiOne(Gr, ref Gstr);
                    }
                }
            }
        }

        /// <summary>
        /// 文字１つ描画
        /// </summary>
        private void DrawMojiOne(Graphics Gr, ref GamenStr DrawMoji)
        {
            // An empty label draws nothing, not even its arrows.
            if (string.IsNullOrEmpty(DrawMoji.Text))
                return;

            // 表示座標に直す
            Rectangle MR = Point2ViewRect(DrawMoji.PositionRect);
            // The text must be drawn before the arrows, because this call sets MojiDrawFrg and
            // YaMotoPoints, which DrawYajirusi reads.
            DrawMojiString(Gr, ref DrawMoji);
            for (int K1 = 0, loopTo = DrawMoji.Arrows.Count - 1; K1 <= loopTo; K1++)
                DrawYajirusi(Gr, DrawMoji.Arrows[K1], MR, DrawMoji.PosAngle, DrawMoji.WakuColor, 2);
        }

        /// <summary>
        /// 文字列描画
        /// </summary>
        private void DrawMojiString(Graphics Gr, ref GamenStr DrawMoji)
        {
            // Defaults: the label's own colours and its border drawn if the label asks for one.
            DrawMojiString(Gr, ref DrawMoji, false, ColWht, true);
        }

        /// <summary>
        /// MojiDrawFrg is set true when the last DrawMojiString call actually drew text larger than
        /// 5 px. DrawYajirusi draws nothing while it is false.
        /// </summary>
        private bool MojiDrawFrg = false;

        /// <summary>
        /// 文字列描画
        /// </summary>
        private void DrawMojiString(Graphics Gr, ref GamenStr DrawMoji, bool SelColFrg, Color SelColor, bool FlameFrg)
        {
            if (string.IsNullOrEmpty(DrawMoji.Text))
                return;
            // PosXY is the label's anchor in view coordinates, and also the centre of its
            // rotation.
            var PosXY = (PointF)Point2View(DrawMoji.PosXY);
            MojiDrawFrg = false;
            var FF = new FontFamily(DrawMoji.FontFamilyName);
            // The font size is multiplied by SRate so label text follows the view zoom.
            float fz = DrawMoji.FontSize * SRate;
            var SF = new StringFormat();
            if (DrawMoji.FontTateFrg)
            {
                SF.FormatFlags = StringFormatFlags.DirectionVertical;
            }

            // YokoIti "C" centres the text, "R" right-aligns it, and any other value, null
            // included, left-aligns it.
            switch (DrawMoji.YokoIti ?? "")
            {
                case "C":
                    {
                        SF.Alignment = StringAlignment.Center;
                        break;
                    }

                case "R":
                    {
                        SF.Alignment = StringAlignment.Far;
                        break;
                    }

                default:
                    {
                        SF.Alignment = StringAlignment.Near;
                        break;
                    }
            }

            SF.LineAlignment = StringAlignment.Near;
            var SBh = new SolidBrush(DrawMoji.BackColor);
            var SBc = new SolidBrush(DrawMoji.FontColor);
            var PW = new Pen(DrawMoji.WakuColor, DrawMoji.WakuFutosa);
            if (SelColFrg)
            {
                SBh.Color = ColWht;
                SBc.Color = SelColor;
            }

            // The style enum is cast to int because GraphicsPath.AddString takes the style as an
            // int.
            int FS = (int)DrawMoji.FontStyle;
            var GpM = new GraphicsPath();
            var GpW = new GraphicsPath();
            var IsM = new Matrix();
            var YoM = new Matrix();
            try
            {
                GpM.AddString(DrawMoji.Text, FF, FS, fz, PosXY, SF);
                RectangleF Re = GpM.GetBounds();
                // Text measuring 5 px or less in either direction is not drawn, and its
                // PositionRect is left as it was.
                MojiDrawFrg = Re.Width > 5f & Re.Height > 5f;
                if (MojiDrawFrg)
                {
                    // The frame gets a margin of twice the border width on every side. With width
                    // 1 and bounds (10,5,100,20), the frame becomes (8,3,104,24).
                    Re.X = Re.X - DrawMoji.WakuFutosa * 2;
                    // 位置ずれ対策
                    switch (DrawMoji.YokoIti ?? "")
                    {
                        // For centred or right-aligned text, the frame and glyphs are shifted
                        // right by half or the full measured width, offsetting the placement that
                        // alignment gives around PosXY.
                        case "C":
                            {
                                Re.X = Re.X + Re.Width / 2f;
                                YoM.Translate(Re.Width / 2f, 0f);
                                break;
                            }

                        case "R":
                            {
                                Re.X = Re.X + Re.Width;
                                YoM.Translate(Re.Width, 0f);
                                break;
                            }
                    }

                    Re.Y = Re.Y - DrawMoji.WakuFutosa * 2;
                    Re.Width = Re.Width + DrawMoji.WakuFutosa * 4;
                    Re.Height = Re.Height + DrawMoji.WakuFutosa * 4;
                    // The measured frame is written back in map coordinates through the ref
                    // parameter, so later reads of PositionRect see the rendered size.
                    View2PointRect(Re, ref DrawMoji.PositionRect);
                    // The corners are listed top-left, bottom-left, bottom-right, top-right, so
                    // the path outlines the frame rectangle.
                    var WP = new PointF[4];
                    WP[0].X = Re.X;
                    WP[0].Y = Re.Y;
                    WP[1].X = Re.X;
                    WP[1].Y = Re.Y + Re.Height;
                    WP[3].X = Re.X + Re.Width;
                    WP[3].Y = Re.Y;
                    WP[2].X = WP[3].X;
                    WP[2].Y = WP[1].Y;
                    GpW.AddLines(WP);
                    GpW.CloseFigure();
                    // Frame and glyphs rotate together by -PosAngle about PosXY. YoM is applied
                    // only to the glyphs, because Re was already shifted.
                    IsM.RotateAt(-DrawMoji.PosAngle, PosXY);
                    GpM.Transform(YoM);
                    GpM.Transform(IsM);
                    GpW.Transform(IsM);
                    // The rotated corners go to the odd indices: 3 top-left, 5 bottom-left, 7
                    // bottom-right, 1 top-right. The edge midpoints go to the even indices: 4
                    // left, 6 bottom, 0 right, 2 top. These are the arrow start points.
                    PublicUser.Functions.PointFToPoint(GpW.PathPoints[0], ref YaMotoPoints[3]);
                    PublicUser.Functions.PointFToPoint(GpW.PathPoints[1], ref YaMotoPoints[5]);
                    PublicUser.Functions.PointFToPoint(GpW.PathPoints[2], ref YaMotoPoints[7]);
                    PublicUser.Functions.PointFToPoint(GpW.PathPoints[3], ref YaMotoPoints[1]);
                    PublicUser.Functions.CenterPoint(YaMotoPoints[3], YaMotoPoints[5], ref YaMotoPoints[4]);
                    PublicUser.Functions.CenterPoint(YaMotoPoints[5], YaMotoPoints[7], ref YaMotoPoints[6]);
                    PublicUser.Functions.CenterPoint(YaMotoPoints[7], YaMotoPoints[1], ref YaMotoPoints[0]);
                    PublicUser.Functions.CenterPoint(YaMotoPoints[1], YaMotoPoints[3], ref YaMotoPoints[2]);
                    // The background is filled when the label asks for one or when a selection
                    // colour is in use.
                    if (DrawMoji.HaikeiFrg | SelColFrg)
                    {
                        Gr.FillPath(SBh, GpW);
                    }

                    Gr.FillPath(SBc, GpM);
                    // The border is drawn only when both the label and the caller request it.
                    // BunFlameView passes false and draws its own frame.
                    if (DrawMoji.WakuFrg & FlameFrg)
                    {
                        Gr.DrawPath(PW, GpW);
                    }
                }
            }
            finally
            {
                YoM.Dispose();
                IsM.Dispose();
                GpW.Dispose();
                GpM.Dispose();
                SBc.Dispose();
                SBh.Dispose();
                PW.Dispose();
            }
        }

        /// <summary>
        /// 矢印の描画
        /// </summary>
        private void DrawYajirusi(Graphics Gr, Yajirusi ya, Rectangle MojiRect, float Kakudo, Color Iro, int Futosa)
        {
            if (!MojiDrawFrg)
                return;
            // FirstPoint is one-based, so values 1 to 8 pick a frame point set by the last
            // DrawMojiString call. The end point is converted from map to view.
            var P0 = YaMotoPoints[ya.FirstPoint - 1];
            var P1 = Point2View(ya.EndPoint.X, ya.EndPoint.Y);
            // Arrows no longer than ten times the line width are skipped. With width 2, the start
            // and end must be more than 20 px apart.
            if (Futosa * 10 < PointDistance(P0, P1))
            {
                var PN = new Pen(Iro, Futosa);
                var SB = new SolidBrush(Iro);
                try
                {
                    Gr.DrawLine(PN, P0.X, P0.Y, P1.X, P1.Y);
                    switch (ya.Keijou)
                    {
                        case YaKeijou.Maru:
                            {
                                // Maru draws a dot of diameter four times the width, centred on
                                // the end point.
                                int Dia = Futosa * 4;
                                Gr.FillEllipse(SB, P1.X - Futosa * 2, P1.Y - Futosa * 2, Dia, Dia);
                                break;
                            }

                        case YaKeijou.Yajirusi:
                            {
                                // The head is built from the unit direction (gx,gy). PC lies 15
                                // widths back from the tip, and the two barbs sit 2 widths either
                                // side of it. For P0 (0,0), P1 (100,0) and width 2: PC is (70,0),
                                // and the barbs run from (70,4) and (70,-4) to the tip.
                                double Hl = Math.Pow(Math.Pow(P1.X - P0.X, 2d) + Math.Pow(P1.Y - P0.Y, 2d), 0.5);
                                double KL = Futosa * 15;
                                double Mh = Futosa * 2;
                                double gx = (P1.X - P0.X) / Hl;
                                double gy = (P1.Y - P0.Y) / Hl;
                                Point PC = default, P2 = default, P3 = default;
                                PC.X = Convert.ToInt32(P1.X - KL * gx);
                                PC.Y = Convert.ToInt32(P1.Y - KL * gy);
                                P2.X = Convert.ToInt32(PC.X - Mh * gy);
                                P2.Y = Convert.ToInt32(PC.Y + Mh * gx);
                                P3.X = Convert.ToInt32(PC.X + Mh * gy);
                                P3.Y = Convert.ToInt32(PC.Y - Mh * gx);
                                Gr.DrawLine(PN, P2.X, P2.Y, P1.X, P1.Y);
                                Gr.DrawLine(PN, P3.X, P3.Y, P1.X, P1.Y);
                                break;
                            }
                    }
                }
                finally
                {
                    PN.Dispose();
                    SB.Dispose();
                }
            }
        }

        /// <summary>
        /// ふちを薄くする
        /// </summary>
        private void BunFlameView(Graphics Gr, Color FlameColor, ref GamenStr GS)
        {
            // A null label draws nothing.
            if (GS is null)
                return;
            // The text is drawn without its own border first. This also refreshes GS.PositionRect,
            // so GEXRect below reflects the frame just measured. The outline and arrows are then
            // drawn in FlameColor.
            DrawMojiString(Gr, ref GS, false, ColWht, false);
            Point2ViewRect(GS.PositionRect, ref GEXRect.Rect);
            GEXRect.Angle = GS.PosAngle;
            DrawFlame(GEXRect.Rect, FlameColor, GEXRect.Angle, true, Gr);
            foreach (var y in GS.Arrows)
                DrawYajirusi(Gr, y, GEXRect.Rect, GEXRect.Angle, FlameColor, 2);
        }

        /// <summary>
        /// 線を描画
        /// </summary>
        private void DrawSenn(Graphics Gr)
        {
            // This overload draws without the SRate option.
            DrawSenn(Gr, false);
        }

        /// <summary>
        /// 線を描画
        /// </summary>
        private void DrawSenn(Graphics Gr, bool WithSRate)
        {
            if (Bitm1 is null)
                return;
            if (OnMapLineList is null)
                return;
            // In line editing mode, when TaSenFrg is set, every other entry from 1 up is drawn
            // except SenNo. Entry 0 is then drawn with the editing state. In all other modes,
            // DrawAllSTenn draws every line, forwarding WithSRate.
            if (GM == GMode.Sen)
            {
                // 線描画
                if (TaSenFrg)
                {
                    for (int K1 = 1, loopTo = OnMapLineList.Count - 1; K1 <= loopTo; K1++)
                    {
                        if (K1 != SenNo)
                            DrawSTenn(Gr, K1, -1, false);
                    }
                }

                // During Hennshuu or IdouChuuTen, entry 0 is drawn with SenEditIndex and
                // DrawAddSen is added. In Sinnki mode, DrawAddSen follows a plain draw of entry 0.
                if (EM == EMode.Hennshuu | EM == EMode.IdouChuuTen)
                {
                    DrawSTenn(Gr, 0, SenEditIndex, false);
                    DrawAddSen(Gr);
                }
                else
                {
                    DrawSTenn(Gr, 0, -1, false);
                    if (EM == EMode.Sinnki)
                        DrawAddSen(Gr);
                }
            }
            else
            {
                // 基盤かつ図面通常
                DrawAllSTenn(Gr, WithSRate);
            }
        }
    }
}
