using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 起動時に表示するスプラッシュ画面のクラスです
    /// </summary>
    public partial class FormSplash : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 起動処理の進み具合（0～19）
        /// </summary>
        public int ProgressStep
        {
            get { return progressBar1.Value; }
            set
            {
                // The caller blocks its own message loop between steps, so the bar is repainted
                // here at once.
                progressBar1.Value = value;
                this.Refresh();
            }
        }
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSplash()
        {
            InitializeComponent();
        }
        #endregion
    }
}
