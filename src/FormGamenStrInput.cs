using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 表示文字列（表題・注記）の文字・書体・色・枠・背景を設定するダイアログクラスです
    /// </summary>
    public partial class FormGamenStrInput : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 編集する文字列（呼び出し側がコピーを渡し、OK で書き戻す）
        /// </summary>
        public GamenStr GStr;

        /// <summary>
        /// 色のコピー・貼りつけ用のバッファ色（OK・キャンセルに関わらず呼び出し側へ戻す）
        /// </summary>
        public Color BufferColor;

        /// <summary>
        /// 文字の色
        /// </summary>
        private Color FontIro;

        /// <summary>
        /// 枠の色
        /// </summary>
        private Color WakuIro;

        /// <summary>
        /// 背景の色
        /// </summary>
        private Color HaikeiIro;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormGamenStrInput()
        {
            InitializeComponent();
        }
        #endregion

        #region <<<--- イベント --->>>
        /// <summary>
        /// ロード時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormGamenStrInput_Load(object sender, EventArgs e)
        {
            //書体リストは最初の一回だけ作る
            if (cmbFont.Items.Count == 0)
            {
                foreach (FontFamily ff in FontFamily.Families)
                {
                    cmbFont.Items.Add(ff.Name);
                }
            }

            tbxText.Text = GStr.Text;
            // The combo accepts any text, so a font name missing from this machine is kept as is.
            cmbFont.Text = GStr.FontFamilyName;
            numFontSize.Value = Math.Max(numFontSize.Minimum, Math.Min(numFontSize.Maximum, (decimal)GStr.FontSize));
            chkBold.Checked = (GStr.FontStyle & FontStyle.Bold) != 0;
            chkItalic.Checked = (GStr.FontStyle & FontStyle.Italic) != 0;
            SetIro(btnFontColor, GStr.FontColor);

            chkWaku.Checked = GStr.WakuFrg;
            SetIro(btnWakuColor, GStr.WakuColor);
            numWakuFutosa.Value = Math.Max(numWakuFutosa.Minimum, Math.Min(numWakuFutosa.Maximum, GStr.WakuFutosa));

            chkHaikei.Checked = GStr.HaikeiFrg;
            SetIro(btnBackColor, GStr.BackColor);
        }

        /// <summary>
        /// 色ボタンを押した時（文字色・枠色・背景色 共通）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnColor_Click(object sender, EventArgs e)
        {
            Control btn = (Control)sender;
            colorDialog1.Color = GetIro(btn);
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                SetIro(btn, colorDialog1.Color);
            }
        }

        /// <summary>
        /// 色コピー（右クリックした色ボタンの色をバッファへ）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuIroCopy_Click(object sender, EventArgs e)
        {
            BufferColor = GetIro(mnuIro.SourceControl);
        }

        /// <summary>
        /// 色貼りつけ（バッファの色を右クリックした色ボタンへ）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuIroPaste_Click(object sender, EventArgs e)
        {
            SetIro(mnuIro.SourceControl, BufferColor);
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            GStr.Text = tbxText.Text;
            GStr.FontFamilyName = cmbFont.Text;
            GStr.FontSize = (float)numFontSize.Value;
            // Only Bold and Italic are edited here; other style flags (e.g. Underline) are kept.
            FontStyle fs = GStr.FontStyle & ~(FontStyle.Bold | FontStyle.Italic);
            if (chkBold.Checked) { fs |= FontStyle.Bold; }
            if (chkItalic.Checked) { fs |= FontStyle.Italic; }
            GStr.FontStyle = fs;
            GStr.FontColor = FontIro;

            GStr.WakuFrg = chkWaku.Checked;
            GStr.WakuColor = WakuIro;
            GStr.WakuFutosa = (int)numWakuFutosa.Value;

            GStr.HaikeiFrg = chkHaikei.Checked;
            GStr.BackColor = HaikeiIro;
        }
        #endregion

        #region <<<--- 内部処理 --->>>
        /// <summary>
        /// 色ボタンに対応する色を返す
        /// </summary>
        private Color GetIro(Control btn)
        {
            if (btn == btnFontColor) { return FontIro; }
            if (btn == btnWakuColor) { return WakuIro; }
            return HaikeiIro;
        }

        /// <summary>
        /// 色ボタンに対応する色を設定し、ボタンに表示する
        /// </summary>
        private void SetIro(Control btn, Color iro)
        {
            if (btn == btnFontColor) { FontIro = iro; }
            else if (btn == btnWakuColor) { WakuIro = iro; }
            else { HaikeiIro = iro; }
            // The button shows the colour without its alpha, since a button cannot take a
            // transparent background; the stored colour keeps its alpha.
            btn.BackColor = Color.FromArgb(255, iro);
        }
        #endregion
    }
}
