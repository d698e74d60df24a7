using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 全ての文字の大きさを割合で変更するダイアログクラスです
    /// </summary>
    public partial class FormFontSize : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 文字の大きさを変える割合（％　100で変更なし）
        /// </summary>
        public float FontChange = 100;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormFontSize()
        {
            // FontChange is a float so that the caller's FontChange / 100 keeps its fraction.
            InitializeComponent();
        }
        #endregion

        #region <<<--- イベント --->>>
        /// <summary>
        /// ロード時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormFontSize_Load(object sender, EventArgs e)
        {
            //割合
            numericUpDown1.Value = (decimal)FontChange;
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            //割合
            FontChange = (float)numericUpDown1.Value;
        }
        #endregion
    }
}
