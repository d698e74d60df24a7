using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 枠線の太さを指定するダイアログクラスです
    /// </summary>
    public partial class FormWakuSenFutosa : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 線の太さ（初期値と結果）
        /// </summary>
        public int SenFutosa;

        /// <summary>
        /// 指定できる最小の太さ
        /// </summary>
        public int Min = 1;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormWakuSenFutosa()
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
        private void FormWakuSenFutosa_Load(object sender, EventArgs e)
        {
            //最小値
            numericUpDown1.Minimum = Min;

            //太さ（範囲外の値は範囲内に収めて表示）
            numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, SenFutosa));
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            //太さ
            SenFutosa = (int)numericUpDown1.Value;
        }
        #endregion
    }
}
