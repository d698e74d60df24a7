using System;
using System.Windows.Forms;

namespace QuaveLio
{
    /// <summary>
    /// バイナリファイル保存時の対象指定のダイアログクラスです
    /// </summary>
    public partial class FormBinarySave : Form
    {
        #region <<<--- プロパティー等 --->>>
        /// <summary>
        /// リンク元の選択インデックス（0:全て　1以降:配列名称の2件目以降）
        /// </summary>
        public int LinkMoto;

        /// <summary>
        /// 文字列を対象とするか
        /// </summary>
        public bool MojiFrg;

        /// <summary>
        /// 画像を対象とするか
        /// </summary>
        public bool GazouFrg;

        /// <summary>
        /// 地図記号を対象とするか
        /// </summary>
        public bool KigouFrg;

        /// <summary>
        /// 点を対象とするか
        /// </summary>
        public bool TenFrg;

        /// <summary>
        /// 線を対象とするか
        /// </summary>
        public bool SenFrg;

        /// <summary>
        /// 印刷範囲枠は対象とするか
        /// </summary>
        public bool InsatuFrg;

        /// <summary>
        /// 保存先データファイル名
        /// </summary>
        public string DataSaveFileName;

        /// <summary>
        /// 配列名称（ルート名含む）
        /// </summary>
        public string[] Names;
        #endregion

        #region <<<--- 初期化 --->>>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormBinarySave()
        {
            // The OK button has DialogResult.OK, so the form closes right after button2_Click
            // copies the control values into the public fields. Cancel leaves those fields
            // unchanged, including DataSaveFileName.
            InitializeComponent();
        }
        #endregion

        #region <<<--- イベント --->>>
        /// <summary>
        /// ロード時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBinarySave_Load(object sender, EventArgs e)
        {
            //チェック全クリア
            AllSelOut();

            //ファイル名表示
            textBox1.Text = DataSaveFileName;
        }

        /// <summary>
        /// 表示完了後のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBinarySave_Shown(object sender, EventArgs e)
        {
            //リスト項目追加
            cmbLinkMoto.Items.Clear();
            // The list is filled in Shown, not in Load, so LinkMoto read before the first Shown
            // event does not reflect any selection.
            cmbLinkMoto.Items.Add("全て");

            //２行目から表示
            for (int i = 1; i < Names.Length; i++)
            {
                // Names[0] holds the root name and is never listed. A Names array of length 1 or 0
                // leaves only "全て" in the list.
                cmbLinkMoto.Items.Add(Names[i]);
            }

            // Index 0 is always the "全て" entry added above, so LinkMoto 0 means all sources and
            // index n maps to Names[n]. Names must be set before the dialog is shown, since a null
            // array throws here.
            cmbLinkMoto.SelectedIndex = 0;
        }

        /// <summary>
        ///全て選択ボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllSel_Click(object sender, EventArgs e)
        {
            //画像
            cbxGazou.Checked = true;

            //地図記号
            cbxKigou.Checked = true;

            //文字列
            cbxMoji.Checked = true;

            //点
            cbxTen.Checked = true;

            //線
            cbxSen.Checked = true;
            
            //印刷範囲枠
            cbxInsatu.Checked = true;
        }

        /// <summary>
        ///全て選択解除ボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllSelOut_Click(object sender, EventArgs e)
        {
            // Load also calls AllSelOut, so every element kind starts unchecked each time the form
            // loads and no earlier choice is carried over.
            AllSelOut();
        }

        /// <summary>
        ///全て選択解除の共通処理
        /// </summary>
        private void AllSelOut()
        {
            //画像
            cbxGazou.Checked = false;

            //地図記号
            cbxKigou.Checked = false;

            //文字列
            cbxMoji.Checked = false;

            //点
            cbxTen.Checked = false;

            //線
            cbxSen.Checked = false;

            //印刷範囲枠
            cbxInsatu.Checked = false;
        }

        /// <summary>
        ///OKボタンを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            //地図
            LinkMoto = cmbLinkMoto.SelectedIndex;

            //文字列
            MojiFrg = cbxMoji.Checked;

            //画像
            GazouFrg = cbxGazou.Checked;

            //地図記号
            KigouFrg = cbxKigou.Checked;

            //点
            TenFrg = cbxTen.Checked;

            //線
            SenFrg = cbxSen.Checked;

            //印刷範囲枠
            InsatuFrg = cbxInsatu.Checked;

            //データファイルパス
            DataSaveFileName = textBox1.Text;
        }

        /// <summary>
        /// 参照ボタンをクリックした時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            //ダイアログを表示する際のフォルダ
            saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;

            //初期ファイル名
            saveFileDialog1.FileName = "*.crsmpdata";

            //フィルター初期値
            saveFileDialog1.FilterIndex = 1;

            //入力値反映
            if (string.IsNullOrEmpty(textBox1.Text) == false)
            {
                //親フォルダ名
                string path = System.IO.Path.GetDirectoryName(textBox1.Text);

                //ダイアログを表示する際のフォルダ
                if (string.IsNullOrEmpty(path) == false)
                {
                    // The directory of the typed path overrides the current directory. A bare file
                    // name gives an empty directory, so the current directory is kept.
                    saveFileDialog1.InitialDirectory = path;
                }

                //ファイル名
                path = System.IO.Path.GetFileName(textBox1.Text);

                //初期ファイル名
                if (string.IsNullOrEmpty(path) == false)
                {
                    // Only the file name part of the typed path is used here. A path ending in a
                    // separator yields an empty name, so the "*.crsmpdata" pattern set above stays
                    // in place.
                    saveFileDialog1.FileName = path;
                }

                //フィルター初期値（全てのファイル）
                saveFileDialog1.FilterIndex = 3;
            }

            //ダイアログを表示して、結果を受け取る
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //パスを表示
                textBox1.Text = saveFileDialog1.FileName;
            }
        }
        #endregion
    }
}
