namespace QuaveLio
{
    partial class Zahyou2Ten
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxIdo11 = new System.Windows.Forms.TextBox();
            this.tbxIdo12 = new System.Windows.Forms.TextBox();
            this.tbxIdo13 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxKeido11 = new System.Windows.Forms.TextBox();
            this.tbxKeido12 = new System.Windows.Forms.TextBox();
            this.tbxKeido13 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxIdo21 = new System.Windows.Forms.TextBox();
            this.tbxIdo22 = new System.Windows.Forms.TextBox();
            this.tbxIdo23 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxKeido21 = new System.Windows.Forms.TextBox();
            this.tbxKeido22 = new System.Windows.Forms.TextBox();
            this.tbxKeido23 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(118, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "度";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "分";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(244, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "秒";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "左上 北緯";
            // 
            // tbxIdo11
            // 
            this.tbxIdo11.Location = new System.Drawing.Point(100, 34);
            this.tbxIdo11.Name = "tbxIdo11";
            this.tbxIdo11.Size = new System.Drawing.Size(50, 22);
            this.tbxIdo11.TabIndex = 4;
            this.tbxIdo11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxIdo12
            // 
            this.tbxIdo12.Location = new System.Drawing.Point(156, 34);
            this.tbxIdo12.Name = "tbxIdo12";
            this.tbxIdo12.Size = new System.Drawing.Size(40, 22);
            this.tbxIdo12.TabIndex = 5;
            this.tbxIdo12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxIdo13
            // 
            this.tbxIdo13.Location = new System.Drawing.Point(202, 34);
            this.tbxIdo13.Name = "tbxIdo13";
            this.tbxIdo13.Size = new System.Drawing.Size(100, 22);
            this.tbxIdo13.TabIndex = 6;
            this.tbxIdo13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "左上 東経";
            // 
            // tbxKeido11
            // 
            this.tbxKeido11.Location = new System.Drawing.Point(100, 64);
            this.tbxKeido11.Name = "tbxKeido11";
            this.tbxKeido11.Size = new System.Drawing.Size(50, 22);
            this.tbxKeido11.TabIndex = 8;
            this.tbxKeido11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxKeido12
            // 
            this.tbxKeido12.Location = new System.Drawing.Point(156, 64);
            this.tbxKeido12.Name = "tbxKeido12";
            this.tbxKeido12.Size = new System.Drawing.Size(40, 22);
            this.tbxKeido12.TabIndex = 9;
            this.tbxKeido12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxKeido13
            // 
            this.tbxKeido13.Location = new System.Drawing.Point(202, 64);
            this.tbxKeido13.Name = "tbxKeido13";
            this.tbxKeido13.Size = new System.Drawing.Size(100, 22);
            this.tbxKeido13.TabIndex = 10;
            this.tbxKeido13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 15);
            this.label6.TabIndex = 11;
            this.label6.Text = "右下 北緯";
            // 
            // tbxIdo21
            // 
            this.tbxIdo21.Location = new System.Drawing.Point(100, 98);
            this.tbxIdo21.Name = "tbxIdo21";
            this.tbxIdo21.Size = new System.Drawing.Size(50, 22);
            this.tbxIdo21.TabIndex = 12;
            this.tbxIdo21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxIdo22
            // 
            this.tbxIdo22.Location = new System.Drawing.Point(156, 98);
            this.tbxIdo22.Name = "tbxIdo22";
            this.tbxIdo22.Size = new System.Drawing.Size(40, 22);
            this.tbxIdo22.TabIndex = 13;
            this.tbxIdo22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxIdo23
            // 
            this.tbxIdo23.Location = new System.Drawing.Point(202, 98);
            this.tbxIdo23.Name = "tbxIdo23";
            this.tbxIdo23.Size = new System.Drawing.Size(100, 22);
            this.tbxIdo23.TabIndex = 14;
            this.tbxIdo23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 15);
            this.label7.TabIndex = 15;
            this.label7.Text = "右下 東経";
            // 
            // tbxKeido21
            // 
            this.tbxKeido21.Location = new System.Drawing.Point(100, 128);
            this.tbxKeido21.Name = "tbxKeido21";
            this.tbxKeido21.Size = new System.Drawing.Size(50, 22);
            this.tbxKeido21.TabIndex = 16;
            this.tbxKeido21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxKeido22
            // 
            this.tbxKeido22.Location = new System.Drawing.Point(156, 128);
            this.tbxKeido22.Name = "tbxKeido22";
            this.tbxKeido22.Size = new System.Drawing.Size(40, 22);
            this.tbxKeido22.TabIndex = 17;
            this.tbxKeido22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxKeido23
            // 
            this.tbxKeido23.Location = new System.Drawing.Point(202, 128);
            this.tbxKeido23.Name = "tbxKeido23";
            this.tbxKeido23.Size = new System.Drawing.Size(100, 22);
            this.tbxKeido23.TabIndex = 18;
            this.tbxKeido23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(100, 168);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 29);
            this.button1.TabIndex = 19;
            this.button1.Text = "キャンセル";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Location = new System.Drawing.Point(207, 168);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(95, 29);
            this.button2.TabIndex = 20;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Zahyou2Ten
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(314, 209);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tbxKeido23);
            this.Controls.Add(this.tbxKeido22);
            this.Controls.Add(this.tbxKeido21);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbxIdo23);
            this.Controls.Add(this.tbxIdo22);
            this.Controls.Add(this.tbxIdo21);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbxKeido13);
            this.Controls.Add(this.tbxKeido12);
            this.Controls.Add(this.tbxKeido11);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbxIdo13);
            this.Controls.Add(this.tbxIdo12);
            this.Controls.Add(this.tbxIdo11);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Zahyou2Ten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "JPEG出力範囲の緯度経度";
            this.Load += new System.EventHandler(this.Zahyou2Ten_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxIdo11;
        private System.Windows.Forms.TextBox tbxIdo12;
        private System.Windows.Forms.TextBox tbxIdo13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxKeido11;
        private System.Windows.Forms.TextBox tbxKeido12;
        private System.Windows.Forms.TextBox tbxKeido13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxIdo21;
        private System.Windows.Forms.TextBox tbxIdo22;
        private System.Windows.Forms.TextBox tbxIdo23;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxKeido21;
        private System.Windows.Forms.TextBox tbxKeido22;
        private System.Windows.Forms.TextBox tbxKeido23;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
