/*
 * Draws the map overlays and the print layout onto a Graphics surface. The overlays are polylines
 * with their vertex markers, point markers with optional radiating lines and angle labels, and the
 * print frame with the text around it. Lines and points are stored in map coordinates and pass
 * through Point2View to screen positions; View2Point takes screen positions back. The shared scale
 * values come from the form: SRate for the display and PrnRate for print output. DrawInsatuWaku
 * runs a strict order: content first, then frames, then PWaku, then the clip, then PrnRate and the
 * decorations, and it resets the clip at the end. Kakudai and Shukushou step the zoom index and
 * trigger a redraw.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace QuaveLio
{
    public partial class Form1 : Form
    {
        #region "線の描画"

        /// <summary>
        /// Draws the line being built (AddSen) in ColRed, with its vertex markers always on. It
        /// borrows width, dash shape and marker shape from OnMapLineList entry 0, the entry that
        /// DrawAllSTenn never draws as a layer.
        /// </summary>
        private void DrawAddSen(Graphics Gr)
        {
            // Nothing is drawn until the line has a second vertex, because DrawLines needs at
            // least two points.
            if (AddSen.L.Count <= 1)
            {
                return;
            }

            DrawSen(Gr, AddSen, ColRed, OnMapLineList[0].Futosa, OnMapLineList[0].Katati, true, OnMapLineList[0].TenKei);

        }

        /// <summary>
        /// Starts at index 1, so entry 0 is never drawn here. It passes NegNo -1, which matches no
        /// line index, so every line of each visible layer is drawn.
        /// </summary>
        private void DrawAllSTenn(Graphics Gr, bool WithSRate)
        {
            for (int i = 1; i <= OnMapLineList.Count - 1; i++)
            {
                if (OnMapLineList[i].Visible)
                {
                    DrawSTenn(Gr, i, -1, WithSRate);
                }
            }
        }

        //地図画像上の整数番目から何番目の線を表示しないという数表現を見て線を描く
        private void DrawSTenn(Graphics Gr, int SNo, int NegNo, bool WithSRate)
        {
            // SNo is a layer index into OnMapLineList, and NegNo is the index of one line inside
            // that layer to leave out, or -1 to draw all. The guards return quietly when there is
            // no map bitmap, no list, or SNo is not below Count (for example SNo 3 with Count 3).
            if (Bitm1 == null)
            {
                return;
            }

            if (OnMapLineList == null)
            {
                return;
            }

            if (OnMapLineList.Count == 0 | OnMapLineList.Count <= SNo)
            {
                return;
            }

            GamenLine X1 = OnMapLineList[SNo];

            // Width rule: the layer's own scale flag wins and multiplies by the display SRate.
            // Only when it is off does WithSRate multiply by PrnRate. The cast truncates: a base
            // width of 4 with SRate 1.5 gives 6, and with 1.3 gives 5.
            int Setyoku = getFutosa(X1.Futosa, X1.Katati);

            if (X1.BairituFutosa)
            {
                Setyoku = (int)(Setyoku * SRate);
            }
            else if (WithSRate)
            {
                Setyoku = (int)(Setyoku * PrnRate);

            }

            Pen Pen1 = new Pen(X1.Iro);
            Pen1.DashCap = DashCap.Round;
            Pen1.Width = Setyoku;

            // Marker size comes from the final pen width, so markers grow and shrink with the
            // scaled line.
            int TenHaba = getTenHaba(Pen1.Width);

            try
            {
                // Katati picks the dash pattern: 0 dot, 1 dash, 2 and 5 solid, 3 dash-dot, 4
                // dash-dot-dot. Any other value keeps the pen's default solid style.
                switch (X1.Katati)
                {
                    case 0:
                        Pen1.DashStyle = DashStyle.Dot;
                        break;
                    case 1:
                        Pen1.DashStyle = DashStyle.Dash;
                        break;
                    case 2:
                    case 5:
                        Pen1.DashStyle = DashStyle.Solid;
                        break;
                    case 3:
                        Pen1.DashStyle = DashStyle.DashDot;
                        break;
                    case 4:
                        Pen1.DashStyle = DashStyle.DashDotDot;
                        break;
                }

                for (int i = 0; i <= X1.Sens.Count - 1; i++)
                {
                    // Skipping NegNo keeps one line of the layer out of the drawing while the rest
                    // are painted.
                    if (i != NegNo)
                    {
                        Senn x_Renamed = X1.Sens[i];

                        // A line needs at least two vertices.
                        if (x_Renamed.L.Count > 1)
                        {
                            // Every vertex is converted from map to view coordinates before
                            // drawing, so TT holds screen points.
                            Point[] TT = new Point[x_Renamed.L.Count];

                            for (int j = 0; j <= x_Renamed.L.Count - 1; j++)
                            {
                                TT[j] = Point2View(x_Renamed.L[j].X, x_Renamed.L[j].Y);
                            }

                            // 2012.01.17
                            if (X1.Katati == 5)
                            {
                                // Katati 5 makes a double line: the full-width coloured stroke is
                                // drawn first, then a narrower white solid stroke on top, leaving
                                // two thin coloured edges. Below width 9 the white stroke is 2
                                // narrower (width 6 gives white 4, a 1-pixel edge each side). From
                                // 9 up it is 4 narrower (width 10 gives white 6, 2-pixel edges).
                                Pen Pen2 = new Pen(ColWht);
                                try
                                {
                                    Pen2.DashCap = DashCap.Round;
                                    Pen2.DashStyle = DashStyle.Solid;
                                    if (Pen1.Width < 9)
                                    {
                                        Pen2.Width = Pen1.Width - 2;
                                    }
                                    else
                                    {
                                        Pen2.Width = Pen1.Width - 4;
                                    }

                                    Gr.DrawLines(Pen1, TT);

                                    // Lines narrower than 3 get no white core and stay a single
                                    // solid stroke. At width 3 the core would be only 1 wide.
                                    if (Pen1.Width >= 3)
                                    {
                                        Gr.DrawLines(Pen2, TT);
                                    }
                                }
                                finally
                                {
                                    Pen2.Dispose();
                                }
                            }
                            else
                            {
                                Gr.DrawLines(Pen1, TT);
                            }

                            // Markers are drawn after the line so they sit on top of it, one per
                            // vertex, with a white inner colour.
                            if (X1.TenHyouji)
                            {
                                foreach (Point X2 in TT)
                                {
                                    DrawTenKei(Gr, X2, X1.Iro, ColWht, true, TenHaba, X1.TenKei);
                                }
                            }
                        }
                    }
                }

            }
            finally
            {
                Pen1.Dispose();
            }
        }


        //Senn型の線を描く
        private void DrawSen(Graphics Gr, Senn x1, Color Iro, int Futosa, int Katati, bool TenFrg, int Tenkei)
        {
            // Draws one Senn at the given colour, width and dash shape, without SRate or PrnRate
            // scaling. The width comes straight from getFutosa. It returns on a null Graphics, a
            // null line, or fewer than two vertices.
            if (Gr == null)
            {
                return;
            }

            if (x1 == null)
            {
                return;
            }

            // A line needs at least two vertices.
            if (x1.L.Count < 2)
            {
                return;
            }

            Pen Pen1 = new Pen(Iro);

            Pen1.Width = getFutosa(Futosa, Katati);
            int TenHaba = getTenHaba(Pen1.Width);

            Point[] TT = new Point[x1.L.Count];
            try
            {
                switch (Katati)
                {
                    case 0:
                        Pen1.DashStyle = DashStyle.Dot;
                        break;
                    case 1:
                        Pen1.DashStyle = DashStyle.Dash;
                        break;
                    case 2:
                    case 5:
                        Pen1.DashStyle = DashStyle.Solid;
                        break;
                    case 3:
                        Pen1.DashStyle = DashStyle.DashDot;
                        break;
                    case 4:
                        Pen1.DashStyle = DashStyle.DashDotDot;
                        break;
                }

                for (int i = 0; i < TT.Length; i++)
                {
                    TT[i] = Point2View(x1.L[i].X, x1.L[i].Y);
                }

                Gr.DrawLines(Pen1, TT);


                //2012.01.17
                if (Katati == 5)
                {
                    // Same double-line treatment as in DrawSTenn for Katati 5, except Pen2 copies
                    // Pen1's dash style, which is solid for Katati 5. Here the coloured stroke is
                    // drawn before this block rather than inside it.
                    Pen Pen2 = new Pen(ColWht);
                    try
                    {
                        Pen2.DashCap = DashCap.Round;
                        Pen2.DashStyle = Pen1.DashStyle;
                        if (Pen1.Width < 9)
                        {
                            Pen2.Width = Pen1.Width - 2;
                        }
                        else
                        {
                            Pen2.Width = Pen1.Width - 4;
                        }
                        if (Pen1.Width >= 3)
                        {
                            Gr.DrawLines(Pen2, TT);
                        }
                    }
                    finally
                    {
                        Pen2.Dispose();
                    }
                }

            }
            finally
            {
                Pen1.Dispose();
            }

            // Markers are drawn after the pens are disposed, outside the try, using the view
            // points already built in TT.
            if (TenFrg)
            {
                foreach (var I in TT)
                {
                    DrawTenKei(Gr, I, Iro, ColWht, true, TenHaba, Tenkei);
                }
            }
        }

        /// <summary>
        /// Screen-only form: points are drawn without print scaling.
        /// </summary>
        private void DrawTenn(Graphics Gr, int NegNo)
        {
            DrawTenn(Gr, NegNo, false);
        }

        //地図画像上の整数番目から何番目の点を表示しないか
        //まだ落としていない点を表示しないということ
        private void DrawTenn(Graphics Gr, int NegNo, bool WithSRate)
        {
            // NegNo is the index of one point to leave out, for example one not yet dropped in
            // place, or -1 to draw all.
            GamenTen X1;

            // In point-editing mode (GMode.Ten) only the AddTen list is drawn, and the method
            // returns without touching OnMapTenList or the chkTen box.
            if (GM == GMode.Ten)
            {
                for (int i = 0; i <= AddTen.Count - 1; i++)
                {
                    if (i != NegNo)
                    {

                        // While an edit is under way, the entry at TenEditingIndex is replaced by
                        // EditTen so the unsaved changes are what appears. The list index is
                        // passed on so DrawTenOne can highlight the point.
                        if (EM == EMode.Hennshuu & i == TenEditingIndex)
                        {
                            X1 = EditTen;
                        }
                        else
                        {
                            X1 = AddTen[i];
                        }

                        DrawTenOne(Gr, X1, i);

                    }
                }

                return;
            }

            //点ファイル
            if (!chkTen.Checked)
            {
                // Outside point-editing mode, stored points appear only while the chkTen box is
                // ticked.
                return;
            }


            if (OnMapTenList.Count == 0)
            {
                return;
            }

            for (int i = 0; i <= OnMapTenList.Count - 1; i++)
            {

                if (i != NegNo)
                {
                    X1 = OnMapTenList[i];

                    // A point linked to a line layer (LinkLayerNo above 0) is shown only while
                    // both the point and that layer are visible. Unlinked points need only their
                    // own Visible flag. Index -1 is passed, so none of these is highlighted.
                    if (X1.LinkLayerNo > 0)
                    {
                        if (X1.Visible && CheckSenLayerVisible(X1.LinkLayerNo))
                        {
                            DrawTenOne(Gr, X1, -1, WithSRate);
                        }
                    }
                    else
                    {
                        if (X1.Visible)
                        {
                            DrawTenOne(Gr, X1, -1, WithSRate);
                        }
                    }


                }
            }

        }

        //画像上に印をつける
        private void DrawTenOne(Graphics Gr, GamenTen X1, int i)
        {
            // Screen-only form: the point's marker size is not multiplied by PrnRate.
            DrawTenOne(Gr, X1, i, false);
        }

        /// <summary>
        /// Draws one point. Its map position Ten1P feeds the radiating lines, and its view position
        /// Ten2P places the marker.
        /// </summary>
        private void DrawTenOne(Graphics Gr, GamenTen X1, int i, bool WithSRate)
        {
            Point Ten1P = new Point(X1.Z.X, X1.Z.Y);

            Point Ten2P = Point2View(Ten1P);

            Color Iro1 = X1.Iro;
            Color Iro2 = X1.IroNaka;

            // Highlight applies only in point-editing mode and only to the entry at EditIndex.
            // Cursor-over uses ColPreSelect and active editing uses ColSelect, and both the
            // outline and fill colours are replaced.
            if (GM == GMode.Ten)
            {
                if (EM == EMode.CursorOn & i == EditIndex)
                {
                    Iro1 = ColPreSelect;
                    Iro2 = ColPreSelect;
                }
                else if (EM == EMode.Hennshuu & i == EditIndex)
                {
                    Iro1 = ColSelect;
                    Iro2 = ColSelect;
                }
            }

            int Setyoku = X1.Futosa;

            if (WithSRate)
            {
                Setyoku = (int)(Setyoku * PrnRate);
            }


            // R is the area the radiating lines must cover, in map coordinates. In print mode it
            // is the print frame. Otherwise the client corners (0,0) and CliSize are mapped back
            // with View2Point to get the visible map area.
            Rectangle R;

            if (GM == GMode.Insatu)
            {
                R = new Rectangle(InsatuWaku.Waku.X, InsatuWaku.Waku.Y, InsatuWaku.Waku.Width, InsatuWaku.Waku.Height);
            }
            else
            {
                Point R0 = View2Point(0, 0);
                Point R1 = View2Point(CliSize.Width, CliSize.Height);
                R = new Rectangle(R0.X, R0.Y, R1.X - R0.X, R1.Y - R0.Y);
            }

            // Radiating lines are drawn before the marker so the marker stays on top.
            if (X1.HoushaSenFrg)
            {
                DrawHoushaSen(Gr, Ten1P, R, X1.HPitch, Iro1, X1.KakudoMojiFrg);
            }

            DrawTenKei(Gr, Ten2P, Iro1, Iro2, X1.IroNakaFrg, getTenHaba2(Setyoku), X1.TenKei);

        }

        /// <summary>
        /// Itchi and R are in map coordinates, and each ray is converted to view coordinates only
        /// when drawn. The routine first works out the angle range that faces the rectangle and a
        /// pitch for it, then draws rays from Itchi at that pitch.
        /// </summary>
        private void DrawHoushaSen(Graphics Gr, Point Itchi, Rectangle R, float HPitch, Color Iro, bool MojiFrg)
        {

            //Itchi角　R：四角形。これを超えない線を引きたい

            double[] Dosuu = new double[4];

            // The Dosuu array is reused: it first holds the distances to the four corners, then it
            // is overwritten with the angles from Itchi to those corners, in the order NW, SW, SE,
            // NE. KyoriH (8) is the number of parts the angular span is divided into to get the
            // first pitch.
            float StartKakudo;
            float ZenKakudo;
            double KyoriH = 8.0;

            //四隅の角度と距離

            float SPitch;
            Point NW = new Point(R.X, R.Y);
            Point SE = new Point(R.X + R.Width, R.Y + R.Height);
            Point SW = new Point(NW.X, SE.Y);
            Point NE = new Point(SE.X, NW.Y);

            Dosuu[0] = PointDistance(Itchi, NW);
            Dosuu[1] = PointDistance(Itchi, SW);
            Dosuu[2] = PointDistance(Itchi, SE);
            Dosuu[3] = PointDistance(Itchi, NE);

            // The ray length KyoriT is the distance to the farthest corner, so a ray aimed
            // anywhere toward the rectangle is long enough to cross all of it.
            double KyoriT = Math.Max(Math.Max(Math.Max(Dosuu[0], Dosuu[1]), Dosuu[2]), Dosuu[3]);

            Dosuu[0] = KakudoK.TenKanDosuu(Itchi, NW);
            Dosuu[1] = KakudoK.TenKanDosuu(Itchi, SW);
            Dosuu[2] = KakudoK.TenKanDosuu(Itchi, SE);
            Dosuu[3] = KakudoK.TenKanDosuu(Itchi, NE);

            // Point inside the rectangle: rays cover the whole circle, from 0 up to 360. The first
            // pitch is the widest gap between neighbouring corner angles divided by 8.
            if (Itchi.X >= NW.X & Itchi.X <= SE.X & Itchi.Y >= NW.Y & Itchi.Y <= SE.Y)
            {
                double[] BiggerMaxDosuu = new double[4];
                BiggerMaxDosuu[0] = Dosuu[1] - Dosuu[0];
                BiggerMaxDosuu[1] = Dosuu[2] - Dosuu[1];
                BiggerMaxDosuu[2] = 360 - Dosuu[2] + Dosuu[3];
                BiggerMaxDosuu[3] = Dosuu[0] - Dosuu[3];

                ZenKakudo = (float)(Math.Max(Math.Max(Math.Max(BiggerMaxDosuu[0], BiggerMaxDosuu[1]), BiggerMaxDosuu[2]), BiggerMaxDosuu[3]) / KyoriH);
                StartKakudo = 0;
                SPitch = 360;
            }
            else if (Itchi.Y >= NW.Y & Itchi.Y <= SE.Y)
            {
                if (Itchi.X < NW.X)
                {
                    ZenKakudo = (float)(Dosuu[0] + 360 - Dosuu[1]) / (float)KyoriH;
                    StartKakudo = -90;
                    SPitch = 90;
                }
                else
                {
                    ZenKakudo = (float)(Dosuu[2] - Dosuu[3]) / (float)KyoriH;
                    StartKakudo = 90;
                    SPitch = 270;
                }
            }
            else if (Itchi.Y <= NW.Y)
            {
                if (Itchi.X >= NW.X & Itchi.X <= SE.X)
                {
                    ZenKakudo = (float)(Dosuu[3] - Dosuu[0]) / (float)KyoriH;
                }
                else if (Itchi.X < NW.X)
                {
                    ZenKakudo = (float)(Dosuu[3] - Dosuu[1]) / (float)KyoriH;
                }
                else
                {
                    ZenKakudo = (float)(Dosuu[2] - Dosuu[0]) / (float)KyoriH;
                }
                StartKakudo = 180;
                SPitch = 360;
            }
            else
            {
                if (Itchi.X >= NW.X & Itchi.X <= SE.X)
                {
                    ZenKakudo = (float)(Dosuu[1] - Dosuu[2]) / (float)KyoriH;

                }
                else if (Itchi.X < NW.X)
                {
                    ZenKakudo = (float)(Dosuu[0] - Dosuu[2]) / (float)KyoriH;
                }
                else
                {
                    ZenKakudo = (float)(Dosuu[1] - Dosuu[3]) / (float)KyoriH;
                }
                // Point below the rectangle: rays run from 0 to 180, with the span chosen from the
                // corners in the same way.
                StartKakudo = 0;
                SPitch = 180;

            }


            // HPitch 0 means automatic. The computed pitch is replaced by the first HoushaPitch
            // entry that is not smaller than it, or by the last entry if every entry is smaller.
            // Any non-zero HPitch is used as given.
            if (HPitch == 0)
            {
                for (int i = 0; i <= HoushaPitch.Length - 1; i++)
                {
                    if (ZenKakudo <= HoushaPitch[i])
                    {
                        ZenKakudo = HoushaPitch[i];
                        break;
                    }
                }

                if (ZenKakudo > HoushaPitch[HoushaPitch.Length - 1])
                {
                    ZenKakudo = HoushaPitch[HoushaPitch.Length - 1];
                }
            }
            else
            {
                ZenKakudo = HPitch;
            }

            Pen Pen1 = new Pen(Iro);

            try
            {
                // A ray is drawn only when a full pitch still fits before the end angle. With
                // start 180, end 360 and pitch 50, the rays fall at 180, 230 and 280. The 330 step
                // is skipped because 330 is above 360 - 50 = 310. On a full circle with pitch 45,
                // this stops at 315, so 360 never repeats 0.
                for (float R2 = StartKakudo; R2 < SPitch; R2 = R2 + ZenKakudo)
                {
                    if (R2 <= (SPitch - ZenKakudo))
                    {
                        Point PM = Point2View(Itchi);
                        Point PP = Point2View(KakudoK.PointFromKakudoKyori(Itchi, R2, KyoriT));

                        Gr.DrawLine(Pen1, PM, PP);

                        if (MojiFrg)
                        {
                            // The arguments go in as (view centre, ray end), so inside
                            // DrawHoushaMoji PP is the ray's start and PM its far end.
                            DrawHoushaMoji(Gr, PM, PP, R2, Pen1);
                        }
                    }
                }
            }
            finally
            {
                Pen1.Dispose();
            }
        }


        /// <summary>
        /// Puts an angle label where the ray's line crosses the right or bottom edge of the client
        /// area (CliSize). A ray that reaches neither edge gets no label. The text sits in a white
        /// box, rotated to follow the ray.
        /// </summary>
        private void DrawHoushaMoji(Graphics Gr, Point PP, Point PM, float Kakudo, Pen Pen1)
        {
            // The label shows 270 minus the ray angle, wrapped up by 360 only while negative.
            // Angle 300 gives -30 and then "330.0", angle 0 gives "270.0", and angle -90 gives
            // "360.0".
            double H = 270 - Kakudo;
            while (H < 0)
            {
                H = H + 360;
            }

            string StrH = string.Format("{0:F1}", H);

            float AKakudo = Kakudo;
            float RKakudo = -AKakudo;
            float ZurasiX = -10;
            bool NiwaFrg = false;

            Point Sz = new Point(CliSize.Width, CliSize.Height);

            PointF Itchi = new PointF(Sz.X, Sz.Y);
            PointF PLoc = new PointF();
            StringFormat SF = new StringFormat();

            // By default the text is right-aligned to its anchor and shifted 10 to the left
            // (ZurasiX -10). Its rotation is the negated ray angle.
            try
            {
                SF.Alignment = StringAlignment.Far;
                SF.LineAlignment = StringAlignment.Center;

                //右辺
                Itchi.Y = PP.Y + (float)(PM.Y - PP.Y) / (PM.X - PP.X) * (Sz.X - PP.X);

                // Right edge: the crossing is worked out on the infinite line through PP and PM at
                // x = client width, so Itchi.X stays at the width. The division is in float, so a
                // vertical ray gives an infinite or NaN Y instead of throwing, the range test
                // fails, and the bottom edge is tried. When the ray runs leftward across the edge,
                // the rotation becomes 180 minus the angle so the text is not upside down.
                if (Itchi.Y >= System.Convert.ToInt32(0) & Itchi.Y <= Sz.Y)
                {
                    NiwaFrg = true;
                    if (PP.X >= Sz.X & Sz.X >= PM.X)
                    {
                        RKakudo = 180 - AKakudo;
                    }

                }

                //下辺
                if (NiwaFrg == false)
                {
                    // Bottom edge: X is solved at y = client height. Which way the ray crosses the
                    // edge, and the angle, decide whether the text flips to left alignment with a
                    // +10 shift, turns by 180 minus the angle, or both.
                    Itchi.X = PP.X + (float)(PM.X - PP.X) / (PM.Y - PP.Y) * (Sz.Y - PP.Y);
                    Itchi.Y = Sz.Y;
                    if (Itchi.X >= 0 & Itchi.X <= Sz.X)
                    {
                        NiwaFrg = true;
                        if (PP.Y >= Sz.Y & Sz.Y >= PM.Y)
                        {
                            if (AKakudo < 90)
                            {
                                SF.Alignment = StringAlignment.Near;
                                ZurasiX = 10;
                            }
                            else
                            {
                                RKakudo = 180 - AKakudo;
                            }
                        }
                        else if (PP.Y < Sz.Y & Sz.Y < PM.Y)
                        {
                            if (AKakudo < 270)
                            {
                                SF.Alignment = StringAlignment.Near;
                                ZurasiX = 10;
                                RKakudo = 180 - AKakudo;
                            }
                        }

                    }

                }

                if (NiwaFrg)
                {
                    PLoc.X = Itchi.X + ZurasiX;
                    PLoc.Y = Itchi.Y;

                    SolidBrush BrushO = new SolidBrush(ColWht);
                    SolidBrush Brush1 = new SolidBrush(Pen1.Color);

                    GraphicsPath GPath1 = new GraphicsPath();
                    GraphicsPath GPath2 = new GraphicsPath();
                    Matrix Matrix1 = new Matrix();

                    try
                    {
                        // The text path uses pnlTen's font. Its bounds are padded by 2 on each
                        // side to make the box, and both the text and the box are rotated about
                        // the edge crossing point rather than the shifted text position.
                        GPath1.AddString(StrH, pnlTen.Font.FontFamily, (int)pnlTen.Font.Style, pnlTen.Font.SizeInPoints, PLoc, SF);
                        RectangleF GPath1Set = GPath1.GetBounds();

                        GPath1Set.X = GPath1Set.X - 2;
                        GPath1Set.Y = GPath1Set.Y - 2;
                        GPath1Set.Width = GPath1Set.Width + 4;
                        GPath1Set.Height = GPath1Set.Height + 4;

                        GPath2.AddRectangle(GPath1Set);
                        Matrix1.RotateAt(RKakudo, Itchi);
                        GPath1.Transform(Matrix1);
                        GPath2.Transform(Matrix1);
                        // Order matters: the white box is filled first, then outlined with the
                        // ray's pen, then the text is filled in the ray colour so it stays
                        // readable on top.
                        Gr.FillPath(BrushO, GPath2);
                        Gr.DrawPath(Pen1, GPath2);
                        Gr.FillPath(Brush1, GPath1);
                    }
                    finally
                    {
                        Matrix1.Dispose();
                        GPath2.Dispose();
                        GPath1.Dispose();
                        Brush1.Dispose();
                        BrushO.Dispose();
                    }

                }

            }
            finally
            {
                SF.Dispose();
            }
        }

        /// <summary>
        /// Draws a marker of size Haba centred on Itchi. Shapes by TenKei: 0 filled circle, 1
        /// outlined circle, 2 filled square, 3 outlined square, 4 filled triangle, 5 outlined
        /// triangle, 6 double circle, 7 plus sign, 8 cross. Any other value draws nothing. The
        /// outlined shapes (1, 3, 5, 6) are filled with Iro2 first, and only when Iro2Frg is set.
        /// </summary>
        private void DrawTenKei(Graphics Gr, Point Itchi, Color Iro, Color Iro2, bool Iro2Frg, int Haba, int TenKei)
        {
            //Haba : Naibu's "final image" width

            int ShougaiH = Convert.ToInt32(Haba / 2);
            // ShougaiH is the half-size, ShougaiHH the quarter-size, and the outline pen is an
            // eighth, with a floor of 1. Haba 16 gives 8, 4 and 2.0. Haba 6 gives 3, 1 and 0.5,
            // which is raised to 1.
            int ShougaiHH = ShougaiH / 2;
            float PenH = ShougaiHH / 2F;

            if (PenH < 1)
            {
                PenH = 1;
            }

            Pen Pen1 = new Pen(Iro, PenH);
            SolidBrush Brush1 = new SolidBrush(Iro);
            SolidBrush Brush2 = new SolidBrush(Iro2);

            try
            {

                switch (TenKei)
                {
                    case 0:
                        Gr.FillEllipse(Brush1, Itchi.X - ShougaiH, Itchi.Y - ShougaiH, Haba, Haba);
                        break;
                    case 1:
                        if (Iro2Frg)
                        {
                            Gr.FillEllipse(Brush2, Itchi.X - ShougaiH, Itchi.Y - ShougaiH, Haba, Haba);
                        }
                        Gr.DrawEllipse(Pen1, Itchi.X - ShougaiH, Itchi.Y - ShougaiH, Haba, Haba);
                        break;
                    case 2:
                        Gr.FillRectangle(Brush1, Itchi.X - ShougaiH, Itchi.Y - ShougaiH, Haba, Haba);
                        break;
                    case 3:
                        if (Iro2Frg)
                        {
                            Gr.FillRectangle(Brush2, Itchi.X - ShougaiH, Itchi.Y - ShougaiH, Haba, Haba);
                        }
                        Gr.DrawRectangle(Pen1, Itchi.X - ShougaiH, Itchi.Y - ShougaiH, Haba, Haba);
                        break;
                    case 4:
                    case 5:
                        GraphicsPath Path1 = new GraphicsPath();

                        try
                        {
                            // Triangle: with h = Haba / 6 × 1.732 rounded, the apex sits 2h above
                            // the centre and the base h below it, with the base spanning
                            // ±ShougaiH. This puts the triangle's centroid on the point. Haba 12
                            // gives h 3, so the apex is 6 up, the base 3 down, and the half-width
                            // 6.
                            int SankakuH =

                            Convert.ToInt32(Convert.ToDouble(Haba) / 6 * 1.732);
                            Path1.AddLine(Itchi.X, Itchi.Y - SankakuH * 2, Itchi.X - ShougaiH, Itchi.Y + SankakuH);
                            Path1.AddLine(Itchi.X - ShougaiH, Itchi.Y + SankakuH, Itchi.X + ShougaiH, Itchi.Y + SankakuH);
                            Path1.CloseFigure();

                            switch (TenKei)
                            {

                                case 4:
                                    Gr.FillPath(Brush1, Path1);
                                    break;
                                case 5:
                                    if (Iro2Frg)
                                    {
                                        Gr.FillPath(Brush2, Path1);
                                    }
                                    Gr.DrawPath(Pen1, Path1);
                                    break;
                            }
                        }
                        finally
                        {
                            Path1.Dispose();
                        }
                        break;
                    case 6:

                        if (Iro2Frg)
                        {
                            Gr.FillEllipse(Brush2, Itchi.X - ShougaiH, Itchi.Y - ShougaiH, Haba, Haba);
                        }
                        Gr.DrawEllipse(Pen1, Itchi.X - ShougaiH, Itchi.Y - ShougaiH, Haba, Haba);
                        // The inner ring of the double circle has diameter ShougaiH, half the
                        // outer one.
                        Gr.DrawEllipse(Pen1, Itchi.X - ShougaiHH, Itchi.Y - ShougaiHH, ShougaiH, ShougaiH);
                        break;
                    case 7:
                        Gr.DrawLine(Pen1, Itchi.X - ShougaiH, Itchi.Y, Itchi.X + ShougaiH, Itchi.Y);
                        Gr.DrawLine(Pen1, Itchi.X, Itchi.Y - ShougaiH, Itchi.X, Itchi.Y + ShougaiH);
                        break;
                    case 8:
                        Gr.DrawLine(Pen1, Itchi.X - ShougaiH, Itchi.Y - ShougaiH, Itchi.X + ShougaiH, Itchi.Y + ShougaiH);
                        Gr.DrawLine(Pen1, Itchi.X + ShougaiH, Itchi.Y - ShougaiH, Itchi.X - ShougaiH, Itchi.Y + ShougaiH);
                        break;
                }
            }
            finally
            {
                Pen1.Dispose();
                Brush1.Dispose();
                Brush2.Dispose();
            }

        }

        #endregion

        //印刷用図郭を描く
        private void DrawInsatuWaku(Graphics Gr)
        {
            // Paints the whole print view: map content, the other print frames, the current frame,
            // and then the clipped decorations. It returns without drawing when there is no
            // bitmap, no print-frame list or an empty one, or no current frame.
            if (Bitm1 == null)
            {
                return;
            }

            if (OnMapPrnList == null)
            {
                return;
            }

            if (OnMapPrnList.Count == 0)
            {
                return;
            }

            if (InsatuWaku == null)
            {
                return;
            }

            // Only layers flagged in the frame's SenHyoujiFrg are drawn, starting at index 1 as in
            // DrawAllSTenn. These calls and the ones below pass -1, so nothing is left out, and
            // they use no PrnRate scaling.
            for (int i = 1; i <= InsatuWaku.SenHyoujiFrg.Length - 1; i++)
            {
                if (InsatuWaku.SenHyoujiFrg[i])
                {
                    DrawSTenn(Gr, i, -1, false);
                }
            }

            DrawTenn(Gr, -1);

            DrawTuikaGazou(Gr, -1);

            DrawTizuKigou(Gr, -1);

            DrawMoji(Gr, -1);

            Font MojiFont = new Font(PnlImage.Font.Name, MojiSizeDai, FontStyle.Bold);

            SolidBrush BrushW = new SolidBrush(ColInsatuFlame);
            StringFormat SF = new StringFormat();
            SF.Alignment = StringAlignment.Center;
            SF.LineAlignment = StringAlignment.Center;
            Point CP = new Point();

            try
            {

                // Every other stored print frame, except the one being edited (InsatuWakuNo), is
                // outlined 2 wide in ColInsatuFlame with its caption centred on it in bold.
                for (int i = 0; i <= OnMapPrnList.Count - 1; i++)
                {
                    if (i != InsatuWakuNo)
                    {
                        SotowakuDraw(OnMapPrnList[i].Waku, ColInsatuFlame, 2, OnMapPrnList[i].Kakudo, Gr);
                        Point2View((OnMapPrnList[i].Waku.X + OnMapPrnList[i].Waku.Width / 2), (OnMapPrnList[i].Waku.Y + OnMapPrnList[i].Waku.Height / 2), ref CP);
                        Gr.DrawString(OnMapPrnList[i].Midasi, MojiFont, BrushW, CP.X, CP.Y, SF);
                    }
                }

            }
            finally
            {
                SF.Dispose();
                BrushW.Dispose();
                MojiFont.Dispose();

            }

            // The current frame's border is drawn next, before PWaku is computed and before any
            // clip exists, so the border itself is never clipped.
            SotowakuDraw(Gr, InsatuWaku.WakuSen);

            // PWaku, the frame in view coordinates, must be filled here. The clip, the decorations
            // and PrnTextDraw's clamping all read it.
            Point2ViewRect(InsatuWaku.Waku, ref PWaku);

            // Everything drawn from here to the finally is clipped to the rotated frame, and
            // ResetClip in the finally removes the clip even if drawing throws.
            SetSotowakuClip(Gr);

            try
            {
                if (InsatuWaku.JpegFrg)
                {
                    PrnRate = SRate;     //画索引ファイルが出来るときには縮尺記号も寸法通り大きさが見える
                }
                else
                {
                    // PrnRate is set here for later print drawing. The content drawn above used
                    // none of it. For image output it equals SRate. For the printer it is frame
                    // width / printer width × 8 / Off0 × SRate: width 800 over 200 with Off0 16
                    // and SRate 1 gives 4 × 8 / 16 = 2.
                    PrnRate = InsatuWaku.Waku.Width / InsatuWaku.PrinterClientMM.Width * 8F / Off0 * SRate;    //正解2012.05.25
                }

                //画索引ファイルが出来れば（小さく印刷しても）
                //目盛り線、経緯線縁からY
                ZahyouPitchRate = SRate;

                // The direction mark is drawn only when the frame asks for it and Jihoku is
                // non-zero.
                if (InsatuWaku.JihokuAriFrg & Jihoku != 0.0F)
                {
                    DrawJihoku(Gr, PWaku, true, InsatuWaku.Wari, InsatuWaku.Landscape, InsatuWaku.WakuSenColor);
                }

                // MemoriW is reset before DrawMemori. Afterwards it is divided by PrnRate for
                // image output, or replaced by Off0 for print, and it then offsets the top-right
                // coordinate label.
                MemoriW = 0;        //目盛り実幅

                bool ShakuFrg = ShukushakuInFrg & InsatuWaku.ShakuAriFrg;

                if (ShakuFrg)
                {
                    DrawMemori(Gr, PWaku, true, InsatuWaku.JpegFrg, InsatuWaku.Wari, InsatuWaku.Landscape, InsatuWaku.WakuSenColor);

                    if (InsatuWaku.JpegFrg)
                    {
                        MemoriW = (int)(MemoriW / PrnRate);
                    }
                    else
                    {
                        MemoriW = Off0;
                    }
                }

                // TemitukeDy moves the corner texts down by the grid font height when the grid is
                // drawn, but it is forced back to 0 whenever the scale bar is drawn.
                int TemitukeDy = 0;

                if (ZahyouInFrg & InsatuWaku.ZahyouAriFrg)
                {
                    DrawKeiisenn(Gr, PWaku, true, InsatuWaku.JpegFrg, InsatuWaku.WakuSenColor);
                    TemitukeDy = ZahyouFontH;
                }

                if (ShakuFrg)
                {
                    TemitukeDy = 0;
                }

                //右上点付け開始
                //以下２行内縁用
                if (ZahyouInFrg)
                {
                    // The top-right label shows the coordinates of the frame corner moved inward
                    // by the scale-bar width, converted to map units with PrnRate / SRate. The
                    // scale text below is placed Off0 × PrnRate down from the frame's top.
                    DrawMigiueZahyou(Gr, Point2KeiIdo(InsatuWaku.Waku.X + (int)(MemoriW * PrnRate / SRate), InsatuWaku.Waku.Y + (int)(MemoriW * PrnRate / SRate)), PWaku.X + (int)(Off0 * PrnRate), PWaku.Y + TemitukeDy, true, InsatuWaku.JpegFrg, InsatuWaku.WakuSenColor);
                }

                //右上点終わり

                //左下点付け開始

                DrawShukushakuMoji(Gr, PWaku.X + TemitukeDy, PWaku.Y + Off0 * PrnRate, InsatuWaku.ShukuShakuText, InsatuWaku.WakuSenColor);

                //左下点付け終わり

                //外付け文字の処理開始
                if (InsatuWaku.Hyoudai.Text != null & InsatuWaku.HyoudaiFrg)
                {
                    // The title and side text are passed by ref so PrnTextDraw can write their
                    // clamped positions back into InsatuWaku and into HyoudaiWaku or RapTextWaku.
                    PrnTextDraw(Gr, ref InsatuWaku.Hyoudai, ref HyoudaiWaku, true);
                }

                if (InsatuWaku.RapText.Text != null & InsatuWaku.RapTextFrg)
                {
                    PrnTextDraw(Gr, ref InsatuWaku.RapText, ref RapTextWaku, true);
                }

            }
            finally
            {
                Gr.ResetClip();
            }

        }

        //外枠線を描く
        private void SotowakuDraw(Graphics Gr, bool WakuariFrg)
        {

            // With a border flag, the frame's own colour and width are used, the width scaled by
            // SRate and truncated. Otherwise a plain 2-wide ColInsatuFlame outline is drawn.
            if (WakuariFrg)
            {
                SotowakuDraw(InsatuWaku.Waku, InsatuWaku.WakuSenColor, (int)(InsatuWaku.WakuSenFutosa * SRate), InsatuWaku.Kakudo, Gr);
            }
            else
            {
                SotowakuDraw(InsatuWaku.Waku, ColInsatuFlame, 2, InsatuWaku.Kakudo, Gr);
            }
        }


        //１つの外枠線を描く
        private void SotowakuDraw(Rectangle FlPos, Color FlameColor, int FlameFutosa, float Kakudo, Graphics Gr)
        {
            // The rectangle is grown by half the pen width, rounded up, on every side so the
            // stroke lies outside the frame area. Width 3 gives 2, so the rectangle grows by 4
            // each way. It is then rotated by Kakudo and drawn as a closed four-sided path.
            Rectangle R = Point2ViewRect(FlPos);

            int Syosu = (int)Math.Ceiling((double)FlameFutosa / 2);    //2012.05.25

            R.X = R.X - Syosu;
            R.Y = R.Y - Syosu;

            R.Width = R.Width + Syosu * 2;
            R.Height = R.Height + Syosu * 2;


            Points4 PP = Rect2AngleRect(R, Kakudo);

            Pen Pen1 = new Pen(FlameColor, FlameFutosa);
            GraphicsPath GPath1 = new GraphicsPath();

            try
            {
                GPath1.StartFigure();
                GPath1.AddLine(PP.P1, PP.P2);
                GPath1.AddLine(PP.P2, PP.P3);
                GPath1.AddLine(PP.P3, PP.P4);
                GPath1.AddLine(PP.P4, PP.P1);
                GPath1.CloseFigure();

                Gr.DrawPath(Pen1, GPath1);
            }
            finally
            {
                GPath1.Dispose();
                Pen1.Dispose();
            }

        }

        //外枠線の内側を切り抜く
        private void SetSotowakuClip(Graphics Gr)
        {
            // Clips to PWaku rotated by the frame angle, not grown the way SotowakuDraw grows it,
            // so the border stroke lies outside the clip. PWaku must already be set.
            Points4 PP = Rect2AngleRect(PWaku, InsatuWaku.Kakudo);
            GraphicsPath GPath1 = new GraphicsPath();

            try
            {
                GPath1.StartFigure();
                GPath1.AddLine(PP.P1, PP.P2);
                GPath1.AddLine(PP.P2, PP.P3);
                GPath1.AddLine(PP.P3, PP.P4);
                GPath1.AddLine(PP.P4, PP.P1);
                GPath1.CloseFigure();

                Gr.SetClip(GPath1);

            }
            finally
            {
                GPath1.Dispose();
            }
        }


        //枠外文字を描く
        //座標は画像座標、正座標
        //戻り値 印刷用ダイアログで設定した座標位置に合った枠外文字取り囲み枠形状
        private void PrnTextDraw(Graphics Gr, ref GamenStr GStr, ref Rectangle PrnWaku, bool GamenFrg)
        {

            // Places a text block relative to the frame's top-left corner and keeps its box inside
            // PWaku. Font size and padding scale with SRate, and the padding is 5 × SRate on each
            // side. A frame around the text adds its rounded scaled width on top of that.
            float GamenHosei = 5 * SRate;       //図郭文字外枠と枠文字の間隔　かなり余裕を持って2012.05.25

            //枠ありの時の補正値
            float TegakiHosei = (float)Math.Round((double)(GStr.WakuFutosa * SRate));

            StringFormat SF = new StringFormat();

            SF.Alignment = StringAlignment.Near;
            SF.LineAlignment = StringAlignment.Near;

            SolidBrush BrushH = new SolidBrush(GStr.BackColor);
            SolidBrush BrushF = new SolidBrush(GStr.FontColor);

            GraphicsPath GPath1 = new GraphicsPath();
            GraphicsPath GPath2 = new GraphicsPath();
            Matrix Matrix1 = new Matrix();

            // An empty font family name is replaced with PnlImage's font family and stored back
            // into GStr.
            if (string.IsNullOrEmpty(GStr.FontFamilyName))
            {
                GStr.FontFamilyName = PnlImage.Font.FontFamily.Name;
            }

            FontFamily FontF = new FontFamily(GStr.FontFamilyName);
            PointF GPosi = (PointF)Point2View(InsatuWaku.Waku.X + GStr.PositionRect.X, InsatuWaku.Waku.Y + GStr.PositionRect.Y);

            //追加レイアウトのときの補正値

            RectangleF PreSet;
            // PreSet is the bare text bounds. PostSet is the padded box that gets moved and drawn.
            RectangleF PostSet;

            try
            {

                GPath1.AddString(GStr.Text, FontF, (int)GStr.FontStyle, GStr.FontSize * SRate, GPosi, SF);
                PreSet = GPath1.GetBounds();

                PostSet = new RectangleF(PreSet.X - GamenHosei, PreSet.Y - GamenHosei, PreSet.Width + GamenHosei * 2, PreSet.Height + GamenHosei * 2);

                if (GStr.WakuFrg)
                {
                    PostSet.X = PostSet.X - TegakiHosei;
                    PostSet.Y = PostSet.Y - TegakiHosei;
                    PostSet.Width = PostSet.Width + TegakiHosei * 2;
                    PostSet.Height = PostSet.Height + TegakiHosei * 2;
                }

                PointF PPreSet = new PointF(PostSet.X, PostSet.Y);

                //下枠超えチェック
                bool MargeXFrg = false;
                // The box is pushed back inside PWaku: right or bottom overflow shifts it left or
                // up, and then left or top overflow snaps it to the edge, so the left and top
                // edges win when the box is larger than the frame. Example: a frame spanning 100
                // to 500 and a box at 450, 80 wide, moves to 420.
                bool MargeYFrg = false;

                if (PWaku.X + PWaku.Width < PostSet.X + PostSet.Width)
                {
                    PostSet.X = PWaku.X + PWaku.Width - PostSet.Width;
                    MargeXFrg = true;
                }

                if (PWaku.X > PostSet.X)
                {
                    PostSet.X = PWaku.X;
                    MargeXFrg = true;
                }

                if (PWaku.Y + PWaku.Height < PostSet.Y + PostSet.Height)
                {
                    PostSet.Y = PWaku.Y + PWaku.Height - PostSet.Height;
                    MargeYFrg = true;
                }

                if (PWaku.Y > PostSet.Y)
                {
                    PostSet.Y = PWaku.Y;
                    MargeYFrg = true;
                }

                // The text origin moves by the same amount as the box (-30 in the example above),
                // and the path is rebuilt at the new origin.
                if (MargeXFrg)
                {
                    GPosi.X = GPosi.X - (PPreSet.X - PostSet.X);
                }
                if (MargeYFrg)
                {
                    GPosi.Y = GPosi.Y - (PPreSet.Y - PostSet.Y);
                }

                GPath1.Reset();
                GPath1.AddString(GStr.Text, FontF, (int)GStr.FontStyle, GStr.FontSize * SRate, GPosi, SF);
                GPath2.AddRectangle(PostSet);

                // Draw order: background fill, then frame outline, then the text on top.
                if (GStr.HaikeiFrg)
                {
                    Gr.FillPath(BrushH, GPath2);
                }

                if (GStr.WakuFrg)
                {
                    Pen Pen1 = new Pen(GStr.WakuColor, TegakiHosei);

                    try
                    {
                        Gr.DrawPath(Pen1, GPath2);
                    }
                    finally
                    {
                        Pen1.Dispose();
                    }
                }

                Gr.FillPath(BrushF, GPath1);

            }
            finally
            {
                FontF.Dispose();
                Matrix1.Dispose();
                GPath2.Dispose();
                GPath1.Dispose();
                BrushF.Dispose();
                BrushH.Dispose();
            }

            // With GamenFrg, the clamped position goes back into GStr in map units, as an offset
            // from the frame's top-left. The stored size is the bare text size divided by SRate.
            // PrnWaku receives the padded box in view coordinates.
            if (GamenFrg)
            {
                Point P = View2Point((int)GPosi.X, (int)GPosi.Y);
                GStr.PositionRect.X = P.X - InsatuWaku.Waku.X;
                GStr.PositionRect.Y = P.Y - InsatuWaku.Waku.Y;
                GStr.PositionRect.Width = (int)(PreSet.Width / SRate);
                GStr.PositionRect.Height = (int)(PreSet.Height / SRate);

                PrnWaku.X = (int)PostSet.X;
                PrnWaku.Y = (int)PostSet.Y;
                PrnWaku.Width = (int)PostSet.Width;
                PrnWaku.Height = (int)PostSet.Height;

            }

        }

        //縮尺を大きく拡大
        private void Kakudai()
        {
            // Steps one entry up ScaleRates, stopping at the last index, then recomputes the rate
            // and origin, updates the status text and schedules a redraw. These steps run even
            // when the index is already at its limit.
            if (Bitm1 == null)
            {
                return;
            }

            if (ScRIndex < ScaleRates.Length - 1)
            {
                ScRIndex++;
            }

            SetRate();
            SetPoint0();
            StatusLavelWrite();
            RedrawTimerOn();
        }

        /// <summary>
        /// Mirror of Kakudai: it steps down, stopping at index 0, then runs the same recalculation
        /// and redraw.
        /// </summary>
        private void Shukushou()
        {
            if (Bitm1 == null)
            {
                return;
            }
            if (ScRIndex > 0)
            {
                ScRIndex--;
            }

            SetRate();
            SetPoint0();
            StatusLavelWrite();
            RedrawTimerOn();
        }

        /// <summary>
        /// Only raises PrnPaperFrg on PrintPageDialog and clears DoThread1Frg. Nothing is drawn
        /// here.
        /// </summary>
        private void PaperSet()
        {
            PrintPageDialog.PrnPaperFrg = true;
            DoThread1Frg = false;
        }

    }
    //Form1
}
