namespace QuaveLio
{
    partial class FormIdoKeido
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
            this.tbxIdo1 = new System.Windows.Forms.TextBox();
            this.tbxIdo2 = new System.Windows.Forms.TextBox();
            this.tbxIdo3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbxKeido1 = new System.Windows.Forms.TextBox();
            this.tbxKeido2 = new System.Windows.Forms.TextBox();
            this.tbxKeido3 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxTakasa = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxJikoku = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(88, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "度";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(140, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "分";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(214, 12);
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
            this.label4.Size = new System.Drawing.Size(37, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "北緯";
            // 
            // tbxIdo1
            // 
            this.tbxIdo1.Location = new System.Drawing.Point(70, 34);
            this.tbxIdo1.Name = "tbxIdo1";
            this.tbxIdo1.Size = new System.Drawing.Size(50, 22);
            this.tbxIdo1.TabIndex = 4;
            this.tbxIdo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxIdo2
            // 
            this.tbxIdo2.Location = new System.Drawing.Point(126, 34);
            this.tbxIdo2.Name = "tbxIdo2";
            this.tbxIdo2.Size = new System.Drawing.Size(40, 22);
            this.tbxIdo2.TabIndex = 5;
            this.tbxIdo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxIdo3
            // 
            this.tbxIdo3.Location = new System.Drawing.Point(172, 34);
            this.tbxIdo3.Name = "tbxIdo3";
            this.tbxIdo3.Size = new System.Drawing.Size(100, 22);
            this.tbxIdo3.TabIndex = 6;
            this.tbxIdo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "東経";
            // 
            // tbxKeido1
            // 
            this.tbxKeido1.Location = new System.Drawing.Point(70, 64);
            this.tbxKeido1.Name = "tbxKeido1";
            this.tbxKeido1.Size = new System.Drawing.Size(50, 22);
            this.tbxKeido1.TabIndex = 8;
            this.tbxKeido1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxKeido2
            // 
            this.tbxKeido2.Location = new System.Drawing.Point(126, 64);
            this.tbxKeido2.Name = "tbxKeido2";
            this.tbxKeido2.Size = new System.Drawing.Size(40, 22);
            this.tbxKeido2.TabIndex = 9;
            this.tbxKeido2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxKeido3
            // 
            this.tbxKeido3.Location = new System.Drawing.Point(172, 64);
            this.tbxKeido3.Name = "tbxKeido3";
            this.tbxKeido3.Size = new System.Drawing.Size(100, 22);
            this.tbxKeido3.TabIndex = 10;
            this.tbxKeido3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 15);
            this.label6.TabIndex = 11;
            this.label6.Text = "標高";
            // 
            // tbxTakasa
            // 
            this.tbxTakasa.Location = new System.Drawing.Point(70, 98);
            this.tbxTakasa.Name = "tbxTakasa";
            this.tbxTakasa.Size = new System.Drawing.Size(100, 22);
            this.tbxTakasa.TabIndex = 12;
            this.tbxTakasa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 15);
            this.label7.TabIndex = 13;
            this.label7.Text = "時刻";
            // 
            // tbxJikoku
            // 
            this.tbxJikoku.Location = new System.Drawing.Point(70, 128);
            this.tbxJikoku.Name = "tbxJikoku";
            this.tbxJikoku.Size = new System.Drawing.Size(202, 22);
            this.tbxJikoku.TabIndex = 14;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(70, 168);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 29);
            this.button1.TabIndex = 15;
            this.button1.Text = "キャンセル";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Location = new System.Drawing.Point(177, 168);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(95, 29);
            this.button2.TabIndex = 16;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FormIdoKeido
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(284, 209);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tbxJikoku);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbxTakasa);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbxKeido3);
            this.Controls.Add(this.tbxKeido2);
            this.Controls.Add(this.tbxKeido1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbxIdo3);
            this.Controls.Add(this.tbxIdo2);
            this.Controls.Add(this.tbxIdo1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIdoKeido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "緯度経度・標高・時刻の入力";
            this.Load += new System.EventHandler(this.FormIdoKeido_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxIdo1;
        private System.Windows.Forms.TextBox tbxIdo2;
        private System.Windows.Forms.TextBox tbxIdo3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbxKeido1;
        private System.Windows.Forms.TextBox tbxKeido2;
        private System.Windows.Forms.TextBox tbxKeido3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxTakasa;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbxJikoku;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
