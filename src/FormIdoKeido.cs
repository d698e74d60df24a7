using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 点の位置（緯度経度）・標高・時刻を入力するダイアログクラスです
    /// </summary>
    public partial class FormIdoKeido : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 編集する座標（OK で H・V・K・T を書き戻す）
        /// </summary>
        public ZahyouJikoku Data;

        /// <summary>
        /// 表示した時刻の文字列（変更がなければ T をそのまま残す）
        /// </summary>
        private string JikokuText;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormIdoKeido()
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
        private void FormIdoKeido_Load(object sender, EventArgs e)
        {
            //緯度
            DoFunByouStr z = Dosuu.ZahyouHenkanStr(Data.V);
            tbxIdo1.Text = z.D;
            tbxIdo2.Text = z.F;
            tbxIdo3.Text = z.B;
            //経度
            z = Dosuu.ZahyouHenkanStr(Data.H);
            tbxKeido1.Text = z.D;
            tbxKeido2.Text = z.F;
            tbxKeido3.Text = z.B;
            //標高
            tbxTakasa.Text = Data.K.ToString();
            //時刻（未設定は空欄）
            if (Data.T == DateTime.MinValue)
            { JikokuText = string.Empty; }
            else
            { JikokuText = Data.T.ToString("yyyy/MM/dd HH:mm:ss"); }
            tbxJikoku.Text = JikokuText;
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Dosuu.ZahyouHenkan returns -1 or -1000 for a bad entry, so any negative value fails.
            double ido = Dosuu.ZahyouHenkan(tbxIdo1.Text, tbxIdo2.Text, tbxIdo3.Text);
            double keido = Dosuu.ZahyouHenkan(tbxKeido1.Text, tbxKeido2.Text, tbxKeido3.Text);
            if (ido < 0 | keido < 0)
            {
                Fusei("緯度経度を度・分・秒で\n正しく入力してください");
                return;
            }

            double takasa;
            if (!double.TryParse(tbxTakasa.Text, out takasa))
            {
                Fusei("標高を数値で入力してください");
                return;
            }

            // An unchanged time keeps Data.T as it was (its Kind and fractions of a second);
            // an empty box means no time.
            DateTime jikoku = Data.T;
            if (!tbxJikoku.Text.Equals(JikokuText))
            {
                if (string.IsNullOrEmpty(tbxJikoku.Text.Trim()))
                { jikoku = DateTime.MinValue; }
                else if (!DateTime.TryParse(tbxJikoku.Text, out jikoku))
                {
                    Fusei("時刻を 2013/01/14 12:34:56 の形で\n入力してください");
                    return;
                }
            }

            Data.V = ido;
            Data.H = keido;
            Data.K = takasa;
            Data.T = jikoku;
        }
        #endregion

        #region <<<--- 内部処理 --->>>
        /// <summary>
        /// 入力不正のメッセージを出してダイアログを閉じない
        /// </summary>
        /// <param name="msg"></param>
        private void Fusei(string msg)
        {
            MessageBox.Show(msg, "緯度経度の入力", MessageBoxButtons.OK);
            // Setting None stops the OK button's DialogResult from closing the dialog.
            this.DialogResult = DialogResult.None;
        }
        #endregion
    }
}
