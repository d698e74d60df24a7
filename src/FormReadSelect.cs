using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// バイナリファイルから読み込む時の対象指定のダイアログクラスです
    /// </summary>
    public partial class FormReadSelect : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 画像を読み込むか
        /// </summary>
        public bool GazouFrg = true;

        /// <summary>
        /// 地図記号を読み込むか
        /// </summary>
        public bool KigouFrg = true;

        /// <summary>
        /// 文字列を読み込むか
        /// </summary>
        public bool MojiFrg = true;

        /// <summary>
        /// 線を読み込むか
        /// </summary>
        public bool SenFrg = true;

        /// <summary>
        /// 点を読み込むか
        /// </summary>
        public bool TenFrg = true;

        /// <summary>
        /// 印刷範囲枠を読み込むか
        /// </summary>
        public bool InsatuFrg = true;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormReadSelect()
        {
            InitializeComponent();
        }
        #endregion

        #region <<<--- イベント --->>>
        /// <summary>
        /// ロード時のイベント（前回の選択を表示）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormReadSelect_Load(object sender, EventArgs e)
        {
            chkGazou.Checked = GazouFrg;
            chkKigou.Checked = KigouFrg;
            chkMoji.Checked = MojiFrg;
            chkSen.Checked = SenFrg;
            chkTen.Checked = TenFrg;
            chkInsatu.Checked = InsatuFrg;
        }

        /// <summary>
        /// 全て選択解除ボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            SetAll(false);
        }

        /// <summary>
        /// 全て選択ボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            SetAll(true);
        }

        /// <summary>
        /// 全てのチェックを設定する
        /// </summary>
        /// <param name="frg"></param>
        private void SetAll(bool frg)
        {
            chkGazou.Checked = frg;
            chkKigou.Checked = frg;
            chkMoji.Checked = frg;
            chkSen.Checked = frg;
            chkTen.Checked = frg;
            chkInsatu.Checked = frg;
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            GazouFrg = chkGazou.Checked;
            KigouFrg = chkKigou.Checked;
            MojiFrg = chkMoji.Checked;
            SenFrg = chkSen.Checked;
            TenFrg = chkTen.Checked;
            InsatuFrg = chkInsatu.Checked;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
