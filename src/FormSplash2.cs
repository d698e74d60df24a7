using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 時間のかかる処理の間、別スレッドで表示する経過表示のクラスです
    /// </summary>
    public partial class FormSplash2 : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 処理内容の表示文字列
        /// </summary>
        public string ProgressText
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        /// <summary>
        /// プログレスバーの最大値
        /// </summary>
        public int ProgressMax
        {
            get { return progressBar1.Maximum; }
            set { progressBar1.Maximum = value; }
        }

        /// <summary>
        /// プログレスバーの現在値
        /// </summary>
        public int ProgressStep
        {
            get { return progressBar1.Value; }
            set
            {
                // Set while the form is showing; the owning thread only pumps with DoEvents, so
                // the bar is painted here at once.
                progressBar1.Value = value;
                progressBar1.Update();
            }
        }

        /// <summary>
        /// プログレスバーが一巡した回数（およそ秒数）
        /// </summary>
        public int ProgressKaisuu
        {
            get { return kaisuu; }
            set
            {
                kaisuu = value;
                lblKaisuu.Text = string.Format("経過時間　約 {0} 秒", kaisuu);
                lblKaisuu.Update();
            }
        }

        /// <summary>
        /// 一巡した回数
        /// </summary>
        private int kaisuu;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSplash2()
        {
            InitializeComponent();
        }
        #endregion
    }
}
