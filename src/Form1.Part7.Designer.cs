namespace QuaveLio {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// InitializeComponent.
        /// </summary>
        private void InitializeComponentPart7() {
            this.mnuHyoujiItchi03Kaijo.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi03Kaijo.Tag = "3";
            this.mnuHyoujiItchi03Kaijo.Text = "記憶解除";
            this.mnuHyoujiItchi03Kaijo.Click += new System.EventHandler(this.mnuHyoujiItchiKaijo_Click);
            // 
            // mnuHyoujiItchi03Name
            // 
            this.mnuHyoujiItchi03Name.Name = "mnuHyoujiItchi03Name";
            this.mnuHyoujiItchi03Name.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi03Name.Tag = "3";
            this.mnuHyoujiItchi03Name.Text = "名前変更";
            this.mnuHyoujiItchi03Name.Click += new System.EventHandler(this.mnuHyoujiItchiName_Click);
            //
            // mnuHyoujiItchi04
            //
            this.mnuHyoujiItchi04.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHyoujiItchi04Move,
            this.mnuHyoujiItchi04Rec,
            this.mnuHyoujiItchi04Kaijo,
            this.mnuHyoujiItchi04Name});
            this.mnuHyoujiItchi04.Name = "mnuHyoujiItchi04";
            this.mnuHyoujiItchi04.Size = new System.Drawing.Size(82, 22);
            this.mnuHyoujiItchi04.Tag = "4";
            this.mnuHyoujiItchi04.Text = "4";
            // 
            // mnuHyoujiItchi04Move
            // 
            this.mnuHyoujiItchi04Move.Name = "mnuHyoujiItchi04Move";
            this.mnuHyoujiItchi04Move.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi04Move.Tag = "4";
            this.mnuHyoujiItchi04Move.Text = "移動";
            this.mnuHyoujiItchi04Move.Click += new System.EventHandler(this.mnuHyoujiItchiMove_Click);
            // 
            // mnuHyoujiItchi04Rec
            // 
            this.mnuHyoujiItchi04Rec.Name = "mnuHyoujiItchi04Rec";
            this.mnuHyoujiItchi04Rec.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi04Rec.Tag = "4";
            this.mnuHyoujiItchi04Rec.Text = "位置記憶";
            this.mnuHyoujiItchi04Rec.Click += new System.EventHandler(this.mnuHyoujiItchiRec_Click);
            // 
            // mnuHyoujiItchi04Kaijo
            // 
            this.mnuHyoujiItchi04Kaijo.Name = "mnuHyoujiItchi04Kaijo";
            this.mnuHyoujiItchi04Kaijo.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi04Kaijo.Tag = "4";
            this.mnuHyoujiItchi04Kaijo.Text = "記憶解除";
            this.mnuHyoujiItchi04Kaijo.Click += new System.EventHandler(this.mnuHyoujiItchiKaijo_Click);
            // 
            // mnuHyoujiItchi04Name
            // 
            this.mnuHyoujiItchi04Name.Name = "mnuHyoujiItchi04Name";
            this.mnuHyoujiItchi04Name.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi04Name.Tag = "4";
            this.mnuHyoujiItchi04Name.Text = "名前変更";
            this.mnuHyoujiItchi04Name.Click += new System.EventHandler(this.mnuHyoujiItchiName_Click);
            //
            // mnuHyoujiItchi05
            //
            this.mnuHyoujiItchi05.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHyoujiItchi05Move,
            this.mnuHyoujiItchi05Rec,
            this.mnuHyoujiItchi05Kaijo,
            this.mnuHyoujiItchi05Name});
            this.mnuHyoujiItchi05.Name = "mnuHyoujiItchi05";
            this.mnuHyoujiItchi05.Size = new System.Drawing.Size(82, 22);
            this.mnuHyoujiItchi05.Tag = "5";
            this.mnuHyoujiItchi05.Text = "5";
            // 
            // mnuHyoujiItchi05Move
            // 
            this.mnuHyoujiItchi05Move.Name = "mnuHyoujiItchi05Move";
            this.mnuHyoujiItchi05Move.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi05Move.Tag = "5";
            this.mnuHyoujiItchi05Move.Text = "移動";
            this.mnuHyoujiItchi05Move.Click += new System.EventHandler(this.mnuHyoujiItchiMove_Click);
            // 
            // mnuHyoujiItchi05Rec
            // 
            this.mnuHyoujiItchi05Rec.Name = "mnuHyoujiItchi05Rec";
            this.mnuHyoujiItchi05Rec.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi05Rec.Tag = "5";
            this.mnuHyoujiItchi05Rec.Text = "位置記憶";
            this.mnuHyoujiItchi05Rec.Click += new System.EventHandler(this.mnuHyoujiItchiRec_Click);
            // 
            // mnuHyoujiItchi05Kaijo
            // 
            this.mnuHyoujiItchi05Kaijo.Name = "mnuHyoujiItchi05Kaijo";
            this.mnuHyoujiItchi05Kaijo.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi05Kaijo.Tag = "5";
            this.mnuHyoujiItchi05Kaijo.Text = "記憶解除";
            this.mnuHyoujiItchi05Kaijo.Click += new System.EventHandler(this.mnuHyoujiItchiKaijo_Click);
            // 
            // mnuHyoujiItchi05Name
            // 
            this.mnuHyoujiItchi05Name.Name = "mnuHyoujiItchi05Name";
            this.mnuHyoujiItchi05Name.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi05Name.Tag = "5";
            this.mnuHyoujiItchi05Name.Text = "名前変更";
            this.mnuHyoujiItchi05Name.Click += new System.EventHandler(this.mnuHyoujiItchiName_Click);
            //
            // mnuHyoujiItchi06
            //
            this.mnuHyoujiItchi06.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHyoujiItchi06Move,
            this.mnuHyoujiItchi06Rec,
            this.mnuHyoujiItchi06Kaijo,
            this.mnuHyoujiItchi06Name});
            this.mnuHyoujiItchi06.Name = "mnuHyoujiItchi06";
            this.mnuHyoujiItchi06.Size = new System.Drawing.Size(82, 22);
            this.mnuHyoujiItchi06.Tag = "6";
            this.mnuHyoujiItchi06.Text = "6";
            // 
            // mnuHyoujiItchi06Move
            // 
            this.mnuHyoujiItchi06Move.Name = "mnuHyoujiItchi06Move";
            this.mnuHyoujiItchi06Move.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi06Move.Tag = "6";
            this.mnuHyoujiItchi06Move.Text = "移動";
            this.mnuHyoujiItchi06Move.Click += new System.EventHandler(this.mnuHyoujiItchiMove_Click);
            // 
            // mnuHyoujiItchi06Rec
            // 
            this.mnuHyoujiItchi06Rec.Name = "mnuHyoujiItchi06Rec";
            this.mnuHyoujiItchi06Rec.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi06Rec.Tag = "6";
            this.mnuHyoujiItchi06Rec.Text = "位置記憶";
            this.mnuHyoujiItchi06Rec.Click += new System.EventHandler(this.mnuHyoujiItchiRec_Click);
            // 
            // mnuHyoujiItchi06Kaijo
            // 
            this.mnuHyoujiItchi06Kaijo.Name = "mnuHyoujiItchi06Kaijo";
            this.mnuHyoujiItchi06Kaijo.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi06Kaijo.Tag = "6";
            this.mnuHyoujiItchi06Kaijo.Text = "記憶解除";
            this.mnuHyoujiItchi06Kaijo.Click += new System.EventHandler(this.mnuHyoujiItchiKaijo_Click);
            // 
            // mnuHyoujiItchi06Name
            // 
            this.mnuHyoujiItchi06Name.Name = "mnuHyoujiItchi06Name";
            this.mnuHyoujiItchi06Name.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi06Name.Tag = "6";
            this.mnuHyoujiItchi06Name.Text = "名前変更";
            this.mnuHyoujiItchi06Name.Click += new System.EventHandler(this.mnuHyoujiItchiName_Click);
            //
            // mnuHyoujiItchi07
            //
            this.mnuHyoujiItchi07.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHyoujiItchi07Move,
            this.mnuHyoujiItchi07Rec,
            this.mnuHyoujiItchi07Kaijo,
            this.mnuHyoujiItchi07Name});
            this.mnuHyoujiItchi07.Name = "mnuHyoujiItchi07";
            this.mnuHyoujiItchi07.Size = new System.Drawing.Size(82, 22);
            this.mnuHyoujiItchi07.Tag = "7";
            this.mnuHyoujiItchi07.Text = "7";
            // 
            // mnuHyoujiItchi07Move
            // 
            this.mnuHyoujiItchi07Move.Name = "mnuHyoujiItchi07Move";
            this.mnuHyoujiItchi07Move.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi07Move.Tag = "7";
            this.mnuHyoujiItchi07Move.Text = "移動";
            this.mnuHyoujiItchi07Move.Click += new System.EventHandler(this.mnuHyoujiItchiMove_Click);
            // 
            // mnuHyoujiItchi07Rec
            // 
            this.mnuHyoujiItchi07Rec.Name = "mnuHyoujiItchi07Rec";
            this.mnuHyoujiItchi07Rec.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi07Rec.Tag = "7";
            this.mnuHyoujiItchi07Rec.Text = "位置記憶";
            this.mnuHyoujiItchi07Rec.Click += new System.EventHandler(this.mnuHyoujiItchiRec_Click);
            // 
            // mnuHyoujiItchi07Kaijo
            // 
            this.mnuHyoujiItchi07Kaijo.Name = "mnuHyoujiItchi07Kaijo";
            this.mnuHyoujiItchi07Kaijo.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi07Kaijo.Tag = "7";
            this.mnuHyoujiItchi07Kaijo.Text = "記憶解除";
            this.mnuHyoujiItchi07Kaijo.Click += new System.EventHandler(this.mnuHyoujiItchiKaijo_Click);
            // 
            // mnuHyoujiItchi07Name
            // 
            this.mnuHyoujiItchi07Name.Name = "mnuHyoujiItchi07Name";
            this.mnuHyoujiItchi07Name.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi07Name.Tag = "7";
            this.mnuHyoujiItchi07Name.Text = "名前変更";
            this.mnuHyoujiItchi07Name.Click += new System.EventHandler(this.mnuHyoujiItchiName_Click);
            //
            // mnuHyoujiItchi08
            //
            this.mnuHyoujiItchi08.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHyoujiItchi08Move,
            this.mnuHyoujiItchi08Rec,
            this.mnuHyoujiItchi08Kaijo,
            this.mnuHyoujiItchi08Name});
            this.mnuHyoujiItchi08.Name = "mnuHyoujiItchi08";
            this.mnuHyoujiItchi08.Size = new System.Drawing.Size(82, 22);
            this.mnuHyoujiItchi08.Tag = "8";
            this.mnuHyoujiItchi08.Text = "8";
            // 
            // mnuHyoujiItchi08Move
            // 
            this.mnuHyoujiItchi08Move.Name = "mnuHyoujiItchi08Move";
            this.mnuHyoujiItchi08Move.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi08Move.Tag = "8";
            this.mnuHyoujiItchi08Move.Text = "移動";
            this.mnuHyoujiItchi08Move.Click += new System.EventHandler(this.mnuHyoujiItchiMove_Click);
            // 
            // mnuHyoujiItchi08Rec
            // 
            this.mnuHyoujiItchi08Rec.Name = "mnuHyoujiItchi08Rec";
            this.mnuHyoujiItchi08Rec.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi08Rec.Tag = "8";
            this.mnuHyoujiItchi08Rec.Text = "位置記憶";
            this.mnuHyoujiItchi08Rec.Click += new System.EventHandler(this.mnuHyoujiItchiRec_Click);
            // 
            // mnuHyoujiItchi08Kaijo
            // 
            this.mnuHyoujiItchi08Kaijo.Name = "mnuHyoujiItchi08Kaijo";
            this.mnuHyoujiItchi08Kaijo.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi08Kaijo.Tag = "8";
            this.mnuHyoujiItchi08Kaijo.Text = "記憶解除";
            this.mnuHyoujiItchi08Kaijo.Click += new System.EventHandler(this.mnuHyoujiItchiKaijo_Click);
            // 
            // mnuHyoujiItchi08Name
            // 
            this.mnuHyoujiItchi08Name.Name = "mnuHyoujiItchi08Name";
            this.mnuHyoujiItchi08Name.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi08Name.Tag = "8";
            this.mnuHyoujiItchi08Name.Text = "名前変更";
            this.mnuHyoujiItchi08Name.Click += new System.EventHandler(this.mnuHyoujiItchiName_Click);
            //
            // mnuHyoujiItchi09
            //
            this.mnuHyoujiItchi09.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHyoujiItchi09Move,
            this.mnuHyoujiItchi09Rec,
            this.mnuHyoujiItchi09Kaijo,
            this.mnuHyoujiItchi09Name});
            this.mnuHyoujiItchi09.Name = "mnuHyoujiItchi09";
            this.mnuHyoujiItchi09.Size = new System.Drawing.Size(82, 22);
            this.mnuHyoujiItchi09.Tag = "9";
            this.mnuHyoujiItchi09.Text = "9";
            // 
            // mnuHyoujiItchi09Move
            // 
            this.mnuHyoujiItchi09Move.Name = "mnuHyoujiItchi09Move";
            this.mnuHyoujiItchi09Move.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi09Move.Tag = "9";
            this.mnuHyoujiItchi09Move.Text = "移動";
            this.mnuHyoujiItchi09Move.Click += new System.EventHandler(this.mnuHyoujiItchiMove_Click);
            // 
            // mnuHyoujiItchi09Rec
            // 
            this.mnuHyoujiItchi09Rec.Name = "mnuHyoujiItchi09Rec";
            this.mnuHyoujiItchi09Rec.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi09Rec.Tag = "9";
            this.mnuHyoujiItchi09Rec.Text = "位置記憶";
            this.mnuHyoujiItchi09Rec.Click += new System.EventHandler(this.mnuHyoujiItchiRec_Click);
            // 
            // mnuHyoujiItchi09Kaijo
            // 
            this.mnuHyoujiItchi09Kaijo.Name = "mnuHyoujiItchi09Kaijo";
            this.mnuHyoujiItchi09Kaijo.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi09Kaijo.Tag = "9";
            this.mnuHyoujiItchi09Kaijo.Text = "記憶解除";
            this.mnuHyoujiItchi09Kaijo.Click += new System.EventHandler(this.mnuHyoujiItchiKaijo_Click);
            // 
            // mnuHyoujiItchi09Name
            // 
            this.mnuHyoujiItchi09Name.Name = "mnuHyoujiItchi09Name";
            this.mnuHyoujiItchi09Name.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi09Name.Tag = "9";
            this.mnuHyoujiItchi09Name.Text = "名前変更";
            this.mnuHyoujiItchi09Name.Click += new System.EventHandler(this.mnuHyoujiItchiName_Click);
            //
            // mnuHyoujiItchi10
            //
            this.mnuHyoujiItchi10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHyoujiItchi10Move,
            this.mnuHyoujiItchi10Rec,
            this.mnuHyoujiItchi10Kaijo,
            this.mnuHyoujiItchi10Name});
            this.mnuHyoujiItchi10.Name = "mnuHyoujiItchi10";
            this.mnuHyoujiItchi10.Size = new System.Drawing.Size(82, 22);
            this.mnuHyoujiItchi10.Tag = "10";
            this.mnuHyoujiItchi10.Text = "10";
            // 
            // mnuHyoujiItchi10Move
            // 
            this.mnuHyoujiItchi10Move.Name = "mnuHyoujiItchi10Move";
            this.mnuHyoujiItchi10Move.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi10Move.Tag = "10";
            this.mnuHyoujiItchi10Move.Text = "移動";
            this.mnuHyoujiItchi10Move.Click += new System.EventHandler(this.mnuHyoujiItchiMove_Click);
            // 
            // mnuHyoujiItchi10Rec
            // 
            this.mnuHyoujiItchi10Rec.Name = "mnuHyoujiItchi10Rec";
            this.mnuHyoujiItchi10Rec.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi10Rec.Tag = "10";
            this.mnuHyoujiItchi10Rec.Text = "位置記憶";
            this.mnuHyoujiItchi10Rec.Click += new System.EventHandler(this.mnuHyoujiItchiRec_Click);
            // 
            // mnuHyoujiItchi10Kaijo
            // 
            this.mnuHyoujiItchi10Kaijo.Name = "mnuHyoujiItchi10Kaijo";
            this.mnuHyoujiItchi10Kaijo.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi10Kaijo.Tag = "10";
            this.mnuHyoujiItchi10Kaijo.Text = "記憶解除";
            this.mnuHyoujiItchi10Kaijo.Click += new System.EventHandler(this.mnuHyoujiItchiKaijo_Click);
            // 
            // mnuHyoujiItchi10Name
            // 
            this.mnuHyoujiItchi10Name.Name = "mnuHyoujiItchi10Name";
            this.mnuHyoujiItchi10Name.Size = new System.Drawing.Size(118, 22);
            this.mnuHyoujiItchi10Name.Tag = "10";
            this.mnuHyoujiItchi10Name.Text = "名前変更";
            this.mnuHyoujiItchi10Name.Click += new System.EventHandler(this.mnuHyoujiItchiName_Click);
            //
            // mnuIroMojiBack
            //
            this.mnuIroMojiBack.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIroMojiBackCopy,
            this.mnuIroMojiBackPaste});
            this.mnuIroMojiBack.Name = "mnuIroMojiBack";
            this.mnuIroMojiBack.Size = new System.Drawing.Size(122, 48);
            this.mnuIroMojiBackCopy.Name = "mnuIroMojiBackCopy";
            this.mnuIroMojiBackCopy.Size = new System.Drawing.Size(121, 22);
            this.mnuIroMojiBackCopy.Tag = "";
            this.mnuIroMojiBackCopy.Text = "色コピー";
            this.mnuIroMojiBackCopy.Click += new System.EventHandler(this.mnuIroMojiBackCopy_Click);
            // 
            // mnuIroMojiBackPaste
            // 
            this.mnuIroMojiBackPaste.Name = "mnuIroMojiBackPaste";
            this.mnuIroMojiBackPaste.Size = new System.Drawing.Size(121, 22);
            this.mnuIroMojiBackPaste.Text = "色貼りつけ";
            this.mnuIroMojiBackPaste.Click += new System.EventHandler(this.mnuIroMojiBackPaste_Click);
            //
            // mnuIroMojiWaku
            //
            this.mnuIroMojiWaku.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIroMojiWakuCopy,
            this.mnuIroMojiWakuPaste});
            this.mnuIroMojiWaku.Name = "mnuIroMojiWaku";
            this.mnuIroMojiWaku.Size = new System.Drawing.Size(122, 48);
            this.mnuIroMojiWakuCopy.Name = "mnuIroMojiWakuCopy";
            this.mnuIroMojiWakuCopy.Size = new System.Drawing.Size(121, 22);
            this.mnuIroMojiWakuCopy.Tag = "";
            this.mnuIroMojiWakuCopy.Text = "色コピー";
            this.mnuIroMojiWakuCopy.Click += new System.EventHandler(this.mnuIroMojiWakuCopy_Click);
            // 
            // mnuIroMojiWakuPaste
            // 
            this.mnuIroMojiWakuPaste.Name = "mnuIroMojiWakuPaste";
            this.mnuIroMojiWakuPaste.Size = new System.Drawing.Size(121, 22);
            this.mnuIroMojiWakuPaste.Text = "色貼りつけ";
            this.mnuIroMojiWakuPaste.Click += new System.EventHandler(this.mnuIroMojiWakuPaste_Click);
            //
            // timClearOff
            //
            this.timClearOff.Interval = 200;
            this.timClearOff.Tick += new System.EventHandler(this.timClearOff_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 563);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlCenter);
            this.helpProvider1.SetHelpKeyword(this, "top.html");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetHelpString(this, "");
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Form1";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = AppHyouki;
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);

            this.mnuBairitu.ResumeLayout(false);
            this.PnlImage.ResumeLayout(false);
            this.PnlImage.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlGazou.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlGazouBtn.ResumeLayout(false);
            this.pnlGazouBtn.PerformLayout();
            this.gbxGazou.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctGazou5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctGazou4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctGazou3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctGazou2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctGazou1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.pnlZahyou.ResumeLayout(false);
            this.pnlZahyou.PerformLayout();
            this.gbxZahyou3.ResumeLayout(false);
            this.gbxZahyou3.PerformLayout();
            this.gbxZahyou2.ResumeLayout(false);
            this.gbxZahyou2.PerformLayout();
            this.gbxZahyou1.ResumeLayout(false);
            this.gbxZahyou1.PerformLayout();
            this.pnlZahyouL.ResumeLayout(false);
            this.pnlZahyouT.ResumeLayout(false);
            this.pnlShakudo.ResumeLayout(false);
            this.pnlShakudo.PerformLayout();
            this.pnlHyoujiSettei.ResumeLayout(false);
            this.pnlHyoujiSettei.PerformLayout();
            this.tolHyoujisettei.ResumeLayout(false);
            this.tolHyoujisettei.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.mnuSetImgProperty.ResumeLayout(false);
            this.mnuGazouEdit.ResumeLayout(false);
            this.pnlMoji.ResumeLayout(false);
            this.pnlMojiL.ResumeLayout(false);
            this.pnlMojiR.ResumeLayout(false);
            this.pnlMojiR.PerformLayout();
            this.tolBunWaku.ResumeLayout(false);
            this.tolBunWaku.PerformLayout();
            this.tolFontFormat.ResumeLayout(false);
            this.tolFontFormat.PerformLayout();
            this.mnuIroMoji.ResumeLayout(false);
            this.mnuMojiEdit.ResumeLayout(false);
            this.mnuYaHenshuu.ResumeLayout(false);
            this.pnlSen.ResumeLayout(false);
            this.pnlSen.PerformLayout();
            this.pnlSenTop.ResumeLayout(false);
            this.pnlSenTopCenter.ResumeLayout(false);
            this.pnlSenTopLeft.ResumeLayout(false);
            this.mnuIroSen.ResumeLayout(false);
            this.mnuSenEdit.ResumeLayout(false);
            this.mnuSenEditEnd.ResumeLayout(false);
            this.pnlTen.ResumeLayout(false);
            this.pnlTen.PerformLayout();
            this.mnuIroTen2.ResumeLayout(false);
            this.mnuIroTen.ResumeLayout(false);
            this.pnlFile.ResumeLayout(false);
            this.pnlFileB.ResumeLayout(false);
            this.pnlFileB.PerformLayout();
            this.tolKurokaCols.ResumeLayout(false);
            this.tolKurokaCols.PerformLayout();
            this.pnlFileImage.ResumeLayout(false);
            this.mnuTenEdit.ResumeLayout(false);
            this.pnlInsatu.ResumeLayout(false);
            this.pnlInsatu.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRightT.ResumeLayout(false);
            this.pnlRightT.PerformLayout();
            this.tolRightColum.ResumeLayout(false);
            this.tolRightColum.PerformLayout();
            this.pnlRightB.ResumeLayout(false);
            this.tolTizuKigou.ResumeLayout(false);
            this.tolTizuKigou.PerformLayout();
            this.pnlKigou.ResumeLayout(false);
            this.pnlKigouSita.ResumeLayout(false);
            this.pnlpnlKigouSitaL.ResumeLayout(false);
            this.pnlpnlKigouSitaL.PerformLayout();
            this.pnlKigouL.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.mnuSenAddEnd.ResumeLayout(false);
            this.mnuBunSenTen.ResumeLayout(false);
            this.pnlZukei.ResumeLayout(false);
            this.pnlZukeiNaka.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.pnlZukeiUe.ResumeLayout(false);
            this.mnuKigou.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.mnuHyoujiItchi.ResumeLayout(false);
            this.mnuIroMojiBack.ResumeLayout(false);
            this.mnuIroMojiWaku.ResumeLayout(false);

            this.ResumeLayout(false);
        }
    }
}
