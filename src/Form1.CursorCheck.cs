/*
 * Hit-tests the mouse position MP against the objects on the view and updates the shared GEXRect
 * and cursor pair from the result. Most CheckCursorOn methods build a rotated quadrilateral with
 * Rect2AngleRect, test MP against it with a GraphicsPath, and on a hit copy the rectangle and
 * angle into GEXRect, which SetGazouCursor and WakuMoveSizeChenge then read. CheckCursorOnSTen
 * instead tests points and polyline segments within a fixed tolerance and reports what it hit in
 * an STenData. STenMoving moves the shadow point KageTen or shadow line KageSen to follow the
 * mouse.
 */
using System.Collections.Generic;
using System.Drawing;

namespace QuaveLio
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// カーソルを回転の形にして返す処理
        /// </summary>
        private void SetGazouCursor(float ItiKakudo)
        {
            //回転カーソルの設定
            float work = GEXRect.Angle + ItiKakudo;

            // Negative values gain 360 until they are not below zero; for example, -100 becomes
            // 260.
            for (; work < 0;)
            {
                work = work + 360;
            }

            // Values above 360 lose 360 until in range; exactly 360 is left as is, and the first
            // sector test includes it.
            for (; work > 360;)
            {
                work = work - 360;
            }

            //カーソル形状の整理 
            if (work > 337.5 & work <= 360 | work >= 0 & work <= 22.5 | work > 157.5 & work <= 202.5)
            {
                // In the conditions, & and | do not short-circuit and & binds tighter, so each
                // condition reads as an OR of ranges. 260 fails this test and the next, then
                // matches 247.5–292.5, which gives the k2 pair.
                KadoCur = k0Cur;
                KadoTukamuCur = kt0Cur;
            }
            else if (work > 22.5 & work <= 67.5 | work > 202.5 & work <= 247.5)
            {
                KadoCur = k1Cur;
                KadoTukamuCur = kt1Cur;
            }
            else if (work > 67.5 & work <= 112.5 | work > 247.5 & work <= 292.5)
            {
                KadoCur = k2Cur;
                KadoTukamuCur = kt2Cur;
            }
            else
            {
                // The remaining ranges, 292.5–337.5 and 112.5–157.5, use the k3 pair.
                KadoCur = k3Cur;
                KadoTukamuCur = kt3Cur;
            }
        }

        /// <summary>
        /// Returns the index in AddImgList of the image under MP, or -1 when the list is null or
        /// empty or nothing is hit. The scan runs from the last entry down, so where images overlap
        /// the highest index wins and the loop stops there. On a hit, GEXRect receives that image's
        /// view rectangle and PosAngle.
        /// </summary>
        private int CheckCursorOnGazou()
        {
            GamenImage selectImage;
            Rectangle viewRect = new Rectangle();

            //カーソルが画像の上かどうかの確認(継続中)
            int selectedImgIndex = -1;
            if (AddImgList == null)
            {
                return selectedImgIndex;
            }

            if (AddImgList.Count == 0)
            {
                return selectedImgIndex;
            }

            for (int i = AddImgList.Count - 1; i > -1; i--)
            {
                selectImage = AddImgList[i];

                //人間が見える座標を返す
                if (AddImg[selectImage.ListNo].WithSRateFrg)
                {
                    // AddImg[ListNo].WithSRateFrg picks the conversion that fills viewRect by
                    // reference: Point2ViewRect when set, Point2ViewRectPos otherwise.
                    Point2ViewRect(selectImage.PositionRect, ref viewRect);
                }
                else
                {
                    Point2ViewRectPos(selectImage.PositionRect, ref viewRect);
                }


                // Rect2AngleRect turns the rectangle and angle into four corners, and the closed
                // path P1→P2→P3→P4 traces the rotated box. IsVisible therefore tests the rotated
                // area, not the axis-aligned rectangle.
                Points4 p = Rect2AngleRect(viewRect, selectImage.PosAngle);
                System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

                try
                {
                    gp.StartFigure();
                    gp.AddLine(p.P1, p.P2);
                    gp.AddLine(p.P2, p.P3);
                    gp.AddLine(p.P3, p.P4);
                    gp.AddLine(p.P4, p.P1);
                    gp.CloseFigure();

                    if (gp.IsVisible(MP))
                    {
                        selectedImgIndex = i;

                        // GEXRect is written only for the entry that was hit. SetGazouCursor reads
                        // its Angle, and WakuMoveSizeChenge reads its Rect and Angle.
                        GEXRect.Rect.X = viewRect.X;
                        GEXRect.Rect.Y = viewRect.Y;
                        GEXRect.Rect.Width = viewRect.Width;
                        GEXRect.Rect.Height = viewRect.Height;
                        GEXRect.Angle = selectImage.PosAngle;

                        break;
                    }
                }
                finally
                {
                    // Disposing in finally releases the path on every pass, including the break
                    // and any exception.
                    gp.Dispose();
                }
            }
            return selectedImgIndex;
        }

        /// <summary>
        /// Uses the same reverse-order hit test as CheckCursorOnGazou, over OnMapKigouList when
        /// OnMapFrg is set and AddKigouList otherwise. Every entry is converted with
        /// Point2ViewRect. Returns the index or -1 and sets GEXRect on a hit.
        /// </summary>
        private int CheckCursorOnKigou(bool OnMapFrg)
        {
            List<GamenImage> Kigous;
            if (OnMapFrg)
            {
                Kigous = OnMapKigouList;
            }
            else
            {
                Kigous = AddKigouList;
            }

            GamenImage selectImage;

            Rectangle CheckRect = new Rectangle();

            //カーソルが画像の上かどうかの確認(継続中)
            int selectedIndex = -1;
            if (Kigous == null)
            {
                return selectedIndex;
            }

            if (Kigous.Count == 0)
            {
                return selectedIndex;
            }

            for (int i = Kigous.Count - 1; i > -1; i--)
            {
                selectImage = Kigous[i];

                Point2ViewRect(selectImage.PositionRect, ref CheckRect);


                Points4 p = Rect2AngleRect(CheckRect, selectImage.PosAngle);
                System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

                try
                {
                    gp.StartFigure();
                    gp.AddLine(p.P1, p.P2);
                    gp.AddLine(p.P2, p.P3);
                    gp.AddLine(p.P3, p.P4);
                    gp.AddLine(p.P4, p.P1);
                    gp.CloseFigure();

                    if (gp.IsVisible(MP))
                    {
                        selectedIndex = i;

                        GEXRect.Rect.X = CheckRect.X;
                        GEXRect.Rect.Y = CheckRect.Y;
                        GEXRect.Rect.Width = CheckRect.Width;
                        GEXRect.Rect.Height = CheckRect.Height;
                        GEXRect.Angle = selectImage.PosAngle;

                        break;
                    }
                }
                finally
                {
                    gp.Dispose();
                }
            }
            return selectedIndex;
        }

        /// <summary>
        /// Runs a reverse-order hit test over AddStrList, returning the index or -1 and setting
        /// GEXRect on a hit.
        /// </summary>
        private int CheckCursorOnMoji()
        {
            GamenStr selectStr;

            //カーソルが画像の上かどうかの確認(継続中)
            int selectedIndex = -1;
            if (AddStrList == null)
            {
                return selectedIndex;
            }

            if (AddStrList.Count == 0)
            {
                return selectedIndex;
            }

            Rectangle CheckRect = new Rectangle();

            for (int i = AddStrList.Count - 1; i > -1; i--)
            {
                selectStr = AddStrList[i];

                // In EMode.Hennshuu the rectangle comes from EdGStr for every entry, while the
                // angle still comes from the entry being scanned. Other modes use the entry's own
                // rectangle.
                if (EM == EMode.Hennshuu)
                {
                    CheckRect = Point2ViewRect(EdGStr.PositionRect);
                }
                else
                {
                    CheckRect = Point2ViewRect(selectStr.PositionRect);
                }


                Points4 p = Rect2AngleRect(CheckRect, selectStr.PosAngle);
                System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

                try
                {
                    gp.StartFigure();
                    gp.AddLine(p.P1, p.P2);
                    gp.AddLine(p.P2, p.P3);
                    gp.AddLine(p.P3, p.P4);
                    gp.AddLine(p.P4, p.P1);
                    gp.CloseFigure();

                    if (gp.IsVisible(MP))
                    {
                        selectedIndex = i;

                        GEXRect.Rect.X = CheckRect.X;
                        GEXRect.Rect.Y = CheckRect.Y;
                        GEXRect.Rect.Width = CheckRect.Width;
                        GEXRect.Rect.Height = CheckRect.Height;
                        GEXRect.Angle = selectStr.PosAngle;

                        break;
                    }
                }
                finally
                {
                    gp.Dispose();
                }
            }
            return selectedIndex;
        }

        /// <summary>
        /// Finds the point or line under MP for the current GM and returns it as an STenData; OnFrg
        /// false with STx Other means nothing was hit. Each test returns on its first match, so the
        /// scan order sets the priority. TenN, SenN and SlyN hold the point, line and layer indexes
        /// where a mode sets them.
        /// </summary>
        private STenData CheckCursorOnSTen()
        {
            //獲得データ
            STenData rs = new STenData();

            //判断データ
            //結果：点か、線か、矢印なのか、判定の１点、ラインの２点でマスク処理する
            Point hanntei0 = new Point();
            // hanntei0 holds the current vertex in view coordinates and hanntei1 the previous one,
            // so each segment test uses the pair (hanntei1, hanntei0).
            Point hanntei1 = new Point();

            //獲得基準範囲
            int KakutokuHani = 12;
            // These defaults stand for no hit. KakutokuHani (12) is the tolerance passed to every
            // TikakunoTen and SenjouTen call below.
            rs.OnFrg = false;
            rs.STx = STAdd.Other;
            switch (GM)
            {
                case GMode.Ten:
                    #region GMode.Ten
                    if (AddTen.Count > 0)
                    {
                        // Points are scanned from the last one added down, so among overlapping
                        // points the newest is reported.
                        for (int i = AddTen.Count - 1; i > -1; i--)
                        {
                            Point2View(AddTen[i].Z.X, AddTen[i].Z.Y, ref hanntei0);

                            if (TikakunoTen(MP, hanntei0, KakutokuHani))
                            {
                                rs.OnFrg = true;
                                rs.STx = STAdd.Ten;
                                rs.TenN = i;
                                return rs;
                            }
                        }
                    }
                    #endregion
                    break;
                case GMode.Sen:
                    #region GMode.Sen
                    switch (EM)
                    {
                        //以下の編集は青線の座標への点の移動
                        case EMode.Hennshuu:
                        case EMode.Sinnki:
                            // While a line is being created or edited, only AddSen's vertices are
                            // tested. At each vertex the point test runs before the test of the
                            // segment from the previous vertex, so a click near a vertex reports
                            // TenJou rather than SenJou. SenN is the segment's end vertex: SenN 3
                            // means the segment from vertex 2 to vertex 3.
                            if (AddSen.L.Count > 0)
                            {
                                for (int i = 0; i < AddSen.L.Count; i++)
                                {
                                    Point2View(AddSen.L[i].X, AddSen.L[i].Y, ref hanntei0);
                                    if (TikakunoTen(MP, hanntei0, KakutokuHani))
                                    {
                                        rs.OnFrg = true;
                                        rs.STx = STAdd.TenJou;
                                        rs.TenN = i;
                                        return rs;
                                    }
                                    else if (i > 0 && SenjouTen(MP, hanntei1, hanntei0, KakutokuHani))
                                    {
                                        rs.OnFrg = true;
                                        rs.STx = STAdd.SenJou;
                                        rs.SenN = i;
                                        return rs;
                                    }
                                    // Copying after the tests makes hanntei1 the previous vertex
                                    // on the next pass. The i > 0 guard skips the first vertex,
                                    // because hanntei1 has no predecessor value there yet.
                                    hanntei1.X = hanntei0.X;
                                    hanntei1.Y = hanntei0.Y;
                                }
                            }

                            break;
                        default:
                            //以下の編集はその他操作におけるもの？
                            if (OnMapLineList[0].Sens.Count > 0)
                            {
                                // Other edit modes test only segments, in the lines of
                                // OnMapLineList[0] from last to first, and report Sen with SenN as
                                // the line and TenN as the segment's end vertex. The j > 0 guard
                                // keeps the previous line's last vertex, still held in hanntei1,
                                // from forming a segment with this line's first vertex.
                                for (int i = OnMapLineList[0].Sens.Count - 1; i > -1; i--)
                                {
                                    if (OnMapLineList[0].Sens[i].L.Count > 0)
                                    {
                                        for (int j = 0; j < OnMapLineList[0].Sens[i].L.Count; j++)
                                        {
                                            Point2View(OnMapLineList[0].Sens[i].L[j].X, OnMapLineList[0].Sens[i].L[j].Y, ref hanntei0);

                                            if (j > 0 && SenjouTen(MP, hanntei1, hanntei0, KakutokuHani))
                                            {
                                                rs.OnFrg = true;
                                                rs.STx = STAdd.Sen;
                                                rs.SenN = i;
                                                rs.TenN = j;
                                                return rs;
                                            }
                                            hanntei1.X = hanntei0.X;
                                            hanntei1.Y = hanntei0.Y;
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    #endregion
                    break;
                default:
                    #region GMode.Other
                    // Outside the Ten and Sen modes, visible points in OnMapTenList are tested
                    // first, and only when chkTen is checked. A point hit returns before any line
                    // is examined.
                    if (OnMapTenList.Count > 0 && chkTen.Checked)
                    {
                        for (int i = 0; i < OnMapTenList.Count; i++)
                        {
                            //表示タグを確認させる
                            if (OnMapTenList[i].Visible)
                            {
                                Point2View(OnMapTenList[i].Z.X, OnMapTenList[i].Z.Y, ref hanntei0);

                                if (TikakunoTen(MP, hanntei0, KakutokuHani))
                                {
                                    rs.OnFrg = true;
                                    rs.STx = STAdd.Ten;
                                    rs.TenN = i;
                                    return rs;
                                }
                            }
                        }
                    }

                    // Layers are scanned from index 1, so OnMapLineList[0], the layer used in Sen
                    // mode above, is not tested here, and hidden layers are skipped. Within each
                    // line a vertex hit gives TenJou and a segment hit gives Sen, with TenN, SenN
                    // and SlyN set to vertex, line and layer.
                    for (int key = 1; key < OnMapLineList.Count; key++)
                    {
                        if (OnMapLineList[key].Visible)
                        {
                            if (OnMapLineList[key].Sens.Count > 0)
                            {
                                for (int i = 0; i < OnMapLineList[key].Sens.Count; i++)
                                {
                                    for (int j = 0; j < OnMapLineList[key].Sens[i].L.Count; j++)
                                    {
                                        Point2View(OnMapLineList[key].Sens[i].L[j].X, OnMapLineList[key].Sens[i].L[j].Y, ref hanntei0);
                                        if (TikakunoTen(MP, hanntei0, KakutokuHani))
                                        {
                                            rs.OnFrg = true;
                                            rs.STx = STAdd.TenJou;
                                            rs.TenN = j;
                                            rs.SenN = i;
                                            rs.SlyN = key;
                                            return rs;
                                        }
                                        else if (j > 0 && SenjouTen(MP, hanntei1, hanntei0, KakutokuHani))
                                        {
                                            rs.OnFrg = true;
                                            rs.STx = STAdd.Sen;
                                            rs.TenN = j;
                                            rs.SenN = i;
                                            rs.SlyN = key;
                                            return rs;
                                        }
                                        hanntei1.X = hanntei0.X;
                                        hanntei1.Y = hanntei0.Y;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    break;
            }
            return rs;
        }

        /// <summary>
        /// Tests MP against the rotated HyoudaiWaku box of InsatuWaku. Returns false when
        /// OnMapPrnList is null or empty or HyoudaiFrg is off. HyoudaiWaku goes to Rect2AngleRect
        /// as is, without the Point2ViewRect step that CheckCursorOnInsatu applies. On a hit,
        /// GEXRect takes the box and Hyoudai.PosAngle.
        /// </summary>
        private bool CheckCursorOnInsatuHyoudai()
        {
            bool kakudo = false;

            if (OnMapPrnList == null)
            {
                return kakudo;
            }

            if (OnMapPrnList.Count == 0)
            {
                return kakudo;
            }

            if (!InsatuWaku.HyoudaiFrg)
            {
                return kakudo;
            }
            PrintWaku selectImage = InsatuWaku;


            Points4 p = Rect2AngleRect(HyoudaiWaku, selectImage.Hyoudai.PosAngle);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

            try
            {
                gp.StartFigure();
                gp.AddLine(p.P1, p.P2);
                gp.AddLine(p.P2, p.P3);
                gp.AddLine(p.P3, p.P4);
                gp.AddLine(p.P4, p.P1);
                gp.CloseFigure();

                kakudo = gp.IsVisible(MP);
                if (kakudo)
                {
                    GEXRect.Rect.X = HyoudaiWaku.X;
                    GEXRect.Rect.Y = HyoudaiWaku.Y;
                    GEXRect.Rect.Width = HyoudaiWaku.Width;
                    GEXRect.Rect.Height = HyoudaiWaku.Height;
                    GEXRect.Angle = selectImage.Hyoudai.PosAngle;
                }
            }
            finally
            {
                gp.Dispose();
            }

            return kakudo;
        }

        /// <summary>
        /// Runs the same test as CheckCursorOnInsatuHyoudai for RapTextWaku, gated by RapTextFrg
        /// and rotated by RapText.PosAngle.
        /// </summary>
        private bool CheckCursorOnInsatuRapText()
        {
            bool kakudo = false;

            if (OnMapPrnList == null)
            {
                return kakudo;
            }

            if (OnMapPrnList.Count == 0)
            {
                return kakudo;
            }

            if (!InsatuWaku.RapTextFrg)
            {
                return kakudo;
            }
            PrintWaku selectImage = InsatuWaku;


            Points4 p = Rect2AngleRect(RapTextWaku, selectImage.RapText.PosAngle);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

            try
            {
                gp.StartFigure();
                gp.AddLine(p.P1, p.P2);
                gp.AddLine(p.P2, p.P3);
                gp.AddLine(p.P3, p.P4);
                gp.AddLine(p.P4, p.P1);
                gp.CloseFigure();

                kakudo = gp.IsVisible(MP);
                if (kakudo)
                {
                    GEXRect.Rect.X = RapTextWaku.X;
                    GEXRect.Rect.Y = RapTextWaku.Y;
                    GEXRect.Rect.Width = RapTextWaku.Width;
                    GEXRect.Rect.Height = RapTextWaku.Height;
                    GEXRect.Angle = selectImage.RapText.PosAngle;
                }
            }
            finally
            {
                gp.Dispose();
            }

            return kakudo;
        }

        /// <summary>
        /// Tests MP against the whole print frame: Waku is converted with Point2ViewRect and
        /// rotated by Kakudo. Apart from OnMapPrnList having entries, no flag gates this check.
        /// </summary>
        private bool CheckCursorOnInsatu()
        {
            bool kakudo = false;
            if (OnMapPrnList == null)
            {
                return kakudo;
            }

            if (OnMapPrnList.Count == 0)
            {
                return kakudo;
            }

            PrintWaku selectImage = InsatuWaku;

            //**************ビュー座標で確認することにすりかえ--
            Rectangle checkRect = Point2ViewRect(selectImage.Waku);
            Points4 p = Rect2AngleRect(checkRect, selectImage.Kakudo);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

            try
            {
                gp.StartFigure();
                gp.AddLine(p.P1, p.P2);
                gp.AddLine(p.P2, p.P3);
                gp.AddLine(p.P3, p.P4);
                gp.AddLine(p.P4, p.P1);
                gp.CloseFigure();

                kakudo = gp.IsVisible(MP);
                if (kakudo)
                {
                    GEXRect.Rect.X = checkRect.X;
                    GEXRect.Rect.Y = checkRect.Y;
                    GEXRect.Rect.Width = checkRect.Width;
                    GEXRect.Rect.Height = checkRect.Height;
                    GEXRect.Angle = selectImage.Kakudo;
                }
            }
            finally
            {
                gp.Dispose();
            }

            return kakudo;

        }

        /// <summary>
        /// Moves the drag shadow to follow the mouse. IDO is MP in map coordinates minus the offset
        /// SouteiXY. In EMode.IdouChuuTen the shadow point KageTen becomes IDO; otherwise the whole
        /// of KageSen shifts so that its first vertex lands on IDO and its shape is kept.
        /// </summary>
        private void STenMoving()
        {
            //移動値
            Point IDO = View2Point(MP);


            //移動値を求める
            IDO.X = IDO.X - SouteiXY.X;
            IDO.Y = IDO.Y - SouteiXY.Y;

            Point g0 = new Point();

            switch (EM)
            {
                case EMode.IdouChuuTen:
                    KageTen = IDO;

                    break;
                default:
                    //配分を基に移動を実行する
                    if (KageSen.L.Count > 0)
                    {
                        // The delta from the first vertex to IDO is added to every vertex.
                        // Example: a first vertex (100,50) and IDO (120,40) give g0 (20,-10), so a
                        // vertex at (130,70) moves to (150,60). An empty KageSen is left
                        // untouched.
                        g0.X = IDO.X - KageSen.L[0].X;
                        g0.Y = IDO.Y - KageSen.L[0].Y;
                        for (int i = 0; i < KageSen.L.Count; i++)
                        {
                            KageSen.L[i].X = KageSen.L[i].X + g0.X;
                            KageSen.L[i].Y = KageSen.L[i].Y + g0.Y;
                        }
                    }
                    break;
            }
        }
    }
}
