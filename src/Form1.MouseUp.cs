/*
 * Finishes a left-button drag on the image panel by writing the dragged preview back into the item
 * that the current mode edits, then calling redsub. Image, symbol, text and print-layout items
 * convert the view rectangle EditViewRect.Rect back with View2PointRect or View2PointRectPos into
 * their stored rectangle. They then enable that mode's save button and return the edit state to
 * CursorOn. Line and point edits copy the shadow geometry into the stored points, and fill H and V
 * as well when ZahyouInFrg is set. Print-layout moves keep caption and text positions relative to
 * the frame, and GEXRect is updated at the end.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using img = System.Drawing.Image;
namespace QuaveLio
{
    public partial class Form1 : Form
    {
        private void PnlImage_MouseUp(object sender, MouseEventArgs e)
        {
            // Set to 1 for a caption move and 2 for a text move. It defers copying HyoudaiWaku or
            // RapTextWaku into GEXRect until after redsub has run.
            int koushin = 0;
            if (e.Button == MouseButtons.Left)
            {
                // A release that ends a double click commits nothing.
                if (DoubleClickFrg) { return; }
                Cursor.Current = MoveOnCur;
                switch (GM) 
                {
                    case GMode.Gazou: 
                        // A release before any movement (IdouKaishi) only changes the label, and
                        // the state stays IdouKaishi.
                        if (EM == EMode.IdouKaishi) { lblGazou.Text = GazouHenshuu2; }
                        if (EM == EMode.IdouChuu) 
                        {
                            // WithSRateFrg on the source image picks the converter. ListNo indexes
                            // AddImg, so EditIndex must be a valid entry of AddImgList.
                            if (AddImg[AddImgList[EditIndex].ListNo].WithSRateFrg) { View2PointRect(EditViewRect.Rect, ref AddImgList[EditIndex].PositionRect); }
                            else { View2PointRectPos(EditViewRect.Rect, ref AddImgList[EditIndex].PositionRect); }
                            btnGazouHozonChange(true);
                            EM = EMode.CursorOn; lblGazou.Text = IdouOwariBn; 
                        } 
                        break;
                    case GMode.Kigou:  
                        if (EM == EMode.IdouKaishi) { lblKigou.Text = KigouHenshuu2; }
                        if (EM == EMode.IdouChuu)
                        {
                            // Symbols always convert with View2PointRect, whatever the image flag
                            // is.
                            View2PointRect (EditViewRect.Rect,ref AddKigouList[EditIndex].PositionRect);
                            btnKigouHozonChange(true);
                            EM = EMode.CursorOn; lblKigou.Text = IdouOwariBn;  
                        }
                        break;
                    case GMode.Moji: 
                        // Unlike the image and symbol modes, an unmoved release in text mode also
                        // sets the state to CursorOn.
                        if (EM == EMode.IdouKaishi){ lblMoji.Text = BunHenshuu1; EM = EMode.CursorOn; }
                        if (EM == EMode.IdouChuu) 
                        {
                            // The anchor PosXY keeps its offset from the rectangle's corner. For
                            // example, PositionRect.X 100 and PosXY.X 95 give DifX 5. If the
                            // rectangle then lands at X 140, PosXY.X becomes 135.
                            int DifX = AddStrList[EditIndex].PositionRect.X - AddStrList[EditIndex].PosXY.X;
                            int DifY = AddStrList[EditIndex].PositionRect.Y - AddStrList[EditIndex].PosXY.Y;
                            View2PointRect(EditViewRect.Rect, ref AddStrList[EditIndex].PositionRect);
                            AddStrList[EditIndex].PosXY.X = AddStrList[EditIndex].PositionRect.X - DifX;
                            AddStrList[EditIndex].PosXY.Y = AddStrList[EditIndex].PositionRect.Y - DifY;
                            btnMojiHozonChange(true);
                            EM = EMode.CursorOn; lblMoji.Text = IdouOwariBn;
                        }
                        break;
                    case GMode.Sen: case GMode.Ten:
                        // Both labels are reset whichever of Sen or Ten is active.
                        if (EM == EMode.IdouChuu | EM == EMode.IdouKaishi) { lblSen.Text = SenHenshuu2;lblTen.Text = TenHenShuu1 ;}
                        if (EM == EMode.IdouChuuTen | EM == EMode.IdouChuu)
                        {
                            // With Shift held, the release position is replaced by KoteiP mapped
                            // into view coordinates, and the screen cursor jumps there. Otherwise
                            // the raw release coordinates are used.
                            if (ShiftDownFrg)
                            {
                                Point2View(KoteiP, ref MP);
                                Cursor.Position = PnlImage.PointToScreen(MP); 
                            }
                            else { MP.X = e.X; MP.Y = e.Y; }
                            // STenMoving runs with the final position before anything is committed
                            // below.
                            STenMoving();
                            switch (SenOnMouse.STx)
                            {
                                case STAdd.Sen:
                                    // Every vertex of the moved line is overwritten from the
                                    // shadow copy KageSen, which must hold at least as many points
                                    // as the stored line. KageSen is disposed only after the loop.
                                    for (int i=0;i<OnMapLineList[0].Sens[SenOnMouse.SenN].L.Count ;i++) 
                                    {
                                        OnMapLineList[0].Sens[SenMovingIndex.X].L[i].X = KageSen.L[i].X;
                                        OnMapLineList[0].Sens[SenMovingIndex.X].L[i].Y = KageSen.L[i].Y;
                                        if (ZahyouInFrg)
                                        {
                                            // H and V are rewritten only when ZahyouInFrg is set;
                                            // otherwise they keep their earlier values.
                                            OnMapLineList[0].Sens[SenMovingIndex.X].L[i].H = Point2KEIdo (KageSen.L[i].X);
                                            OnMapLineList[0].Sens[SenMovingIndex.X].L[i].V = Point2Ido(KageSen.L[i].Y);  
                                        }
                                    }KageSen.Dispose() ;
                                    btnSenHozonChange(true);
                                    EM = EMode.Nashi;
                                    break;
                                case STAdd.Ten:
                                    // The point is stored in map coordinates converted from the
                                    // view position, not in view pixels.
                                    AddTen[EditIndex].Z.X = View2X (MP.X);
                                    AddTen[EditIndex].Z.Y = View2Y(MP.Y);
                                    if (ZahyouInFrg)
                                    {
                                        AddTen[EditIndex].Z.H = View2Keido(MP.X);
                                        AddTen[EditIndex].Z.V = View2Ido(MP.Y);  
                                    }
                                    btnTenHozonChenge(true);
                                    EM = EMode.CursorOn;
                                    break;
                                case STAdd.TenJou:
                                    // The vertex's position before the move is recorded through
                                    // DousaAdd as an Idou action before it is overwritten.
                                    SenDousaTrace HenkouMae = new SenDousaTrace();
                                    HenkouMae.No = SenMovingIndex.Y;HenkouMae.Iti = new ZahyouJikoku (AddSen .L [SenMovingIndex.Y]);
                                    HenkouMae.Dousa = SenDousa.Idou; HenkouMae.Betu = DousaBetu.Nasi;
                                    DousaAdd(HenkouMae);
                                    // Under Shift, KoteiP is stored as is; it is already in map
                                    // coordinates, since it was passed through Point2View above.
                                    // Otherwise the shadow point KageTen is used.
                                    if (ShiftDownFrg) { AddSen.L[SenMovingIndex.Y].X = KoteiP.X; AddSen.L[SenMovingIndex.Y].Y = KoteiP.Y; }
                                    else { AddSen.L[SenMovingIndex.Y].X = KageTen.X; AddSen.L[SenMovingIndex.Y].Y = KageTen.Y; }
                                    if (ZahyouInFrg)
                                    {
                                        AddSen.L[SenMovingIndex.Y].H = Point2KEIdo(AddSen.L[SenMovingIndex.Y].X);
                                        AddSen.L[SenMovingIndex.Y].V = Point2Ido(AddSen.L[SenMovingIndex.Y].Y);  
                                    }
                                    // TenN and SenMovingIndex.Y are reset to -1, and the state
                                    // goes to Hennshuu rather than CursorOn.
                                    EM = EMode.Hennshuu;
                                    SenOnMouse.TenN = -1;SenMovingIndex.Y = -1 ;
                                    break;
                            }
                            // Cleared after every kind of line or point commit.
                            SenOnMouse.OnFrg = false;
 
                        }
                        break;
                    case GMode.Insatu:
                        if (EM == EMode.IdouKaishi) { lblInsatu.Text = Insatu3; }
                        if (EM == EMode.IdouChuu)
                        {
                            EM = EMode.CursorOn; lblInsatu.Text = IdouOwariBn;
                            // WRec starts empty and View2PointRect fills it in.
                            Rectangle WRec = new Rectangle ();
                            switch (InsatuIdouTaishou)
                            {
                                case InsatuIdou.Hyoudai:
                                    koushin = 1;
                                    View2PointRect(EditViewRect.Rect ,ref WRec);
                                    // The caption is stored relative to the frame Waku. For
                                    // example, WRec.X 250 with Waku.X 200 stores 50, so moving the
                                    // frame later carries the caption with it.
                                    InsatuWaku.Hyoudai.PositionRect.X = WRec.X - InsatuWaku.Waku.X;
                                    InsatuWaku.Hyoudai.PositionRect.Y = WRec.Y - InsatuWaku.Waku.Y;
                                    InsatuWaku.Hyoudai.PositionRect.Width = WRec.Width ;
                                    InsatuWaku.Hyoudai.PositionRect.Height = WRec.Height;
                                    btnInsatuHozonChange(true);
                                    break;
                                case InsatuIdou.RapText:
                                    koushin = 2;
                                    View2PointRect(EditViewRect.Rect, ref WRec);
                                    InsatuWaku.RapText.PositionRect.X = WRec.X - InsatuWaku.Waku.X;
                                    InsatuWaku.RapText.PositionRect.Y = WRec.Y - InsatuWaku.Waku.Y;
                                    InsatuWaku.RapText.PositionRect.Width = WRec.Width;
                                    InsatuWaku.RapText.PositionRect.Height = WRec.Height;
                                    btnInsatuHozonChange(true);
                                    break;
                                case InsatuIdou.Waku:
                                    // A frame move writes Waku directly, and Keisan then
                                    // recalculates from it. GEXRect copies the view rectangle.
                                    View2PointRect(EditViewRect.Rect, ref InsatuWaku.Waku);
                                    InsatuWaku.Keisan();
                                    GEXRect.Rect.X = EditViewRect.Rect.X ;GEXRect.Rect.Y = EditViewRect.Rect.Y ;
                                    GEXRect.Rect.Width = EditViewRect.Rect.Width ;GEXRect.Rect.Height  = EditViewRect.Rect.Height ;
                                    btnInsatuHozonChange(true);
                                    break;
                            }
                        }
                        break;
                }
                // The redraw runs for every mode, even when the release committed nothing.
                redsub();
                switch (koushin)
                {
                    // After redsub, GEXRect takes the caption or text frame for the element that
                    // was moved.
                    case 1: GEXRect.Rect.X = HyoudaiWaku.X; GEXRect.Rect.Y = HyoudaiWaku.Y;GEXRect.Rect.Width = HyoudaiWaku.Width ;GEXRect.Rect.Height = HyoudaiWaku.Height ;
                        break;
                    case 2: GEXRect.Rect.X = RapTextWaku.X; GEXRect.Rect.Y = RapTextWaku.Y; GEXRect.Rect.Width = RapTextWaku.Width; GEXRect.Rect.Height = RapTextWaku.Height;
                        break;
                }
            } 
        }
    }
}
