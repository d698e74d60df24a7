namespace QuaveLio
{
    partial class FormShikiiTi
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
            this.pctKosa = new System.Windows.Forms.PictureBox();
            this.trbShikiiTi = new System.Windows.Forms.TrackBar();
            this.nudShikiiTi = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctKosa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbShikiiTi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShikiiTi)).BeginInit();
            this.SuspendLayout();
            // 
            // pctKosa
            // 
            this.pctKosa.BackColor = System.Drawing.Color.White;
            this.pctKosa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctKosa.Location = new System.Drawing.Point(12, 12);
            this.pctKosa.Name = "pctKosa";
            this.pctKosa.Size = new System.Drawing.Size(305, 150);
            this.pctKosa.TabIndex = 0;
            this.pctKosa.TabStop = false;
            this.pctKosa.Paint += new System.Windows.Forms.PaintEventHandler(this.pctKosa_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "暗";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(302, 166);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "明";
            // 
            // trbShikiiTi
            // 
            this.trbShikiiTi.LargeChange = 10;
            this.trbShikiiTi.Location = new System.Drawing.Point(4, 182);
            this.trbShikiiTi.Maximum = 100;
            this.trbShikiiTi.Name = "trbShikiiTi";
            this.trbShikiiTi.Size = new System.Drawing.Size(321, 45);
            this.trbShikiiTi.TabIndex = 3;
            this.trbShikiiTi.TickFrequency = 10;
            this.trbShikiiTi.ValueChanged += new System.EventHandler(this.trbShikiiTi_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 235);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "閾値";
            // 
            // nudShikiiTi
            // 
            this.nudShikiiTi.Location = new System.Drawing.Point(47, 232);
            this.nudShikiiTi.Name = "nudShikiiTi";
            this.nudShikiiTi.Size = new System.Drawing.Size(50, 19);
            this.nudShikiiTi.TabIndex = 5;
            this.nudShikiiTi.ValueChanged += new System.EventHandler(this.nudShikiiTi_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 235);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "%";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(165, 228);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 26);
            this.button1.TabIndex = 7;
            this.button1.Text = "キャンセル";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Location = new System.Drawing.Point(244, 228);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(73, 26);
            this.button2.TabIndex = 8;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FormShikiiTi
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(329, 264);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudShikiiTi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trbShikiiTi);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pctKosa);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormShikiiTi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "白黒化の閾値";
            this.Load += new System.EventHandler(this.FormShikiiTi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pctKosa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbShikiiTi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShikiiTi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pctKosa;
        private System.Windows.Forms.TrackBar trbShikiiTi;
        private System.Windows.Forms.NumericUpDown nudShikiiTi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
