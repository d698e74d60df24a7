/*
 * Pans the view by moving VRect a quarter of the client size per button press, and places the
 * mnuHyoujiItchi menu next to its button.
 */
using System;
using System.Drawing;

namespace QuaveLio
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        private void btnImageUe_Click(object sender, EventArgs e)
        {
            ImageUe();

        }

        /// <summary>
        /// Raising VRect.Y moves the image origin down. For example, with CliSize.Height 800 it
        /// moves 200 pixels, since integer division drops any remainder. Each pan updates the
        /// status text and starts the redraw timer.
        /// </summary>
        private void ImageUe()
        {
            VRect.Y = VRect.Y + (CliSize.Height / 4);
            StatusLavelWrite();
            RedrawTimerOn();
        }

        private void btnImageShita_Click(object sender, EventArgs e)
        {
            ImageShita();

        }

        private void ImageShita()
        {
            VRect.Y = VRect.Y - (CliSize.Height / 4);
            StatusLavelWrite();
            RedrawTimerOn();
        }

        private void btnImageHidari_Click(object sender, EventArgs e)
        {
            ImageHidari();

        }

        private void ImageHidari()
        {
            VRect.X = VRect.X + (CliSize.Width / 4);
            StatusLavelWrite();
            RedrawTimerOn();
        }

        private void btnImageMigi_Click(object sender, EventArgs e)
        {
            ImageMigi();
        }

        /// <summary>
        /// The horizontal pans mirror this with a quarter of CliSize.Width: Migi subtracts it and
        /// Hidari adds it.
        /// </summary>
        private void ImageMigi()
        {
            //水平方向に一定
            VRect.X = VRect.X - (CliSize.Width / 4);
            StatusLavelWrite();
            RedrawTimerOn();
        }


        private void btnImageDai_Click(object sender, EventArgs e)
        {
            Kakudai();
        }

        private void btnImageShou_Click(object sender, EventArgs e)
        {
            Shukushou();
        }


        private void btnImageKioku_Click(object sender, EventArgs e)
        {
            ImageKiokuOn();
        }

        /// <summary>
        /// Places the menu so that its bottom-right corner meets the button's top-left. The
        /// button's Top and Left are treated as PnlImage client coordinates when converting to
        /// screen coordinates.
        /// </summary>
        private void ImageKiokuOn()
        {
            mnuHyoujiItchi.Visible = true;
            System.Drawing.Point thispt = new Point
            {
                Y = (btnImageKioku.Top - mnuHyoujiItchi.Height),
                X = (btnImageKioku.Left - mnuHyoujiItchi.Width)
            };
            Point outpt;
            outpt = this.PnlImage.PointToScreen(thispt);


            mnuHyoujiItchi.Top = outpt.Y;
            mnuHyoujiItchi.Left = outpt.X;
        }

    }



}
