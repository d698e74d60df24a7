namespace QuaveLio
{
    partial class FormToukaShoku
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
            this.lblFile = new System.Windows.Forms.Label();
            this.pnlGazou = new System.Windows.Forms.Panel();
            this.pctGazou = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.lblColor = new System.Windows.Forms.Label();
            this.chkTouka = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.pnlGazou.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctGazou)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFile.AutoEllipsis = true;
            this.lblFile.Location = new System.Drawing.Point(12, 9);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(460, 14);
            this.lblFile.TabIndex = 0;
            // 
            // pnlGazou
            // 
            this.pnlGazou.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGazou.AutoScroll = true;
            this.pnlGazou.BackColor = System.Drawing.Color.DarkGray;
            this.pnlGazou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGazou.Controls.Add(this.pctGazou);
            this.pnlGazou.Location = new System.Drawing.Point(12, 26);
            this.pnlGazou.Name = "pnlGazou";
            this.pnlGazou.Size = new System.Drawing.Size(460, 300);
            this.pnlGazou.TabIndex = 1;
            // 
            // pctGazou
            // 
            this.pctGazou.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pctGazou.Location = new System.Drawing.Point(0, 0);
            this.pctGazou.Name = "pctGazou";
            this.pctGazou.Size = new System.Drawing.Size(100, 100);
            this.pctGazou.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctGazou.TabIndex = 0;
            this.pctGazou.TabStop = false;
            this.pctGazou.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pctGazou_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 335);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "透過させる色の所を画像上でクリックしてください";
            // 
            // pnlColor
            // 
            this.pnlColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColor.Location = new System.Drawing.Point(12, 355);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(40, 26);
            this.pnlColor.TabIndex = 3;
            // 
            // lblColor
            // 
            this.lblColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(58, 362);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(0, 12);
            this.lblColor.TabIndex = 4;
            // 
            // chkTouka
            // 
            this.chkTouka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTouka.AutoSize = true;
            this.chkTouka.Location = new System.Drawing.Point(180, 361);
            this.chkTouka.Name = "chkTouka";
            this.chkTouka.Size = new System.Drawing.Size(96, 16);
            this.chkTouka.TabIndex = 5;
            this.chkTouka.Text = "透過色を使う";
            this.chkTouka.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(320, 355);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 26);
            this.button1.TabIndex = 6;
            this.button1.Text = "キャンセル";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Location = new System.Drawing.Point(399, 355);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(73, 26);
            this.button2.TabIndex = 7;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FormToukaShoku
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(484, 391);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.chkTouka);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.pnlColor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlGazou);
            this.Controls.Add(this.lblFile);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "FormToukaShoku";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "追加画像の透過色";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormToukaShoku_FormClosed);
            this.Load += new System.EventHandler(this.FormToukaShoku_Load);
            this.pnlGazou.ResumeLayout(false);
            this.pnlGazou.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctGazou)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Panel pnlGazou;
        private System.Windows.Forms.PictureBox pctGazou;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlColor;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.CheckBox chkTouka;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
