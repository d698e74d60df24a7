/*
 * Dialog that asks which layer a line goes to and whether it is moved or copied. The caller fills
 * Names, NegLayer, ToLayer, LineName and IdouFrg before showing it. OK writes the choice back into
 * ToLayer and IdouFrg.
 */
using System;
using System.Windows.Forms;

namespace QuaveLio
{
    public partial class FormLayerIdou : Form
    {
        public int NegLayer;
        public int ToLayer;
        public string LineName;
        public bool IdouFrg;

        public string[] Names;

        public FormLayerIdou()
        {
            InitializeComponent();
        }

        private void FormLayerIdou_Shown(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();

            // Names[0] is never listed, so list index k stands for layer k + 1. The NegLayer entry
            // is added empty to keep that mapping, and picking it is rejected because its text is
            // empty.
            for(int i=1; i<Names.Length; i++)
            {
                if(i==NegLayer)
                { comboBox1.Items.Add(string.Empty); }
                else
                {   comboBox1.Items.Add(Names[i]); }
                textBox1.Text = LineName;
            }

            SetToLayer();

            textBox1.Text = LineName;
            rdbIdou.Checked = IdouFrg;
        }

        private void SetToLayer()
        {
            if (ToLayer > 0 & ToLayer < Names.Length)
            { comboBox1.SelectedIndex = ToLayer - 1; }
            else
            { comboBox1.SelectedIndex = -1; }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboBox1.Text))
            {
                MessageBox.Show("移動・コピーするレイヤを\n指定してください", "レイヤ指定", MessageBoxButtons.OK);
                // None keeps the dialog open even though button2 would close it with OK.
                this.DialogResult = DialogResult.None;
                return;
            }

            ToLayer = comboBox1.SelectedIndex+1;
            IdouFrg = rdbIdou.Checked;
        }

        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(comboBox1.Text))
            {
                MessageBox.Show("移動・コピーするレイヤを\n指定してください", "レイヤ指定", MessageBoxButtons.OK);
                SetToLayer();
            }
        }
    }
}
