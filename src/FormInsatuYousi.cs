/*
 * Edits a PrintWaku print-layout object and draws a small schematic of how the sheets will be
 * split. Before the dialog opens, the caller assigns PrnWaku and the public flags. On Shown,
 * PrnWakuToObject copies PrnWaku into the controls with their change handlers detached, and then a
 * one-shot timer draws the preview. After that, most control handlers write straight into PrnWaku,
 * and some of them call PrintView, which repaints the panel from PrnWaku alone. ObjectToPrnWaku
 * pulls the checkbox and combo states back into PrnWaku, both from several handlers and from the
 * OK button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using static QuaveLio.PrintWaku;


namespace QuaveLio
{
    /// <summary>
    /// Modal dialog whose btnOK and btnCancel carry DialogResult OK and Cancel and serve as
    /// AcceptButton and CancelButton, so ShowDialog returns the choice and the caller reads the
    /// edited values from PrnWaku. Most control handlers write into PrnWaku as soon as a value
    /// changes, so the object already holds those edits when the dialog closes, whichever button
    /// closed it.
    /// </summary>
    public class FormInsatuYousi : System.Windows.Forms.Form
    {
        #region 変数

        public PageSettings PageSet1;

        /// <summary>
        /// Millimetres per inch, 25.4.
        /// </summary>
        const float Inmm = 25.4F;
        /// <summary>
        /// Millimetres per hundredth of an inch, 0.254. System.Drawing.Printing reports margins and
        /// paper sizes in hundredths of an inch, so 100 of those units equal 25.4 mm.
        /// </summary>
        const float In100mm = 0.254F;

        //外部から指定する値、呼び出し前に設定する
        public PrintWaku PrnWaku;
        /// <summary>
        /// ZahyouInFrg, JihokuInFrg and ShukushakuInFrg only set Enabled on cbxZahyouAri,
        /// cbxJihokuAri and cbxShakuAri in PrnWakuToObject. A disabled box still shows the flag
        /// stored in PrnWaku, and ObjectToPrnWaku still copies its Checked state back.
        /// </summary>
        public bool ZahyouInFrg;
        public bool JihokuInFrg;
        public bool ShukushakuInFrg;
        public bool PrnPaperFrg;

        //デフォルトのプリンタのPaperSettingを保存する
        public System.Drawing.Printing.PaperSize[] PpSizes;

        /// <summary>
        /// Built once in the constructor and reused by every click that opens them.
        /// </summary>
        private FormWakuSenFutosa SenFutosaDialog;
        private FormGamenStrInput GamenStrDialog;
        /// <summary>
        /// Colour clipboard. mnuIroWakuCopy fills it from the frame colour and mnuIroWakuPaste
        /// reads it. The title and note buttons hand it to GamenStrDialog and take it back
        /// afterwards, so a colour copied in one place can be pasted in another. It is public, so
        /// the caller can seed it and read it after the dialog closes.
        /// </summary>
        public Color BufferColor;
        
        /// <summary>
        /// True only while Form7_Shown loads PrnWaku into the controls. While it is set,
        /// ObjectToPrnWaku returns at once, so control states that are only half loaded are never
        /// written back.
        /// </summary>
        private bool FirstFrg;

        //プリンタの印刷可能な範囲
        private decimal MaxMarginW;
        /// <summary>
        /// MaxMarginW and MaxMarginH hold the printer's printable width and height in whole
        /// millimetres. They are the upper bound of the margin spin boxes and the limit that a pair
        /// of opposite margins may add up to.
        /// </summary>
        private decimal MaxMarginH;

        //プリンタの最小マージン
        private decimal HardL;
        /// <summary>
        /// HardL, HardR, HardT and HardB copy the printer's hard margins from PrnWaku. Each one,
        /// passed through PublicUser.Functions.RoundUp, becomes the Minimum of the matching margin
        /// spin box.
        /// </summary>
        private decimal HardR;
        private decimal HardT;
        private decimal HardB;

        #endregion

        /// <summary>
        /// PrnWaku starts as a fresh PrintWaku so the form can open without a caller-supplied
        /// object. A caller that assigns its own replaces this instance before the dialog is shown.
        /// </summary>
        public FormInsatuYousi()
        {
            InitializeComponent();
            PageSet1 = new PageSettings();
            PrnWaku = new PrintWaku();
            SenFutosaDialog = new FormWakuSenFutosa();
            GamenStrDialog = new FormGamenStrInput();
        }


        /// <summary>
        /// Runs when the form first appears: PrnWakuToObject fills the controls under the FirstFrg
        /// guard, and the preview is left to timer1.
        /// </summary>
        private void Form7_Shown(object sender, EventArgs e)
        {

            FirstFrg = true;
            PrnWakuToObject();
            FirstFrg = false;
            
            // timer1 has a 50 ms interval, so the preview is drawn shortly after the form has been
            // shown.
            timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            
            // Disabling the timer first means each enable produces exactly one PrintView call.
            timer1.Enabled = false;
            PrintView();
        }

        /// <summary>
        /// Reactivation restarts the one-shot timer, for example after the colour, thickness or
        /// text dialog opened from this form closes, so the preview picks up whatever those dialogs
        /// changed.
        /// </summary>
        private void FormInsatuYousi_Activated(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void PrnWakuToObject()
        {
            // Detaching these handlers stops the assignments below from firing ValueChanged,
            // CheckedChanged or TextChanged. Those events would write in-between values back into
            // PrnWaku and redraw while the form is only half filled. Every handler detached here
            // is reattached in the finally block, so the two lists must stay in step.
            tbxMidasi.TextChanged -= new System.EventHandler(this.tbxMidasi_TextChanged);
            cbxZahyouAri.CheckedChanged -= new System.EventHandler(this.DataSetAndView_IndexChanged);
            cbxJihokuAri.CheckedChanged -= new System.EventHandler(this.DataSetAndView_IndexChanged);
            cbxLandscape.CheckedChanged -= new System.EventHandler(this.DataSetAndView_IndexChanged);
            cbxShakuAri.CheckedChanged -= new System.EventHandler(this.DataSetAndView_IndexChanged);
            cmbBunkatu.SelectedIndexChanged -= new System.EventHandler(this.DataSetAndView_IndexChanged);
            cbxWakuSen.CheckedChanged -= new System.EventHandler(this.cbxWakuSen_CheckedChanged);

            numHamidashi.ValueChanged -= new System.EventHandler(this.numHamidashi_ValueChanged);                
            numUeM.ValueChanged -= new System.EventHandler(this.numUeM_ValueChanged);
            numSitaM.ValueChanged -= new System.EventHandler(this.numSitaM_ValueChanged);
            numHidariM.ValueChanged -= new System.EventHandler(this.numHidariM_ValueChanged);
            numMigiM.ValueChanged -= new System.EventHandler(this.numMigiM_ValueChanged);
            numNoriSiro.ValueChanged -= new System.EventHandler(this.numNoriSiro_ValueChanged);
            numOverRap.ValueChanged -= new System.EventHandler(this.numOverRap_ValueChanged);

            try
            {
                //PrnWakuの値をフォームへセットする
                tbxMidasi.Text = PrnWaku.Midasi;
                // chkHyoudai and chkRapText keep their handlers during loading. Setting Checked to
                // a new value therefore also runs those handlers, which set Enabled on btnHyoudai
                // and btnRapText.
                chkHyoudai.Checked = PrnWaku.HyoudaiFrg;
                tbxDaimei.Text = PrnWaku.Hyoudai.Text;
                chkRapText.Checked = PrnWaku.RapTextFrg;
                tbxRapText.Text = PrnWaku.RapText.Text;

                cbxZahyouAri.Enabled = ZahyouInFrg;
                cbxZahyouAri.Checked = PrnWaku.ZahyouAriFrg;

                cbxJihokuAri.Enabled = JihokuInFrg;
                cbxJihokuAri.Checked = PrnWaku.JihokuAriFrg;

                cbxShakuAri.Enabled = ShukushakuInFrg;
                cbxShakuAri.Checked = PrnWaku.ShakuAriFrg;

                cbxLandscape.Checked = PrnWaku.Landscape;

                // The combo indexes follow the order of cmbBunkatu's designer items, and
                // ObjectToPrnWaku maps them back with the same table, so reordering the items
                // means changing both places. A Wari value with no case here leaves the index as
                // it was.
                switch (PrnWaku.Wari)
                {
                    case PrnWari.I: cmbBunkatu.SelectedIndex = 0; break;
                    case PrnWari.II: cmbBunkatu.SelectedIndex = 1; break;
                    case PrnWari.IV: cmbBunkatu.SelectedIndex = 2; break;
                    case PrnWari.VI: cmbBunkatu.SelectedIndex = 3; break;
                    case PrnWari.VIII: cmbBunkatu.SelectedIndex = 4; break;
                    case PrnWari.IX: cmbBunkatu.SelectedIndex = 5; break;
                }

                //マージンの入力値のセット
                //プリンタの最小マージンを求める
                HardL = (decimal)PrnWaku.HardL;
                HardR = (decimal)PrnWaku.HardR;
                HardT = (decimal)PrnWaku.HardT;
                HardB = (decimal)PrnWaku.HardB;

                //プリンタの印刷可能範囲
                MaxMarginW = (decimal)Math.Truncate(PrnWaku.PrinterClientMM.Width);
                // Truncation drops the fraction, so a printable height of 190.8 mm gives 190 and
                // the limits stay in whole millimetres even though the spin boxes show one decimal
                // place.
                MaxMarginH = (decimal)Math.Truncate(PrnWaku.PrinterClientMM.Height);

                // The stored value must lie within numHamidashi's designer Minimum and Maximum,
                // because NumericUpDown throws when Value is assigned outside its bounds.
                numHamidashi.Value = Convert.ToDecimal(PrnWaku.HoseiHamidashi);

                decimal mMin;

                mMin = PublicUser.Functions.RoundUp(HardT, 1);
                // Value is parked one below the old Maximum before the bounds change, and the real
                // value is set last. NumericUpDown moves Value itself when a new Minimum or
                // Maximum excludes it, and throws when Value is assigned outside the bounds.
                // Because the handlers are detached, none of these in-between values reach
                // PrnWaku.
                numUeM.Value = numUeM.Maximum - 1;
                numUeM.Minimum = mMin;
                numUeM.Maximum = MaxMarginH;
                // Math.Max raises a stored margin that is below the printer's floor: if mMin is
                // 4.2, a TMargin of 3 shows as 4.2. A stored margin above MaxMarginH is not
                // lowered here, so it must already fit.
                numUeM.Value = Math.Max((decimal)PrnWaku.TMargin, mMin);

                mMin = PublicUser.Functions.RoundUp(HardB, 1);
                numSitaM.Value = numSitaM.Maximum - 1;
                numSitaM.Minimum = mMin;
                // Top and bottom share the printable height as their upper bound. Left and right,
                // below, share the printable width.
                numSitaM.Maximum = numUeM.Maximum;
                numSitaM.Value = Math.Max((decimal)PrnWaku.BMargin, mMin);

                mMin = PublicUser.Functions.RoundUp(HardL, 1);
                numHidariM.Value = numHidariM.Maximum - 1;
                numHidariM.Minimum = mMin;
                numHidariM.Maximum = MaxMarginW;
                numHidariM.Value = Math.Max((decimal)PrnWaku.LMargin, mMin);

                mMin = PublicUser.Functions.RoundUp(HardR, 1);
                numMigiM.Value = numMigiM.Maximum - 1;
                numMigiM.Minimum = mMin;
                numMigiM.Maximum = numHidariM.Maximum;
                numMigiM.Value = Math.Max((decimal)PrnWaku.RMargin, mMin);

                // NoriSiro and OverRap are assigned without clamping, so they must already lie
                // within the designer bounds of numNoriSiro and numOverRap.
                numNoriSiro.Value = (decimal)PrnWaku.NoriSiro;
                numOverRap.Value = (decimal)PrnWaku.OverRap;

                // The colour and thickness buttons can only be used while the frame line is on.
                // Later, cbxWakuSen_CheckedChanged keeps them in step.
                cbxWakuSen.Checked = PrnWaku.WakuSen;
                btnWakuSenColor.Enabled = PrnWaku.WakuSen;
                btnWakuSenFutosa.Enabled = PrnWaku.WakuSen;

                // This uses the same index-to-enum table as ObjectToPrnWaku's chain and matches
                // the fifteen designer items of cmbShakudo in order.
                switch (PrnWaku.ShukuShaku )
                {
                    case PrnShukushaku.Nasi: cmbShakudo.SelectedIndex = 0; break;
                    case PrnShukushaku.Sen: cmbShakudo.SelectedIndex = 1; break;
                    case PrnShukushaku.NiSen: cmbShakudo.SelectedIndex = 2; break;
                    case PrnShukushaku.GoSen: cmbShakudo.SelectedIndex = 3; break;
                    case PrnShukushaku.NanaSenGoHyaku: cmbShakudo.SelectedIndex = 4; break;
                    case PrnShukushaku.Man: cmbShakudo.SelectedIndex = 5; break;
                    case PrnShukushaku.ManNiSenGohyaku: cmbShakudo.SelectedIndex = 6; break;
                    case PrnShukushaku.ManGoSen: cmbShakudo.SelectedIndex = 7; break;
                    case PrnShukushaku.ManNanaSenGohyaku: cmbShakudo.SelectedIndex = 8; break;
                    case PrnShukushaku.NiMan: cmbShakudo.SelectedIndex = 9; break;
                    case PrnShukushaku.NiManGoSen: cmbShakudo.SelectedIndex = 10; break;
                    case PrnShukushaku.SanMan: cmbShakudo.SelectedIndex = 11; break;
                    case PrnShukushaku.YonMan: cmbShakudo.SelectedIndex = 12; break;
                    case PrnShukushaku.GoMan: cmbShakudo.SelectedIndex = 13; break;
                    case PrnShukushaku.JuuMan: cmbShakudo.SelectedIndex = 14; break;
                }

            }
            finally
            {
            
                // The handlers are reattached in finally so the form stays live even if an
                // assignment above throws, such as a margin outside its spin box's range.
                tbxMidasi.TextChanged += new System.EventHandler(this.tbxMidasi_TextChanged);
                cbxZahyouAri.CheckedChanged += new System.EventHandler(this.DataSetAndView_IndexChanged);
                cbxJihokuAri.CheckedChanged += new System.EventHandler(this.DataSetAndView_IndexChanged);
                cbxLandscape.CheckedChanged += new System.EventHandler(this.DataSetAndView_IndexChanged);
                cbxShakuAri.CheckedChanged += new System.EventHandler(this.DataSetAndView_IndexChanged);
                cmbBunkatu.SelectedIndexChanged += new System.EventHandler(this.DataSetAndView_IndexChanged);
                cbxWakuSen.CheckedChanged += new System.EventHandler(this.cbxWakuSen_CheckedChanged);

                numHamidashi.ValueChanged += new System.EventHandler(this.numHamidashi_ValueChanged);
                numUeM.ValueChanged += new System.EventHandler(this.numUeM_ValueChanged);
                numSitaM.ValueChanged += new System.EventHandler(this.numSitaM_ValueChanged);
                numHidariM.ValueChanged += new System.EventHandler(this.numHidariM_ValueChanged);
                numMigiM.ValueChanged += new System.EventHandler(this.numMigiM_ValueChanged);
                numNoriSiro.ValueChanged += new System.EventHandler(this.numNoriSiro_ValueChanged);
                numOverRap.ValueChanged += new System.EventHandler(this.numOverRap_ValueChanged);

            }
            
        }


        private void ObjectToPrnWaku()
        {
            // Returns without writing while Form7_Shown is loading.
            if (FirstFrg) return;

            // Only checkbox, combo and name states are copied here. The spin boxes, text dialogs
            // and colour and thickness settings write into PrnWaku from their own handlers.
            PrnWaku.HyoudaiFrg = chkHyoudai.Checked;
            PrnWaku.RapTextFrg = chkRapText.Checked;
            PrnWaku.Midasi = tbxMidasi.Text;

            PrnWaku.ZahyouAriFrg = cbxZahyouAri.Checked;
            PrnWaku.JihokuAriFrg = cbxJihokuAri.Checked;
            PrnWaku.ShakuAriFrg = cbxShakuAri.Checked;
            PrnWaku.Landscape = cbxLandscape.Checked;

            // A SelectedIndex of -1 (nothing selected) matches no branch and leaves Wari
            // unchanged.
            if (cmbBunkatu.SelectedIndex == 0) PrnWaku.Wari = PrnWari.I;
            else if (cmbBunkatu.SelectedIndex == 1) PrnWaku.Wari = PrnWari.II;
            else if (cmbBunkatu.SelectedIndex == 2) PrnWaku.Wari = PrnWari.IV;
            else if (cmbBunkatu.SelectedIndex == 3) PrnWaku.Wari = PrnWari.VI;
            else if (cmbBunkatu.SelectedIndex == 4) PrnWaku.Wari = PrnWari.VIII;
            else if (cmbBunkatu.SelectedIndex == 5) PrnWaku.Wari = PrnWari.IX;

            PrnWaku.WakuSen = cbxWakuSen.Checked;
    

            // Likewise for the scale: an index outside 0 to 14 leaves ShukuShaku as it is.
            if (cmbShakudo.SelectedIndex == 0) PrnWaku.ShukuShaku = PrnShukushaku.Nasi;
            else if (cmbShakudo.SelectedIndex == 1) PrnWaku.ShukuShaku = PrnShukushaku.Sen;
            else if (cmbShakudo.SelectedIndex == 2) PrnWaku.ShukuShaku = PrnShukushaku.NiSen;
            else if (cmbShakudo.SelectedIndex == 3) PrnWaku.ShukuShaku = PrnShukushaku.GoSen;
            else if (cmbShakudo.SelectedIndex == 4) PrnWaku.ShukuShaku = PrnShukushaku.NanaSenGoHyaku;
            else if (cmbShakudo.SelectedIndex == 5) PrnWaku.ShukuShaku = PrnShukushaku.Man;
            else if (cmbShakudo.SelectedIndex == 6) PrnWaku.ShukuShaku = PrnShukushaku.ManNiSenGohyaku;
            else if (cmbShakudo.SelectedIndex == 7) PrnWaku.ShukuShaku = PrnShukushaku.ManGoSen;
            else if (cmbShakudo.SelectedIndex == 8) PrnWaku.ShukuShaku = PrnShukushaku.ManNanaSenGohyaku;
            else if (cmbShakudo.SelectedIndex == 9) PrnWaku.ShukuShaku = PrnShukushaku.NiMan;
            else if (cmbShakudo.SelectedIndex == 10) PrnWaku.ShukuShaku = PrnShukushaku.NiManGoSen;
            else if (cmbShakudo.SelectedIndex == 11) PrnWaku.ShukuShaku = PrnShukushaku.SanMan;
            else if (cmbShakudo.SelectedIndex == 12) PrnWaku.ShukuShaku = PrnShukushaku.YonMan;
            else if (cmbShakudo.SelectedIndex == 13) PrnWaku.ShukuShaku = PrnShukushaku.GoMan;
            else if (cmbShakudo.SelectedIndex == 14) PrnWaku.ShukuShaku = PrnShukushaku.JuuMan;
        }



        /// <summary>
        /// Draws the schematic into pnlPrintView from PrnWaku alone. The outer rectangle RCT holds
        /// the whole split sheet, red lines mark the sheet boundaries and numbers label each sheet.
        /// The optional ruler, grid and slanted lines are then drawn inside. Nothing is cached:
        /// each call clears the panel and repaints everything.
        /// </summary>
        private void PrintView()
        {
            //プレビューする際の用紙の大きさは、大きさは 横297*縦210mmとして
            //用紙centerに大きさ 横C1*縦C2のウインドウを配置し
            //プレビューする
            //なお用紙の左上をy座標の原点とし、右下方向にy座標の値は向かって正とする
             
            int C1 = 77;
            // C1 and C2 are the long and short sides of one sheet in pixels. Their ratio, 77:55,
            // is 1.4, close to 297:210, which is about 1.41.
            int C2 = 55;

            Rectangle RCT = new Rectangle();

            // CreateGraphics draws directly onto the panel outside a Paint event, so the picture
            // is lost when the panel repaints. pnlPrintView_Paint calls this method again to
            // restore it.
            Graphics g = pnlPrintView.CreateGraphics();

            Pen PenSen;
            // With the frame line on, the outline is a solid line in PrnWaku's colour and
            // thickness. Otherwise a thin black dotted outline still shows the sheet edge.
            if (PrnWaku.WakuSen)
            {
                PenSen = new Pen(PrnWaku.WakuSenColor, PrnWaku.WakuSenFutosa);
                PenSen.DashStyle = DashStyle.Solid;
            }
            else
            {
                PenSen = new Pen(Color.Black, System.Convert.ToSingle(1));
                PenSen.DashStyle = DashStyle.Dot;
            }

            // Red 2-pixel lines mark where one sheet ends and the next begins. The blue dotted pen
            // draws both the grid and the slanted lines, and the black pen draws the ruler.
            Pen PenPModose = new Pen(Color.Red, System.Convert.ToSingle(2));

            Pen PenGeikeisen = new Pen(Color.Blue, System.Convert.ToSingle(1));
            PenGeikeisen.DashStyle = DashStyle.Dot;

            Pen PenShakuRuler = new Pen(Color.Black, System.Convert.ToSingle(1));

            SolidBrush br = new SolidBrush(Color.White);

            // Sheet numbers use the form's font family at size 20, and SF centres them on the
            // given point in both directions.
            String FontName = this.Font.FontFamily.Name;
            float FontSize = 20;
            StringFormat SF = new StringFormat();
            SF.Alignment = StringAlignment.Center;
            SF.LineAlignment = StringAlignment.Center;
            Font drawFont = new Font(FontName, FontSize, FontStyle.Regular);
            SolidBrush drawBrush = new SolidBrush(Color.Black);

            PointF Poin = new PointF();

            try
            {
                g.Clear(Color.White);

                // In every case the numbers run down each column first and then move to the next
                // column to the right: in a 2-by-2 layout, 1 and 2 form the left column and 3 and
                // 4 the right. The drawing order inside each case jumps around, but the final
                // positions follow that rule.
                switch (PrnWaku.Wari)
                {
                    case PrnWari.I:
                        //              D - - D
                        //              ｜  １  ｜
                        //              D - - D
                        if (PrnWaku.Landscape)
                        {
                            RCT.Width = C1;
                            RCT.Height = C2;
                            // Centres RCT in the panel's client area. With a client width of 246,
                            // X = (246 - 77) / 2.0 = 84.5, cast to 84.
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                        }
                        else
                        {
                            RCT.Width = C2;
                            RCT.Height = C1;
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                        }
                        g.DrawRectangle(PenSen, RCT);

                        Poin.X = RCT.X + RCT.Width / 2;
                        Poin.Y = RCT.Y + RCT.Height / 2;
                        g.DrawString("1", drawFont, drawBrush, Poin,SF);


                        break;

                    case PrnWari.II:
                        //		△ - - - D - - - △
                        //		｜   １     ｜   ２   ｜
                        //		△ - - - D - - - △
                        if (PrnWaku.Landscape)
                        {

                            // In landscape, II, VI and VIII turn each sheet upright (C2 wide, C1
                            // tall) compared with the single-sheet case. IV and IX keep the
                            // single-sheet orientation for each cell.
                            RCT.Width = C2 * 2;
                            RCT.Height = C1;
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                            g.DrawLine(PenPModose, RCT.X + C2, RCT.Y, RCT.X + C2, RCT.Y + C1);

                            // C2 / 2 is integer division, so 55 / 2 = 27, and the label sits half
                            // a pixel left of the true centre of the cell.
                            Poin.X = RCT.X + C2 / 2;
                            Poin.Y = RCT.Y + RCT.Height / 2;
                            g.DrawString("1", drawFont, drawBrush,Poin,SF);
                

                            Poin.X = Poin.X + C2;
                            g.DrawString("2", drawFont, drawBrush, Poin, SF);

                        }
                        else
                        {
                            RCT.Width = C1;
                            RCT.Height = C2 * 2;
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                            // In portrait the two sheets stack vertically, and the red line runs
                            // across at height C2.
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C2, RCT.X + C1, RCT.Y + C2);


                            Poin.X = RCT.X + RCT.Width / 2;
                            Poin.Y = RCT.Y + C2 / 2;
                            g.DrawString("1", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C2;
                            g.DrawString("2", drawFont, drawBrush, Poin, SF);
                        }
                        g.DrawRectangle(PenSen, RCT);

                        break;

                    case PrnWari.IV:
                        //		△ - - - D - - - △
                        //		｜   １     ｜   ２   ｜
                        //		△ - - - D - - - △
                        //		｜   ３     ｜   ４   ｜
                        //		△ - - - D - - - △
                        if (PrnWaku.Landscape)
                        {
                            RCT.Width = C1 * 2;
                            RCT.Height = C2 * 2;
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                            // One horizontal and one vertical red line split the 2-by-2 block, and
                            // each cell is C1 wide by C2 tall.
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C2, RCT.X + RCT.Width, RCT.Y + C2);
                            g.DrawLine(PenPModose, RCT.X + C1, RCT.Y, RCT.X + C1, RCT.Y + RCT.Height);

                            // The labels start at the centre of the top-left cell. They step down
                            // one row for 2, one column right for 4, and then back to the top row
                            // for 3.
                            Poin.X = RCT.X + C1 / 2;
                            Poin.Y = RCT.Y + C2 / 2;
                            g.DrawString("1", drawFont, drawBrush, Poin, SF);


                            Poin.Y = Poin.Y + C2;
                            g.DrawString("2", drawFont, drawBrush, Poin, SF);


                            Poin.X = Poin.X + C1;
                            g.DrawString("4", drawFont, drawBrush, Poin, SF);

                            Poin.Y = RCT.Y + C2 / 2;
                            g.DrawString("3", drawFont, drawBrush, Poin, SF);

                        }
                        else
                        {
                            RCT.Width = C2 * 2;
                            RCT.Height = C1 * 2;
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C1, RCT.X + RCT.Width, RCT.Y + C1);
                            g.DrawLine(PenPModose, RCT.X + C2, RCT.Y, RCT.X + C2, RCT.Y + RCT.Height);

                            Poin.X = RCT.X + C2 / 2;
                            Poin.Y = RCT.Y + C1 / 2;
                            g.DrawString("1", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C1;
                            g.DrawString("2", drawFont, drawBrush, Poin,SF);

                            Poin.X = Poin.X + C2;
                            g.DrawString("4", drawFont, drawBrush, Poin, SF);

                            Poin.Y = RCT.Y + C1 / 2;
                            g.DrawString("3", drawFont, drawBrush, Poin, SF);

                        }
                        g.DrawRectangle(PenSen, RCT);
                        break;

                    case PrnWari.VI:
                        //		△ - - - D - - - △ - -  - △
                        //		｜   １      ｜  ２   ｜  ３    ｜
                        //		△ - - - D - - - △ - -  - △
                        //		｜   ４      ｜  ５   ｜  ６    ｜
                        //		△ - - - D - - - △ - -  - △
                        if (PrnWaku.Landscape)
                        {
                            RCT.Width = C2 * 3;
                            RCT.Height = C1 * 2;
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                            // One horizontal line at C1 and vertical lines at C2 and 2*C2 give two
                            // rows of three upright cells.
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C1, RCT.X + RCT.Width, RCT.Y + C1);
                            g.DrawLine(PenPModose, RCT.X + C2, RCT.Y, RCT.X + C2, RCT.Y + RCT.Height);
                            g.DrawLine(PenPModose, RCT.X + C2 * 2, RCT.Y, RCT.X + C2 * 2, RCT.Y + RCT.Height);

                            // Trace: 1 is top-left and 2 is below it. 4 is one column right at the
                            // bottom and 3 is above it. 5 is at the top of the third column and 6
                            // is below it.
                            Poin.X = RCT.X + C2 / 2;
                            Poin.Y = RCT.Y + C1 / 2;
                            g.DrawString("1", drawFont, drawBrush, Poin, SF);

                            
                            Poin.Y = Poin.Y + C1;
                            g.DrawString("2", drawFont, drawBrush, Poin, SF);

                            
                            Poin.X = Poin.X + C2;
                            g.DrawString("4", drawFont, drawBrush, Poin, SF);

                            Poin.Y = RCT.Y + C1 / 2;
                            g.DrawString("3", drawFont, drawBrush, Poin, SF);

                            Poin.X = Poin.X + C2;
                            g.DrawString("5", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C1;
                            g.DrawString("6", drawFont, drawBrush, Poin, SF);

                        }
                        else
                        {
                            RCT.Width = C1 * 2;
                            RCT.Height = C2 * 3;
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                            // In portrait, one vertical line at C1 and horizontal lines at C2 and
                            // 2*C2 give two columns of three cells.
                            g.DrawLine(PenPModose, RCT.X + C1, RCT.Y, RCT.X + C1, RCT.Y + RCT.Height);
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C2, RCT.X + RCT.Width, RCT.Y + C2);
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C2 * 2, RCT.X + RCT.Width, RCT.Y + C2 * 2);


                            // The left column is labelled 1 to 3 going down. The right column is
                            // labelled bottom up as 6, 5, 4, which puts 4 at its top.
                            Poin.X = RCT.X + C1 / 2;
                            Poin.Y = RCT.Y + C2 / 2;
                            g.DrawString("1", drawFont, drawBrush, Poin, SF);




                            Poin.Y = Poin.Y + C2;
                            g.DrawString("2", drawFont, drawBrush, Poin, SF);

                            
                            Poin.Y = Poin.Y + C2;
                            g.DrawString("3", drawFont, drawBrush, Poin, SF);

                            Poin.X = Poin.X + C1;
                            g.DrawString("6", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y - C2;
                            g.DrawString("5", drawFont, drawBrush, Poin, SF);


                            
                            Poin.Y = Poin.Y - C2;
                            g.DrawString("4", drawFont, drawBrush, Poin, SF);

                        }
                        g.DrawRectangle(PenSen, RCT);
                        break;

                    case PrnWari.VIII:
                        //		△ - - - D - - -△ - - - △ - -  - △
                        //		｜   １      ｜  ２   ｜  ３     ｜  ４     ｜
                        //		△ - - - D - - -△ - - - △ - -  - △
                        //		｜   ５      ｜  ６   ｜ ７      ｜  ８     ｜
                        //		△ - - - D - - -△ - - - △ - -  - △

                        if (PrnWaku.Landscape)
                        {
                            RCT.Width = C2 * 4;
                            RCT.Height = C1 * 2;
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                            // One horizontal line at C1 and three vertical lines give two rows of
                            // four upright cells, each C2 wide.
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C1, RCT.X + RCT.Width, RCT.Y + C1);
                            g.DrawLine(PenPModose, RCT.X + C2, RCT.Y, RCT.X + C2, RCT.Y + RCT.Height);
                            g.DrawLine(PenPModose, RCT.X + C2 * 2, RCT.Y, RCT.X + C2 * 2, RCT.Y + RCT.Height);
                            g.DrawLine(PenPModose, RCT.X + C2 * 3, RCT.Y, RCT.X + C2 * 3, RCT.Y + RCT.Height);

                            Poin.X = RCT.X + C2 / 2;
                            Poin.Y = RCT.Y + C1 / 2;
                            g.DrawString("1", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C1;
                            g.DrawString("2", drawFont, drawBrush, Poin, SF);

                            Poin.X = Poin.X + C2;
                            g.DrawString("4", drawFont, drawBrush, Poin, SF);

                            Poin.Y = RCT.Y + C1 / 2;
                            g.DrawString("3", drawFont, drawBrush, Poin, SF);

                            Poin.X = Poin.X + C2;
                            g.DrawString("5", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C1;
                            g.DrawString("6", drawFont, drawBrush, Poin, SF);

                            Poin.X = Poin.X + C2;
                            g.DrawString("8", drawFont, drawBrush, Poin, SF);

                            Poin.Y = RCT.Y + C1 / 2;
                            g.DrawString("7", drawFont, drawBrush, Poin, SF);
                           
                        }
                        else
                        {
                            // In portrait there are two columns of four cells. The left column is
                            // labelled 1 to 4 downward, and the right column is labelled 8 to 5
                            // upward from the bottom.
                            RCT.Width = C1 * 2;
                            RCT.Height = C2 * 4;
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                            g.DrawLine(PenPModose, RCT.X + C1, RCT.Y, RCT.X + C1, RCT.Y + RCT.Height);
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C2, RCT.X + RCT.Width, RCT.Y + C2);
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C2 * 2, RCT.X + RCT.Width, RCT.Y + C2 * 2);
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C2 * 3, RCT.X + RCT.Width, RCT.Y + C2 * 3);

                            Poin.X = RCT.X + C1 / 2;
                            Poin.Y = RCT.Y + C2 / 2;
                            g.DrawString("1", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C2;
                            g.DrawString("2", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C2;
                            g.DrawString("3", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C2;
                            g.DrawString("4", drawFont, drawBrush, Poin, SF);

                            Poin.X = Poin.X + C1;
                            g.DrawString("8", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y - C2;
                            g.DrawString("7", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y - C2;
                            g.DrawString("6", drawFont, drawBrush, Poin, SF);


                            Poin.Y = Poin.Y - C2;
                            g.DrawString("5", drawFont, drawBrush, Poin, SF);
                            
                        }
                        g.DrawRectangle(PenSen, RCT);
                        break;

                    case PrnWari.IX:
                        //		△ - - - D - - - △ - -  - △
                        //		｜   １     ｜   ２   ｜  ３       ｜
                        //		△ - - - D - - - △ - -  - △
                        //		｜   ４     ｜   ５   ｜  ６       ｜
                        //		△ - - - D - - - △ - -  - △
                        //		｜   ７     ｜   ８   ｜  ９       ｜
                        //		△ - - - D - - - △ - -  - △

                        if (PrnWaku.Landscape)
                        {
                            RCT.Width = C1 * 3;
                            RCT.Height = C2 * 3;
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                            // Two horizontal and two vertical lines cut a 3-by-3 grid of cells,
                            // each C1 wide and C2 tall.
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C2, RCT.X + RCT.Width, RCT.Y + C2);
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C2 * 2, RCT.X + RCT.Width, RCT.Y + C2 * 2);

                            g.DrawLine(PenPModose, RCT.X + C1, RCT.Y, RCT.X + C1, RCT.Y + RCT.Height);
                            g.DrawLine(PenPModose, RCT.X + C1 * 2, RCT.Y, RCT.X + C1 * 2, RCT.Y + RCT.Height);

                            // Column 1 gets 1 to 3 downward. Column 2 is labelled 6, 5, 4 from the
                            // bottom up, and column 3 gets 7 to 9 downward, so every column reads
                            // top to bottom.
                            Poin.X = RCT.X + C1 / 2;
                            Poin.Y = RCT.Y + C2 / 2;
                            g.DrawString("1", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C2;
                            g.DrawString("2", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C2;
                            g.DrawString("3", drawFont, drawBrush, Poin, SF);

                            Poin.X = Poin.X + C1;
                            g.DrawString("6", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y - C2;
                            g.DrawString("5", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y - C2;
                            g.DrawString("4", drawFont, drawBrush, Poin, SF);

                            Poin.X = Poin.X + C1;
                            g.DrawString("7", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C2;
                            g.DrawString("8", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C2;
                            g.DrawString("9", drawFont, drawBrush, Poin, SF);

                        }
                        else
                        {
                            // In portrait the labelling follows the same walk, with each cell C2
                            // wide and C1 tall.
                            RCT.Width = C2 * 3;
                            RCT.Height = C1 * 3;
                            RCT.X = (int)((pnlPrintView.ClientSize.Width - RCT.Width) / 2.0);
                            RCT.Y = (int)((pnlPrintView.ClientSize.Height - RCT.Height) / 2.0);
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C1, RCT.X + RCT.Width, RCT.Y + C1);
                            g.DrawLine(PenPModose, RCT.X, RCT.Y + C1 * 2, RCT.X + RCT.Width, RCT.Y + C1 * 2);

                            g.DrawLine(PenPModose, RCT.X + C2, RCT.Y, RCT.X + C2, RCT.Y + RCT.Height);
                            g.DrawLine(PenPModose, RCT.X + C2 * 2, RCT.Y, RCT.X + C2 * 2, RCT.Y + RCT.Height);

                            Poin.X = RCT.X + C2 / 2;
                            Poin.Y = RCT.Y + C1 / 2;
                            g.DrawString("1", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C1;
                            g.DrawString("2", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C1;
                            g.DrawString("3", drawFont, drawBrush, Poin, SF);

                            Poin.X = Poin.X + C2;
                            g.DrawString("6", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y - C1;
                            g.DrawString("5", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y - C1;
                            g.DrawString("4", drawFont, drawBrush, Poin, SF);

                            Poin.X = Poin.X + C2;
                            g.DrawString("7", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C1;
                            g.DrawString("8", drawFont, drawBrush, Poin, SF);

                            Poin.Y = Poin.Y + C1;
                            g.DrawString("9", drawFont, drawBrush, Poin, SF);

                        }
                        g.DrawRectangle(PenSen, RCT);
                        break;
                }

                // The ruler comes before the grid and slanted lines because it shrinks RCT, so
                // everything drawn after it starts 10 pixels in from the top-left corner.
                if (PrnWaku.ShakuAriFrg)
                {
                    // The lines run along the top and left, 10 pixels inside the outline, and end
                    // one pixel short of the far edge.
                    g.DrawLine(PenShakuRuler, RCT.X + 10, RCT.Y + 10, RCT.X + RCT.Width - 1, RCT.Y + 10);
                    g.DrawLine(PenShakuRuler, RCT.X + 10, RCT.Y + 10, RCT.X + 10, RCT.Y + RCT.Height - 1);

                    // RCT shrinks by 10 at the top and left only; the right and bottom edges stay
                    // where they were.
                    RCT.X = RCT.X + 10;
                    RCT.Y = RCT.Y + 10;
                    RCT.Width = RCT.Width - 10;
                    RCT.Height = RCT.Height - 10;

                    
                }

                if (PrnWaku.ZahyouAriFrg)
                {
                    int x;
                    // Vertical grid lines start 20 pixels in and repeat every 30 while they stay
                    // inside RCT, inset 3 pixels at top and bottom. For the single 77-wide
                    // landscape sheet without a ruler, X+20 and X+50 are drawn, and X+80 passes
                    // X+76, so the loop stops.
                    for (x = RCT.X + 20; x <= RCT.X + RCT.Width - 1; x += 30)
                        g.DrawLine(PenGeikeisen, x, RCT.Y + 3, x, RCT.Y + RCT.Height - 3);
                    int y;
                    // Horizontal lines start 20 pixels down and repeat every 35. For a height of
                    // 55, only Y+20 is drawn, because Y+55 passes Y+54.
                    for (y = RCT.Y + 20; y <= RCT.Y + RCT.Height - 1; y += 35)
                        g.DrawLine(PenGeikeisen, RCT.X + 3, y, RCT.X + RCT.Width - 3, y);
                }
                if (PrnWaku.JihokuAriFrg)
                {
                    //		Jl  20mm     Jr
                    //			D - - - - D
                    //			｜         / ｜
                    //			｜       /   ｜
                    //			｜     /     ｜
                    //			｜   /       ｜
                    //			｜ /         ｜
                    //			D - - - - D

                    //			Jl  50mm     Jr
                    //			D - - - - - - - - - - D
                    //			｜                   / ｜
                    //			｜                 /   ｜
                    //			｜               /     ｜
                    //			｜             /       ｜
                    //			｜           /         ｜
                    //			｜         /           ｜
                    //			｜       /             ｜
                    //			｜     /               ｜
                    //			｜   /                 ｜
                    //			｜ /                   ｜
                    //			D - - - - - - - - - - D


                    int Jl;
                    int Len;
                    int Jlen;
                    Jl = RCT.X + 20;
                    // Len is the horizontal run of a line leaning 6 degrees from vertical across
                    // the full height. For a height of 55, 55 * tan(6°) is about 5.78, cast to 5.
                    Len = (int)(RCT.Height * System.Math.Tan(6 * Math.PI / 180));
                    Jlen = Jl + Len;
                    // Lines start 20 pixels in and repeat every 30, each running from its top
                    // point down and to the right. The loop stops at the first line whose lower
                    // end would reach the right edge, so no line crosses it.
                    while (Jlen < RCT.X + RCT.Width)
                    {
                        g.DrawLine(PenGeikeisen, Jl, RCT.Y + 3, Jlen, RCT.Y + RCT.Height - 3);
                        Jl = Jl + 30;
                        Jlen = Jl + Len;
                    }

                }
            }
            finally
            {
                // Every GDI+ object created above is disposed here, including the Graphics from
                // CreateGraphics, even if drawing throws.
                drawBrush.Dispose();
                drawFont.Dispose();
                SF.Dispose();
                br.Dispose();
                PenShakuRuler.Dispose();
                PenGeikeisen.Dispose();
                PenPModose.Dispose();
                PenSen.Dispose();
                g.Dispose();
            }
        }

        /// <summary>
        /// Restores the preview whenever the panel repaints, because the panel does not keep
        /// PrintView's drawing.
        /// </summary>
        private void pnlPrintView_Paint(object sender, PaintEventArgs e)
        {
            PrintView();
        }

        /// <summary>
        /// Writes the name through to PrnWaku on every text change.
        /// </summary>
        private void tbxMidasi_TextChanged(object sender, EventArgs e)
        {
            PrnWaku.Midasi = tbxMidasi.Text;
        }

        /// <summary>
        /// Shared by the four checkboxes and cmbBunkatu. It copies all checkbox and combo states
        /// into PrnWaku and then redraws, because each of these controls changes the preview.
        /// </summary>
        private void DataSetAndView_IndexChanged(object sender, EventArgs e)
        {
            ObjectToPrnWaku();
            PrintView();
        }

        /// <summary>
        /// ObjectToPrnWaku sets PrnWaku.WakuSen first, so the buttons and the outline pen read the
        /// new state.
        /// </summary>
        private void cbxWakuSen_CheckedChanged(object sender, EventArgs e)
        {
            ObjectToPrnWaku();

            btnWakuSenColor.Enabled = PrnWaku.WakuSen;
            btnWakuSenFutosa.Enabled = PrnWaku.WakuSen;

            PrintView();
        }

        /// <summary>
        /// The change button works only while the title is switched on; the note checkbox and
        /// button below work the same way.
        /// </summary>
        private void chkHyoudai_CheckedChanged(object sender, EventArgs e)
        {
            btnHyoudai.Enabled = chkHyoudai.Checked;
        }

        /// <summary>
        /// The dialog edits a GamenStr built from PrnWaku.Hyoudai, and Hyoudai.Copy takes the
        /// result only on OK. tbxDaimei is read-only and shows Hyoudai.Text.
        /// </summary>
        private void btnHyoudai_Click(object sender, EventArgs e)
        {
            GamenStrDialog.GStr = new GamenStr(PrnWaku.Hyoudai);
            GamenStrDialog.BufferColor = this.BufferColor;

            if (GamenStrDialog.ShowDialog() == DialogResult.OK)
            {
                PrnWaku.Hyoudai.Copy(GamenStrDialog.GStr);
                tbxDaimei.Text = PrnWaku.Hyoudai.Text;
            }
            // BufferColor comes back every time the dialog closes, OK or not, so a colour copied
            // inside the dialog stays available here.
            this.BufferColor = GamenStrDialog.BufferColor;
        }

        private void chkRapText_CheckedChanged(object sender, EventArgs e)
        {
            btnRapText.Enabled = chkRapText.Checked;
        }

        /// <summary>
        /// Same flow as btnHyoudai_Click, for the RapText note shown in tbxRapText.
        /// </summary>
        private void btnRapText_Click(object sender, EventArgs e)
        {
            GamenStrDialog.GStr = new GamenStr(PrnWaku.RapText);
            GamenStrDialog.BufferColor = this.BufferColor;

            if (GamenStrDialog.ShowDialog() == DialogResult.OK)
            {
                PrnWaku.RapText.Copy(GamenStrDialog.GStr);
                tbxRapText.Text = PrnWaku.RapText.Text;
            }
            this.BufferColor = GamenStrDialog.BufferColor;
        }

        /// <summary>
        /// The thickness goes to PrnWaku only on OK. The preview is redrawn through the Activated
        /// timer when this form regains focus.
        /// </summary>
        private void btnWakuSenFutosa_Click(object sender, EventArgs e)
        {
            SenFutosaDialog.SenFutosa = PrnWaku.WakuSenFutosa;
            // The shared dialog object gets its Min of 2 set again before each showing, together
            // with the current thickness.
            SenFutosaDialog.Min = 2;
            if (SenFutosaDialog.ShowDialog() == DialogResult.OK)
            {
                PrnWaku.WakuSenFutosa = SenFutosaDialog.SenFutosa;
            }
        }

        /// <summary>
        /// The colour dialog starts on the current frame colour, and the new colour is stored only
        /// on OK.
        /// </summary>
        private void btnWakuSenColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = PrnWaku.WakuSenColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                PrnWaku.WakuSenColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// The value is stored as a float with no further checks; its range comes only from the
        /// spin box.
        /// </summary>
        private void numHamidashi_ValueChanged(object sender, EventArgs e)
        {
            PrnWaku.HoseiHamidashi = Convert.ToSingle(numHamidashi.Value);
        }

        /// <summary>
        /// Clamps the top margin so that it plus the stored bottom margin fits within MaxMarginH,
        /// then stores it with MarginSet.
        /// </summary>
        private void numUeM_ValueChanged(object sender, EventArgs e)
        {
            //ｍａｘを越えるとエラーになる
            decimal Hosei = Convert.ToDecimal(PrnWaku.BMargin);
            if ((Hosei + numUeM.Value) > MaxMarginH)
            {
                // Trace with MaxMarginH 190 and BMargin 12.5: entering 180 gives 192.5 > 190, so
                // Value becomes Truncate(177.5) = 177. That assignment raises ValueChanged again.
                // The nested call finds 189.5 in range and stores 177, and the outer call then
                // stores 177 again.
                numUeM.Value = Math.Truncate(MaxMarginH - Hosei);
            }

            // MarginSet takes the side as a PrnMargin value; the same method serves all four
            // margins.
            PrnWaku.MarginSet(Convert.ToSingle( numUeM.Value), PrnMargin.T);

        }

        /// <summary>
        /// Mirror of numUeM_ValueChanged: the bottom margin is clamped against the stored top
        /// margin, and the same re-entry applies.
        /// </summary>
        private void numSitaM_ValueChanged(object sender, EventArgs e)
        {
            decimal Hosei = Convert.ToDecimal(PrnWaku.TMargin);
            if ((Hosei + numSitaM.Value) > MaxMarginH)
            {
                numSitaM.Value = Math.Truncate(MaxMarginH - Hosei);
            }

            PrnWaku.MarginSet(Convert.ToSingle(numSitaM.Value), PrnMargin.B);
        }

        /// <summary>
        /// The left margin is checked against the stored right margin and MaxMarginW, with the same
        /// clamp and re-entry as the top margin.
        /// </summary>
        private void numHidariM_ValueChanged(object sender, EventArgs e)
        {
            decimal Hosei = Convert.ToDecimal(PrnWaku.RMargin);
            if ((Hosei + numHidariM.Value) > MaxMarginW)
            {
                numHidariM.Value = Math.Truncate(MaxMarginW - Hosei);
            }

            PrnWaku.MarginSet(Convert.ToSingle(numHidariM.Value), PrnMargin.L);
        }

        /// <summary>
        /// The right margin is checked against the stored left margin and MaxMarginW.
        /// </summary>
        private void numMigiM_ValueChanged(object sender, EventArgs e)
        {
            decimal Hosei = Convert.ToDecimal(PrnWaku.LMargin);
            if ((Hosei + numMigiM.Value) > MaxMarginW)
            {
                numMigiM.Value = Math.Truncate(MaxMarginW - Hosei);
            }

            PrnWaku.MarginSet(Convert.ToSingle(numMigiM.Value), PrnMargin.R);
        }

        /// <summary>
        /// Stored directly into NoriSiro, whereas the overlap below goes through RapSet.
        /// </summary>
        private void numNoriSiro_ValueChanged(object sender, EventArgs e)
        {
            PrnWaku.NoriSiro = Convert.ToSingle(numNoriSiro.Value);
        }

        private void numOverRap_ValueChanged(object sender, EventArgs e)
        {
            PrnWaku.RapSet(Convert.ToSingle(numOverRap.Value));
        }

        /// <summary>
        /// Copies the frame colour into the shared BufferColor from the colour button's context
        /// menu.
        /// </summary>
        private void mnuIroWakuCopy_Click(object sender, EventArgs e)
        {
            BufferColor = PrnWaku.WakuSenColor;
        }

        /// <summary>
        /// Pastes BufferColor as the frame colour and redraws at once, because no dialog closes
        /// here to start the timer.
        /// </summary>
        private void mnuIroWakuPaste_Click(object sender, EventArgs e)
        {
            PrnWaku.WakuSenColor = BufferColor;
            PrintView();
        }

        /// <summary>
        /// Runs before the form closes with DialogResult.OK and pulls the checkbox and combo states
        /// into PrnWaku. This includes the scale from cmbShakudo, whose value reaches PrnWaku only
        /// through ObjectToPrnWaku.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ObjectToPrnWaku();
        }
          #region windows forms code
        /// <summary>
        /// Container for timer1 and mnuIroWaku, which are created with it and disposed through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbxMidasi;
        private System.Windows.Forms.TextBox tbxDaimei;
        private System.Windows.Forms.CheckBox cbxZahyouAri;
        private System.Windows.Forms.CheckBox cbxShakuAri;
        private System.Windows.Forms.CheckBox cbxJihokuAri;
        private System.Windows.Forms.CheckBox cbxLandscape;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbxWakuSen;
        private System.Windows.Forms.Button btnWakuSenColor;
        private System.Windows.Forms.Button btnWakuSenFutosa;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbBunkatu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbShakudo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnHyoudai;
        private System.Windows.Forms.CheckBox chkHyoudai;
        private System.Windows.Forms.CheckBox chkRapText;
        private System.Windows.Forms.Button btnRapText;
        private System.Windows.Forms.TextBox tbxRapText;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numHamidashi;
        private System.Windows.Forms.NumericUpDown numUeM;
        private System.Windows.Forms.NumericUpDown numSitaM;
        private System.Windows.Forms.NumericUpDown numHidariM;
        private System.Windows.Forms.NumericUpDown numMigiM;
        private System.Windows.Forms.NumericUpDown numNoriSiro;
        private System.Windows.Forms.NumericUpDown numOverRap;
        private System.Windows.Forms.Panel pnlPrintView;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ContextMenuStrip mnuIroWaku;
        private System.Windows.Forms.ToolStripMenuItem mnuIroWakuCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuIroWakuPaste;

        /// <summary>
        /// Disposing the container stops and frees timer1 and mnuIroWaku along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds and places each control, fills the combo item lists whose
        /// order the enum tables depend on, gives the spin boxes one decimal place, sets timer1 to
        /// 50 ms and wires the event handlers. This handler wiring is what PrnWakuToObject removes
        /// and restores.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxMidasi = new System.Windows.Forms.TextBox();
            this.tbxDaimei = new System.Windows.Forms.TextBox();
            this.cbxZahyouAri = new System.Windows.Forms.CheckBox();
            this.cbxShakuAri = new System.Windows.Forms.CheckBox();
            this.cbxJihokuAri = new System.Windows.Forms.CheckBox();
            this.cbxLandscape = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btnWakuSenColor = new System.Windows.Forms.Button();
            this.mnuIroWaku = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuIroWakuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIroWakuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWakuSenFutosa = new System.Windows.Forms.Button();
            this.cbxWakuSen = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.cmbBunkatu = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbShakudo = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnHyoudai = new System.Windows.Forms.Button();
            this.chkHyoudai = new System.Windows.Forms.CheckBox();
            this.chkRapText = new System.Windows.Forms.CheckBox();
            this.btnRapText = new System.Windows.Forms.Button();
            this.tbxRapText = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.numHamidashi = new System.Windows.Forms.NumericUpDown();
            this.numUeM = new System.Windows.Forms.NumericUpDown();
            this.numSitaM = new System.Windows.Forms.NumericUpDown();
            this.numHidariM = new System.Windows.Forms.NumericUpDown();
            this.numMigiM = new System.Windows.Forms.NumericUpDown();
            this.numNoriSiro = new System.Windows.Forms.NumericUpDown();
            this.numOverRap = new System.Windows.Forms.NumericUpDown();
            this.pnlPrintView = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.mnuIroWaku.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHamidashi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUeM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSitaM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHidariM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMigiM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoriSiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRap)).BeginInit();
            this.SuspendLayout();
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.AllowOrientation = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(512, 385);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 30);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(578, 385);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 30);
            this.btnOK.TabIndex = 22;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "この印刷設定の名前";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 11;
            this.label9.Text = "表題";
            // 
            // tbxMidasi
            // 
            this.tbxMidasi.Location = new System.Drawing.Point(130, 16);
            this.tbxMidasi.Name = "tbxMidasi";
            this.tbxMidasi.Size = new System.Drawing.Size(241, 19);
            this.tbxMidasi.TabIndex = 1;
            this.tbxMidasi.TextChanged += new System.EventHandler(this.tbxMidasi_TextChanged);
            // 
            // tbxDaimei
            // 
            this.tbxDaimei.Location = new System.Drawing.Point(47, 45);
            this.tbxDaimei.Name = "tbxDaimei";
            this.tbxDaimei.ReadOnly = true;
            this.tbxDaimei.Size = new System.Drawing.Size(324, 19);
            this.tbxDaimei.TabIndex = 13;
            // 
            // cbxZahyouAri
            // 
            this.cbxZahyouAri.AutoSize = true;
            this.cbxZahyouAri.Location = new System.Drawing.Point(21, 152);
            this.cbxZahyouAri.Name = "cbxZahyouAri";
            this.cbxZahyouAri.Size = new System.Drawing.Size(112, 16);
            this.cbxZahyouAri.TabIndex = 6;
            this.cbxZahyouAri.Text = "経緯線を印刷する";
            this.cbxZahyouAri.UseVisualStyleBackColor = true;
            this.cbxZahyouAri.CheckedChanged += new System.EventHandler(this.DataSetAndView_IndexChanged);
            // 
            // cbxShakuAri
            // 
            this.cbxShakuAri.AutoSize = true;
            this.cbxShakuAri.Location = new System.Drawing.Point(187, 174);
            this.cbxShakuAri.Name = "cbxShakuAri";
            this.cbxShakuAri.Size = new System.Drawing.Size(128, 16);
            this.cbxShakuAri.TabIndex = 9;
            this.cbxShakuAri.Text = "縮尺ルーラを印刷する";
            this.cbxShakuAri.UseVisualStyleBackColor = true;
            this.cbxShakuAri.CheckedChanged += new System.EventHandler(this.DataSetAndView_IndexChanged);
            // 
            // cbxJihokuAri
            // 
            this.cbxJihokuAri.AutoSize = true;
            this.cbxJihokuAri.Location = new System.Drawing.Point(187, 152);
            this.cbxJihokuAri.Name = "cbxJihokuAri";
            this.cbxJihokuAri.Size = new System.Drawing.Size(112, 16);
            this.cbxJihokuAri.TabIndex = 7;
            this.cbxJihokuAri.Text = "磁北線を印刷する";
            this.cbxJihokuAri.UseVisualStyleBackColor = true;
            this.cbxJihokuAri.CheckedChanged += new System.EventHandler(this.DataSetAndView_IndexChanged);
            // 
            // cbxLandscape
            // 
            this.cbxLandscape.AutoSize = true;
            this.cbxLandscape.Location = new System.Drawing.Point(21, 174);
            this.cbxLandscape.Name = "cbxLandscape";
            this.cbxLandscape.Size = new System.Drawing.Size(109, 16);
            this.cbxLandscape.TabIndex = 8;
            this.cbxLandscape.Text = "用紙を横長に使う";
            this.cbxLandscape.UseVisualStyleBackColor = true;
            this.cbxLandscape.CheckedChanged += new System.EventHandler(this.DataSetAndView_IndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(492, 282);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "紙を重ねる部分ののりしろ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(600, 304);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "ｍｍ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(600, 351);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 12);
            this.label4.TabIndex = 25;
            this.label4.Text = "ｍｍ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(483, 329);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 12);
            this.label5.TabIndex = 23;
            this.label5.Text = "紙を重ね合わすときのラップ幅";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.btnWakuSenColor);
            this.groupBox2.Controls.Add(this.btnWakuSenFutosa);
            this.groupBox2.Controls.Add(this.cbxWakuSen);
            this.groupBox2.Location = new System.Drawing.Point(136, 255);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(163, 115);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "外枠線の設定";
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label21.Location = new System.Drawing.Point(3, 56);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(157, 56);
            this.label21.TabIndex = 3;
            this.label21.Text = "外枠は、マージン部分に描かれます。消える場合はマージンを大きくしてください.。色は、各線やルーラでも使われます";
            // 
            // btnWakuSenColor
            // 
            this.btnWakuSenColor.ContextMenuStrip = this.mnuIroWaku;
            this.btnWakuSenColor.Location = new System.Drawing.Point(23, 32);
            this.btnWakuSenColor.Name = "btnWakuSenColor";
            this.btnWakuSenColor.Size = new System.Drawing.Size(39, 20);
            this.btnWakuSenColor.TabIndex = 1;
            this.btnWakuSenColor.Text = "色";
            this.btnWakuSenColor.UseVisualStyleBackColor = true;
            this.btnWakuSenColor.Click += new System.EventHandler(this.btnWakuSenColor_Click);
            // 
            // mnuIroWaku
            // 
            this.mnuIroWaku.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIroWakuCopy,
            this.mnuIroWakuPaste});
            this.mnuIroWaku.Name = "mnuIroWaku";
            this.mnuIroWaku.Size = new System.Drawing.Size(122, 48);
            // 
            // mnuIroWakuCopy
            // 
            this.mnuIroWakuCopy.Name = "mnuIroWakuCopy";
            this.mnuIroWakuCopy.Size = new System.Drawing.Size(121, 22);
            this.mnuIroWakuCopy.Tag = "";
            this.mnuIroWakuCopy.Text = "色コピー";
            this.mnuIroWakuCopy.Click += new System.EventHandler(this.mnuIroWakuCopy_Click);
            // 
            // mnuIroWakuPaste
            // 
            this.mnuIroWakuPaste.Name = "mnuIroWakuPaste";
            this.mnuIroWakuPaste.Size = new System.Drawing.Size(121, 22);
            this.mnuIroWakuPaste.Text = "色貼りつけ";
            this.mnuIroWakuPaste.Click += new System.EventHandler(this.mnuIroWakuPaste_Click);
            // 
            // btnWakuSenFutosa
            // 
            this.btnWakuSenFutosa.Location = new System.Drawing.Point(96, 33);
            this.btnWakuSenFutosa.Name = "btnWakuSenFutosa";
            this.btnWakuSenFutosa.Size = new System.Drawing.Size(39, 20);
            this.btnWakuSenFutosa.TabIndex = 2;
            this.btnWakuSenFutosa.Text = "太さ";
            this.btnWakuSenFutosa.UseVisualStyleBackColor = true;
            this.btnWakuSenFutosa.Click += new System.EventHandler(this.btnWakuSenFutosa_Click);
            // 
            // cbxWakuSen
            // 
            this.cbxWakuSen.AutoSize = true;
            this.cbxWakuSen.Location = new System.Drawing.Point(23, 13);
            this.cbxWakuSen.Name = "cbxWakuSen";
            this.cbxWakuSen.Size = new System.Drawing.Size(67, 16);
            this.cbxWakuSen.TabIndex = 0;
            this.cbxWakuSen.Text = "印刷する";
            this.cbxWakuSen.UseVisualStyleBackColor = true;
            this.cbxWakuSen.CheckedChanged += new System.EventHandler(this.cbxWakuSen_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(178, 12);
            this.label6.TabIndex = 29;
            this.label6.Text = "地図を複数に分割する数を選択する";
            // 
            // cmbBunkatu
            // 
            this.cmbBunkatu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBunkatu.FormattingEnabled = true;
            this.cmbBunkatu.Items.AddRange(new object[] {
            "分割なし",
            "二分割",
            "四分割",
            "六分割",
            "八分割",
            "九分割"});
            this.cmbBunkatu.Location = new System.Drawing.Point(203, 200);
            this.cmbBunkatu.Name = "cmbBunkatu";
            this.cmbBunkatu.Size = new System.Drawing.Size(91, 20);
            this.cmbBunkatu.TabIndex = 10;
            this.cmbBunkatu.SelectedIndexChanged += new System.EventHandler(this.DataSetAndView_IndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(73, 229);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 12);
            this.label7.TabIndex = 31;
            this.label7.Text = "印刷する尺度を変更する";
            // 
            // cmbShakudo
            // 
            this.cmbShakudo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShakudo.FormattingEnabled = true;
            this.cmbShakudo.Items.AddRange(new object[] {
            "フリー",
            "１千分の１",
            "２千分の１",
            "５千分の１",
            "7千５百分の１",
            "１万分の１",
            "１万2千5百分の１",
            "１万5千分の１",
            "１万7千5百分の１",
            "２万分の１",
            "２万５千分の１",
            "３万分の１",
            "４万分の１",
            "５万分の１",
            "１０万分の１"});
            this.cmbShakudo.Location = new System.Drawing.Point(203, 226);
            this.cmbShakudo.Name = "cmbShakudo";
            this.cmbShakudo.Size = new System.Drawing.Size(112, 20);
            this.cmbShakudo.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(437, 355);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 12);
            this.label10.TabIndex = 37;
            this.label10.Text = "ｍｍ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(301, 351);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 12);
            this.label11.TabIndex = 35;
            this.label11.Text = "左マージン";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(437, 288);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 12);
            this.label12.TabIndex = 40;
            this.label12.Text = "ｍｍ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(301, 288);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 12);
            this.label13.TabIndex = 38;
            this.label13.Text = "上マージン";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(439, 385);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 12);
            this.label14.TabIndex = 43;
            this.label14.Text = "ｍｍ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(303, 381);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 12);
            this.label15.TabIndex = 41;
            this.label15.Text = "右マージン";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(437, 320);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(27, 12);
            this.label16.TabIndex = 46;
            this.label16.Text = "ｍｍ";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(301, 320);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 12);
            this.label17.TabIndex = 44;
            this.label17.Text = "下マージン";
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(15, 268);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(109, 86);
            this.label18.TabIndex = 47;
            this.label18.Text = "用紙やプリンタを変更する場合、プリンタ固有の設定を行う場合は［印刷］ダイアログから[詳細設定]を使" +
                "って行ってください";
            // 
            // btnHyoudai
            // 
            this.btnHyoudai.Location = new System.Drawing.Point(154, 64);
            this.btnHyoudai.Name = "btnHyoudai";
            this.btnHyoudai.Size = new System.Drawing.Size(95, 27);
            this.btnHyoudai.TabIndex = 3;
            this.btnHyoudai.Text = "表題の変更";
            this.btnHyoudai.UseVisualStyleBackColor = true;
            this.btnHyoudai.Click += new System.EventHandler(this.btnHyoudai_Click);
            // 
            // chkHyoudai
            // 
            this.chkHyoudai.AutoSize = true;
            this.chkHyoudai.Location = new System.Drawing.Point(47, 70);
            this.chkHyoudai.Name = "chkHyoudai";
            this.chkHyoudai.Size = new System.Drawing.Size(100, 16);
            this.chkHyoudai.TabIndex = 2;
            this.chkHyoudai.Text = "表題を表示する";
            this.chkHyoudai.UseVisualStyleBackColor = true;
            this.chkHyoudai.CheckedChanged += new System.EventHandler(this.chkHyoudai_CheckedChanged);
            // 
            // chkRapText
            // 
            this.chkRapText.AutoSize = true;
            this.chkRapText.Location = new System.Drawing.Point(47, 123);
            this.chkRapText.Name = "chkRapText";
            this.chkRapText.Size = new System.Drawing.Size(100, 16);
            this.chkRapText.TabIndex = 4;
            this.chkRapText.Text = "注記を表示する";
            this.chkRapText.UseVisualStyleBackColor = true;
            this.chkRapText.CheckedChanged += new System.EventHandler(this.chkRapText_CheckedChanged);
            // 
            // btnRapText
            // 
            this.btnRapText.Enabled = false;
            this.btnRapText.Location = new System.Drawing.Point(154, 117);
            this.btnRapText.Name = "btnRapText";
            this.btnRapText.Size = new System.Drawing.Size(95, 27);
            this.btnRapText.TabIndex = 5;
            this.btnRapText.Text = "注記の変更";
            this.btnRapText.UseVisualStyleBackColor = true;
            this.btnRapText.Click += new System.EventHandler(this.btnRapText_Click);
            // 
            // tbxRapText
            // 
            this.tbxRapText.Location = new System.Drawing.Point(47, 98);
            this.tbxRapText.Name = "tbxRapText";
            this.tbxRapText.ReadOnly = true;
            this.tbxRapText.Size = new System.Drawing.Size(324, 19);
            this.tbxRapText.TabIndex = 54;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 53;
            this.label8.Text = "注記";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(273, 410);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(27, 12);
            this.label19.TabIndex = 57;
            this.label19.Text = "ｍｍ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 409);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(189, 12);
            this.label20.TabIndex = 55;
            this.label20.Text = "フチなし全面印刷指定時のはみ出し長";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numHamidashi
            // 
            this.numHamidashi.DecimalPlaces = 1;
            this.numHamidashi.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numHamidashi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numHamidashi.Location = new System.Drawing.Point(200, 404);
            this.numHamidashi.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numHamidashi.Name = "numHamidashi";
            this.numHamidashi.Size = new System.Drawing.Size(71, 19);
            this.numHamidashi.TabIndex = 14;
            this.numHamidashi.ValueChanged += new System.EventHandler(this.numHamidashi_ValueChanged);
            // 
            // numUeM
            // 
            this.numUeM.DecimalPlaces = 1;
            this.numUeM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numUeM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUeM.Location = new System.Drawing.Point(362, 286);
            this.numUeM.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUeM.Name = "numUeM";
            this.numUeM.Size = new System.Drawing.Size(71, 19);
            this.numUeM.TabIndex = 15;
            this.numUeM.ValueChanged += new System.EventHandler(this.numUeM_ValueChanged);
            // 
            // numSitaM
            // 
            this.numSitaM.DecimalPlaces = 1;
            this.numSitaM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numSitaM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numSitaM.Location = new System.Drawing.Point(362, 318);
            this.numSitaM.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numSitaM.Name = "numSitaM";
            this.numSitaM.Size = new System.Drawing.Size(71, 19);
            this.numSitaM.TabIndex = 16;
            this.numSitaM.ValueChanged += new System.EventHandler(this.numSitaM_ValueChanged);
            // 
            // numHidariM
            // 
            this.numHidariM.DecimalPlaces = 1;
            this.numHidariM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numHidariM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numHidariM.Location = new System.Drawing.Point(362, 349);
            this.numHidariM.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numHidariM.Name = "numHidariM";
            this.numHidariM.Size = new System.Drawing.Size(71, 19);
            this.numHidariM.TabIndex = 17;
            this.numHidariM.ValueChanged += new System.EventHandler(this.numHidariM_ValueChanged);
            // 
            // numMigiM
            // 
            this.numMigiM.DecimalPlaces = 1;
            this.numMigiM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numMigiM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numMigiM.Location = new System.Drawing.Point(362, 379);
            this.numMigiM.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numMigiM.Name = "numMigiM";
            this.numMigiM.Size = new System.Drawing.Size(71, 19);
            this.numMigiM.TabIndex = 18;
            this.numMigiM.ValueChanged += new System.EventHandler(this.numMigiM_ValueChanged);
            // 
            // numNoriSiro
            // 
            this.numNoriSiro.DecimalPlaces = 1;
            this.numNoriSiro.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numNoriSiro.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numNoriSiro.Location = new System.Drawing.Point(523, 300);
            this.numNoriSiro.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numNoriSiro.Name = "numNoriSiro";
            this.numNoriSiro.Size = new System.Drawing.Size(71, 19);
            this.numNoriSiro.TabIndex = 19;
            this.numNoriSiro.ValueChanged += new System.EventHandler(this.numNoriSiro_ValueChanged);
            // 
            // numOverRap
            // 
            this.numOverRap.DecimalPlaces = 1;
            this.numOverRap.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numOverRap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numOverRap.Location = new System.Drawing.Point(523, 348);
            this.numOverRap.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numOverRap.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            -2147483648});
            this.numOverRap.Name = "numOverRap";
            this.numOverRap.Size = new System.Drawing.Size(71, 19);
            this.numOverRap.TabIndex = 20;
            this.numOverRap.ValueChanged += new System.EventHandler(this.numOverRap_ValueChanged);
            // 
            // pnlPrintView
            // 
            this.pnlPrintView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPrintView.Location = new System.Drawing.Point(390, 16);
            this.pnlPrintView.Name = "pnlPrintView";
            this.pnlPrintView.Size = new System.Drawing.Size(250, 250);
            this.pnlPrintView.TabIndex = 65;
            this.pnlPrintView.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrintView_Paint);
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(10, 373);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(261, 28);
            this.label22.TabIndex = 66;
            this.label22.Text = "ふちなし印刷を使うと、縮尺が狂いますが、[はみ出し長] を変更して修正できます。";
            // 
            // FormInsatuYousi
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(652, 425);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.pnlPrintView);
            this.Controls.Add(this.numOverRap);
            this.Controls.Add(this.numNoriSiro);
            this.Controls.Add(this.numMigiM);
            this.Controls.Add(this.numHidariM);
            this.Controls.Add(this.numSitaM);
            this.Controls.Add(this.numUeM);
            this.Controls.Add(this.numHamidashi);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tbxRapText);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chkRapText);
            this.Controls.Add(this.btnRapText);
            this.Controls.Add(this.chkHyoudai);
            this.Controls.Add(this.btnHyoudai);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbShakudo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbBunkatu);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbxLandscape);
            this.Controls.Add(this.cbxJihokuAri);
            this.Controls.Add(this.cbxShakuAri);
            this.Controls.Add(this.cbxZahyouAri);
            this.Controls.Add(this.tbxDaimei);
            this.Controls.Add(this.tbxMidasi);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormInsatuYousi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "印刷設定";
            this.Activated += new System.EventHandler(this.FormInsatuYousi_Activated);
            this.Shown += new System.EventHandler(this.Form7_Shown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.mnuIroWaku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numHamidashi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUeM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSitaM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHidariM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMigiM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoriSiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverRap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
