using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 名前などの文字列入力のダイアログクラスです
    /// </summary>
    public partial class FormTextInput : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 入力欄の上に表示する見出し
        /// </summary>
        public string Midasi;

        /// <summary>
        /// 入力する名前（初期値と結果）
        /// </summary>
        public string Namae;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormTextInput()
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
        private void FormTextInput_Load(object sender, EventArgs e)
        {
            //見出し
            label1.Text = Midasi;

            //名前
            textBox1.Text = Namae;
            textBox1.SelectAll();
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            //名前
            Namae = textBox1.Text;
        }
        #endregion
    }
}
