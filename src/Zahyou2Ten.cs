using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 範囲の２隅（左上・右下）を緯度経度で入力するダイアログクラスです
    /// </summary>
    public partial class Zahyou2Ten : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 左上の点（OK で H・V を書き戻す）
        /// </summary>
        public Zahyou Ten1;

        /// <summary>
        /// 右下の点（OK で H・V を書き戻す）
        /// </summary>
        public Zahyou Ten2;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Zahyou2Ten()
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
        private void Zahyou2Ten_Load(object sender, EventArgs e)
        {
            SetDFB(Ten1.V, tbxIdo11, tbxIdo12, tbxIdo13);
            SetDFB(Ten1.H, tbxKeido11, tbxKeido12, tbxKeido13);
            SetDFB(Ten2.V, tbxIdo21, tbxIdo22, tbxIdo23);
            SetDFB(Ten2.H, tbxKeido21, tbxKeido22, tbxKeido23);
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Dosuu.ZahyouHenkan returns -1 or -1000 for a bad entry, so any negative value fails.
            double ido1 = Dosuu.ZahyouHenkan(tbxIdo11.Text, tbxIdo12.Text, tbxIdo13.Text);
            double keido1 = Dosuu.ZahyouHenkan(tbxKeido11.Text, tbxKeido12.Text, tbxKeido13.Text);
            double ido2 = Dosuu.ZahyouHenkan(tbxIdo21.Text, tbxIdo22.Text, tbxIdo23.Text);
            double keido2 = Dosuu.ZahyouHenkan(tbxKeido21.Text, tbxKeido22.Text, tbxKeido23.Text);
            if (ido1 < 0 | keido1 < 0 | ido2 < 0 | keido2 < 0)
            {
                MessageBox.Show("緯度経度を度・分・秒で\n正しく入力してください", "緯度経度の入力", MessageBoxButtons.OK);
                // Setting None stops the OK button's DialogResult from closing the dialog.
                this.DialogResult = DialogResult.None;
                return;
            }

            Ten1.V = ido1;
            Ten1.H = keido1;
            Ten2.V = ido2;
            Ten2.H = keido2;
        }
        #endregion

        #region <<<--- 内部処理 --->>>
        /// <summary>
        /// 度数を度・分・秒のテキストボックスに表示する
        /// </summary>
        private static void SetDFB(double dosuu, TextBox d, TextBox f, TextBox b)
        {
            DoFunByouStr z = Dosuu.ZahyouHenkanStr(dosuu);
            d.Text = z.D;
            f.Text = z.F;
            b.Text = z.B;
        }
        #endregion
    }
}
