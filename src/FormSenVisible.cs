using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 線レイヤの表示設定・レイヤ選択・レイヤ名変更のダイアログクラスです
    /// </summary>
    public partial class FormSenVisible : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 線レイヤ数（Form1.SenSum と同じ　レイヤ0は作業用）
        /// </summary>
        private const int SenSum = 100;

        /// <summary>
        /// レイヤ名称（呼び出し側の配列そのもの　名前変更はこの配列に書き込む）
        /// </summary>
        public string[] Names;

        /// <summary>
        /// レイヤ毎のフラグ [i,0]:表示する [i,1]:線データあり [i,2]:リンクされている
        /// </summary>
        public bool[,] SenV = new bool[SenSum, 3];

        /// <summary>
        /// 選択したレイヤ番号
        /// </summary>
        public int SelNo;

        /// <summary>
        /// レイヤを選択する使い方か（false:表示設定）
        /// </summary>
        public bool LayerSelFrg;

        /// <summary>
        /// リンクの有無を表示するか
        /// </summary>
        public bool LinkViewFrg;

        /// <summary>
        /// レイヤ名が変更されたか
        /// </summary>
        public bool NameChangeFrg;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSenVisible()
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
        private void FormSenVisible_Load(object sender, EventArgs e)
        {
            NameChangeFrg = false;
            if (LayerSelFrg)
            {
                this.Text = "線レイヤの選択";
                label1.Text = "編集するレイヤを選択してください（名前は変更できます）";
            }
            else
            {
                this.Text = "線レイヤの表示設定";
                label1.Text = "表示するレイヤにチェックしてください（名前は変更できます）";
            }
            // In layer choice the callers do not set or read SenV[i,0], so the column is hidden.
            colHyouji.Visible = !LayerSelFrg;
            colLink.Visible = LinkViewFrg;

            //レイヤ1から表示（0は作業用）
            dgvSen.Rows.Clear();
            for (int i = 1; i < RowEnd(); i++)
            {
                dgvSen.Rows.Add(i.ToString(), SenV[i, 0], SenV[i, 1], SenV[i, 2], Names[i]);
            }

            // Row r holds layer r+1.
            if (dgvSen.Rows.Count > 0)
            {
                int r = (SelNo >= 1 && SelNo <= dgvSen.Rows.Count) ? SelNo - 1 : 0;
                dgvSen.CurrentCell = dgvSen.Rows[r].Cells[colNo.Index];
                dgvSen.FirstDisplayedScrollingRowIndex = r;
            }
        }

        /// <summary>
        /// 表示する行の終わり（Names と SenV の短い方）
        /// </summary>
        /// <returns></returns>
        private int RowEnd()
        {
            return Math.Min(Names.Length, SenV.GetLength(0));
        }

        /// <summary>
        ///OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Commits a check box or name still being edited.
            dgvSen.EndEdit();
            for (int i = 1; i < RowEnd() && i - 1 < dgvSen.Rows.Count; i++)
            {
                DataGridViewRow row = dgvSen.Rows[i - 1];
                if (!LayerSelFrg)
                {
                    SenV[i, 0] = (bool)row.Cells[colHyouji.Index].Value;
                }
                object v = row.Cells[colName.Index].Value;
                string nam = v == null ? string.Empty : v.ToString();
                // Names is the caller's own array, so a rename is written into it directly.
                if (!nam.Equals(Names[i] ?? string.Empty))
                {
                    Names[i] = nam;
                    NameChangeFrg = true;
                }
            }
            if (LayerSelFrg && dgvSen.CurrentRow != null)
            {
                SelNo = dgvSen.CurrentRow.Index + 1;
            }
        }
        #endregion
    }
}
