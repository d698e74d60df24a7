namespace QuaveLio
{
    partial class FormGamenStrInput
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbFont = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numFontSize = new System.Windows.Forms.NumericUpDown();
            this.chkBold = new System.Windows.Forms.CheckBox();
            this.chkItalic = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnFontColor = new System.Windows.Forms.Button();
            this.chkWaku = new System.Windows.Forms.CheckBox();
            this.btnWakuColor = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.numWakuFutosa = new System.Windows.Forms.NumericUpDown();
            this.chkHaikei = new System.Windows.Forms.CheckBox();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.mnuIro = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuIroCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIroPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.mnuIro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakuFutosa)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "文字列";
            // 
            // tbxText
            // 
            this.tbxText.Location = new System.Drawing.Point(80, 9);
            this.tbxText.AcceptsReturn = true;
            this.tbxText.Multiline = true;
            this.tbxText.Name = "tbxText";
            this.tbxText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxText.Size = new System.Drawing.Size(300, 60);
            this.tbxText.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "書体";
            // 
            // cmbFont
            // 
            this.cmbFont.FormattingEnabled = true;
            this.cmbFont.Location = new System.Drawing.Point(80, 80);
            this.cmbFont.Name = "cmbFont";
            this.cmbFont.Size = new System.Drawing.Size(300, 23);
            this.cmbFont.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "大きさ";
            // 
            // numFontSize
            // 
            this.numFontSize.DecimalPlaces = 1;
            this.numFontSize.Location = new System.Drawing.Point(80, 112);
            this.numFontSize.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numFontSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFontSize.Name = "numFontSize";
            this.numFontSize.Size = new System.Drawing.Size(80, 22);
            this.numFontSize.TabIndex = 5;
            this.numFontSize.Value = new decimal(new int[] {
            11,
            0,
            0,
            0});
            // 
            // chkBold
            // 
            this.chkBold.AutoSize = true;
            this.chkBold.Location = new System.Drawing.Point(180, 114);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new System.Drawing.Size(56, 19);
            this.chkBold.TabIndex = 6;
            this.chkBold.Text = "太字";
            this.chkBold.UseVisualStyleBackColor = true;
            // 
            // chkItalic
            // 
            this.chkItalic.AutoSize = true;
            this.chkItalic.Location = new System.Drawing.Point(250, 114);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new System.Drawing.Size(56, 19);
            this.chkItalic.TabIndex = 7;
            this.chkItalic.Text = "斜体";
            this.chkItalic.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 8;
            this.label4.Text = "文字色";
            // 
            // btnFontColor
            // 
            this.btnFontColor.ContextMenuStrip = this.mnuIro;
            this.btnFontColor.Location = new System.Drawing.Point(80, 143);
            this.btnFontColor.Name = "btnFontColor";
            this.btnFontColor.Size = new System.Drawing.Size(50, 24);
            this.btnFontColor.TabIndex = 9;
            this.btnFontColor.UseVisualStyleBackColor = false;
            this.btnFontColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // chkWaku
            // 
            this.chkWaku.AutoSize = true;
            this.chkWaku.Location = new System.Drawing.Point(12, 180);
            this.chkWaku.Name = "chkWaku";
            this.chkWaku.Size = new System.Drawing.Size(41, 19);
            this.chkWaku.TabIndex = 10;
            this.chkWaku.Text = "枠";
            this.chkWaku.UseVisualStyleBackColor = true;
            // 
            // btnWakuColor
            // 
            this.btnWakuColor.ContextMenuStrip = this.mnuIro;
            this.btnWakuColor.Location = new System.Drawing.Point(80, 177);
            this.btnWakuColor.Name = "btnWakuColor";
            this.btnWakuColor.Size = new System.Drawing.Size(50, 24);
            this.btnWakuColor.TabIndex = 11;
            this.btnWakuColor.UseVisualStyleBackColor = false;
            this.btnWakuColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(150, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "太さ";
            // 
            // numWakuFutosa
            // 
            this.numWakuFutosa.Location = new System.Drawing.Point(195, 178);
            this.numWakuFutosa.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numWakuFutosa.Name = "numWakuFutosa";
            this.numWakuFutosa.Size = new System.Drawing.Size(80, 22);
            this.numWakuFutosa.TabIndex = 13;
            this.numWakuFutosa.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkHaikei
            // 
            this.chkHaikei.AutoSize = true;
            this.chkHaikei.Location = new System.Drawing.Point(12, 214);
            this.chkHaikei.Name = "chkHaikei";
            this.chkHaikei.Size = new System.Drawing.Size(56, 19);
            this.chkHaikei.TabIndex = 14;
            this.chkHaikei.Text = "背景";
            this.chkHaikei.UseVisualStyleBackColor = true;
            // 
            // btnBackColor
            // 
            this.btnBackColor.ContextMenuStrip = this.mnuIro;
            this.btnBackColor.Location = new System.Drawing.Point(80, 211);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(50, 24);
            this.btnBackColor.TabIndex = 15;
            this.btnBackColor.UseVisualStyleBackColor = false;
            this.btnBackColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 248);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(300, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "色ボタンの右クリックで 色コピー・色貼りつけ ができます";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(178, 275);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 29);
            this.button1.TabIndex = 17;
            this.button1.Text = "キャンセル";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Location = new System.Drawing.Point(285, 275);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(95, 29);
            this.button2.TabIndex = 18;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // mnuIro
            // 
            this.mnuIro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIroCopy,
            this.mnuIroPaste});
            this.mnuIro.Name = "mnuIro";
            this.mnuIro.Size = new System.Drawing.Size(122, 48);
            // 
            // mnuIroCopy
            // 
            this.mnuIroCopy.Name = "mnuIroCopy";
            this.mnuIroCopy.Size = new System.Drawing.Size(121, 22);
            this.mnuIroCopy.Text = "色コピー";
            this.mnuIroCopy.Click += new System.EventHandler(this.mnuIroCopy_Click);
            // 
            // mnuIroPaste
            // 
            this.mnuIroPaste.Name = "mnuIroPaste";
            this.mnuIroPaste.Size = new System.Drawing.Size(121, 22);
            this.mnuIroPaste.Text = "色貼りつけ";
            this.mnuIroPaste.Click += new System.EventHandler(this.mnuIroPaste_Click);
            // 
            // FormGamenStrInput
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(392, 316);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnBackColor);
            this.Controls.Add(this.chkHaikei);
            this.Controls.Add(this.numWakuFutosa);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnWakuColor);
            this.Controls.Add(this.chkWaku);
            this.Controls.Add(this.btnFontColor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkItalic);
            this.Controls.Add(this.chkBold);
            this.Controls.Add(this.numFontSize);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbFont);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxText);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGamenStrInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文字列の設定";
            this.Load += new System.EventHandler(this.FormGamenStrInput_Load);
            this.mnuIro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWakuFutosa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbFont;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numFontSize;
        private System.Windows.Forms.CheckBox chkBold;
        private System.Windows.Forms.CheckBox chkItalic;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnFontColor;
        private System.Windows.Forms.CheckBox chkWaku;
        private System.Windows.Forms.Button btnWakuColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numWakuFutosa;
        private System.Windows.Forms.CheckBox chkHaikei;
        private System.Windows.Forms.Button btnBackColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ContextMenuStrip mnuIro;
        private System.Windows.Forms.ToolStripMenuItem mnuIroCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuIroPaste;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
