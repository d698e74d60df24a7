using System.Windows.Forms;

namespace QuaveLio
{
    partial class FormBinarySave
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
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            button1 = new Button();
            button2 = new Button();
            cmbLinkMoto = new ComboBox();
            groupBox1 = new GroupBox();
            label5 = new Label();
            cbxInsatu = new CheckBox();
            cbxSen = new CheckBox();
            btnAllSel = new Button();
            btnAllSelOut = new Button();
            cbxKigou = new CheckBox();
            cbxTen = new CheckBox();
            cbxMoji = new CheckBox();
            cbxGazou = new CheckBox();
            label1 = new Label();
            label2 = new Label();
            label4 = new Label();
            label3 = new Label();
            saveFileDialog1 = new SaveFileDialog();
            textBox1 = new TextBox();
            button3 = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button1.DialogResult = DialogResult.Cancel;
            button1.Location = new System.Drawing.Point(28, 325);
            button1.Margin = new Padding(4);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(100, 29);
            button1.TabIndex = 0;
            button1.Text = "キャンセル";
            button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button2.DialogResult = DialogResult.OK;
            button2.Location = new System.Drawing.Point(208, 325);
            button2.Margin = new Padding(4);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(100, 29);
            button2.TabIndex = 1;
            button2.Text = "OK";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // cmbLinkMoto
            // 
            cmbLinkMoto.FormattingEnabled = true;
            cmbLinkMoto.Location = new System.Drawing.Point(47, 12);
            cmbLinkMoto.Name = "cmbLinkMoto";
            cmbLinkMoto.Size = new System.Drawing.Size(241, 23);
            cmbLinkMoto.TabIndex = 2;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(cbxInsatu);
            groupBox1.Controls.Add(cbxSen);
            groupBox1.Controls.Add(btnAllSel);
            groupBox1.Controls.Add(btnAllSelOut);
            groupBox1.Controls.Add(cbxKigou);
            groupBox1.Controls.Add(cbxTen);
            groupBox1.Controls.Add(cbxMoji);
            groupBox1.Controls.Add(cbxGazou);
            groupBox1.Location = new System.Drawing.Point(12, 60);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(317, 146);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "対象を選択";
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(3, 106);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(297, 37);
            label5.TabIndex = 8;
            label5.Text = "注．「印刷範囲」を選択すると、全ての印刷範囲が対象となります";
            // 
            // cbxInsatu
            // 
            cbxInsatu.AutoSize = true;
            cbxInsatu.Location = new System.Drawing.Point(98, 84);
            cbxInsatu.Name = "cbxInsatu";
            cbxInsatu.Size = new System.Drawing.Size(86, 19);
            cbxInsatu.TabIndex = 7;
            cbxInsatu.Text = "印刷範囲";
            cbxInsatu.UseVisualStyleBackColor = true;
            // 
            // cbxSen
            // 
            cbxSen.AutoSize = true;
            cbxSen.Location = new System.Drawing.Point(98, 53);
            cbxSen.Name = "cbxSen";
            cbxSen.Size = new System.Drawing.Size(41, 19);
            cbxSen.TabIndex = 6;
            cbxSen.Text = "線";
            cbxSen.UseVisualStyleBackColor = true;
            // 
            // btnAllSel
            // 
            btnAllSel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAllSel.Location = new System.Drawing.Point(222, 22);
            btnAllSel.Name = "btnAllSel";
            btnAllSel.Size = new System.Drawing.Size(75, 23);
            btnAllSel.TabIndex = 5;
            btnAllSel.Text = "全て選択";
            btnAllSel.UseVisualStyleBackColor = true;
            btnAllSel.Click += btnAllSel_Click;
            // 
            // btnAllSelOut
            // 
            btnAllSelOut.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAllSelOut.Location = new System.Drawing.Point(222, 59);
            btnAllSelOut.Name = "btnAllSelOut";
            btnAllSelOut.Size = new System.Drawing.Size(75, 39);
            btnAllSelOut.TabIndex = 4;
            btnAllSelOut.Text = "全て選択解除";
            btnAllSelOut.UseVisualStyleBackColor = true;
            btnAllSelOut.Click += btnAllSelOut_Click;
            // 
            // cbxKigou
            // 
            cbxKigou.AutoSize = true;
            cbxKigou.Location = new System.Drawing.Point(98, 22);
            cbxKigou.Name = "cbxKigou";
            cbxKigou.Size = new System.Drawing.Size(86, 19);
            cbxKigou.TabIndex = 3;
            cbxKigou.Text = "地図記号";
            cbxKigou.UseVisualStyleBackColor = true;
            // 
            // cbxTen
            // 
            cbxTen.AutoSize = true;
            cbxTen.Location = new System.Drawing.Point(16, 84);
            cbxTen.Name = "cbxTen";
            cbxTen.Size = new System.Drawing.Size(41, 19);
            cbxTen.TabIndex = 2;
            cbxTen.Text = "点";
            cbxTen.UseVisualStyleBackColor = true;
            // 
            // cbxMoji
            // 
            cbxMoji.AutoSize = true;
            cbxMoji.Location = new System.Drawing.Point(15, 53);
            cbxMoji.Name = "cbxMoji";
            cbxMoji.Size = new System.Drawing.Size(71, 19);
            cbxMoji.TabIndex = 1;
            cbxMoji.Text = "文字列";
            cbxMoji.UseVisualStyleBackColor = true;
            // 
            // cbxGazou
            // 
            cbxGazou.AutoSize = true;
            cbxGazou.Location = new System.Drawing.Point(16, 22);
            cbxGazou.Name = "cbxGazou";
            cbxGazou.Size = new System.Drawing.Size(56, 19);
            cbxGazou.TabIndex = 0;
            cbxGazou.Text = "画像";
            cbxGazou.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(32, 15);
            label1.TabIndex = 5;
            label1.Text = "今、";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(131, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(178, 15);
            label2.TabIndex = 6;
            label2.Text = "にリンクしている下記の要素を";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label4.BackColor = System.Drawing.Color.Yellow;
            label4.Location = new System.Drawing.Point(1, 296);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(339, 18);
            label4.TabIndex = 8;
            label4.Text = "この変更は[取消]ボタンで戻りません　ご注意下さい";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 209);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(195, 15);
            label3.TabIndex = 9;
            label3.Text = "下で指定のファイルに保存します";
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.DefaultExt = "crsmpdata";
            saveFileDialog1.Filter = "交線地図印刷データ File(*.crsmpdata)|*.crsmpdata|交線地図印刷 File(*.crsmp)|*.crsmp|All Files(*.*)|*.*";
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.Title = "各要素を専用形式のデータファイルへ書き込む";
            // 
            // textBox1
            // 
            textBox1.Location = new System.Drawing.Point(12, 227);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(276, 63);
            textBox1.TabIndex = 10;
            // 
            // button3
            // 
            button3.Location = new System.Drawing.Point(294, 227);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(24, 24);
            button3.TabIndex = 11;
            button3.Text = "...";
            button3.UseVisualStyleBackColor = true;
            button3.Click += button3_Click;
            // 
            // FormBinarySave
            // 
            AcceptButton = button2;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = button1;
            ClientSize = new System.Drawing.Size(341, 368);
            Controls.Add(button3);
            Controls.Add(textBox1);
            Controls.Add(label3);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(groupBox1);
            Controls.Add(cmbLinkMoto);
            Controls.Add(button2);
            Controls.Add(button1);
            Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(4);
            Name = "FormBinarySave";
            StartPosition = FormStartPosition.CenterParent;
            Text = "指定の地図要素をバイナリファイルに保存します";
            Load += FormBinarySave_Load;
            Shown += FormBinarySave_Shown;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cmbLinkMoto;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbxKigou;
        private System.Windows.Forms.CheckBox cbxTen;
        private System.Windows.Forms.CheckBox cbxMoji;
        private System.Windows.Forms.CheckBox cbxGazou;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnAllSel;
        private System.Windows.Forms.Button btnAllSelOut;
        private System.Windows.Forms.CheckBox cbxInsatu;
        private System.Windows.Forms.CheckBox cbxSen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label5;
    }
}
