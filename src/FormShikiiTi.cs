using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// 白黒化の閾値を明るさの分布を見ながら指定するダイアログクラスです
    /// </summary>
    public partial class FormShikiiTi : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// 明るさの分布（添字0..100が明るさ0..100%、値は画素数の%）
        /// </summary>
        public int[] Kosa;

        /// <summary>
        /// 白黒化の閾値（0..1　これより暗い画素が黒になる）
        /// </summary>
        public double ShikiiTi;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormShikiiTi()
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
        private void FormShikiiTi_Load(object sender, EventArgs e)
        {
            // ShikiiTi is -0.1 when no threshold was found, so it is kept within 0..100 %.
            int v = (int)Math.Round(ShikiiTi * 100.0);
            if (v < 0) v = 0;
            if (v > 100) v = 100;
            trbShikiiTi.Value = v;
            nudShikiiTi.Value = v;
            pctKosa.Invalidate();
        }

        /// <summary>
        /// スライダーを動かした時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trbShikiiTi_ValueChanged(object sender, EventArgs e)
        {
            if (nudShikiiTi.Value != trbShikiiTi.Value) nudShikiiTi.Value = trbShikiiTi.Value;
            pctKosa.Invalidate();
        }

        /// <summary>
        /// 数値を変えた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudShikiiTi_ValueChanged(object sender, EventArgs e)
        {
            if (trbShikiiTi.Value != (int)nudShikiiTi.Value) trbShikiiTi.Value = (int)nudShikiiTi.Value;
        }

        /// <summary>
        /// 分布図の描画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctKosa_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int w = pctKosa.ClientSize.Width;
            int h = pctKosa.ClientSize.Height;
            g.Clear(Color.White);
            // Each of the 101 brightness bins gets an equal slice of the width.
            float bw = w / 101f;
            int max = 0;
            if (Kosa != null)
            {
                for (int i = 0; i < Kosa.Length; i++) { if (Kosa[i] > max) max = Kosa[i]; }
            }
            if (max > 0)
            {
                // Bins darker than the threshold become black, so they are drawn black and the rest gray.
                for (int i = 0; i < Kosa.Length && i <= 100; i++)
                {
                    float bh = (float)(h - 4) * Kosa[i] / max;
                    Brush br = i < trbShikiiTi.Value ? Brushes.Black : Brushes.Gray;
                    g.FillRectangle(br, i * bw, h - bh, Math.Max(bw - 1f, 1f), bh);
                }
            }
            float x = trbShikiiTi.Value * bw;
            using (Pen p = new Pen(Color.Red, 2f))
            {
                g.DrawLine(p, x, 0, x, h);
            }
        }

        /// <summary>
        ///OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            ShikiiTi = trbShikiiTi.Value / 100.0;
        }
        #endregion
    }
}
