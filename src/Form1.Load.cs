namespace QuaveLio {
    partial class Form1 {
        /// <summary>
        /// Runs the whole start-up on the UI thread. Each block ends by advancing the splash
        /// progress and calling DoEvents so the splash repaints between steps. Later blocks rely on
        /// objects built by earlier ones.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e) {
            int spCount = 0;
            FormSplash spWindow = new FormSplash();
            // Refresh paints the splash at once, because this handler blocks the message loop
            // until it returns.
            spWindow.Show();//スプラッシュを表示する
            spWindow.Refresh();//スプラッシュを強制で表示する
            // Post-increment, so the first step reported is 0 and each later block reports one
            // more.
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            WmmFileName = string.Empty;
            // WmmFilePath starts at the working directory, not the executable folder later held in
            // ExePath.
            WmmFilePath = System.Environment.CurrentDirectory;
            cmbQuickOpen.Items.Clear();
            // The ten saved file slots fill the quick-open list in order. Empty or null slots are
            // skipped, so list positions need not match slot numbers.
            if (!string.IsNullOrEmpty(QuaveLio.Properties.Settings.Default.WmmFileName1)) {
                cmbQuickOpen.Items.Add(QuaveLio.Properties.Settings.Default.WmmFileName1);
            }
            if (!string.IsNullOrEmpty(QuaveLio.Properties.Settings.Default.WmmFileName2)) {
                cmbQuickOpen.Items.Add(QuaveLio.Properties.Settings.Default.WmmFileName2);
            }
            if (!string.IsNullOrEmpty(QuaveLio.Properties.Settings.Default.WmmFileName3)) {
                cmbQuickOpen.Items.Add(QuaveLio.Properties.Settings.Default.WmmFileName3);
            }
            if (!string.IsNullOrEmpty(QuaveLio.Properties.Settings.Default.WmmFileName4)) {
                cmbQuickOpen.Items.Add(QuaveLio.Properties.Settings.Default.WmmFileName4);
            }
            if (!string.IsNullOrEmpty(QuaveLio.Properties.Settings.Default.WmmFileName5)) {
                cmbQuickOpen.Items.Add(QuaveLio.Properties.Settings.Default.WmmFileName5);
            }
            if (!string.IsNullOrEmpty(QuaveLio.Properties.Settings.Default.WmmFileName6)) {
                cmbQuickOpen.Items.Add(QuaveLio.Properties.Settings.Default.WmmFileName6);
            }
            if (!string.IsNullOrEmpty(QuaveLio.Properties.Settings.Default.WmmFileName7)) {
                cmbQuickOpen.Items.Add(QuaveLio.Properties.Settings.Default.WmmFileName7);
            }
            if (!string.IsNullOrEmpty(QuaveLio.Properties.Settings.Default.WmmFileName8)) {
                cmbQuickOpen.Items.Add(QuaveLio.Properties.Settings.Default.WmmFileName8);
            }
            if (!string.IsNullOrEmpty(QuaveLio.Properties.Settings.Default.WmmFileName9)) {
                cmbQuickOpen.Items.Add(QuaveLio.Properties.Settings.Default.WmmFileName9);
            }
            if (!string.IsNullOrEmpty(QuaveLio.Properties.Settings.Default.WmmFileName10)) {
                cmbQuickOpen.Items.Add(QuaveLio.Properties.Settings.Default.WmmFileName10);
            }
            // Runs only after the quick-open list has been filled.
            WmmFromcmb();
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            // Saved sizes below MinWidth or MinHeight are raised to the minimum.
            if (QuaveLio.Properties.Settings.Default.AppWidth < MinWidth) {
                this.Width = MinWidth;
            } else {
                this.Width = QuaveLio.Properties.Settings.Default.AppWidth;
            }
            if (QuaveLio.Properties.Settings.Default.AppHeight < MinHeight) {
                this.Height = MinHeight;
            } else {
                this.Height = QuaveLio.Properties.Settings.Default.AppHeight;
            }
            // Only a positive saved position is used; 0 or a negative value centres the window on
            // the primary screen. Example: a working width of 1920 and Width 1200 give Left 360.
            if (QuaveLio.Properties.Settings.Default.AppPosX > 0) {
                this.Left = QuaveLio.Properties.Settings.Default.AppPosX;
            } else {
                this.Left = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
            }
            if (QuaveLio.Properties.Settings.Default.AppPosY > 0) {
                this.Top = QuaveLio.Properties.Settings.Default.AppPosY;
            } else {
                this.Top = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
            }
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            pnlCenter.Width = ClientSize.Width - pnlRight.Width;
            PnlImage.Left = 0;
            PnlImage.Top = 0;
            PnlImage.Dock = System.Windows.Forms.DockStyle.Fill;
            VRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            VRectBk = new System.Drawing.Rectangle(0, 0, 0, 0);
            CliSize.Width = PnlImage.ClientSize.Width;
            // The drawing size leaves out the status strip height.
            CliSize.Height = PnlImage.ClientSize.Height - statusStrip1.Height;
            // Example: Width 816 with ClientSize.Width 800 gives thnWidth 8. Height 639 with
            // ClientSize.Height 600 then gives thnHeight 31, the non-client height left after one
            // border.
            thnWidth = (Width - ClientSize.Width) / 2;
            thnHeight = Height - ClientSize.Height - thnWidth;
            // Average item height of the zoom menu. mnuBairitu must have at least one item, or the
            // integer division throws.
            MHeight = mnuBairitu.Height / mnuBairitu.Items.Count;
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            ExePath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // Each ScaleRates entry labels the menu item at the same index, so mnuBairitu needs at
            // least as many items as there are rates. Rates of 1 or more show one decimal and
            // smaller ones show two, so 1.5 shows as 1.5 and 0.25 as 0.25.
            for (int i = 0; i < ScaleRates.Length; i++) {
                if (ScaleRates[i] >= 1.0f) {
                    mnuBairitu.Items[i].Text = string.Format("{0:F1}", ScaleRates[i]);
                } else {
                    mnuBairitu.Items[i].Text = string.Format("{0:F2}", ScaleRates[i]);
                }
            }
            Fh5 = PnlImage.Font.Height + 5;
            Genten = new ZahyouPitch[6];
            ViewItchi = new ViewPoint[11];
            for (int i = 0; i < ViewItchi.Length; i++) {
                ViewItchi[i].SetFrg = false;
            }
            MouseOnSelectIndex = -1; //Disable
            BtnZukei.Visible = false;
            chkZukei.Visible = false;
            BtnFileHozonChange(false);
            DataChengeBtnSet(false);
            SenLayerVisible = new System.Collections.Generic.List<int>();
            SenLayerBackup = new System.Collections.Generic.List<int>();
            // Sized SenSum, one name per layer. The same array is handed to several dialogs at the
            // end of this method.
            SenLayerNames = new string[SenSum];
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            Zahyou1 = new ZahyouPlus(); // 視座標描画開始
            Zahyou2 = new ZahyouPlus(); // 視座標描画終了
            Shukushaku1 = new ZahyouPlus(); // 視縮尺描画開始
            Shukushaku2 = new ZahyouPlus(); // 視縮尺描画終了
            Mae1 = new ZahyouPlus(); // 前視座標描画
            Mae2 = new ZahyouPlus(); // 前縮尺描画
            ZLeftTop = new Zahyou();
            ZLeftBtm = new Zahyou();
            ZRightTop = new Zahyou();
            ZRightBtm = new Zahyou();
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            MemoriW = 0;
            NagasaIdo = NagasaIdo0;
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            int hyoujiCnt = 0;
            // HyoujiCheck and AppDatas1 get one slot per CheckOnClick button in tolHyoujisettei,
            // so adding or removing such a button changes their length.
            foreach (System.Windows.Forms.ToolStripItem item in tolHyoujisettei.Items) {
                if (item is System.Windows.Forms.ToolStripButton) {
                    System.Windows.Forms.ToolStripButton asd = item as System.Windows.Forms.ToolStripButton;
                    if (asd.CheckOnClick) {
                        hyoujiCnt++;
                    }
                }
            }
            HyoujiCheck = new bool[hyoujiCnt];
            AppDatas1 = new AppDatas(HyoujiCheck.Length);
            SenHyoujiBuf = new bool[SenSum];
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            // Element 0 is the program path, so a length of 2 means exactly one argument. That
            // argument is kept only when it names an existing file.
            string[] ags = System.Environment.GetCommandLineArgs();
            ComLineFrg = ags.Length == 2;
            if (ComLineFrg) {
                ComLineFrg &= System.IO.File.Exists(ags[1]);
            }
            if (ComLineFrg) {
                WmmComLine = ags[1];

            }
            SiroKuroFrg = false;
            PointSetFrg = false;
            ZahyouInFrg = false;
            JihokuInFrg = false;
            ShukushakuInFrg = false;
            IdoKyoriFrg = false;
            MaeZahyouInFrg = false;
            MaeShukushakuInFrg = false;
            MaeIdoKyoriFrg = false;
            MaeJihokuInFrg = false;
            ShiftDownFrg = false;
            NonReplayFrg = false;
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            pnlFile.Dock = System.Windows.Forms.DockStyle.Fill;

            // Seven entries, all white at start.
            NokosuCols = new System.Drawing.Color[7];
            for (int i = 0; i < NokosuCols.Length; i++) {
                NokosuCols[i] = System.Drawing.Color.White;
            }
            this.SetNokosuCols(NokosuCols);

            // 101 entries, indices 0 to 100.
            Kosa = new int[101];
            VRect2 = new System.Drawing.Rectangle(0, 0, 0, 0);
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            pnlZahyou.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlZahyou.Visible = false;
            pnlShakudo.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlShakudo.Visible = false;
            pnlHyoujiSettei.Dock = System.Windows.Forms.DockStyle.Bottom;
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            ImgList = new System.Collections.Generic.List<TuikaImage>();
            AddImg = new System.Collections.Generic.List<TuikaImage>();
            OnMapImgList = new System.Collections.Generic.List<GamenImage>();
            AddImgList = new System.Collections.Generic.List<GamenImage>();
            pnlGazou.Dock = System.Windows.Forms.DockStyle.Bottom;
            GEXRect = new Form1.AngleRect();
            KakudoR = new Form1.AngleRect();
            EditViewRect = new Form1.AngleRect();
            Grip0XY = new System.Drawing.Point();
            // Runs after the image lists and GEXRect have been created.
            ResetGazou();
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            pnlKigou.Dock = System.Windows.Forms.DockStyle.Bottom;
            KigouList = new System.Collections.Generic.List<TizuKigouImage>();
            OnMapKigouList = new System.Collections.Generic.List<GamenImage>();
            AddKigouList = new System.Collections.Generic.List<GamenImage>();
            // 174 slots. k01 to k65 fill 0 to 64, m01 to m99 and then m00 fill 65 to 164, YA01 to
            // YA08 fill 165 to 172, and Houi1 is 173. Each bitmap's index is also its BmpNo.
            for (int i = 0; i < 174; i++) {
                KigouList.Add(new TizuKigouImage());
            }
            KigouList[0].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k01);
            KigouList[1].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k02);
            KigouList[2].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k03);
            KigouList[3].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k04);
            KigouList[4].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k05);
            KigouList[5].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k06);
            KigouList[6].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k07);
            KigouList[7].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k08);
            KigouList[8].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k09);
            KigouList[9].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k10);
            KigouList[10].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k11);
            KigouList[11].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k12);
            KigouList[12].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k13);
            KigouList[13].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k14);
            KigouList[14].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k15);
            KigouList[15].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k16);
            KigouList[16].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k17);
            KigouList[17].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k18);
            KigouList[18].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k19);
            KigouList[19].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k20);
            KigouList[20].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k21);
            KigouList[21].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k22);
            KigouList[22].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k23);
            KigouList[23].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k24);
            KigouList[24].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k25);
            KigouList[25].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k26);
            KigouList[26].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k27);
            KigouList[27].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k28);
            KigouList[28].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k29);
            KigouList[29].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k30);
            KigouList[30].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k31);
            KigouList[31].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k32);
            KigouList[32].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k33);
            KigouList[33].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k34);
            KigouList[34].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k35);
            KigouList[35].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k36);
            KigouList[36].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k37);
            KigouList[37].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k38);
            KigouList[38].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k39);
            KigouList[39].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k40);
            KigouList[40].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k41);
            KigouList[41].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k42);
            KigouList[42].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k43);
            KigouList[43].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k44);
            KigouList[44].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k45);
            KigouList[45].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k46);
            KigouList[46].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k47);
            KigouList[47].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k48);
            KigouList[48].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k49);
            KigouList[49].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k50);
            KigouList[50].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k51);
            KigouList[51].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k52);
            KigouList[52].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k53);
            KigouList[53].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k54);
            KigouList[54].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k55);
            KigouList[55].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k56);
            KigouList[56].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k57);
            KigouList[57].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k58);
            KigouList[58].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k59);
            KigouList[59].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k60);
            KigouList[60].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k61);
            KigouList[61].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k62);
            KigouList[62].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k63);
            KigouList[63].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k64);
            KigouList[64].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.k65);
            KigouList[65].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m01);
            KigouList[66].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m02);
            KigouList[67].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m03);
            KigouList[68].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m04);
            KigouList[69].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m05);
            KigouList[70].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m06);
            KigouList[71].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m07);
            KigouList[72].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m08);
            KigouList[73].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m09);
            KigouList[74].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m10);
            KigouList[75].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m11);
            KigouList[76].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m12);
            KigouList[77].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m13);
            KigouList[78].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m14);
            KigouList[79].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m15);
            KigouList[80].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m16);
            KigouList[81].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m17);
            KigouList[82].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m18);
            KigouList[83].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m19);
            KigouList[84].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m20);
            KigouList[85].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m21);
            KigouList[86].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m22);
            KigouList[87].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m23);
            KigouList[88].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m24);
            KigouList[89].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m25);
            KigouList[90].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m26);
            KigouList[91].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m27);
            KigouList[92].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m28);
            KigouList[93].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m29);
            KigouList[94].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m30);
            KigouList[95].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m31);
            KigouList[96].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m32);
            KigouList[97].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m33);
            KigouList[98].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m34);
            KigouList[99].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m35);
            KigouList[100].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m36);
            KigouList[101].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m37);
            KigouList[102].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m38);
            KigouList[103].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m39);
            KigouList[104].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m40);
            KigouList[105].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m41);
            KigouList[106].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m42);
            KigouList[107].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m43);
            KigouList[108].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m44);
            KigouList[109].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m45);
            KigouList[110].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m46);
            KigouList[111].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m47);
            KigouList[112].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m48);
            KigouList[113].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m49);
            KigouList[114].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m50);
            KigouList[115].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m51);
            KigouList[116].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m52);
            KigouList[117].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m53);
            KigouList[118].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m54);
            KigouList[119].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m55);
            KigouList[120].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m56);
            KigouList[121].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m57);
            KigouList[122].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m58);
            KigouList[123].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m59);
            KigouList[124].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m60);
            KigouList[125].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m61);
            KigouList[126].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m62);
            KigouList[127].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m63);
            KigouList[128].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m64);
            KigouList[129].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m65);
            KigouList[130].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m66);
            KigouList[131].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m67);
            KigouList[132].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m68);
            KigouList[133].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m69);
            KigouList[134].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m70);
            KigouList[135].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m71);
            KigouList[136].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m72);
            KigouList[137].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m73);
            KigouList[138].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m74);
            KigouList[139].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m75);
            KigouList[140].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m76);
            KigouList[141].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m77);
            KigouList[142].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m78);
            KigouList[143].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m79);
            KigouList[144].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m80);
            KigouList[145].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m81);
            KigouList[146].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m82);
            KigouList[147].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m83);
            KigouList[148].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m84);
            KigouList[149].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m85);
            KigouList[150].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m86);
            KigouList[151].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m87);
            KigouList[152].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m88);
            KigouList[153].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m89);
            KigouList[154].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m90);
            KigouList[155].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m91);
            KigouList[156].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m92);
            KigouList[157].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m93);
            KigouList[158].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m94);
            KigouList[159].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m95);
            KigouList[160].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m96);
            KigouList[161].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m97);
            KigouList[162].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m98);
            KigouList[163].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m99);
            KigouList[164].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.m00);
            KigouList[165].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.YA01);
            KigouList[166].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.YA02);
            KigouList[167].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.YA03);
            KigouList[168].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.YA04);
            KigouList[169].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.YA05);
            KigouList[170].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.YA06);
            KigouList[171].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.YA07);
            KigouList[172].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.YA08);
            KigouList[173].Bmp = new System.Drawing.Bitmap(QuaveLio.Properties.Resources.Houi1);
            // The text resource is split on sc, and every piece but the last loses its final
            // character.
            string[] KigouText = QuaveLio.Properties.Resources.tizukigou.Split(sc);
            for (int i = 0; i < KigouText.Length - 1; i++) {
                KigouText[i] = KigouText[i].Substring(0, KigouText[i].Length - 1);
            }
            // The colour of pixel (1, 2) in the first symbol bitmap becomes the transparent key.
            // With equal low and high values, only that exact colour is keyed out when drawing
            // with KigouAttr.
            System.Drawing.Color ToumeiCol = KigouList[0].Bmp.GetPixel(1, 2);
            KigouAttr = new System.Drawing.Imaging.ImageAttributes();
            KigouAttr.SetColorKey(ToumeiCol, ToumeiCol);
            // Texts fill indices from 0, so KigouText must not hold more than 174 pieces.
            for (int i = 0; i < KigouText.Length; i++) {
                KigouList[i].Text = KigouText[i];
                KigouList[i].KatatiKoteiFrg = true;
                KigouList[i].BmpNo = i;
            }
            // The 100 numbered entries start right after the last text index. Example: 65 texts
            // give Tyu 64, so i from 1 to 100 fills 65 to 164, where the m01 to m00 bitmaps sit. A
            // different text count shifts the names off their bitmaps.
            int Tyu = KigouText.Length - 1;
            for (int i = 1; i < 101; i++) {
                KigouList[i + Tyu].Text = "まる " + System.Convert.ToString(i);
                KigouList[i + Tyu].KatatiKoteiFrg = true;
                KigouList[i + Tyu].BmpNo = i + Tyu;
            }
            // Arrow entries 165 to 172 get a base name here and a colour word appended below.
            // Their shape is not fixed.
            for (int i = 165; i < 173; i++) {
                KigouList[i].Text = "矢印 ";
                KigouList[i].KatatiKoteiFrg = false;
                KigouList[i].BmpNo = i;
            }
            // These flags are set after the loops so that they override the values those loops
            // wrote.
            KigouList[0].KatatiKoteiFrg = false;
            KigouList[46].KatatiKoteiFrg = false;
            KigouList[63].KatatiKoteiFrg = false;

            KigouList[173].KatatiKoteiFrg = false;
            KigouList[173].BmpNo = 173;
            // Index 164 holds m00, so its name changes from the loop's 100 to 0.
            KigouList[164].Text = "まる 0";
            KigouList[165].Text = KigouList[165].Text + "白";
            KigouList[166].Text = KigouList[166].Text + "赤";
            KigouList[167].Text = KigouList[167].Text + "青";
            KigouList[168].Text = KigouList[168].Text + "黄";
            KigouList[169].Text = KigouList[169].Text + "緑";
            KigouList[170].Text = KigouList[170].Text + "空";
            KigouList[171].Text = KigouList[171].Text + "紫";
            KigouList[172].Text = KigouList[172].Text + "黒";
            System.Windows.Forms.ToolStripButton tsb;
            int num;
            string s;
            // Every button in tolTizuKigou must have a name whose text after the fourth character
            // is a one-based number, or Convert.ToInt32 throws. Tag keeps the zero-based index as
            // a string: a suffix of 12 gives KigouList[11] and Tag "11".
            foreach (System.Windows.Forms.ToolStripItem item in tolTizuKigou.Items) {
                if (item is System.Windows.Forms.ToolStripButton) {
                    tsb = item as System.Windows.Forms.ToolStripButton;
                    num = System.Convert.ToInt32(tsb.Name.Substring(4));
                    num--;
                    tsb.ToolTipText = KigouList[num].Text;
                    s = System.Convert.ToString(num);
                    tsb.Tag = s;
                }
            }
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            pnlMoji.Dock = System.Windows.Forms.DockStyle.Bottom;
            // The font collection is disposed once its names are copied into lstFontName.
            System.Drawing.Text.InstalledFontCollection QuaveLioFonts = new System.Drawing.Text.InstalledFontCollection();
            for (int i = 0; i < QuaveLioFonts.Families.Length; i++) {
                lstFontName.Items.Add(QuaveLioFonts.Families[i].Name);
            }
            QuaveLioFonts.Dispose();
            // IndexOf gives -1 when the default font family is not among the installed names.
            FontIx = lstFontName.Items.IndexOf(System.Drawing.SystemFonts.DefaultFont.FontFamily.Name);
            OnMapStrList = new System.Collections.Generic.List<GamenStr>();
            AddStrList = new System.Collections.Generic.List<GamenStr>();
            StrFrgReset();
            DefaultYaKeijou = YaKeijou.Yajirusi;
            DefaultMoji = new GamenStr();
            DefaultMojiStyle = new GamenStr();
            SDT = new SenDousaTrace();
            YaMotoPoints = new System.Drawing.Point[8];
            // Layer choices run from 1 to SenSum - 1; layer 0 is not offered.
            for (int i = 1; i < SenSum; i++) {
                cbxLinkLayerMoji.Items.Add(i.ToString());
            }
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            pnlSen.Dock = System.Windows.Forms.DockStyle.Bottom;
            OnMapLineList = new System.Collections.Generic.List<GamenLine>();
            GamenLine gsn;
            // One GamenLine per layer, so index 0 always exists for CheckCursorOnSTen.
            for (int i = 0; i < SenSum; i++) {
                gsn = new GamenLine();
                OnMapLineList.Add(gsn);
            }
            SenLayerIdouList = new System.Collections.Generic.List<SenLayerIdou>();
            SenDousaTraceList = new System.Collections.Generic.List<SenDousaTrace>();
            IdoRetu = -1;
            KeidoRetu = -1;
            TakasaRetu = -1;
            JikanRetu = -1;
            MusiGyou = 1;
            MusiFrg = false;
            ShiftJISFrg = false;
            TaSenFrg = false;
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            pnlTen.Dock = System.Windows.Forms.DockStyle.Bottom;
            OnMapTenList = new System.Collections.Generic.List<GamenTen>();
            AddTen = new System.Collections.Generic.List<GamenTen>();
            DefaultTen = new GamenTen();
            DefaultTenStyle = new GamenTen();
            EditTen = new GamenTen();
            // Index 0 is the automatic entry, so list index i matches HoushaPitch[i] from 1 up.
            // HoushaPitch[0] is never listed.
            lstHoushaPitch.Items.Add("自動");
            for (int i = 1; i < HoushaPitch.Length; i++) {
                lstHoushaPitch.Items.Add(HoushaPitch[i] + "°");
            }
            // The handler is detached while the initial selection is set, so it does not run
            // during start-up, and is then attached again.
            lstHoushaPitch.SelectedIndexChanged -= new System.EventHandler(lstHoushaPitch_SelectedIndexChanged);
            lstHoushaPitch.SelectedIndex = 0;
            lstHoushaPitch.SelectedIndexChanged += new System.EventHandler(lstHoushaPitch_SelectedIndexChanged);
            for (int i = 1; i < SenSum; i++) {
                cbxLinkLayerTen.Items.Add(i.ToString());
            }
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            pnlInsatu.Dock = System.Windows.Forms.DockStyle.Bottom;
            InsatuWaku = new PrintWaku();
            OnMapPrnList = new System.Collections.Generic.List<PrintWaku>();
            AddPrnList = new System.Collections.Generic.List<PrintWaku>();
            PageSet1 = new System.Drawing.Printing.PageSettings();
            PWaku = new System.Drawing.Rectangle();
            HyoudaiWaku = new System.Drawing.Rectangle();
            RapTextWaku = new System.Drawing.Rectangle();
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            // Sixteen icons, each turned into a cursor from its handle, with the icon array kept
            // as a field alongside them. Icons 8 to 15 give k0Cur to k3Cur and kt0Cur to kt3Cur,
            // which SetGazouCursor picks from.
            this.icn = new System.Drawing.Icon[16];
            this.icn[0] = QuaveLio.Properties.Resources.maru5;
            this.GripCur = new System.Windows.Forms.Cursor(this.icn[0].Handle);
            this.icn[1] = QuaveLio.Properties.Resources.maru3;
            this.HanasuCur = new System.Windows.Forms.Cursor(this.icn[1].Handle);
            this.icn[2] = QuaveLio.Properties.Resources.peke5;
            this.SenjouCur = new System.Windows.Forms.Cursor(this.icn[2].Handle);
            this.icn[3] = QuaveLio.Properties.Resources.peke;
            this.TenjouCur = new System.Windows.Forms.Cursor(this.icn[3].Handle);
            this.icn[4] = QuaveLio.Properties.Resources.peke4;
            this.SenTukamuCur = new System.Windows.Forms.Cursor(this.icn[4].Handle);
            this.icn[5] = QuaveLio.Properties.Resources.peke3;
            this.TenTukamuCur = new System.Windows.Forms.Cursor(this.icn[5].Handle);
            this.icn[6] = QuaveLio.Properties.Resources.idou;
            this.IdouCur = new System.Windows.Forms.Cursor(this.icn[6].Handle);
            this.icn[7] = QuaveLio.Properties.Resources.idoutukamu;
            this.IdouTukamuCur = new System.Windows.Forms.Cursor(this.icn[7].Handle);
            this.icn[8] = QuaveLio.Properties.Resources.kado0;
            this.k0Cur = new System.Windows.Forms.Cursor(this.icn[8].Handle);
            this.icn[9] = QuaveLio.Properties.Resources.kadotukamu0;
            this.kt0Cur = new System.Windows.Forms.Cursor(this.icn[9].Handle);
            this.icn[10] = QuaveLio.Properties.Resources.kado1;
            this.k1Cur = new System.Windows.Forms.Cursor(this.icn[10].Handle);
            this.icn[11] = QuaveLio.Properties.Resources.kadotukamu1;
            this.kt1Cur = new System.Windows.Forms.Cursor(this.icn[11].Handle);
            this.icn[12] = QuaveLio.Properties.Resources.kado2;
            this.k2Cur = new System.Windows.Forms.Cursor(this.icn[12].Handle);
            this.icn[13] = QuaveLio.Properties.Resources.kadotukamu2;
            this.kt2Cur = new System.Windows.Forms.Cursor(this.icn[13].Handle);
            this.icn[14] = QuaveLio.Properties.Resources.kado3;
            this.k3Cur = new System.Windows.Forms.Cursor(this.icn[14].Handle);
            this.icn[15] = QuaveLio.Properties.Resources.kadotukamu3;
            this.kt3Cur = new System.Windows.Forms.Cursor(this.icn[15].Handle);
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            PointImages = new System.Drawing.Bitmap[9];
            PointImages[0] = QuaveLio.Properties.Resources.KuroMaru;
            PointImages[1] = QuaveLio.Properties.Resources.SiroMaru;
            PointImages[2] = QuaveLio.Properties.Resources.KuroKaku;
            PointImages[3] = QuaveLio.Properties.Resources.SiroKaku;
            PointImages[4] = QuaveLio.Properties.Resources.KuroSankaku;
            PointImages[5] = QuaveLio.Properties.Resources.SiroSankaku;
            PointImages[6] = QuaveLio.Properties.Resources.NijuuMaru;
            PointImages[7] = QuaveLio.Properties.Resources.Purasu;
            PointImages[8] = QuaveLio.Properties.Resources.Batu;
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            // The dialogs are created once here and reused afterwards.
            TransColorDialog = new QuaveLio.FormToukaShoku();
            SenFutosaDialog = new QuaveLio.FormWakuSenFutosa();
            KakudoDialog = new QuaveLio.FormKakudo();
            TextInputDialog = new QuaveLio.FormTextInput();
            ShikiiTiDialog = new QuaveLio.FormShikiiTi();
            PrintPageDialog = new QuaveLio.FormInsatuYousi();
            GaibuDataDialog = new QuaveLio.FormGaibuSen();
            IdoKeidoDialog = new QuaveLio.FormIdoKeido();
            LayerIdouDialog = new QuaveLio.FormLayerIdou();
            LayerIdouDialog.Names = SenLayerNames;
            SenVisibleDialog = new QuaveLio.FormSenVisible();
            SenVisibleDialog.Names = SenLayerNames;
            Zahyou2TenDialog = new QuaveLio.Zahyou2Ten();
            HanigaiSakujoDialog = new QuaveLio.FormHanigaiSakujo();
            ReadSelectDialog = new QuaveLio.FormReadSelect();
            LayerSakujoDialog = new QuaveLio.FormLayerSakujo();
            LayerSakujoDialog.Names = SenLayerNames;
            SenLayerLinkDialog = new QuaveLio.FormSenLayerLink();
            SenLayerLinkDialog.Names = SenLayerNames;
            LinkChangeDialog = new QuaveLio.FormLinkChange();
            LinkChangeDialog.Names = SenLayerNames;
            BinarySaveDialog = new QuaveLio.FormBinarySave();
            BinarySaveDialog.Names = SenLayerNames;
            KeyInputDialog = new FormKeyInput();
            FontSizeDialog = new FormFontSize();
            spWindow.ProgressStep = spCount++;
            System.Windows.Forms.Application.DoEvents();
            // The splash is closed and disposed before the first mode switch.
            spWindow.Close();
            spWindow.Dispose();
            SetGM(Form1.GMode.File);
            FirstOpenFrg = true;
            this.pnlCenter.Invalidate(true);
            // Maximizing comes after the size and position are set, so those become the restore
            // bounds.
            if (QuaveLio.Properties.Settings.Default.AppWindowState) {
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            // AppAccessKeyFrg is true only when the saved key equals AccessKey exactly.
            AppAccessKeyFrg = QuaveLio.Properties.Settings.Default.AppAccessKey.Equals(AccessKey);
        }
    }
}
