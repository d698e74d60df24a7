using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 画像・記号・文字の角度を数値で指定するダイアログクラスです
    /// </summary>
    public partial class FormKakudo : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 回転角度（度　東を0度として反時計回り）
        /// </summary>
        public float Kakudo;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormKakudo()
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
        private void FormKakudo_Load(object sender, EventArgs e)
        {
            //0度以上360度未満に補正して表示
            float k = Kakudo % 360;
            if (k < 0)
            { k += 360; }
            numericUpDown1.Value = (decimal)k;
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            //角度
            Kakudo = (float)numericUpDown1.Value;
        }
        #endregion
    }
}
