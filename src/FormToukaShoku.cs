using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 追加画像の透過色を画像をクリックして指定するダイアログクラスです
    /// </summary>
    public partial class FormToukaShoku : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 透過色を指定する画像
        /// </summary>
        public Bitmap toTransImage;

        /// <summary>
        /// 画像のファイル名
        /// </summary>
        public string toTransFile;

        /// <summary>
        /// 透過色
        /// </summary>
        public Color toTransColor;

        /// <summary>
        /// 透過色を使うか
        /// </summary>
        public bool toTransColorFrg;

        /// <summary>
        /// 選択中の色
        /// </summary>
        private Color SelColor;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormToukaShoku()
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
        private void FormToukaShoku_Load(object sender, EventArgs e)
        {
            //ファイル名表示
            lblFile.Text = toTransFile;
            //画像表示（原寸　大きい画像はスクロール）
            pctGazou.Image = toTransImage;
            pnlGazou.AutoScrollPosition = new Point(0, 0);
            SetColor(toTransColor);
            chkTouka.Checked = toTransColorFrg;
        }

        /// <summary>
        /// 画像をクリックした時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctGazou_MouseClick(object sender, MouseEventArgs e)
        {
            // The picture box is sized to the image (AutoSize), so the click point is the pixel.
            if (toTransImage == null) return;
            if (e.X < 0 || e.Y < 0 || e.X >= toTransImage.Width || e.Y >= toTransImage.Height) return;
            SetColor(toTransImage.GetPixel(e.X, e.Y));
            // Picking a colour means the user wants it transparent.
            chkTouka.Checked = true;
        }

        /// <summary>
        /// 選択色の表示
        /// </summary>
        /// <param name="c"></param>
        private void SetColor(Color c)
        {
            SelColor = c;
            pnlColor.BackColor = Color.FromArgb(255, c);
            lblColor.Text = string.Format("R:{0} G:{1} B:{2}", c.R, c.G, c.B);
        }

        /// <summary>
        ///OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            toTransColor = SelColor;
            toTransColorFrg = chkTouka.Checked;
        }

        /// <summary>
        /// 閉じた時（画像の参照を外す）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormToukaShoku_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The bitmap belongs to the caller, which may dispose it later.
            pctGazou.Image = null;
        }
        #endregion
    }
}
