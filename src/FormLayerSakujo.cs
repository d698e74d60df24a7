/*
 * A modal dialog for choosing one layer and any of five element kinds to delete. The caller must
 * set Names before showing it. When the dialog is shown, the combo box is rebuilt from Names and
 * every checkbox is ticked. Pressing the OK button copies the checkbox states into the public
 * flags and the selected combo index into DelLayer, which the caller reads after the dialog
 * closes.
 */
namespace QuaveLio
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    public class FormLayerSakujo : Form
    {
        private IContainer components;
        private Button button1;
        private Button button2;
        private GroupBox box1;
        private CheckBox chkGazou;
        private CheckBox chkKigou;
        private CheckBox chkMoji;
        private CheckBox chkSen;
        private CheckBox chkTen;
        private Button button4;
        private Button button3;
        private Label lblChuui;
        private GroupBox box2;
        private ComboBox comboBox1;
        /// <summary>
        /// These flags are written only in button2_Click, so after a cancel they keep their
        /// previous values.
        /// </summary>
        public bool MojiFrg;
        public bool GazouFrg;
        public bool KigouFrg;
        public bool SenFrg;
        public bool TenFrg;
        /// <summary>
        /// Holds the combo index rather than a Names entry. It is -1 if nothing was chosen.
        /// </summary>
        public int DelLayer;
        public string[] Names;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.button2 = new Button();
            this.box1 = new GroupBox();
            this.chkGazou = new CheckBox();
            this.chkKigou = new CheckBox();
            this.chkMoji = new CheckBox();
            this.chkSen = new CheckBox();
            this.chkTen = new CheckBox();
            this.button4 = new Button();
            this.button3 = new Button();
            this.lblChuui = new Label();
            this.box2 = new GroupBox();
            this.comboBox1 = new ComboBox();
            this.box1.SuspendLayout();
            this.box2.SuspendLayout();
            base.SuspendLayout();
            this.button1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Location = new Point(0x18, 0x128);
            this.button1.Margin = new Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 0x1d);
            this.button1.TabIndex = 0;
            this.button1.Text = "キャンセル";
            this.button1.UseVisualStyleBackColor = true;
            this.button2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.button2.DialogResult = DialogResult.OK;
            this.button2.Location = new Point(0xc3, 0x128);
            this.button2.Margin = new Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new Size(100, 0x1d);
            this.button2.TabIndex = 1;
            this.button2.Text = "削除";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.box1.Controls.Add(this.chkGazou);
            this.box1.Controls.Add(this.chkKigou);
            this.box1.Controls.Add(this.chkMoji);
            this.box1.Controls.Add(this.chkSen);
            this.box1.Controls.Add(this.chkTen);
            this.box1.Controls.Add(this.button4);
            this.box1.Controls.Add(this.button3);
            this.box1.Location = new Point(15, 0x5d);
            this.box1.Margin = new Padding(4);
            this.box1.Name = "box1";
            this.box1.Padding = new Padding(4);
            this.box1.Size = new Size(0x12f, 160);
            this.box1.TabIndex = 2;
            this.box1.TabStop = false;
            this.box1.Text = "削除する要素を選択してください";
            this.chkGazou.AutoSize = true;
            this.chkGazou.Location = new Point(20, 0x24);
            this.chkGazou.Margin = new Padding(4);
            this.chkGazou.Name = "chkGazou";
            this.chkGazou.Size = new Size(0x30, 0x10);
            this.chkGazou.TabIndex = 6;
            this.chkGazou.Text = "画像";
            this.chkGazou.UseVisualStyleBackColor = true;
            this.chkKigou.AutoSize = true;
            this.chkKigou.Location = new Point(100, 0x24);
            this.chkKigou.Margin = new Padding(4);
            this.chkKigou.Name = "chkKigou";
            this.chkKigou.Size = new Size(0x30, 0x10);
            this.chkKigou.TabIndex = 5;
            this.chkKigou.Text = "記号";
            this.chkKigou.UseVisualStyleBackColor = true;
            this.chkMoji.AutoSize = true;
            this.chkMoji.Location = new Point(0xc1, 0x24);
            this.chkMoji.Margin = new Padding(4);
            this.chkMoji.Name = "chkMoji";
            this.chkMoji.Size = new Size(0x30, 0x10);
            this.chkMoji.TabIndex = 4;
            this.chkMoji.Text = "文字";
            this.chkMoji.UseVisualStyleBackColor = true;
            this.chkSen.AutoSize = true;
            this.chkSen.Location = new Point(20, 0x54);
            this.chkSen.Margin = new Padding(4);
            this.chkSen.Name = "chkSen";
            this.chkSen.Size = new Size(0x24, 0x10);
            this.chkSen.TabIndex = 3;
            this.chkSen.Text = "線";
            this.chkSen.UseVisualStyleBackColor = true;
            this.chkTen.AutoSize = true;
            this.chkTen.Location = new Point(100, 0x54);
            this.chkTen.Margin = new Padding(4);
            this.chkTen.Name = "chkTen";
            this.chkTen.Size = new Size(0x24, 0x10);
            this.chkTen.TabIndex = 2;
            this.chkTen.Text = "点";
            this.chkTen.UseVisualStyleBackColor = true;
            this.button4.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.button4.Location = new Point(0xb3, 0x7c);
            this.button4.Margin = new Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new Size(100, 0x1d);
            this.button4.TabIndex = 1;
            this.button4.Text = "全て選択";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.button3.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.button3.Location = new Point(8, 0x7c);
            this.button3.Margin = new Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new Size(0x7c, 0x1d);
            this.button3.TabIndex = 0;
            this.button3.Text = "全て選択解除";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.lblChuui.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lblChuui.BackColor = Color.Yellow;
            this.lblChuui.Location = new Point(-4, 0x106);
            this.lblChuui.Margin = new Padding(4, 0, 4, 0);
            this.lblChuui.Name = "lblChuui";
            this.lblChuui.Size = new Size(0x15c, 0x16);
            this.lblChuui.TabIndex = 9;
            this.lblChuui.Text = "この変更は[取消]ボタンで戻りません　ご注意下さい";
            this.lblChuui.TextAlign = ContentAlignment.MiddleCenter;
            this.box2.Controls.Add(this.comboBox1);
            this.box2.Location = new Point(15, 12);
            this.box2.Name = "box2";
            this.box2.Size = new Size(0x12f, 0x41);
            this.box2.TabIndex = 10;
            this.box2.TabStop = false;
            this.box2.Text = "削除するレイヤを指定してください";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(20, 0x1d);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(0xfd, 0x17);
            this.comboBox1.TabIndex = 4;
            base.AcceptButton = this.button2;
            base.AutoScaleDimensions = new SizeF(8f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.button1;
            base.ClientSize = new Size(0x155, 0x149);
            base.Controls.Add(this.box2);
            base.Controls.Add(this.lblChuui);
            base.Controls.Add(this.box1);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Font = new Font("MS UI Gothic", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Margin = new Padding(4);
            base.Name = "FormLayerSakujo";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "指定レイヤの要素を削除する";
            base.Shown += new EventHandler(this.FormHanigaiSakujo_Shown);
            this.box1.ResumeLayout(false);
            this.box1.PerformLayout();
            this.box2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public FormLayerSakujo()
        {
            this.InitializeComponent();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.chkGazou.Checked = false;
            this.chkKigou.Checked = false;
            this.chkMoji.Checked = false;
            this.chkSen.Checked = false;
            this.chkTen.Checked = false;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // SetTrue is shared with the Shown handler, which uses it to tick every box by
            // default.
            this.SetTrue();
        }

        private void SetTrue()
        {
            this.chkGazou.Checked = true;
            this.chkKigou.Checked = true;
            this.chkMoji.Checked = true;
            this.chkSen.Checked = true;
            this.chkTen.Checked = true;
        }

        private void FormHanigaiSakujo_Shown(object sender, EventArgs e)
        {
            this.comboBox1.Items.Clear();
            this.comboBox1.Items.Add("全部");
            // Starting at 1 skips Names[0]. The fixed first entry takes index 0, so combo index i
            // matches Names[i].
            for (int i = 1; i < this.Names.Length; i++)
            {
                this.comboBox1.Items.Add(this.Names[i]);
            }
            // No layer is preselected, so confirming without a choice leaves DelLayer at -1.
            this.comboBox1.SelectedIndex = -1;
            this.SetTrue();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.MojiFrg = this.chkMoji.Checked;
            this.GazouFrg = this.chkGazou.Checked;
            this.KigouFrg = this.chkKigou.Checked;
            this.SenFrg = this.chkSen.Checked;
            this.TenFrg = this.chkTen.Checked;
            // For example, picking the third entry stores 2, which refers to Names[2].
            this.DelLayer = this.comboBox1.SelectedIndex;
        }
    }
}
