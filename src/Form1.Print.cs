/*
 * Renders the current map and its overlays either into a JPEG file or into one large print image
 * that is cut into pages and sent to the printer, and also copies and pastes single colours
 * between the text, line and point styles. btnPrn_Click saves VRect and SRate and then points them
 * at an off-screen bitmap, so the shared drawing routines render into that bitmap instead of the
 * screen view. Its outer finally restores both values whichever way the method leaves. In the
 * print path PrintOutImage is built once, and then printDocument1.Print runs once for each
 * selected page, with InsatuPageNo set first. printDocument1_PrintPage reads InsatuPageNo to pick
 * the page's slice and its outer frame edges. The colour handlers share BufferColor: a copy
 * handler fills it and a paste handler writes it to the edited item or to the default style, each
 * only in its matching GM mode.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using static QuaveLio.PrintWaku;

namespace QuaveLio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Exports or prints the map region given by InsatuWaku.Waku. With no Bitm1 it returns
        /// before the try, so VRect, SRate and the redraw timer are left untouched.
        /// InsatuWaku.JpegFrg chooses the JPEG path, which renders at SRate 1 and returns from
        /// inside the try. Otherwise the print path runs: page setup, print dialog, page-range
        /// checks, one scaled render and one Print call per page.
        /// </summary>
        private void btnPrn_Click(object sender, EventArgs e)
        {
            if (Bitm1 == null)
            {
                return;
            }

            // The draw routines place content relative to VRect and scale it by SRate, and both
            // are changed below to target an off-screen bitmap. These copies let the outer finally
            // put the on-screen view back after a save, a cancel, an error return or a normal end.
            VRectBk.X = VRect.X;
            VRectBk.Y = VRect.Y;
            VRectBk.Width = VRect.Width;
            VRectBk.Height = VRect.Height;
            SRateBk = SRate;
            try
            {
                if (InsatuWaku.JpegFrg)
                {
                    //JPEG出力
                    SRate = 1F;
                    // With SRate at 1 the JPEG uses Bitm1's pixel scale. The bitmap is Waku's
                    // size, grown by WakuSenFutosa on every side when WakuSen is set so the frame
                    // line sits outside the map area. Example: Waku 800x600 and WakuSenFutosa 4
                    // give an 808x608 bitmap, with wWakuRect at (4,4) and size 800x600.
                    var wSize = new Size(InsatuWaku.Waku.Width, InsatuWaku.Waku.Height);
                    var wWakuRect = new Rectangle(0, 0, wSize.Width, wSize.Height);
                    if (InsatuWaku.WakuSen)
                    {
                        wSize.Width += InsatuWaku.WakuSenFutosa * 2;
                        wSize.Height += InsatuWaku.WakuSenFutosa * 2;
                        wWakuRect.X = InsatuWaku.WakuSenFutosa;
                        wWakuRect.Y = InsatuWaku.WakuSenFutosa;
                    }

                    using (Bitmap Bitm2 = new Bitmap(wSize.Width, wSize.Height))
                    using (var Gr = Graphics.FromImage(Bitm2))
                    {
                        // The negative Waku origin shifts Bitm1 so that the Waku corner lands at
                        // the bitmap origin, or at the frame thickness when a frame is drawn.
                        // Example: Waku.X 120 and WakuSenFutosa 4 give VRect.X -116, so map pixel
                        // 120 is drawn at bitmap x 4.
                        VRect.Width = Bitm2.Width;
                        VRect.Height = Bitm2.Height;
                        VRect.X = -InsatuWaku.Waku.X;
                        VRect.Y = -InsatuWaku.Waku.Y;
                        if (InsatuWaku.WakuSen)
                        {
                            VRect.X += InsatuWaku.WakuSenFutosa;
                            VRect.Y += InsatuWaku.WakuSenFutosa;
                        }
                        // The white fill covers any part of the bitmap that Bitm1 does not reach,
                        // because JPEG stores no transparency.
                        Gr.Clear(ColWht);
                        Gr.DrawImage(Bitm1, VRect.X, VRect.Y, Bitm1.Width, Bitm1.Height);
                        DemoHyouji(Gr, wWakuRect);

                        // The overlays are painted in call order, each over the previous ones:
                        // added images, symbols, text, the flagged line groups, then points. The
                        // print path uses a different order, drawing lines and points first.
                        DrawTuikaGazou(Gr, -1);
                        DrawTizuKigou(Gr, -1);
                        DrawMoji(Gr, -1);
                        // The loop starts at 1, so SenHyoujiFrg[0] never causes a DrawSTenn call
                        // here. Each other set flag draws the line group with that index.
                        for (var h11 = 1; h11 < InsatuWaku.SenHyoujiFrg.Length; h11++)
                        {
                            if (InsatuWaku.SenHyoujiFrg[h11])
                            {
                                DrawSTenn(Gr, h11, -1, false);
                            }
                        }
                        DrawTenn(Gr, -1);
                        // The non-short-circuit & evaluates both sides, and both must be true for
                        // the call. The JPEG always passes PrnWari.I and true, as for a single
                        // landscape sheet.
                        if (InsatuWaku.JihokuAriFrg & Jihoku != 0)
                        {
                            DrawJihoku(Gr, wWakuRect, false, PrnWari.I, true, InsatuWaku.WakuSenColor);
                        }
                        // MemoriW is reset before the optional DrawMemori call, so the test below
                        // sees only what this render left in it. If it is still 0, the label
                        // position moves in by Fh5. Otherwise the point whose coordinate is shown
                        // moves in by MemoriW.
                        MemoriW = 0;
                        if (ShukushakuInFrg & InsatuWaku.ShakuAriFrg)
                        {
                            DrawMemori(Gr, wWakuRect, false, true, PrnWari.I, true, InsatuWaku.WakuSenColor);
                        }
                        if (ZahyouInFrg & InsatuWaku.ZahyouAriFrg)
                        {
                            DrawKeiisenn(Gr, wWakuRect, false, true, InsatuWaku.WakuSenColor);
                        }
                        if (ZahyouInFrg)
                        {
                            // wSujiP is the bitmap point that View2KeiIdo converts for display,
                            // and wFukureP is where DrawMigiueZahyou is told to place it. Both
                            // start at the map corner inside any frame.
                            var wFukureP = new Point(wWakuRect.X, wWakuRect.Y);
                            var wSujiP = new Point(wWakuRect.X, wWakuRect.Y);
                            if (MemoriW == 0)
                            {
                                wFukureP.X += Fh5;
                                wFukureP.Y += Fh5;
                            }
                            else
                            {
                                wSujiP.X += MemoriW;
                                wSujiP.Y += MemoriW;
                            }
                            DrawMigiueZahyou(Gr, View2KeiIdo(wSujiP.X, wSujiP.Y), wFukureP.X, wFukureP.Y, false, true, InsatuWaku.WakuSenColor);
                        }
                        if (InsatuWaku.WakuSen)
                        {
                            // A pen strokes centred on its path, so the rectangle is inset by half
                            // the thickness. Example: WakuSenFutosa 4 gives a 4-wide pen on a
                            // rectangle at (2,2) with width Waku.Width+4. Its outer edge then
                            // spans 0 to Waku.Width+8, the full bitmap width.
                            int wSenHaba = InsatuWaku.WakuSenFutosa / 2;
                            using (var wPen = new Pen(InsatuWaku.WakuSenColor, InsatuWaku.WakuSenFutosa))
                            {
                                Gr.DrawRectangle(wPen, wSenHaba, wSenHaba, InsatuWaku.Waku.Width + InsatuWaku.WakuSenFutosa, InsatuWaku.Waku.Height + InsatuWaku.WakuSenFutosa);
                            }
                        }
                        // Title and extra text are drawn last, so they sit above the map, the
                        // scale, the grid and the frame. Each needs non-null Text and its own
                        // flag.
                        if (((InsatuWaku.Hyoudai.Text != null) & InsatuWaku.HyoudaiFrg))
                        {
                            PrnTextDrawPrn(Gr, ref InsatuWaku.Hyoudai);
                        }
                        if (((InsatuWaku.RapText.Text != null) & InsatuWaku.RapTextFrg))
                        {
                            PrnTextDrawPrn(Gr, ref InsatuWaku.RapText);
                        }

                        // The dialog is set up again on every export because saveFileDialog1 is a
                        // shared form component.
                        this.saveFileDialog1.OverwritePrompt = true;
                        this.saveFileDialog1.DefaultExt = "jpg;jpeg";
                        this.saveFileDialog1.Filter = "JPEG Files(*.jpg)|*.jpg|JPEG Files2(*.jpeg)|*.jpeg|All Files(*.*)|*.*";
                        this.saveFileDialog1.Title = "現在表示の地図をJPEGで保存する";
                        // The dialog opens at the last saved file when one is remembered, and at
                        // the process's current directory otherwise.
                        if (string.IsNullOrEmpty(InsatuWaku.JpegFileName))
                        {
                            saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                            saveFileDialog1.FileName = string.Empty;
                        }
                        else
                        {
                            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(InsatuWaku.JpegFileName);
                            saveFileDialog1.FileName = Path.GetFileName(InsatuWaku.JpegFileName);
                        }
                        // Only OK writes the file. The chosen path is kept in
                        // InsatuWaku.JpegFileName for the next export. On cancel nothing is saved.
                        if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            this.timStopWClick.Enabled = true;
                            InsatuWaku.JpegFileName = this.saveFileDialog1.FileName;
                            Bitm2.Save(InsatuWaku.JpegFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        // Returning here disposes the bitmap and graphics, then runs the outer
                        // finally, which restores VRect and SRate and calls RedrawTimerOn. The
                        // print path below is skipped.
                        return;
                    }
                }

                // ReSet pushes InsatuWaku's settings into PageSet1 before the dialog. Set reads
                // the dialog's result back, even when the user cancels.
                InsatuWaku.ReSet(ref PageSet1); //印刷ページ設定の更新
                printDocument1.DefaultPageSettings = PageSet1;
                printDocument1.PrinterSettings = PageSet1.PrinterSettings;
                printDialog1.Document = printDocument1;
                var wResult = this.printDialog1.ShowDialog();
                InsatuWaku.Set(PageSet1); //印刷ページ設定
                // Cancel calls RedrawTimerOn and returns. The outer finally still restores the
                // view and calls RedrawTimerOn again.
                if (wResult.Equals(DialogResult.Cancel))
                {
                    RedrawTimerOn();
                    return;
                }
                // The bounds are swapped into order so that later checks can assume FromPage <=
                // ToPage. A typed range of 5 to 2 becomes 2 to 5.
                int wPage1 = printDialog1.Document.PrinterSettings.FromPage;
                int wPage2 = printDialog1.Document.PrinterSettings.ToPage;
                printDialog1.Document.PrinterSettings.FromPage = Math.Min(wPage1, wPage2);
                printDialog1.Document.PrinterSettings.ToPage = Math.Max(wPage1, wPage2);
                // The page count follows Wari: I=1, II=2, IV=4, VI=6, VIII=8, IX=9. A FromPage
                // past that count aborts with a message. Otherwise ToPage is clamped to the count.
                // Example: Wari IV with pages 3 to 7 becomes 3 to 4.
                if (((printDialog1.PrinterSettings.PrintRange == PrintRange.SomePages)))
                {
                    bool wTyouka = false;
                    switch (InsatuWaku.Wari)
                    {
                        case PrnWari.I:
                            wTyouka = printDialog1.PrinterSettings.FromPage > 1;
                            break;
                        case PrnWari.II:
                            wTyouka = printDialog1.PrinterSettings.FromPage > 2;
                            break;
                        case PrnWari.IV:
                            wTyouka = printDialog1.PrinterSettings.FromPage > 4;
                            break;
                        case PrnWari.VI:
                            wTyouka = printDialog1.PrinterSettings.FromPage > 6;
                            break;
                        case PrnWari.VIII:
                            wTyouka = printDialog1.PrinterSettings.FromPage > 8;
                            break;
                        case PrnWari.IX:
                            wTyouka = printDialog1.PrinterSettings.FromPage > 9;
                            break;
                    }
                    if (wTyouka)
                    {
                        // SetDoPaint runs before the modal message. The return still passes
                        // through the outer finally.
                        SetDoPaint();
                        MessageBox.Show("指定のページは存在しません\n他のページを指定してください", "印刷範囲外", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    switch (InsatuWaku.Wari)
                    {
                        case PrnWari.I:
                            if (printDialog1.PrinterSettings.ToPage > 1)
                            {
                                printDialog1.PrinterSettings.ToPage = 1;
                            }
                            break;
                        case PrnWari.II:
                            if (printDialog1.PrinterSettings.ToPage > 2)
                            {
                                printDialog1.PrinterSettings.ToPage = 2;
                            }
                            break;
                        case PrnWari.IV:
                            if (printDialog1.PrinterSettings.ToPage > 4)
                            {
                                printDialog1.PrinterSettings.ToPage = 4;
                            }
                            break;
                        case PrnWari.VI:
                            if (printDialog1.PrinterSettings.ToPage > 6)
                            {
                                printDialog1.PrinterSettings.ToPage = 6;
                            }
                            break;
                        case PrnWari.VIII:
                            if (printDialog1.PrinterSettings.ToPage > 8)
                            {
                                printDialog1.PrinterSettings.ToPage = 8;
                            }
                            break;
                        case PrnWari.IX:
                            if (printDialog1.PrinterSettings.ToPage > 9)
                            {
                                printDialog1.PrinterSettings.ToPage = 9;
                            }
                            break;
                    }
                }

                // Only OK goes on to print. Any other non-Cancel result falls through to the outer
                // finally without printing. ZahyouPitchRate receives the screen scale saved before
                // SRate was changed.
                if (wResult == DialogResult.OK)
                {
                    this.ZahyouPitchRate = SRateBk;

                    // The print image is the printable client size times CPrn, and SRate becomes
                    // its width over Waku's width. Example: client width 1000, CPrn 2 and Waku
                    // width 500 give a 2000-pixel image and SRate 4. PrnRate then scales
                    // Off0-based margins. With Waku 500, PrinterClientMM width 250, Off0 8 and
                    // SRate 4 it is 500/250*8/8*4 = 8.
                    PrintOutImage = new Bitmap((int)(InsatuWaku.PrinterClient.Width * InsatuWaku.CPrn), (int)(InsatuWaku.PrinterClient.Height * InsatuWaku.CPrn));
                    SRate = (float)PrintOutImage.Width / InsatuWaku.Waku.Width;

                    var wImgRect2 = new Rectangle(0, 0, PrintOutImage.Width, PrintOutImage.Height);
                    PrnRate = InsatuWaku.Waku.Width / InsatuWaku.PrinterClientMM.Width * 8f / Off0 * SRate;

                    // Gr and PrintOutImage are disposed only in the inner finally, after every
                    // page's Print call has returned. The PrintPage handler reads PrintOutImage
                    // during those calls.
                    var Gr = Graphics.FromImage(PrintOutImage);
                    try
                    {
                        // The Waku origin is scaled by SRate so overlays line up with the scaled
                        // map. Example: Waku.X 100 at SRate 4 gives VRect.X -400.
                        VRect.Width = PrintOutImage.Width;
                        VRect.Height = PrintOutImage.Height;
                        VRect.X = (int)(-InsatuWaku.Waku.X * SRate);
                        VRect.Y = (int)(-InsatuWaku.Waku.Y * SRate);
                        try
                        {
                            Gr.Clear(ColWht);
                            // Using Waku as the source rectangle crops Bitm1 to the selected
                            // region and stretches it over the whole print image.
                            Gr.DrawImage(Bitm1, wImgRect2, InsatuWaku.Waku, GraphicsUnit.Pixel);

                            // In print, lines and points go first, with true as the last argument,
                            // and text after them, so labels cover lines here, unlike the JPEG
                            // path.
                            for (var i = 1; i < InsatuWaku.SenHyoujiFrg.Length; i++)
                            {
                                if (InsatuWaku.SenHyoujiFrg[i])
                                {
                                    DrawSTenn(Gr, i, -1, true);
                                }
                            }
                            DrawTenn(Gr, -1, true);
                            DrawTuikaGazou(Gr, -1);
                            DrawTizuKigou(Gr, -1);
                            DrawMoji(Gr, -1);

                            if (InsatuWaku.JihokuAriFrg & Jihoku != 0)
                            {
                                // Unlike the JPEG path, the real Wari and Landscape values are
                                // passed, so the routine can take the page layout into account.
                                DrawJihoku(Gr, wImgRect2, true, InsatuWaku.Wari, InsatuWaku.Landscape, InsatuWaku.WakuSenColor);
                            }
                            // MemoriW becomes Off0 only when the scale bar is drawn. wSenOffset
                            // ends as ZahyouFontH only when the grid is drawn without the scale
                            // bar, and is 0 in every other case.
                            MemoriW = 0;
                            bool wShukushakuFrg = ShukushakuInFrg & InsatuWaku.ShakuAriFrg;
                            int wSenOffset;
                            if (wShukushakuFrg)
                            {
                                DrawMemori(Gr, wImgRect2, true, false, InsatuWaku.Wari, InsatuWaku.Landscape, InsatuWaku.WakuSenColor);
                                MemoriW = Off0;
                                wSenOffset = 0;
                            }
                            else
                            {
                                wSenOffset = 0;
                            }
                            if (ZahyouInFrg & InsatuWaku.ZahyouAriFrg)
                            {
                                DrawKeiisenn(Gr, wImgRect2, true, false, InsatuWaku.WakuSenColor);
                                wSenOffset = ZahyouFontH;
                            }
                            if (wShukushakuFrg)
                            {
                                wSenOffset = 0;
                            }
                            if (ZahyouInFrg)
                            {
                                // MemoriW is in print pixels, so multiplying by PrnRate and
                                // dividing by SRate maps it back to Bitm1 pixels before it is
                                // added to the Waku origin. Example: MemoriW 8, PrnRate 8 and
                                // SRate 4 add 16.
                                DrawMigiueZahyou(Gr, Point2KeiIdo(InsatuWaku.Waku.X + (int)(MemoriW * PrnRate / SRate), InsatuWaku.Waku.Y + (int)(MemoriW * PrnRate / SRate)), (int)(Off0 * PrnRate), wSenOffset, true, false, InsatuWaku.WakuSenColor);
                            }
                            // DrawShukushakuMoji is called on every print, whatever the scale and
                            // grid flags are.
                            DrawShukushakuMoji(Gr, wSenOffset, Off0 * PrnRate, InsatuWaku.ShukuShakuText, InsatuWaku.WakuSenColor);
                            if ((InsatuWaku.Hyoudai.Text != null) & InsatuWaku.HyoudaiFrg)
                            {
                                PrnTextDrawPrn(Gr, ref InsatuWaku.Hyoudai);
                            }
                            if ((InsatuWaku.RapText.Text != null) & InsatuWaku.RapTextFrg)
                            {
                                PrnTextDrawPrn(Gr, ref InsatuWaku.RapText);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while composing the print image shows the exception and
                            // stops. The inner finally then frees the image and the outer finally
                            // restores the view.
                            SetDoPaint();
                            MessageBox.Show(ex.ToString() + "\nファイルが大きすぎます\n別のファイルに変更してください", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }

                        // There is one flag per page index, and nine covers the largest layout,
                        // IX.
                        var PrintFrg = new bool[9];
                        for (var i = 0; i < PrintFrg.Length; i++)
                        {
                            PrintFrg[i] = false;
                        }
                        // For a page range, wTo starts at the page count of Wari (1 when Wari is
                        // I) and is capped by ToPage. Indices FromPage-1 through wTo-1 are marked.
                        // Example: Wari VI with pages 2 to 4 marks indices 1, 2 and 3.
                        if ((printDialog1.PrinterSettings.PrintRange == PrintRange.SomePages))
                        {
                            int wTo = 1;
                            switch (InsatuWaku.Wari)
                            {
                                case PrnWari.II:
                                    wTo = 2;
                                    break;
                                case PrnWari.IV:
                                    wTo = 4;
                                    break;
                                case PrnWari.VI:
                                    wTo = 6;
                                    break;
                                case PrnWari.VIII:
                                    wTo = 8;
                                    break;
                                case PrnWari.IX:
                                    wTo = 9;
                                    break;
                            }
                            wTo = Math.Min(wTo, printDialog1.PrinterSettings.ToPage);
                            for (var i = printDialog1.PrinterSettings.FromPage - 1; i < wTo; i++)
                            {
                                PrintFrg[i] = true;
                            }
                        }
                        else
                        {
                            // With no page range, every page of the layout is marked.
                            switch (InsatuWaku.Wari)
                            {
                                case PrnWari.I:
                                    PrintFrg[0] = true;
                                    break;
                                case PrnWari.II:
                                    for (var i = 0; i < 2; i++)
                                    {
                                        PrintFrg[i] = true;
                                    }
                                    break;
                                case PrnWari.IV:
                                    for (var i = 0; i < 4; i++)
                                    {
                                        PrintFrg[i] = true;
                                    }
                                    break;
                                case PrnWari.VI:
                                    for (var i = 0; i < 6; i++)
                                    {
                                        PrintFrg[i] = true;
                                    }
                                    break;
                                case PrnWari.VIII:
                                    for (var i = 0; i < 8; i++)
                                    {
                                        PrintFrg[i] = true;
                                    }
                                    break;
                                case PrnWari.IX:
                                    for (var i = 0; i < 9; i++)
                                    {
                                        PrintFrg[i] = true;
                                    }
                                    break;
                            }
                        }
                        // The job's orientation comes from the first page rectangle. The inner
                        // finally sets PageSet1.Landscape back to InsatuWaku.Landscape.
                        PageSet1.Landscape = InsatuWaku.PrintRects[0].Landscape;
                        printDocument1.PrinterSettings = PageSet1.PrinterSettings;

                        // The suffix gives the total page count, so the job name reads Midasi,
                        // then "(" and the page number, then this text. Example: page index 2 of
                        // Wari VI becomes "(3/6) ".
                        string w4Sya1 = "/1) ";
                        switch (InsatuWaku.Wari)
                        {
                            case PrnWari.II:
                                w4Sya1 = "/2) ";
                                break;
                            case PrnWari.IV:
                                w4Sya1 = "/4) ";
                                break;
                            case PrnWari.VI:
                                w4Sya1 = "/6) ";
                                break;
                            case PrnWari.VIII:
                                w4Sya1 = "/8) ";
                                break;
                            case PrnWari.IX:
                                w4Sya1 = "/9) ";
                                break;
                        }
                        for (var i = 0; i < PrintFrg.Length; i++)
                        {
                            if (PrintFrg[i])
                            {
                                // InsatuPageNo must be set before Print, because Print raises
                                // PrintPage and that handler reads it. The first print failure
                                // stops all remaining pages.
                                InsatuPageNo = i;
                                printDocument1.DocumentName = InsatuWaku.Midasi + "(" + Convert.ToString(i + 1) + w4Sya1;
                                try
                                {
                                    printDocument1.Print();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.ToString() + "\n印刷を終了します", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                                }
                            }
                        }
                    }
                    finally
                    {
                        // This runs after the page loop or after an early return. It puts the
                        // dialog orientation back and frees the print image.
                        PageSet1.Landscape = InsatuWaku.Landscape;
                        Gr.Dispose();
                        PrintOutImage.Dispose();
                    }
                }
            }
            finally
            {
                // This restores the on-screen view on every exit from the try, including the JPEG
                // path and the print-dialog cancel.
                VRect.X = VRectBk.X;
                VRect.Y = VRectBk.Y;
                VRect.Width = VRectBk.Width;
                VRect.Height = VRectBk.Height;
                SRate = SRateBk;
                RedrawTimerOn();
            }
        }

        /// <summary>
        /// Draws a GamenStr as a filled glyph path scaled by SRate. Behind it goes a rectangle that
        /// is the text bounds padded by 5*SRate and widened again by the rounded frame thickness
        /// when WakuFrg is set. The order is background fill, then frame stroke, then text.
        /// Example: at SRate 4 with WakuFutosa 2, bounds of (50,40) 100x30 become (30,20) 140x70,
        /// then (22,12) 156x86.
        /// </summary>
        private void PrnTextDrawPrn(Graphics Gr, ref GamenStr GStr)
        {
            var wH = (float)(5 * SRate);
            var wFuto = (float)(Math.Round(GStr.WakuFutosa * SRate));
            var Format = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near };
            var Brush1 = new SolidBrush(GStr.BackColor);
            var Brush2 = new SolidBrush(GStr.FontColor);
            var MyGraphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
            var MyGraphicsPath2 = new System.Drawing.Drawing2D.GraphicsPath();
            var MyMatrix = new System.Drawing.Drawing2D.Matrix();
            if (string.IsNullOrEmpty(GStr.FontFamilyName))
            {
                // Because GStr is passed by ref, this default font name is written back into the
                // caller's field, for example InsatuWaku.Hyoudai, and stays there after the call.
                GStr.FontFamilyName = PnlImage.Font.FontFamily.Name;
            }
            var FontFamily = new FontFamily(GStr.FontFamilyName);
            var MyPointF = default(PointF);
            MyPointF.X = GStr.PositionRect.X * SRate;
            MyPointF.Y = GStr.PositionRect.Y * SRate;
            try
            {
                // The em size and the start point are both multiplied by SRate, so the text keeps
                // its place and size relative to the scaled map.
                MyGraphicsPath.AddString(GStr.Text, FontFamily, (int)GStr.FontStyle, GStr.FontSize * SRate, MyPointF, Format);
                var MyRectangleF = MyGraphicsPath.GetBounds();
                var MyRectangleF2 = new RectangleF(MyRectangleF.X - wH, MyRectangleF.Y - wH, MyRectangleF.Width + wH * 2, MyRectangleF.Height + wH * 2);
                if (GStr.WakuFrg)
                {
                    MyRectangleF2.X = MyRectangleF2.X - wFuto;
                    MyRectangleF2.Y = MyRectangleF2.Y - wFuto;
                    MyRectangleF2.Width = MyRectangleF2.Width + wFuto * 2;
                    MyRectangleF2.Height = MyRectangleF2.Height + wFuto * 2;
                }
                // The same rectangle path is both filled and stroked. The stroke is centred on its
                // edge, so half of it falls inside the filled area.
                MyGraphicsPath2.AddRectangle(MyRectangleF2);
                if (GStr.HaikeiFrg)
                {
                    Gr.FillPath(Brush1, MyGraphicsPath2);
                }
                if (GStr.WakuFrg)
                {
                    using (var Pen1 = new Pen(GStr.WakuColor, wFuto))
                    {
                        Gr.DrawPath(Pen1, MyGraphicsPath2);
                    }
                }
                // The glyphs are filled last, so neither the background nor the frame covers them.
                Gr.FillPath(Brush2, MyGraphicsPath);
            }
            finally
            {
                FontFamily.Dispose();
                MyMatrix.Dispose();
                MyGraphicsPath2.Dispose();
                MyGraphicsPath.Dispose();
                Brush2.Dispose();
                Brush1.Dispose();
            }
        }

        /// <summary>
        /// Prints one page: the slice ImgRect of PrintOutImage is drawn into PrnRect for page
        /// InsatuPageNo. When WakuSen is set, only the frame edges that lie on the outside of the
        /// whole layout are drawn. HasMorePages is never set, so each Print call yields one page.
        /// RedrawTimerOn runs after every page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            var Gr = e.Graphics;
            Gr.DrawImage(PrintOutImage, InsatuWaku.PrintRects[InsatuPageNo].PrnRect, InsatuWaku.PrintRects[InsatuPageNo].ImgRect, GraphicsUnit.Pixel);
            DemoHyouji(Gr, InsatuWaku.PrintRects[InsatuPageNo].PrnRect);
            if (InsatuWaku.WakuSen)
            {
                // The frame width is in print-image pixels, so it is divided by CPrn, the same
                // factor that scales the image onto the page.
                float wSenHF = InsatuWaku.WakuSenFutosa / InsatuWaku.CPrn;
                // Corners are pushed out by half the pen width, so the stroke's inner edge meets
                // PrnRect. P1[0] is top-left, P1[1] bottom-left, P1[2] top-right and P1[3]
                // bottom-right. Example: PrnRect (50,60,400,300) with WakuSenFutosa 6 and CPrn 2
                // gives wSenHF 3, P1[0] at (48.5,58.5), wW 403 and wH 303.
                float wSenH = wSenHF / 2;
                var P1 = new PointF[4];
                var wPen = new Pen(InsatuWaku.WakuSenColor, wSenHF);
                float wW = InsatuWaku.PrintRects[InsatuPageNo].PrnRect.Width + wSenH * 2;
                float wH = InsatuWaku.PrintRects[InsatuPageNo].PrnRect.Height + wSenH * 2;
                P1[0].X = InsatuWaku.PrintRects[InsatuPageNo].PrnRect.X - wSenH;
                P1[0].Y = InsatuWaku.PrintRects[InsatuPageNo].PrnRect.Y - wSenH;
                P1[1].X = P1[0].X;
                P1[1].Y = P1[0].Y + wH;
                P1[2].X = P1[0].X + wW;
                P1[2].Y = P1[0].Y;
                P1[3].X = P1[2].X;
                P1[3].Y = P1[1].Y;
                try
                {
                    // A single page gets the full rectangle. For two pages, landscape page 0
                    // leaves its right edge open and page 1 its left edge. Portrait page 0 leaves
                    // its bottom edge open and page 1 its top edge.
                    if ((InsatuWaku.Wari.Equals(PrnWari.I)))
                    {
                        Gr.DrawRectangle(wPen, P1[0].X, P1[0].Y, wW, wH);
                    }
                    else if ((InsatuWaku.Wari.Equals(PrnWari.II)))
                    {
                        switch (InsatuPageNo)
                        {
                            case 0:
                                if (InsatuWaku.Landscape)
                                {
                                    Gr.DrawLine(wPen, P1[0], P1[1]);
                                    Gr.DrawLine(wPen, P1[0], P1[2]);
                                    Gr.DrawLine(wPen, P1[1], P1[3]);
                                }
                                else
                                {
                                    Gr.DrawLine(wPen, P1[0], P1[1]);
                                    Gr.DrawLine(wPen, P1[0], P1[2]);
                                    Gr.DrawLine(wPen, P1[2], P1[3]);
                                }

                                break;
                            case 1:
                                if (InsatuWaku.Landscape)
                                {
                                    Gr.DrawLine(wPen, P1[3], P1[1]);
                                    Gr.DrawLine(wPen, P1[3], P1[2]);
                                    Gr.DrawLine(wPen, P1[0], P1[2]);
                                }
                                else
                                {
                                    Gr.DrawLine(wPen, P1[3], P1[1]);
                                    Gr.DrawLine(wPen, P1[3], P1[2]);
                                    Gr.DrawLine(wPen, P1[0], P1[1]);
                                }

                                break;
                        }
                    }
                    else if (InsatuPageNo.Equals(0))
                    {
                        // For IV, VI, VIII and IX, page 0 is always the top-left corner, so only
                        // its left and top edges are drawn.
                        Gr.DrawLine(wPen, P1[0], P1[1]);
                        Gr.DrawLine(wPen, P1[0], P1[2]);
                    }
                    else if ((((InsatuWaku.Wari.Equals(PrnWari.VI) & InsatuPageNo.Equals(1)) & !InsatuWaku.Landscape) || ((InsatuWaku.Wari.Equals(PrnWari.VIII) & (InsatuPageNo.Equals(1) | InsatuPageNo.Equals(2))) & !InsatuWaku.Landscape)) || ((InsatuWaku.Wari.Equals(PrnWari.IX) & InsatuPageNo.Equals(1))))
                    {
                        // Left edge only: pages on the outer left column between its top and
                        // bottom ends. For IX this is page 1, so pages run down each column first.
                        Gr.DrawLine(wPen, P1[0], P1[1]);
                    }
                    else if ((((InsatuWaku.Wari.Equals(PrnWari.IV) & InsatuPageNo.Equals(1)) || ((InsatuWaku.Wari.Equals(PrnWari.VI) & ((InsatuPageNo.Equals(1) & InsatuWaku.Landscape) | (InsatuPageNo.Equals(2) & !InsatuWaku.Landscape)))) || ((InsatuWaku.Wari.Equals(PrnWari.VIII) & ((InsatuPageNo.Equals(1) & InsatuWaku.Landscape) | (InsatuPageNo.Equals(3) & !InsatuWaku.Landscape))))) || ((InsatuWaku.Wari.Equals(PrnWari.IX) & InsatuPageNo.Equals(2)))))
                    {
                        // Left and bottom edges: the bottom-left corner page. Examples are IV page
                        // 1 and IX page 2.
                        Gr.DrawLine(wPen, P1[0], P1[1]);
                        Gr.DrawLine(wPen, P1[1], P1[3]);
                    }
                    else if ((((InsatuWaku.Wari.Equals(PrnWari.VI) & InsatuPageNo.Equals(2)) & InsatuWaku.Landscape) || ((InsatuWaku.Wari.Equals(PrnWari.VIII) & (InsatuPageNo.Equals(2) | InsatuPageNo.Equals(4))) & InsatuWaku.Landscape)) || ((InsatuWaku.Wari.Equals(PrnWari.IX) & InsatuPageNo.Equals(3))))
                    {
                        // Top edge only: middle pages of the top row, such as IX page 3. Interior
                        // pages such as IX page 4 match no branch and get no frame.
                        Gr.DrawLine(wPen, P1[0], P1[2]);
                    }
                    else if ((((InsatuWaku.Wari.Equals(PrnWari.VI) & InsatuPageNo.Equals(3)) & InsatuWaku.Landscape) || ((InsatuWaku.Wari.Equals(PrnWari.VIII) & (InsatuPageNo.Equals(3) | InsatuPageNo.Equals(5))) & InsatuWaku.Landscape)) || ((InsatuWaku.Wari.Equals(PrnWari.IX) & InsatuPageNo.Equals(5))))
                    {
                        // Bottom edge only: middle pages of the bottom row, such as IX page 5.
                        Gr.DrawLine(wPen, P1[1], P1[3]);
                    }
                    else if ((((InsatuWaku.Wari.Equals(PrnWari.IV) & InsatuPageNo.Equals(2)) || ((InsatuWaku.Wari.Equals(PrnWari.VI) & ((InsatuPageNo.Equals(4) & InsatuWaku.Landscape) | (InsatuPageNo.Equals(3) & !InsatuWaku.Landscape)))) || ((InsatuWaku.Wari.Equals(PrnWari.VIII) & ((InsatuPageNo.Equals(6) & InsatuWaku.Landscape) | (InsatuPageNo.Equals(4) & !InsatuWaku.Landscape))))) || ((InsatuWaku.Wari.Equals(PrnWari.IX) & InsatuPageNo.Equals(6)))))
                    {
                        // Top and right edges: the top-right corner page, such as IV page 2 and IX
                        // page 6.
                        Gr.DrawLine(wPen, P1[0], P1[2]);
                        Gr.DrawLine(wPen, P1[2], P1[3]);
                    }
                    else if ((((InsatuWaku.Wari.Equals(PrnWari.VI) & InsatuPageNo.Equals(4)) & !InsatuWaku.Landscape) || ((InsatuWaku.Wari.Equals(PrnWari.VIII) & (InsatuPageNo.Equals(5) | InsatuPageNo.Equals(6))) & !InsatuWaku.Landscape)) || ((InsatuWaku.Wari.Equals(PrnWari.IX) & InsatuPageNo.Equals(7))))
                    {
                        // Right edge only: middle pages of the right column, such as IX page 7.
                        Gr.DrawLine(wPen, P1[2], P1[3]);
                    }
                    else if ((((InsatuWaku.Wari.Equals(PrnWari.IV) & InsatuPageNo.Equals(3)) || (InsatuWaku.Wari.Equals(PrnWari.VI) & InsatuPageNo.Equals(5))) || (InsatuWaku.Wari.Equals(PrnWari.VIII) & InsatuPageNo.Equals(7))) || (InsatuWaku.Wari.Equals(PrnWari.IX) & InsatuPageNo.Equals(8)))
                    {
                        // Bottom and right edges: the last page of every multi-page layout.
                        Gr.DrawLine(wPen, P1[3], P1[1]);
                        Gr.DrawLine(wPen, P1[3], P1[2]);
                    }
                }
                finally
                {
                    wPen.Dispose();
                }
            }
            RedrawTimerOn();
        }

        /// <summary>
        /// Copies the font colour into BufferColor, only in Moji mode. A new or edited text
        /// (Sinnki, Hennshuu) supplies EdGStr's colour, and any other EM state supplies the default
        /// text style's colour.
        /// </summary>
        private void mnuIroMojiCopy_Click(object sender, EventArgs e)
        {
            if (!GM.Equals(GMode.Moji))
            {
                return;
            }
            switch (EM)
            {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    BufferColor = EdGStr.FontColor;
                    break;
                default:
                    BufferColor = DefaultMojiStyle.FontColor;
                    break;
            }

        }

        /// <summary>
        /// Writes BufferColor to the button face first, marks the text style changed through
        /// btnMojiHozonChange, then stores it in EdGStr or in the default style, by the same EM
        /// rule as the copy.
        /// </summary>
        private void mnuIroMojiPaste_Click(object sender, EventArgs e)
        {
            if (!GM.Equals(GMode.Moji))
            {
                return;
            }
            btnFontColor.ForeColor = BufferColor;
            btnMojiHozonChange(true);
            switch (EM)
            {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    EdGStr.FontColor = BufferColor;
                    break;
                default:
                    DefaultMojiStyle.FontColor = BufferColor;
                    break;
            }

        }

        /// <summary>
        /// Same as the font-colour copy, but reads the background colour.
        /// </summary>
        private void mnuIroMojiBackCopy_Click(object sender, EventArgs e)
        {
            if (!GM.Equals(GMode.Moji))
            {
                return;
            }
            switch (EM)
            {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    BufferColor = EdGStr.BackColor;
                    break;
                default:
                    BufferColor = DefaultMojiStyle.BackColor;
                    break;
            }

        }

        /// <summary>
        /// Pastes the background colour, showing it as chkHaikei's text colour.
        /// </summary>
        private void mnuIroMojiBackPaste_Click(object sender, EventArgs e)
        {
            if (!GM.Equals(GMode.Moji))
            {
                return;
            }
            chkHaikei.ForeColor = BufferColor;
            btnMojiHozonChange(true);
            switch (EM)
            {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    EdGStr.BackColor = BufferColor;
                    break;
                default:
                    DefaultMojiStyle.BackColor = BufferColor;
                    break;
            }
        }

        /// <summary>
        /// Same as the font-colour copy, but reads the frame colour.
        /// </summary>
        private void mnuIroMojiWakuCopy_Click(object sender, EventArgs e)
        {
            if (!GM.Equals(GMode.Moji))
            {
                return;
            }
            switch (EM)
            {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    BufferColor = EdGStr.WakuColor;
                    break;
                default:
                    BufferColor = DefaultMojiStyle.WakuColor;
                    break;
            }

        }

        /// <summary>
        /// Pastes the frame colour, showing it as chkWaku's text colour.
        /// </summary>
        private void mnuIroMojiWakuPaste_Click(object sender, EventArgs e)
        {
            if (!GM.Equals(GMode.Moji))
            {
                return;
            }
            chkWaku.ForeColor = BufferColor;
            btnMojiHozonChange(true);
            switch (EM)
            {
                case EMode.Sinnki:
                case EMode.Hennshuu:
                    EdGStr.WakuColor = BufferColor;
                    break;
                default:
                    DefaultMojiStyle.WakuColor = BufferColor;
                    break;
            }
        }

        //D-16■線色-コピー
        private void mnuIroSenCopy_Click(object sender, EventArgs e)
        {
            // In Sen mode the line colour always comes from the first entry of OnMapLineList.
            if (!GM.Equals(GMode.Sen))
            {
                return;
            }
            BufferColor = OnMapLineList[0].Iro;
        }

        //D-17■線色-貼付
        private void mnuIroSenPaste_Click(object sender, EventArgs e)
        {
            if (!GM.Equals(GMode.Sen))
            {
                return;
            }
            // The paste sets the first line entry's colour, shows it on pnlSenColor and marks the
            // line style changed.
            OnMapLineList[0].Iro = BufferColor;
            pnlSenColor.BackColor = OnMapLineList[0].Iro;
            btnSenHozonChange(true);
        }

        //E-18■点-線色1-コピー
        private void mnuIroTenCoppy_Click(object sender, EventArgs e)
        {
            // For points only Hennshuu reads EditTen. A new point, or any other EM state, reads
            // DefaultTenStyle.
            if (!GM.Equals(GMode.Ten))
            {
                return;
            }
            switch (EM)
            {
                case EMode.Hennshuu:
                    BufferColor = EditTen.Iro;
                    break;
                default:
                    BufferColor = DefaultTenStyle.Iro;
                    break;
            }
        }

        //E-19■点-線色1-貼付
        private void mnuIroTenPaste_Click(object sender, EventArgs e)
        {
            if (!GM.Equals(GMode.Ten))
            {
                return;
            }
            this.btnTenColor.BackColor = BufferColor;
            // The button's text colour is recomputed by GetSiroKuro from the pasted background.
            // The stored point colour is then read back from the button's BackColor.
            this.btnTenColor.ForeColor = PublicUser.Functions.GetSiroKuro(this.btnTenColor.BackColor);
            btnTenHozonChenge(true);
            switch (EM)
            {
                case EMode.Hennshuu:
                    EditTen.Iro = this.btnTenColor.BackColor;
                    break;
                default:
                    DefaultTenStyle.Iro = this.btnTenColor.BackColor;
                    break;
            }
        }

        //E-20■点-線色2-コピー
        private void mnuIroTen2Copy_Click(object sender, EventArgs e)
        {
            if (!GM.Equals(GMode.Ten))
            {
                return;
            }
            // Same rule as the first point colour, but reads IroNaka.
            switch (EM)
            {
                case EMode.Hennshuu:
                    BufferColor = EditTen.IroNaka;
                    break;
                default:
                    BufferColor = DefaultTenStyle.IroNaka;
                    break;
            }

        }

        //E-21■点-線色2-貼付
        private void mnuIroTen2Paste_Click(object sender, EventArgs e)
        {
            if (!GM.Equals(GMode.Ten))
            {
                return;
            }
            // Pastes the second point colour through btnTenColor2, with the same ForeColor update
            // and store as the first point colour.
            this.btnTenColor2.BackColor = BufferColor;
            this.btnTenColor2.ForeColor = PublicUser.Functions.GetSiroKuro(this.btnTenColor2.BackColor);
            btnTenHozonChenge(true);
            switch (EM)
            {
                case EMode.Hennshuu:
                    EditTen.IroNaka = this.btnTenColor2.BackColor;
                    break;
                default:
                    DefaultTenStyle.IroNaka = this.btnTenColor2.BackColor;
                    break;
            }
        }

        public partial struct AngleRect
        {
            public Rectangle Rect;
            public float Angle;
        }
    }
}
