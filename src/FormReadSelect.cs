/*
 * Shows the same dialog as the parent class, changing only its texts and title so that it asks
 * which elements to read from a data file and add to the current map.
 */
using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// バイナリファイルから読み込む時の対象指定のダイアログクラスです
    /// （範囲外削除と同じ画面で、表示だけが違います）
    /// </summary>
    public class FormReadSelect : FormHanigaiSakujo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormReadSelect()
        {
            this.button2.Text = "読込";
            this.box1.Text = "読み込む要素を選択してください";
            this.lblChuui.BackColor = System.Drawing.SystemColors.Control;
            this.lblChuui.Text = "読み込んだ要素は今の地図に追加されます";
            this.Name = "FormReadSelect";
            this.Text = "データファイルから読み込む要素を選択します";
        }
    }
}
