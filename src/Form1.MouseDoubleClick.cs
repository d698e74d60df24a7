/*
 * Handles double-clicks on the image panel and computes the frame that results from dragging a
 * handle of the rotated edit frame. PnlImage_MouseDoubleClick dispatches on GM and EM. In it,
 * two-click sequences set point pairs for Zahyou and Shakudo, a double-click in Kakudo mode
 * commits KakudoR.Angle, Moji modes add or re-target text arrows, and line creation appends a
 * vertex with a history record. WakuMoveSizeChenge reads GEXRect and the handle ids, draws the
 * preview frame and leaves the result in EditViewRect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaveLio
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        ////**********************＜調整点推定＞****************************
        ///最後のダブルクリックの条件を調整して
        ///回転中の調整の調整を反映の場所の設定
        ///********************************************************
        private void WakuMoveSizeChenge()
        {
            //現在の調整点の条件
            Rectangle EditWaku = new Rectangle(GEXRect.Rect.X, GEXRect.Rect.Y, GEXRect.Rect.Width, GEXRect.Rect.Height);
            // Computes the frame produced by dragging handle WakuBlockMousePosition of GEXRect to
            // MP; EditRectGenten names the reference handle. The rectangle stays axis-aligned and
            // the angle is carried separately. The geometry therefore works along the line from
            // the reference point to the grabbed handle: the mouse is mapped onto that line, and
            // the ratio of the new distance to the old one scales the frame.
            float currentAngleR = GEXRect.Angle;

            // FlamePosition gives the view position of a named handle on the rotated frame.
            // currentWakuBlock00 is the reference point and currentWakuBlockCaptureNow is the
            // grabbed handle.
            Point currentWakuBlock00 = FlamePosition(EditWaku, EditRectGenten, currentAngleR);//選択点
            Point currentWakuBlockCaptureNow = FlamePosition(EditWaku, WakuBlockMousePosition, currentAngleR);//現在のRect上のマウスが捕らえている点　WakuBlockMousePosition

            ////現在の点と捕らえているところを通るラインの移動後マウスが通ったのと同じラインへの線上の位置を計算
            PointDistance(MP, currentWakuBlockCaptureNow);
            // currentDistance is the divisor of the scale ratio wAr below.
            double currentDistance = PointDistance(currentWakuBlock00, currentWakuBlockCaptureNow);

            //移動後のマウスの点への線上の点
            double nextDistance = 0;

            double absSrcY = currentWakuBlockCaptureNow.Y - currentWakuBlock00.Y;
            double absSrcX = currentWakuBlockCaptureNow.X - currentWakuBlock00.X;
            //傾きの計算
            double pRate = 1.0f;
            //y=0においては、傾き計算の必要はないために、１になっている
            if (absSrcX != 0)
            {
                // pRate is the slope of the line from the reference point to the handle. For a
                // vertical line it stays 1, and that case is handled separately below without
                // pRate.
                pRate = absSrcY / absSrcX;
            }

            //**************座標変換******************************
            //縦、横サイズが掛けたことで、数字が細かくなったので、ここで変換
            //直線の式を利用して　
            //X=aX+bより

            Rectangle EditWakuInt = EditWaku;

            // Builds a minimum frame by setting the shorter side to 30 and scaling the longer side
            // with integer arithmetic to keep the aspect ratio. Example: a 200×100 frame gives
            // Height 30 and Width 30*200/100 = 60. Its diagonal ZuData, about 67.1 here, is the
            // size threshold for corner handles, while 30 is the threshold for edge handles.
            const byte MinimumLength = 30;

            byte testNum = MinimumLength;
            if (GEXRect.Rect.Height > GEXRect.Rect.Width)
            {
                EditWakuInt.Width = testNum;
                EditWakuInt.Height = Convert.ToInt32(testNum * GEXRect.Rect.Height / GEXRect.Rect.Width);
            }
            else
            {
                EditWakuInt.Height = testNum;
                EditWakuInt.Width = Convert.ToInt32(testNum * GEXRect.Rect.Width / GEXRect.Rect.Height);
            }

            //現在の点以降の一定距離の座標の計算 
            double ZuData = Math.Pow((Math.Pow(EditWakuInt.Height, 2)) + (Math.Pow(EditWakuInt.Width, 2)), 0.5);

            int nextX = 0;
            int nextY = 0;


            //傾き拡張子なし（直線）の場合は任意に動ける値に 
            if (currentWakuBlock00.X == currentWakuBlockCaptureNow.X)
            {
                // On a vertical or horizontal reference line, the new point keeps the line's fixed
                // coordinate and takes the other coordinate from MP.
                nextX = currentWakuBlock00.X;
                nextY = MP.Y;
            }
            else if (currentWakuBlock00.Y == currentWakuBlockCaptureNow.Y)
            {
                nextX = MP.X;
                nextY = currentWakuBlock00.Y;

            }
            else
            {
                // In the general case the new point lies on the reference line at the mouse's
                // distance from the reference point, on the mouse's side in X. This rotates MP
                // onto the line rather than projecting it perpendicularly. ZuData1 is the line
                // length over the run absMPX, so the Y offset is pRate*d/sqrt(1+pRate²). Example:
                // reference (0,0), handle (100,100) and MP (30,40) give d 50, ZuData1 ≈ 42.43,
                // nextY 35 and nextX 35.
                double currentDistanceMP = PointDistance(currentWakuBlock00, MP);
                double absMPX = Math.Abs(currentWakuBlock00.X - MP.X);
                double ZuData1 = Math.Pow((Math.Pow(absMPX, 2)) + (Math.Pow(absMPX * pRate, 2)), 0.5);
                if (ZuData1 == 0)
                {
                    // When MP has the same X as the reference point, nextY and then nextX equal
                    // the reference point, so nextDistance becomes 0.
                    nextY = currentWakuBlock00.Y;
                }
                else
                {
                    if (currentWakuBlock00.X < MP.X)//マウスの位置が右側
                    {
                        nextY = Convert.ToInt32(currentWakuBlock00.Y + absMPX * pRate * currentDistanceMP / ZuData1);
                    }
                    else
                    {
                        nextY = Convert.ToInt32(currentWakuBlock00.Y - absMPX * pRate * currentDistanceMP / ZuData1);
                    }
                }

                nextX = Convert.ToInt32((nextY - currentWakuBlock00.Y) / pRate + currentWakuBlock00.X);
            }


            // wAr is the new distance over the old one; for example, 1.5 grows the frame by half.
            nextDistance = PointDistance(currentWakuBlock00, nextX, nextY);
            double wAr = nextDistance / currentDistance;


            // Each case sets the size and origin. Where a branch leaves a value unset, the size
            // keeps the minimum-frame values and the origin keeps GEXRect's position.
            switch (WakuBlockMousePosition)
            {
                // 右中 and 左中 keep the height and change only the width. Beyond 30 pixels, the width
                // scales by wAr only when MP is on the same side of the reference point as the
                // grabbed handle, judged by X, or by Y when both share an X; otherwise the
                // minimum-frame width stays. Within 30 pixels the width is forced to 30.
                case (byte)EGEXRect.右中:
                case (byte)EGEXRect.左中:
                    //大きさの設定
                    EditWakuInt.Height = GEXRect.Rect.Height;

                    //強制移動か
                    if (nextDistance > testNum)
                    {
                        if (currentWakuBlockCaptureNow.X > currentWakuBlock00.X)
                        {
                            if (MP.X > currentWakuBlock00.X)
                            {
                                //現状だととんでもなく大きくなるか小さくなるか
                                EditWakuInt.Width = Convert.ToInt32(wAr * GEXRect.Rect.Width);
                            }
                        }
                        else if (currentWakuBlockCaptureNow.X == currentWakuBlock00.X)
                        {
                            if (currentWakuBlockCaptureNow.Y > currentWakuBlock00.Y & MP.Y > currentWakuBlock00.Y | currentWakuBlockCaptureNow.Y < currentWakuBlock00.Y & MP.Y < currentWakuBlock00.Y)
                            {
                                //現状だととんでもなく大きくなるか小さくなるか
                                EditWakuInt.Width = Convert.ToInt32(wAr * GEXRect.Rect.Width);
                            }
                        }
                        else
                        {
                            if (MP.X < currentWakuBlock00.X)
                            {
                                //現状だととんでもなく大きくなるか小さくなるか
                                EditWakuInt.Width = Convert.ToInt32(wAr * GEXRect.Rect.Width);
                            }
                        }
                    }
                    else
                    {
                        EditWakuInt.Width = testNum;
                    }


                    ////調整点を基点に保管するための処理   X=aX+bより
                    if (WakuBlockMousePosition == (byte)EGEXRect.左中)
                    {
                        // For 左中 the origin follows the new point, offset by RHHw and RHHh; 右中
                        // keeps GEXRect's origin.
                        EditWakuInt.X = Convert.ToInt32(nextX - RHHw);
                        EditWakuInt.Y = Convert.ToInt32(nextY - RHHh);
                    }

                    break;


                // 中上 and 中下 mirror the case above for the height, with the side test on Y: a
                // handle above the reference point needs MP above it as well.
                case (byte)EGEXRect.中上:
                case (byte)EGEXRect.中下:

                    EditWakuInt.Width = GEXRect.Rect.Width;

                    //強制移動か
                    if (nextDistance > testNum)
                    {
                        if (currentWakuBlockCaptureNow.Y < currentWakuBlock00.Y)
                        {
                            if (MP.Y < currentWakuBlock00.Y)
                            {
                                //現状だととんでもなく大きくなるか小さくなるか
                                EditWakuInt.Height = Convert.ToInt32(wAr * GEXRect.Rect.Height);
                            }
                        }
                        else if (currentWakuBlockCaptureNow.Y == currentWakuBlock00.Y)
                        {
                            if (currentWakuBlockCaptureNow.X > currentWakuBlock00.X & MP.X > currentWakuBlock00.X | currentWakuBlockCaptureNow.X < currentWakuBlock00.X & MP.X < currentWakuBlock00.X)
                            {
                                //現状だととんでもなく大きくなるか小さくなるか
                                EditWakuInt.Height = Convert.ToInt32(wAr * GEXRect.Rect.Height);
                            }
                        }
                        else
                        {
                            if (MP.Y > currentWakuBlock00.Y)
                            {
                                //現状だととんでもなく大きくなるか小さくなるか
                                EditWakuInt.Height = Convert.ToInt32(wAr * GEXRect.Rect.Height);
                            }
                        }
                    }
                    else
                    {
                        EditWakuInt.Height = testNum;
                    }

                    //調整点を基点に保管するための処理   X=aX+bより
                    if (WakuBlockMousePosition == (byte)EGEXRect.中上)
                    {
                        // For 中上 the origin follows the new point, offset by RHWw and RHWh.
                        EditWakuInt.X = Convert.ToInt32(nextX - RHWw);
                        EditWakuInt.Y = Convert.ToInt32(nextY + RHWh);
                    }

                    break;
                // 左上 and 右下 scale both sides by wAr only beyond the diagonal ZuData. They also
                // require the new point to lie on the handle's side, judged by nextX, or by nextY
                // when the handle and reference point share an X.
                case (byte)EGEXRect.左上:
                case (byte)EGEXRect.右下:
                    //強制移動か
                    if (nextDistance > ZuData)
                    {
                        if (currentWakuBlockCaptureNow.X < currentWakuBlock00.X & nextX < currentWakuBlock00.X |
                            currentWakuBlockCaptureNow.X > currentWakuBlock00.X & nextX > currentWakuBlock00.X)
                        {
                            //現状だととんでもなく大きくなるか小さくなるか
                            EditWakuInt.Width = Convert.ToInt32(wAr * GEXRect.Rect.Width);
                            EditWakuInt.Height = Convert.ToInt32(wAr * GEXRect.Rect.Height);
                        }
                        else if (currentWakuBlockCaptureNow.X == currentWakuBlock00.X)
                        {
                            if (currentWakuBlockCaptureNow.Y > currentWakuBlock00.Y & nextY > currentWakuBlock00.Y | currentWakuBlockCaptureNow.Y < currentWakuBlock00.Y & nextY < currentWakuBlock00.Y)
                            {
                                //現状だととんでもなく大きくなるか小さくなるか
                                EditWakuInt.Width = Convert.ToInt32(wAr * GEXRect.Rect.Width);
                                EditWakuInt.Height = Convert.ToInt32(wAr * GEXRect.Rect.Height);
                            }
                        }
                    }

                    if (WakuBlockMousePosition == (byte)EGEXRect.左上)
                    {
                        // For 左上 the origin is the new point itself.
                        EditWakuInt.X = nextX;
                        EditWakuInt.Y = nextY;
                    }

                    break;
                // 右上 and 左下 scale both sides beyond ZuData with no side test, and they always
                // scale the origin about the reference point by wAr. Example: origin X 100,
                // reference X 300 and wAr 1.5 give (100-300)*1.5+300 = 0.
                case (byte)EGEXRect.右上:
                case (byte)EGEXRect.左下:
                    //強制移動か
                    if (nextDistance > ZuData)
                    {
                        //現状だととんでもなく大きくなるか小さくなるか
                        EditWakuInt.Width = Convert.ToInt32(wAr * GEXRect.Rect.Width);
                        EditWakuInt.Height = Convert.ToInt32(wAr * GEXRect.Rect.Height);
                    }
                    EditWakuInt.X = Convert.ToInt32((GEXRect.Rect.X - currentWakuBlock00.X) * wAr + currentWakuBlock00.X);

                    EditWakuInt.Y = Convert.ToInt32((GEXRect.Rect.Y - currentWakuBlock00.Y) * wAr + currentWakuBlock00.Y);

                    break;
                // Null means no handle was grabbed, so the frame moves: its size is unchanged and
                // its origin is MP plus Grip0XY.
                case (byte)EGEXRect.Null:
                    EditWakuInt.Width = GEXRect.Rect.Width;
                    EditWakuInt.Height = GEXRect.Rect.Height;
                    EditWakuInt.X = MP.X + Grip0XY.X;
                    EditWakuInt.Y = MP.Y + Grip0XY.Y;
                    break;
            }

            // The preview is drawn on Grap1, and the result is stored in EditViewRect with the
            // unchanged angle.
            DrawFlame(EditWakuInt, ColBlk, currentAngleR, false, Grap1);
            EditViewRect.Rect.X = EditWakuInt.X;
            EditViewRect.Rect.Y = EditWakuInt.Y;
            EditViewRect.Rect.Width = EditWakuInt.Width;
            EditViewRect.Rect.Height = EditWakuInt.Height;

            EditViewRect.Angle = currentAngleR;

        }
        /// <summary>
        /// Handles double-clicks on the image panel according to GM and EM. EM also holds the state
        /// of multi-click sequences, so this one handler both starts and finishes them.
        /// </summary>
        private void PnlImage_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            switch (GM)
            {
                // Zahyou takes two reference points. The first double-click enters DrawLine and
                // stores Zahyou1; the second returns to Nashi, stores Zahyou2 and sets
                // PointSetFrg. X and Y come from View2Point, while PX and PY are the click's
                // offset from VRect divided by SRate.
                case GMode.Zahyou:
                    if (this.EM == EMode.DrawLine)
                    {
                        this.EM = EMode.Nashi;
                        PointSetFrg = true;

                        pntmove1 = View2Point(e.X, e.Y);
                        gbxZahyou2.Enabled = true;
                        gbxZahyou3.Enabled = true;
                        RedrawIm(false);

                        Zahyou2.X = pntmove1.X;
                        Zahyou2.PX = (e.X - VRect.X) / SRate;
                        Zahyou2.Y = pntmove1.Y;
                        Zahyou2.PY = (e.Y - VRect.Y) / SRate;

                        this.lblNavi1.Text = "各点の経緯度と磁北の傾きを入力してください。 やりなおしできます。最初の点を選んでください";
                    }
                    else
                    {
                        this.EM = EMode.DrawLine;
                        PointSetFrg = false;

                        pntmove0 = View2Point(e.X, e.Y);
                        // pntmove1 starts as a copy of pntmove0, so both ends of the pending line
                        // begin at the first point.
                        pntmove1 = new Point(pntmove0.X, pntmove0.Y);
                        gbxZahyou1.Enabled = true;
                        // Only the first group is enabled until the second point is set.
                        gbxZahyou2.Enabled = false;
                        gbxZahyou3.Enabled = false;

                        Zahyou1.X = pntmove0.X;
                        Zahyou1.PX = (e.X - VRect.X) / SRate;
                        Zahyou1.Y = pntmove0.Y;
                        Zahyou1.PY = (e.Y - VRect.Y) / SRate;

                        this.lblNavi1.Text = "マウスのダブルクリックで二番目の座標点を指定してください";
                    }
                    break;
                case GMode.Shakudo:
                    // Scale measurement works only with rdoKyori checked and uses the same
                    // two-click sequence, storing Shukushaku1 and then Shukushaku2.
                    if (rdoKyori.Checked)
                    {
                        if (this.EM == EMode.DrawLine)
                        {
                            this.EM = EMode.Nashi;
                            PointSetFrg = true;

                            pntmove1 = View2Point(e.X, e.Y);
                            RedrawIm(false);

                            Shukushaku2.X = pntmove1.X;
                            Shukushaku2.PX = (e.X - VRect.X) / SRate;
                            Shukushaku2.Y = pntmove1.Y;
                            Shukushaku2.PY = (e.Y - VRect.Y) / SRate;

                            double pt;

                            try
                            {
                                // PointNagasa is the distance between the points on the image.
                                // When one axis difference exceeds ten times the other, only that
                                // axis counts; otherwise the Euclidean distance is used. Example:
                                // dx 200 and dy 15 give 200, while dx 200 and dy 30 give about
                                // 202.2.
                                pt = Math.Abs(Shukushaku1.PX - Shukushaku2.PX);
                                double ptposi = Math.Abs(Shukushaku1.PY - Shukushaku2.PY);
                                if (pt > ptposi)
                                {
                                    if (pt > ptposi * 10)
                                    {
                                        PointNagasa = pt;
                                    }
                                    else
                                    {
                                        PointNagasa = Math.Pow((Math.Pow(pt, 2) + Math.Pow(ptposi, 2)), 0.5);
                                    }
                                }
                                else
                                {
                                    if (ptposi > pt * 10)
                                    {
                                        PointNagasa = ptposi;
                                    }
                                    else
                                    {
                                        PointNagasa = Math.Pow((Math.Pow(pt, 2) + Math.Pow(ptposi, 2)), 0.5);
                                    }
                                }
                            }
                            catch
                            {
                                PointNagasa = 0;
                            }

                            // A zero distance, as when both clicks land on the same spot, restarts
                            // the sequence instead of enabling the distance box.
                            if (PointNagasa > 0)
                            {
                                // If a distance is already known (Nagasa > 0), KMperPoint is
                                // recomputed at once; otherwise the box is only enabled and
                                // focused.
                                lblNavi2.Text = "指定点間の距離を入力してください。";
                                tbxShukushaku.Enabled = true;
                                tbxShukushaku.Focus();

                                //既に距離が分かっていた場合
                                if (Nagasa > 0)
                                {
                                    //二点間の距離（Km)÷図上の距離＝Kmの差
                                    KMperPoint = Nagasa / PointNagasa;
                                    SetlblKyoriPerIdo();
                                }

                                // DataChangeFrg is set only when a usable distance was measured.
                                DataChangeFrg = true;
                            }
                            else
                            {
                                lblNavi2.Text = "点を再度指定してください。最初の点を選んでください";
                                tbxShukushaku.Enabled = false;
                                PointSetFrg = false;
                            }
                        }
                        else
                        {
                            this.EM = EMode.DrawLine;
                            PointSetFrg = false;

                            pntmove0 = View2Point(e.X, e.Y);
                            pntmove1 = new Point(pntmove0.X, pntmove0.Y);

                            Shukushaku1.X = pntmove0.X;
                            Shukushaku1.PX = (e.X - VRect.X) / SRate;
                            Shukushaku1.Y = pntmove0.Y;
                            Shukushaku1.PY = (e.Y - VRect.Y) / SRate;

                            lblNavi2.Text = "距離を指定する二つ目の点をマウスのダブルクリックで指定してください";
                        }
                    }
                    break;
                case GMode.Gazou:
                    // Gazou, Kigou and Moji share one rule. A double-click during EMode.Kakudo
                    // ends rotation; when EditIndex is 0 or more, it stores KakudoR.Angle in that
                    // entry's PosAngle, calls the matching Hozon change method with true and
                    // redraws. EM returns to Nashi even when no entry is selected.
                    if (this.EM == EMode.Kakudo)
                    {
                        this.EM = EMode.Nashi;

                        if (this.EditIndex >= 0)
                        {
                            AddImgList[EditIndex].PosAngle = KakudoR.Angle;
                            this.btnGazouHozonChange(true);

                            RedrawIm(false);
                            lblGazou.Text = GazouHenshuu2;
                        }
                    }
                    break;
                case GMode.Kigou:
                    if (this.EM == EMode.Kakudo)
                    {
                        this.EM = EMode.Nashi;
                        if (this.EditIndex >= 0)
                        {
                            AddKigouList[EditIndex].PosAngle = KakudoR.Angle;
                            this.btnKigouHozonChange(true);

                            RedrawIm(false);
                            lblKigou.Text = "";
                        }
                    }
                    break;
                case GMode.Zukei:
                    break;
                case GMode.Moji:
                    if (this.EM == EMode.Kakudo)
                    {
                        this.EM = EMode.Nashi;
                        if (this.EditIndex >= 0)
                        {
                            AddStrList[EditIndex].PosAngle = KakudoR.Angle;
                            this.btnMojiHozonChange(true);

                            RedrawIm(false);
                            this.lblMoji.Text = string.Empty;
                        }
                    }
                    else if (EM == EMode.Ya || EM == EMode.YaTuika || EM == EMode.Yamoto || EM == EMode.Yasaki)
                    {
                        // Arrow editing on a text object starts by refreshing MP from the event,
                        // because the cases below read it.
                        MP.X = e.X;
                        MP.Y = e.Y;
                        switch (EM)
                        {
                            case EMode.Ya:
                                // Ya starts an arrow, accepting only values above Null and up to
                                // 右下 in EGEXRect order. That value becomes FirstPoint, its view
                                // position on GEXRect is converted into pntmove0, and EM moves to
                                // YaTuika to wait for the end point.
                                if (WakuBlockMousePosition > (byte)EGEXRect.Null && WakuBlockMousePosition <= (byte)EGEXRect.右下)
                                {
                                    EditingYa = new Yajirusi
                                    {
                                        FirstPoint = WakuBlockMousePosition
                                    };

                                    StrYaMoto = FlamePosition(GEXRect.Rect, WakuBlockMousePosition, GEXRect.Angle);
                                    View2Point(StrYaMoto.X, StrYaMoto.Y, ref pntmove0);
                                    View2Point(MP.X, MP.Y, ref pntmove1);

                                    lblMoji.Text = BunHenShuu5;

                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Cross;
                                    EM = EMode.YaTuika;
                                    RedrawIm(false);
                                }
                                break;
                            case EMode.YaTuika:
                                // On the second double-click, the map-coordinate end point and
                                // default shape complete EditingYa, which is appended to
                                // EdGStr.Arrows. EM then returns to Ya for another arrow.
                                View2Point(MP.X, MP.Y, ref EditingYa.EndPoint);
                                EditingYa.Keijou = DefaultYaKeijou;

                                EdGStr.Arrows.Add(EditingYa);

                                lblMoji.Text = BunHenShuu4;

                                EM = EMode.Ya;
                                RedrawIm(false);
                                break;
                            case EMode.Yamoto:
                                // Yamoto re-targets the start of arrow StrYaEditIndex under the
                                // same range check, and Yasaki below moves that arrow's end to the
                                // click.
                                if (WakuBlockMousePosition <= (byte)EGEXRect.右下 && WakuBlockMousePosition > (byte)EGEXRect.Null)
                                {
                                    EdGStr.Arrows[StrYaEditIndex].FirstPoint = WakuBlockMousePosition;
                                    lblMoji.Text = BunHenShuu4;

                                    EM = EMode.Ya;
                                    RedrawIm(false);
                                }
                                break;
                            case EMode.Yasaki:
                                View2Point(MP.X, MP.Y, ref EdGStr.Arrows[StrYaEditIndex].EndPoint);
                                lblMoji.Text = BunHenShuu4;

                                EM = EMode.Ya;
                                RedrawIm(false);
                                break;
                        }
                    }
                    break;
                case GMode.Sen:
                    // In line creation, each double-click appends a vertex holding map X and Y, V
                    // and H from Point2Ido and Point2KEIdo when ZahyouInFrg is set, and the
                    // current time.
                    if (this.EM == EMode.Sinnki)
                    {
                        MP.X = e.X;
                        MP.Y = e.Y;

                        ZahyouJikoku work = new ZahyouJikoku
                        {
                            X = View2X(e.X),
                            Y = View2Y(e.Y)
                        };
                        if (ZahyouInFrg)
                        {
                            work.V = Point2Ido(work.Y);
                            work.H = Point2KEIdo(work.X);
                        }
                        work.T = DateTime.Now;

                        AddSen.L.Add(work);

                        // The prompt changes only after the first vertex.
                        if (AddSen.L.Count == 1) lblSen.Text = "次の点をダブルクリックしてください。[終了]ボタンを押すと確定します";

                        // This always holds after the Add; it restarts the pending line at the new
                        // vertex.
                        if (AddSen.L.Count > 0)
                        {
                            pntmove0 = View2Point(e.X, e.Y);
                            pntmove1 = new Point(pntmove0.X, pntmove0.Y);
                        }

                        //**- << 履歴保存 >> ------------------------
                        SenDousaTrace d = new SenDousaTrace
                        {
                            No = AddSen.L.Count - 1,
                            Iti = new ZahyouJikoku(work),
                            Dousa = SenDousa.Tuika,
                            Betu = DousaBetu.Nasi
                        };
                        // The history record carries the new vertex's index, Count - 1, and the
                        // Tuika action, and is handed to DousaAdd.
                        DousaAdd(d);

                        //フラッシュさせない
                        timFlashOff.Enabled = false;
                        //**-- 再描画 --------------------------------
                        RedrawIm(false);
                    }
                    break;
            }
        }
    }
}
