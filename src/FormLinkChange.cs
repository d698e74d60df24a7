/*
 * Lets the user pick a source and a target line layer for a link change, and choose which kinds of
 * element it applies to. The caller sets the public fields, including Names, before showing the
 * dialog. When the dialog is shown, both combo boxes are filled so that each item's index equals
 * its layer number, and the previous choices are restored. Only the OK handler writes the choices
 * back into the fields, so the caller still reads its own values after Cancel.
 */
using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 線レイヤへのリンク先を変更する時の指定のダイアログクラスです
    /// </summary>
    public partial class FormLinkChange : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// リンク元のレイヤ番号（0:リンクなし　1以降:レイヤ番号）
        /// </summary>
        public int LinkMoto;

        /// <summary>
        /// リンク先のレイヤ番号（0:リンクなし　1以降:レイヤ番号）
        /// </summary>
        public int LinkSaki;

        /// <summary>
        /// 画像を対象とするか
        /// </summary>
        public bool GazouFrg = true;

        /// <summary>
        /// 地図記号を対象とするか
        /// </summary>
        public bool KigouFrg = true;

        /// <summary>
        /// 文字列を対象とするか
        /// </summary>
        public bool MojiFrg = true;

        /// <summary>
        /// 点を対象とするか
        /// </summary>
        public bool TenFrg = true;

        /// <summary>
        /// 線レイヤ名称（0番は使わない）
        /// </summary>
        public string[] Names;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormLinkChange()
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
        private void FormLinkChange_Shown(object sender, EventArgs e)
        {
            //リスト項目追加（0番目はリンクなし、以降はレイヤ番号と同じ）
            cmbLinkMoto.Items.Clear();
            // Clearing first stops the items from being added twice if the same instance is shown
            // again.
            cmbLinkSaki.Items.Clear();
            cmbLinkMoto.Items.Add("リンクなし");
            cmbLinkSaki.Items.Add("リンクなし");
            // Starts at 1 because Names[0] is unused; with Names.Length 4 the items are リンクなし,
            // Names[1], Names[2], Names[3] at indices 0 to 3.
            for (int i = 1; i < Names.Length; i++)
            {
                cmbLinkMoto.Items.Add(Names[i]);
                cmbLinkSaki.Items.Add(Names[i]);
            }

            //前回の指定を表示
            cmbLinkMoto.SelectedIndex = (LinkMoto > 0 && LinkMoto < Names.Length) ? LinkMoto : 0;
            // For either combo, a stored number outside 1 to Names.Length-1 (for example 7 when
            // Names has 4 entries) falls back to index 0, no link.
            cmbLinkSaki.SelectedIndex = (LinkSaki > 0 && LinkSaki < Names.Length) ? LinkSaki : 0;
            chkGazou.Checked = GazouFrg;
            chkKigou.Checked = KigouFrg;
            chkMoji.Checked = MojiFrg;
            chkTen.Checked = TenFrg;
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
            // Changes only the check boxes; the matching fields are updated only when OK is
            // pressed.
            chkGazou.Checked = frg;
            chkKigou.Checked = frg;
            chkMoji.Checked = frg;
            chkTen.Checked = frg;
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and Math.Max maps that to 0, no link.
            // Any other index is already the layer number, so it is stored as it is.
            LinkMoto = Math.Max(cmbLinkMoto.SelectedIndex, 0);
            LinkSaki = Math.Max(cmbLinkSaki.SelectedIndex, 0);
            GazouFrg = chkGazou.Checked;
            KigouFrg = chkKigou.Checked;
            MojiFrg = chkMoji.Checked;
            TenFrg = chkTen.Checked;
            // Setting the result closes the modal dialog and tells the caller to use the updated
            // fields.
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
