/*
 * Lets the user pick the line layer to link to, or choose no link. The caller sets Names, where
 * index 0 is unused, and may set LayerNo before showing the dialog. On Shown, the combo box is
 * filled so that each item index equals a layer number, and LayerNo is preselected when it is in
 * range. OK writes the choice back to LayerNo, using -1 for no link. Cancel leaves LayerNo as it
 * was.
 */
using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 画像・記号・文字・点をリンクする線レイヤを指定するダイアログクラスです
    /// </summary>
    public partial class FormSenLayerLink : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// リンクする線レイヤ番号（1以降:レイヤ番号　-1:リンクしない）
        /// </summary>
        public int LayerNo = -1;

        /// <summary>
        /// 線レイヤ名称（0番は使わない）
        /// </summary>
        public string[] Names;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSenLayerLink()
        {
            InitializeComponent();
        }
        #endregion

        #region <<<--- イベント --->>>
        /// <summary>
        /// 表示完了後のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSenLayerLink_Shown(object sender, EventArgs e)
        {
            //リスト項目追加（0番目はリンクしない、以降はレイヤ番号と同じ）
            comboBox1.Items.Clear();
            // Item 0 means no link, so every later item index matches its layer number.
            comboBox1.Items.Add("リンクしない");
            // Starts at 1 because Names[0] is unused; for example, Names of length 4 gives four
            // items: the no-link item and Names[1] to Names[3].
            for (int i = 1; i < Names.Length; i++)
            {
                comboBox1.Items.Add(Names[i]);
            }

            //0以下はリンクなし
            if (LayerNo > 0 && LayerNo < Names.Length)
            { comboBox1.SelectedIndex = LayerNo; }
            else
            { comboBox1.SelectedIndex = 0; }
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Index 0 (no link) and -1 (nothing selected) both give -1; index 3 gives LayerNo 3.
            if (comboBox1.SelectedIndex > 0)
            { LayerNo = comboBox1.SelectedIndex; }
            else
            { LayerNo = -1; }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// キャンセルボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // LayerNo is not touched, so the caller's earlier value survives.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
