using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// アクセスキー入力のダイアログクラスです
    /// </summary>
    public partial class FormKeyInput : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 入力されたアクセスキー（照合は呼び出し側で行う）
        /// </summary>
        public string RetAccessKey = string.Empty;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormKeyInput()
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
        private void FormKeyInput_Load(object sender, EventArgs e)
        {
            //前回の入力を表示
            textBox1.Text = RetAccessKey;
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            //入力されたまま返す
            RetAccessKey = textBox1.Text;
        }
        #endregion
    }
}
