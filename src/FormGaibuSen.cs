/*
 * Runs a modal dialog that loads a comma-separated text file, previews its first rows in a grid,
 * lets the user map grid columns to latitude, longitude and optionally elevation and time, and on
 * OK turns every line into a ZahyouJikan record in RecordData. The caller sets the public fields
 * (file name, column indices, IdoKeidoDakeFrg) before showing the form. Load then resets the skip,
 * encoding and selection flags, and Shown calls SetObject to reload the file and redisplay the
 * saved column choices. Each column button arms one mode flag, and the next grid click assigns
 * that column. The OK button's enabled state is recomputed after every change that affects it.
 */
#region Using Directives

using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
#endregion


namespace QuaveLio
{
	/// <summary>
	/// FormGaibuSen の概要の説明です。
	/// </summary>
	public class FormGaibuSen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Disposed in Dispose together with the components it holds.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnCSVFile;
		private System.Windows.Forms.TextBox tbxCSVFile;
		private System.Windows.Forms.Button btnIdoRetu;
		private System.Windows.Forms.Button btnKeidoRetu;
		private System.Windows.Forms.Label lblIdoRetu;
		private System.Windows.Forms.Label lblKeidoRetu;
		private System.Windows.Forms.CheckBox chbMusiGyou;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.TextBox tbxMusiGyou;
		private System.Windows.Forms.Button btnMusiGyouUe;
		private System.Windows.Forms.Button btnMusiGyouSita;
		private System.Windows.Forms.Label lblColSel;
		private System.Windows.Forms.DataGridView dgvCSV;
		private System.Windows.Forms.Label lblDataCount;
		private System.Windows.Forms.CheckBox cbxShiftJIS;
		private System.Windows.Forms.Button btnJikanRetu;
		private System.Windows.Forms.Button btnTakasaRetu;
		private System.Windows.Forms.Label lblTakasaRetu;
		private System.Windows.Forms.Label lblJikanRetu;
		private System.Windows.Forms.ProgressBar progressBar1;

		// コンストラクタ
		#region メソッド：FormGaibuSen
		public FormGaibuSen()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, never from the
			// finalizer path.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		//==============================================================================
		//  Windows Form デザイナで生成されたコード 
		//==============================================================================
		#region Windows Form デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnCSVFile = new System.Windows.Forms.Button();
			this.tbxCSVFile = new System.Windows.Forms.TextBox();
			this.btnIdoRetu = new System.Windows.Forms.Button();
			this.btnKeidoRetu = new System.Windows.Forms.Button();
			this.lblIdoRetu = new System.Windows.Forms.Label();
			this.lblKeidoRetu = new System.Windows.Forms.Label();
			this.chbMusiGyou = new System.Windows.Forms.CheckBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tbxMusiGyou = new System.Windows.Forms.TextBox();
			this.btnMusiGyouUe = new System.Windows.Forms.Button();
			this.btnMusiGyouSita = new System.Windows.Forms.Button();
			this.lblColSel = new System.Windows.Forms.Label();
			this.dgvCSV = new System.Windows.Forms.DataGridView();
			this.lblDataCount = new System.Windows.Forms.Label();
			this.cbxShiftJIS = new System.Windows.Forms.CheckBox();
			this.btnJikanRetu = new System.Windows.Forms.Button();
			this.btnTakasaRetu = new System.Windows.Forms.Button();
			this.lblTakasaRetu = new System.Windows.Forms.Label();
			this.lblJikanRetu = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			((System.ComponentModel.ISupportInitialize)(this.dgvCSV)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCSVFile
			// 
			this.btnCSVFile.Location = new System.Drawing.Point(9, 12);
			this.btnCSVFile.Name = "btnCSVFile";
			this.btnCSVFile.Size = new System.Drawing.Size(173, 26);
			this.btnCSVFile.TabIndex = 2;
			this.btnCSVFile.Text = "取り込むCSVファイルを指定";
			this.btnCSVFile.UseVisualStyleBackColor = true;
			this.btnCSVFile.Click += new System.EventHandler(this.btnCSVFile_Click);
			// 
			// tbxCSVFile
			// 
			this.tbxCSVFile.Cursor = System.Windows.Forms.Cursors.Default;
			this.tbxCSVFile.Location = new System.Drawing.Point(186, 12);
			this.tbxCSVFile.Multiline = true;
			this.tbxCSVFile.Name = "tbxCSVFile";
			this.tbxCSVFile.ReadOnly = true;
			this.tbxCSVFile.Size = new System.Drawing.Size(536, 40);
			this.tbxCSVFile.TabIndex = 3;
			this.tbxCSVFile.TabStop = false;
			// 
			// btnIdoRetu
			// 
			this.btnIdoRetu.Location = new System.Drawing.Point(15, 101);
			this.btnIdoRetu.Name = "btnIdoRetu";
			this.btnIdoRetu.Size = new System.Drawing.Size(147, 23);
			this.btnIdoRetu.TabIndex = 4;
			this.btnIdoRetu.Text = "↓から緯度の列を選択";
			this.btnIdoRetu.UseVisualStyleBackColor = true;
			this.btnIdoRetu.Click += new System.EventHandler(this.btnIdoRetu_Click);
			// 
			// btnKeidoRetu
			// 
			this.btnKeidoRetu.Location = new System.Drawing.Point(192, 101);
			this.btnKeidoRetu.Name = "btnKeidoRetu";
			this.btnKeidoRetu.Size = new System.Drawing.Size(147, 23);
			this.btnKeidoRetu.TabIndex = 5;
			this.btnKeidoRetu.Text = "↓から経度の列を選択";
			this.btnKeidoRetu.UseVisualStyleBackColor = true;
			this.btnKeidoRetu.Click += new System.EventHandler(this.btnKeidoRetu_Click);
			// 
			// lblIdoRetu
			// 
			this.lblIdoRetu.AutoSize = true;
			this.lblIdoRetu.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblIdoRetu.Location = new System.Drawing.Point(63, 127);
			this.lblIdoRetu.Name = "lblIdoRetu";
			this.lblIdoRetu.Size = new System.Drawing.Size(27, 15);
			this.lblIdoRetu.TabIndex = 6;
			this.lblIdoRetu.Text = "　　";
			// 
			// lblKeidoRetu
			// 
			this.lblKeidoRetu.AutoSize = true;
			this.lblKeidoRetu.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblKeidoRetu.Location = new System.Drawing.Point(240, 127);
			this.lblKeidoRetu.Name = "lblKeidoRetu";
			this.lblKeidoRetu.Size = new System.Drawing.Size(27, 15);
			this.lblKeidoRetu.TabIndex = 7;
			this.lblKeidoRetu.Text = "　　";
			// 
			// chbMusiGyou
			// 
			this.chbMusiGyou.AutoSize = true;
			this.chbMusiGyou.Location = new System.Drawing.Point(9, 68);
			this.chbMusiGyou.Name = "chbMusiGyou";
			this.chbMusiGyou.Size = new System.Drawing.Size(330, 16);
			this.chbMusiGyou.TabIndex = 8;
			this.chbMusiGyou.Text = "CSVデータの先頭から、右に指定した行数を無視する(最大99行)";
			this.chbMusiGyou.UseVisualStyleBackColor = true;
			this.chbMusiGyou.CheckedChanged += new System.EventHandler(this.chbMusiGyou_CheckedChanged);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(622, 291);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(50, 30);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(678, 291);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(50, 30);
			this.btnOK.TabIndex = 11;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "CSV,TXT";
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = "\"CSVファイル|*.csv|テキストファイル|*.txt|すべてのファイル|*.*\"";
			this.openFileDialog1.Title = "取り込むテキスト形式のデータファイルを指定します";
			// 
			// tbxMusiGyou
			// 
			this.tbxMusiGyou.Cursor = System.Windows.Forms.Cursors.Default;
			this.tbxMusiGyou.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tbxMusiGyou.Location = new System.Drawing.Point(345, 63);
			this.tbxMusiGyou.Name = "tbxMusiGyou";
			this.tbxMusiGyou.ReadOnly = true;
			this.tbxMusiGyou.ShortcutsEnabled = false;
			this.tbxMusiGyou.Size = new System.Drawing.Size(37, 22);
			this.tbxMusiGyou.TabIndex = 12;
			this.tbxMusiGyou.Text = "１";
			this.tbxMusiGyou.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnMusiGyouUe
			// 
			this.btnMusiGyouUe.Location = new System.Drawing.Point(388, 64);
			this.btnMusiGyouUe.Name = "btnMusiGyouUe";
			this.btnMusiGyouUe.Size = new System.Drawing.Size(24, 22);
			this.btnMusiGyouUe.TabIndex = 13;
			this.btnMusiGyouUe.Text = "▲";
			this.btnMusiGyouUe.UseVisualStyleBackColor = true;
			this.btnMusiGyouUe.Click += new System.EventHandler(this.btnMusiGyouUe_Click);
			// 
			// btnMusiGyouSita
			// 
			this.btnMusiGyouSita.Location = new System.Drawing.Point(418, 64);
			this.btnMusiGyouSita.Name = "btnMusiGyouSita";
			this.btnMusiGyouSita.Size = new System.Drawing.Size(24, 22);
			this.btnMusiGyouSita.TabIndex = 14;
			this.btnMusiGyouSita.Text = "▼";
			this.btnMusiGyouSita.UseVisualStyleBackColor = true;
			this.btnMusiGyouSita.Click += new System.EventHandler(this.btnMusiGyouSita_Click);
			// 
			// lblColSel
			// 
			this.lblColSel.AutoSize = true;
			this.lblColSel.Location = new System.Drawing.Point(265, 291);
			this.lblColSel.Name = "lblColSel";
			this.lblColSel.Size = new System.Drawing.Size(189, 12);
			this.lblColSel.TabIndex = 15;
			this.lblColSel.Text = "上の表から指定する列のデータをクリック";
			this.lblColSel.Visible = false;
			// 
			// dgvCSV
			// 
			this.dgvCSV.AllowUserToAddRows = false;
			this.dgvCSV.AllowUserToDeleteRows = false;
			this.dgvCSV.AllowUserToResizeRows = false;
			this.dgvCSV.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.dgvCSV.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCSV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvCSV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvCSV.ColumnHeadersVisible = false;
			this.dgvCSV.Enabled = false;
			this.dgvCSV.Location = new System.Drawing.Point(9, 152);
			this.dgvCSV.MultiSelect = false;
			this.dgvCSV.Name = "dgvCSV";
			this.dgvCSV.ReadOnly = true;
			this.dgvCSV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCSV.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvCSV.RowHeadersVisible = false;
			this.dgvCSV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvCSV.RowTemplate.Height = 21;
			this.dgvCSV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dgvCSV.Size = new System.Drawing.Size(713, 133);
			this.dgvCSV.TabIndex = 16;
			this.dgvCSV.TabStop = false;
			this.dgvCSV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCSV_CellClick);
			// 
			// lblDataCount
			// 
			this.lblDataCount.AutoSize = true;
			this.lblDataCount.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblDataCount.Location = new System.Drawing.Point(12, 297);
			this.lblDataCount.Name = "lblDataCount";
			this.lblDataCount.Size = new System.Drawing.Size(27, 15);
			this.lblDataCount.TabIndex = 17;
			this.lblDataCount.Text = "　　";
			this.lblDataCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbxShiftJIS
			// 
			this.cbxShiftJIS.AutoSize = true;
			this.cbxShiftJIS.Location = new System.Drawing.Point(490, 68);
			this.cbxShiftJIS.Name = "cbxShiftJIS";
			this.cbxShiftJIS.Size = new System.Drawing.Size(187, 16);
			this.cbxShiftJIS.TabIndex = 18;
			this.cbxShiftJIS.Text = "データを Shift-JIS として読み込む";
			this.cbxShiftJIS.UseVisualStyleBackColor = true;
			this.cbxShiftJIS.CheckedChanged += new System.EventHandler(this.cbxShiftJIS_CheckedChanged);
			// 
			// btnJikanRetu
			// 
			this.btnJikanRetu.Enabled = false;
			this.btnJikanRetu.Location = new System.Drawing.Point(548, 101);
			this.btnJikanRetu.Name = "btnJikanRetu";
			this.btnJikanRetu.Size = new System.Drawing.Size(147, 23);
			this.btnJikanRetu.TabIndex = 20;
			this.btnJikanRetu.Text = "↓から時間の列を選択";
			this.btnJikanRetu.UseVisualStyleBackColor = true;
			this.btnJikanRetu.Click += new System.EventHandler(this.btnJikanRetu_Click);
			// 
			// btnTakasaRetu
			// 
			this.btnTakasaRetu.Enabled = false;
			this.btnTakasaRetu.Location = new System.Drawing.Point(373, 101);
			this.btnTakasaRetu.Name = "btnTakasaRetu";
			this.btnTakasaRetu.Size = new System.Drawing.Size(147, 23);
			this.btnTakasaRetu.TabIndex = 21;
			this.btnTakasaRetu.Text = "↓から標高の列を選択";
			this.btnTakasaRetu.UseVisualStyleBackColor = true;
			this.btnTakasaRetu.Click += new System.EventHandler(this.btnTakasaRetu_Click);
			// 
			// lblTakasaRetu
			// 
			this.lblTakasaRetu.AutoSize = true;
			this.lblTakasaRetu.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTakasaRetu.Location = new System.Drawing.Point(425, 127);
			this.lblTakasaRetu.Name = "lblTakasaRetu";
			this.lblTakasaRetu.Size = new System.Drawing.Size(27, 15);
			this.lblTakasaRetu.TabIndex = 22;
			this.lblTakasaRetu.Text = "　　";
			// 
			// lblJikanRetu
			// 
			this.lblJikanRetu.AutoSize = true;
			this.lblJikanRetu.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblJikanRetu.Location = new System.Drawing.Point(596, 127);
			this.lblJikanRetu.Name = "lblJikanRetu";
			this.lblJikanRetu.Size = new System.Drawing.Size(27, 15);
			this.lblJikanRetu.TabIndex = 23;
			this.lblJikanRetu.Text = "　　";
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(473, 293);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(135, 27);
			this.progressBar1.TabIndex = 24;
			this.progressBar1.Visible = false;
			// 
			// FormGaibuSen
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(734, 324);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.lblJikanRetu);
			this.Controls.Add(this.lblTakasaRetu);
			this.Controls.Add(this.btnTakasaRetu);
			this.Controls.Add(this.btnJikanRetu);
			this.Controls.Add(this.cbxShiftJIS);
			this.Controls.Add(this.lblDataCount);
			this.Controls.Add(this.dgvCSV);
			this.Controls.Add(this.lblColSel);
			this.Controls.Add(this.btnMusiGyouSita);
			this.Controls.Add(this.btnMusiGyouUe);
			this.Controls.Add(this.tbxMusiGyou);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.chbMusiGyou);
			this.Controls.Add(this.lblKeidoRetu);
			this.Controls.Add(this.lblIdoRetu);
			this.Controls.Add(this.btnKeidoRetu);
			this.Controls.Add(this.btnIdoRetu);
			this.Controls.Add(this.tbxCSVFile);
			this.Controls.Add(this.btnCSVFile);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormGaibuSen";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "外部の座標データをCSVファイルから取り込む";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FormGaibuSen_Load);
			this.Shown += new System.EventHandler(this.FormGaibuSen_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dgvCSV)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region 構造体:ZahyouJikan
		/// <summary>
		/// One imported point; fields whose column was not chosen or could not be converted stay 0
		/// or DateTime.MinValue.
		/// </summary>
		public struct ZahyouJikan
		{
			public double Ido;
			public double Keido;
			public double Takasa;
			public DateTime Jikan;
		}
		#endregion

		#region フィールド
		/// <summary>
		/// Set by the caller: when true, only latitude and longitude can be chosen, and elevation
		/// and time are never read.
		/// </summary>
		public bool IdoKeidoDakeFrg;
		/// <summary>
		/// Number of leading lines to skip, held in the range 1..99 by the arrow buttons and
		/// SetObject; it applies only while MusiFrg is true.
		/// </summary>
		public int MusiGyou;
		/// <summary>
		/// Zero-based column index into the split line; a negative value means no column is chosen.
		/// A caller that leaves it at the default 0 gets column 1 shown as already chosen.
		/// </summary>
		public int IdoRetu;
		public int KeidoRetu;
		public int TakasaRetu;
		public int JikanRetu;
		/// <summary>
		/// Selection-mode flags: at most one is true, and it names the field that the next grid
		/// click will assign.
		/// </summary>
		private bool IdoRetuFrg;
		private bool KeidoRetuFrg;
		private bool JikanRetuFrg;
		private bool TakasaRetuFrg;
		public string CsvFileName = string.Empty;
		/// <summary>
		/// Counts every line in the file, even though the grid previews only the first 101.
		/// </summary>
		public int DataRowCount;
		public int ColCount;
		/// <summary>
		/// True only after OpenCSV read at least one line; it gates the OK button and reloads on
		/// encoding change.
		/// </summary>
		private bool CSVOpenFrg;
		public bool MusiFrg;
		/// <summary>
		/// "In" flags mark that the matching column index is currently valid; latitude and
		/// longitude must both be set before OK is enabled.
		/// </summary>
		private bool IdoInFrg;
		private bool KeidoInFrg;
		private bool JikanInFrg;
		private bool TakasaInFrg;
		/// <summary>
		/// Chooses Shift-JIS decoding; otherwise StreamReader's default UTF-8 with byte-order-mark
		/// detection is used.
		/// </summary>
		public bool ShiftJISFrg;
		/// <summary>
		/// Allocated with DataRowCount slots in btnOK_Click; only the first RecordDataCount entries
		/// are filled.
		/// </summary>
		public ZahyouJikan[] RecordData;
		public int RecordDataCount;
		/// <summary>
		/// Index plus one gives the month number that GetGPSDateTime puts into its rebuilt date
		/// string.
		/// </summary>
		private string[] MonthMoji = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
		// カンマ
		private char[] DCs = { ',', '，' }; // 半角と全角をカバー
		#endregion

		#region フォームイベント
		#region イベント：フォームロード時
		/// <summary>
		/// Load runs before Shown, so the skip-row settings and encoding given by the caller are
		/// overwritten here, while the column indices are kept.
		/// </summary>
		private void FormGaibuSen_Load(object sender, System.EventArgs e)
		{
			// 初期値を再設定する
			this.MusiFrg = false;  // 無視行の指定なし
			// Restored to 1 even when the caller set another count.
			this.MusiGyou = 1;         // 無視する行数＝１
			this.IdoRetuFrg = false;
			this.KeidoRetuFrg = false;
			this.JikanRetuFrg = false;
			this.TakasaRetuFrg = false;
			this.IdoInFrg = false;
			this.KeidoInFrg = false;
			this.JikanInFrg = false;
			this.TakasaInFrg = false;
			this.lblDataCount.Text = string.Empty;
			this.ShiftJISFrg = false;
			this.CSVOpenFrg = false;
			btnOK.Enabled = false;
		}
		#endregion

		#region イベント：フォーム表示時
		/// <summary>
		/// Grid selection stays off until a column button is pressed; elevation and time buttons
		/// are disabled in latitude/longitude-only mode.
		/// </summary>
		private void FormGaibuSen_Shown(object sender, EventArgs e)
		{
			this.btnIdoRetu.Enabled = true;
			this.btnKeidoRetu.Enabled = true;
			this.btnTakasaRetu.Enabled = !IdoKeidoDakeFrg;
			this.btnJikanRetu.Enabled = !IdoKeidoDakeFrg;
			this.SetObject();
		}
		#endregion
		#endregion

		#region メソッド：SetObject
		/// <summary>
		/// Rebuilds the whole dialog state from the fields. It reopens CsvFileName through OpenCSV,
		/// clamps the skip count, turns each column index into a one-based "列目" label and sets the
		/// matching In flag.
		/// </summary>
		private void SetObject()
		{
			// Textの表示
			tbxCSVFile.Text = string.Empty;
			this.lblDataCount.Text = string.Empty;
			this.CSVOpenFrg = false;
			// If no file name was passed in, the grid stays empty and OK cannot be enabled.
			if (!String.IsNullOrEmpty(this.CsvFileName))
			{
				// 指定のCSVファイルがある場合は、OpenFileDialogから選択されたと想定して設定する
				this.OpenCSV();
				if (this.CSVOpenFrg)
				{
					this.tbxCSVFile.Text = this.CsvFileName;
					this.lblDataCount.Text
						= string.Format("行数：{0:00000}  列数：{1:000}",
							this.DataRowCount, this.ColCount);
					this.tbxCSVFile.Text = this.CsvFileName;
				}
			}

			// CheckBoxの表示
			this.chbMusiGyou.Checked = this.MusiFrg;

			// 無視行の表示
			this.tbxMusiGyou.Text = Convert.ToString(this.MusiGyou);
			this.cbxShiftJIS.Checked = this.ShiftJISFrg;
			// Clamps MusiGyou into 1..99 and sets the arrows so that ▼ is off at 1 and ▲ is off at
			// 99.
			if (this.MusiGyou <= 1)
			{
				this.MusiGyou = 1;
				this.btnMusiGyouUe.Enabled = true;
				this.btnMusiGyouSita.Enabled = false;
			}
			else if (this.MusiGyou >= 99)
			{
				this.MusiGyou = 99;
				this.btnMusiGyouUe.Enabled = false;
				this.btnMusiGyouSita.Enabled = true;
			}
			else
			{
				this.btnMusiGyouUe.Enabled = true;
				this.btnMusiGyouSita.Enabled = true;
			}

			// 指定列の表示
			if (this.IdoRetu < 0)
			{
				lblIdoRetu.Text = string.Empty;
				this.IdoInFrg = false;
			}
			else
			{
				// Labels are one-based, so index 0 shows as "1列目".
				lblIdoRetu.Text = Convert.ToString(this.IdoRetu + 1) + "列目";
				this.IdoInFrg = true;
			}
			if (this.KeidoRetu < 0)
			{
				lblKeidoRetu.Text = string.Empty;
				this.KeidoInFrg = false;
			}
			else
			{
				lblKeidoRetu.Text = Convert.ToString(this.KeidoRetu + 1) + "列目";
				this.KeidoInFrg = true;
			}
			// Elevation and time are cleared here, so btnOK_Click falls back to 0 and
			// DateTime.MinValue for them.
			if (this.IdoKeidoDakeFrg)
			{
				this.btnTakasaRetu.Visible = false;
				this.btnJikanRetu.Visible = false;
				this.lblTakasaRetu.Text = string.Empty;
				this.lblJikanRetu.Text = string.Empty;
				this.TakasaInFrg = false;
				this.JikanInFrg = false;
			}
			else
			{
				this.btnTakasaRetu.Visible = true;
				this.btnJikanRetu.Visible = true;
				if (this.TakasaRetu < 0)
				{
					lblTakasaRetu.Text = string.Empty;
					this.TakasaInFrg = false;
				}
				else
				{
					lblTakasaRetu.Text = Convert.ToString(this.TakasaRetu + 1) + "列目";
					this.TakasaInFrg = true;
				}
				if (this.JikanRetu < 0)
				{
					lblJikanRetu.Text = string.Empty;
					this.JikanInFrg = false;
				}
				else
				{
					lblJikanRetu.Text = Convert.ToString(this.JikanRetu + 1) + "列目";
					this.JikanInFrg = true;
				}
			}

			// ＯＫボタンの表示
			btnOK.Enabled = this.CSVOpenFrg
				& (this.MusiFrg | this.DataRowCount > this.MusiGyou)
				& this.IdoInFrg & this.KeidoInFrg;
		}
		#endregion

		#region イベント：btnCSVFile_Click
		/// <summary>
		/// Lets the user pick a file, checks that it exists, and loads it into the preview. The OK
		/// state is refreshed at the end even when the dialog is cancelled.
		/// </summary>
		private void btnCSVFile_Click(object sender, System.EventArgs e)
		{
			bool CsvOpenFlg;
			if (!string.IsNullOrEmpty(this.CsvFileName))
			{
				// Reopens the dialog at the previously used file.
				this.openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(this.CsvFileName);
				this.openFileDialog1.FileName = System.IO.Path.GetFileName(this.CsvFileName);
				string ext = System.IO.Path.GetExtension(this.CsvFileName).ToUpper();
				// Filter index 2 is the text-file entry and 1 is the CSV entry; any other
				// extension starts on the CSV filter.
				if (ext.Equals(".TXT"))
				{
					this.openFileDialog1.FilterIndex = 2;
				}
				else
				{
					this.openFileDialog1.FilterIndex = 1;
				}
			}
			// If the dialog itself throws, the user is told to exit, and no file state changes.
			try
			{
				CsvOpenFlg = (this.openFileDialog1.ShowDialog() == DialogResult.OK);
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show(
					"ファイルを開けません\n" +
					"いったん終了してください",
					"ファイルエラー",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				return;
			}
			if (CsvOpenFlg)
			{
				// The path box is cleared first and refilled only when the load succeeds, so a
				// failed load leaves it blank.
				tbxCSVFile.Text = string.Empty;

				string FileName = this.openFileDialog1.FileName;
				// 存在チェック
				if (!System.IO.File.Exists(FileName))
				{
					MessageBox.Show("ファイルが存在しません！", "ファイル無",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				else
				{
					this.CsvFileName = FileName;
					// A new file keeps the old column indices and In flags, so earlier choices
					// still count toward enabling OK.
					this.OpenCSV();
					// The grid stays disabled until a column button arms a selection.
					this.dgvCSV.Enabled = false;
					if (this.CSVOpenFrg)
					{
						this.lblDataCount.Text
							= string.Format("行数：{0:00000}  列数：{1:000}",
								this.DataRowCount, this.ColCount);
						this.tbxCSVFile.Text = this.CsvFileName;
					}
				}
			}
			// ＯＫボタンの表示
			btnOK.Enabled = this.CSVOpenFrg
				& (this.MusiFrg | this.DataRowCount > this.MusiGyou)
				& this.IdoInFrg & this.KeidoInFrg;
		}
		#endregion

		#region メソッド：OpenCSV
		/// <summary>
		/// Reads the file once to fill the preview grid and the row and column counts. On any
		/// failure or on an empty file it leaves counts at 0, the grid empty and CSVOpenFrg false,
		/// and shows a message box.
		/// </summary>
		private void OpenCSV()
		{
			string RecordString = string.Empty;

			// 初期値
			this.DataRowCount = 0;
			this.ColCount = 0;
			this.CSVOpenFrg = false;
			this.dgvCSV.Rows.Clear();
			// One catch covers opening, decoding and filling the grid, so any of them ends in the
			// same "cannot read" message.
			try
			{
				StreamReader sr;
				if (this.ShiftJISFrg)
				{
					sr = new System.IO.StreamReader(
						this.CsvFileName, System.Text.Encoding.GetEncoding("shift_jis"));
				}
				else
				{
					sr = new System.IO.StreamReader(this.CsvFileName);
				}
				try
				{
					// Only the first line sets ColCount and the grid's column count; later lines
					// are added with however many fields they split into.
					if ((RecordString = sr.ReadLine()) != null)
					{
						this.DataRowCount = 1;
						RecordString.Trim();
						// Splitting is plain: a comma inside quotes also splits the field.
						string[] DataCols1 = RecordString.Split(this.DCs);
						this.ColCount = DataCols1.Length;
						this.dgvCSV.ColumnCount = this.ColCount;
						this.dgvCSV.Rows.Add(DataCols1);

						while ((RecordString = sr.ReadLine()) != null)
						{
							this.DataRowCount += 1;
							if (this.DataRowCount < 102)
							{
								RecordString.Trim();
								string[] DataCols = RecordString.Split(this.DCs);
								this.dgvCSV.Rows.Add(DataCols);
							}
						}
						// Reached only when the first line exists, so an empty file falls to the
						// "no data" branch below.
						this.CSVOpenFrg = true;
					}
				}
				finally
				{
					// Runs even when a row throws, so the file is not left open.
					sr.Close();
					sr.Dispose();
				}
			}
			catch
			{
				this.DataRowCount = 0;
				this.ColCount = 0;
				this.dgvCSV.Rows.Clear();
				this.lblDataCount.Text = string.Empty;
				MessageBox.Show(
					"データファイルが読み込めません！\n違うファイルに変更してください",
					"ファイル間違い",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Empty file: the file opened but had no first line.
			if (!this.CSVOpenFrg)
			{
				this.DataRowCount = 0;
				this.ColCount = 0;
				this.dgvCSV.Rows.Clear();
				this.lblDataCount.Text = string.Empty;
				MessageBox.Show("データがありません！", "データ無",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region イベント：btnMusiGyouUe_Click
		/// <summary>
		/// Raises the skip count by one, re-enables ▼ and disables ▲ on reaching 99.
		/// </summary>
		private void btnMusiGyouUe_Click(object sender, System.EventArgs e)
		{
			this.MusiGyou += 1;
			this.tbxMusiGyou.Text = Convert.ToString(this.MusiGyou);
			this.btnMusiGyouSita.Enabled = true;
			if (this.MusiGyou >= 99)
			{
				this.MusiGyou = 99;
				this.btnMusiGyouUe.Enabled = false;
			}
			else
			{
				this.btnMusiGyouUe.Enabled = true;
			}
			// The non-short-circuit & and | evaluate every term. OK needs a loaded file, latitude
			// and longitude, and either the skip checkbox on or more rows than MusiGyou. For
			// example, 3 rows with MusiGyou 5 and the box unchecked gives 3 > 5 = false, so OK
			// stays off.
			this.btnOK.Enabled = this.CSVOpenFrg
				& (this.MusiFrg | this.DataRowCount > this.MusiGyou)
				& this.IdoInFrg & this.KeidoInFrg;
		}
		#endregion

		#region イベント：btnMusiGyouSita_Click
		/// <summary>
		/// Lowers the skip count by one, re-enables ▲ and disables ▼ at 1.
		/// </summary>
		private void btnMusiGyouSita_Click(object sender, System.EventArgs e)
		{
			this.MusiGyou -= 1;
			this.tbxMusiGyou.Text = Convert.ToString(this.MusiGyou);
			this.btnMusiGyouUe.Enabled = true;
			if (this.MusiGyou < 1)
			{
				this.MusiGyou = 1;
				this.btnMusiGyouSita.Enabled = false;
			}
			else
			{
				this.btnMusiGyouSita.Enabled = true;
			}
			this.btnOK.Enabled = this.CSVOpenFrg
				& (this.MusiFrg | this.DataRowCount > this.MusiGyou)
				& this.IdoInFrg & this.KeidoInFrg;
		}
		#endregion

		#region イベント：chbMusiGyou_CheckedChanged
		/// <summary>
		/// Only stores the flag; the OK state is not recomputed here.
		/// </summary>
		private void chbMusiGyou_CheckedChanged(object sender, System.EventArgs e)
		{
			this.MusiFrg = chbMusiGyou.Checked;
		}
		#endregion

		#region イベント：cbxShiftJIS_CheckedChanged
		/// <summary>
		/// Reloading with the new encoding keeps all column choices, while row and column counts
		/// are recounted.
		/// </summary>
		private void cbxShiftJIS_CheckedChanged(object sender, System.EventArgs e)
		{
			this.ShiftJISFrg = cbxShiftJIS.Checked;
			if (this.CSVOpenFrg)
			{
				this.OpenCSV();
			}
		}
		#endregion

		#region イベント：btnIdoRetu_Click
		/// <summary>
		/// Arms latitude selection. The old latitude choice is dropped until a cell is clicked, and
		/// every other column button and OK are disabled, so the click cannot be routed to another
		/// field.
		/// </summary>
		private void btnIdoRetu_Click(object sender, System.EventArgs e)
		{
			this.btnOK.Enabled = false;
			this.btnIdoRetu.Enabled = false;
			this.dgvCSV.Enabled = true;
			this.IdoRetuFrg = true;
			this.KeidoRetuFrg = false;
			this.TakasaRetuFrg = false;
			this.JikanRetuFrg = false;
			this.IdoInFrg = false;
			this.btnKeidoRetu.Enabled = false;
			this.btnTakasaRetu.Enabled = false;
			this.btnJikanRetu.Enabled = false;
			lblColSel.Text = "上の表から緯度の列のデータをクリック";
			lblColSel.Visible = true;
		}
		#endregion

		#region イベント：btnKeidoRetu_Click
		/// <summary>
		/// Same arming pattern as latitude, for longitude.
		/// </summary>
		private void btnKeidoRetu_Click(object sender, System.EventArgs e)
		{
			this.btnOK.Enabled = false;
			this.btnKeidoRetu.Enabled = false;
			this.dgvCSV.Enabled = true;
			this.IdoRetuFrg = false;
			this.KeidoRetuFrg = true;
			this.TakasaRetuFrg = false;
			this.JikanRetuFrg = false;
			this.KeidoInFrg = false;
			this.btnIdoRetu.Enabled = false;
			this.btnTakasaRetu.Enabled = false;
			this.btnJikanRetu.Enabled = false;
			lblColSel.Text = "上の表から経度の列のデータをクリック";
			lblColSel.Visible = true;
		}
		#endregion

		#region イベント：btnTakasaRetu_Click
		/// <summary>
		/// Same arming pattern, for elevation.
		/// </summary>
		private void btnTakasaRetu_Click(object sender, System.EventArgs e)
		{
			this.btnOK.Enabled = false;
			this.btnTakasaRetu.Enabled = false;
			this.dgvCSV.Enabled = true;
			this.IdoRetuFrg = false;
			this.KeidoRetuFrg = false;
			this.TakasaRetuFrg = true;
			this.JikanRetuFrg = false;
			this.TakasaInFrg = false;
			this.btnIdoRetu.Enabled = false;
			this.btnKeidoRetu.Enabled = false;
			this.btnJikanRetu.Enabled = false;
			lblColSel.Text = "上の表から標高の列のデータをクリック";
			lblColSel.Visible = true;
		}
		#endregion

		#region イベント：btnJikanRetu_Click
		/// <summary>
		/// Same arming pattern, for time.
		/// </summary>
		private void btnJikanRetu_Click(object sender, System.EventArgs e)
		{
			this.btnOK.Enabled = false;
			this.btnJikanRetu.Enabled = false;
			this.dgvCSV.Enabled = true;
			this.IdoRetuFrg = false;
			this.KeidoRetuFrg = false;
			this.TakasaRetuFrg = false;
			this.JikanRetuFrg = true;
			this.JikanInFrg = false;
			this.btnIdoRetu.Enabled = false;
			this.btnKeidoRetu.Enabled = false;
			this.btnTakasaRetu.Enabled = false;
			lblColSel.Text = "上の表から時刻の列のデータをクリック";
			lblColSel.Visible = true;
		}
		#endregion

		#region イベント：dgvCSV_CellClick
		/// <summary>
		/// Assigns the clicked cell's column to whichever field is armed. Elevation must parse as a
		/// number and time as a date in the first row after any skipped rows. A clash with another
		/// chosen column resets both to -1 and names the other field in the message. Then it
		/// redraws all four labels, disarms selection and recomputes OK.
		/// </summary>
		private void dgvCSV_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			lblColSel.Visible = false;
			string errMsg = "と同じ列です\n" +
					"最初から指定しなおしてください";
			// Latitude and longitude take the column without checking its content; content is only
			// checked at OK time.
			if (IdoRetuFrg)
			{
				IdoRetu = e.ColumnIndex;
				if (this.KeidoInFrg)
				{
					if (this.IdoRetu == this.KeidoRetu)
					{
						this.IdoRetu = -1;
						this.KeidoRetu = -1;
						this.KeidoInFrg = false;
						errMsg = "経度" + errMsg;
						System.Windows.Forms.MessageBox.Show(
							errMsg,
							"列指定エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
					}
				}
				if (this.JikanInFrg)
				{
					if (this.IdoRetu == this.JikanRetu)
					{
						this.IdoRetu = -1;
						this.JikanRetu = -1;
						this.JikanInFrg = false;
						errMsg = "時刻" + errMsg;
						System.Windows.Forms.MessageBox.Show(
							errMsg,
							"列指定エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
					}
				}
				if (this.TakasaInFrg)
				{
					if (this.IdoRetu == this.TakasaRetu)
					{
						this.IdoRetu = -1;
						this.TakasaRetu = -1;
						this.TakasaInFrg = false;
						errMsg = "標高" + errMsg;
						System.Windows.Forms.MessageBox.Show(
							errMsg,
							"列指定エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
					}
				}
				// Latitude stays set only if no clash reset it above.
				if (this.IdoRetu >= 0)
				{
					this.IdoInFrg = true;
				}
				else
				{
					this.IdoInFrg = false;
				}
			}
			else if (KeidoRetuFrg)
			{
				KeidoRetu = e.ColumnIndex;
				if (this.IdoInFrg)
				{
					if (this.KeidoRetu == this.IdoRetu)
					{
						this.KeidoRetu = -1;
						this.IdoRetu = -1;
						this.IdoInFrg = false;
						errMsg = "緯度" + errMsg;
						System.Windows.Forms.MessageBox.Show(
							errMsg,
							"列指定エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
					}
				}
				if (this.JikanInFrg)
				{
					if (this.KeidoRetu == this.JikanRetu)
					{
						this.KeidoRetu = -1;
						this.JikanRetu = -1;
						this.JikanInFrg = false;
						errMsg = "時刻" + errMsg;
						System.Windows.Forms.MessageBox.Show(
							errMsg,
							"列指定エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
					}
				}
				if (this.TakasaInFrg)
				{
					if (this.KeidoRetu == this.TakasaRetu)
					{
						this.KeidoRetu = -1;
						this.TakasaRetu = -1;
						this.TakasaInFrg = false;
						errMsg = "標高" + errMsg;
						System.Windows.Forms.MessageBox.Show(
							errMsg,
							"列指定エラー",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error);
					}
				}
				// Longitude stays set only if no clash reset it above.
				if (this.KeidoRetu >= 0)
				{
					this.KeidoInFrg = true;
				}
				else
				{
					this.KeidoInFrg = false;
				}
			}
			else if (TakasaRetuFrg)
			{
				this.TakasaRetu = e.ColumnIndex;
				// The test row is grid row 0 unless skipping is on, then it is the row just after
				// the skipped lines. For example, MusiGyou 2 tests grid index 2, which is the
				// file's third line.
				int MusiGyou = 0;
				if (this.MusiFrg)
				{
					MusiGyou = this.MusiGyou;
				}
				double DoubleS = 0; // 念のため
				// A test row beyond the 101 previewed rows, or an empty cell (its null value
				// becomes ""), fails the test and rejects the column.
				bool brs = MusiGyou < this.dgvCSV.Rows.Count
					&& double.TryParse(Convert.ToString(this.dgvCSV.Rows[MusiGyou].Cells[this.TakasaRetu].Value), out DoubleS);
				if (brs)
				{
					if (this.IdoInFrg)
					{
						if (this.TakasaRetu == this.IdoRetu)
						{
							this.TakasaRetu = -1;
							this.IdoRetu = -1;
							this.IdoInFrg = false;
							errMsg = "緯度" + errMsg;
							System.Windows.Forms.MessageBox.Show(
								errMsg,
								"列指定エラー",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
						}
					}
					if (this.KeidoInFrg)
					{
						if (this.TakasaRetu == this.KeidoRetu)
						{
							this.TakasaRetu = -1;
							this.KeidoRetu = -1;
							this.KeidoInFrg = false;
							errMsg = "経度" + errMsg;
							System.Windows.Forms.MessageBox.Show(
								errMsg,
								"列指定エラー",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
						}
					}
					if (this.JikanInFrg)
					{
						if (this.TakasaRetu == this.JikanRetu)
						{
							this.TakasaRetu = -1;
							this.JikanRetu = -1;
							this.JikanInFrg = false;
							errMsg = "時刻" + errMsg;
							System.Windows.Forms.MessageBox.Show(
								errMsg,
								"列指定エラー",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
						}
					}
					if (this.TakasaRetu >= 0)
					{
						this.TakasaInFrg = true;
					}
					else
					{
						this.TakasaInFrg = false;
					}
				}
				else
				{
					// Non-numeric test cell: elevation is left unset and any earlier elevation
					// choice is lost.
					this.TakasaRetu = -1;
					this.TakasaInFrg = false;
					errMsg = "この列は数値ではありません。\n" +
						"最初から指定しなおしてください";
					System.Windows.Forms.MessageBox.Show(
						errMsg,
						"列指定エラー",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				}
			}
			else if (JikanRetuFrg)
			{
				JikanRetu = e.ColumnIndex;
				// Same test-row rule as elevation.
				int MusiGyou = 0;
				if (this.MusiFrg)
				{
					MusiGyou = this.MusiGyou;
				}
				bool drs = true;
				// Cell Value is null where a preview row has fewer fields than this column index,
				// and it is then read as an empty string.
				string s = MusiGyou < this.dgvCSV.Rows.Count
					? Convert.ToString(this.dgvCSV.Rows[MusiGyou].Cells[JikanRetu].Value)
					: string.Empty;
				try
				{
					// Tries the current culture's general date format first, then the
					// fixed-position layout of GetGPSDateTime; the parsed value is discarded, and
					// only success matters.
					DateTime dt = Convert.ToDateTime(s);
				}
				catch
				{
					try
					{
						DateTime dt = this.GetGPSDateTime(s);
					}
					catch
					{
						drs = false;
					}
				}
				if (drs)
				{
					if (this.IdoInFrg)
					{
						if (this.JikanRetu == this.IdoRetu)
						{
							this.JikanRetu = -1;
							this.IdoRetu = -1;
							this.IdoInFrg = false;
							errMsg = "緯度" + errMsg;
							System.Windows.Forms.MessageBox.Show(
								errMsg,
								"列指定エラー",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
						}
					}
					if (this.KeidoInFrg)
					{
						if (this.JikanRetu == this.KeidoRetu)
						{
							this.JikanRetu = -1;
							this.KeidoRetu = -1;
							this.KeidoInFrg = false;
							errMsg = "経度" + errMsg;
							System.Windows.Forms.MessageBox.Show(
								errMsg,
								"列指定エラー",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
						}
					}
					if (this.TakasaInFrg)
					{
						if (this.JikanRetu == this.TakasaRetu)
						{
							this.JikanRetu = -1;
							this.TakasaRetu = -1;
							this.TakasaInFrg = false;
							errMsg = "標高" + errMsg;
							System.Windows.Forms.MessageBox.Show(
								errMsg,
								"列指定エラー",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
						}
					}
					if (this.JikanRetu >= 0)
					{
						this.JikanInFrg = true;
					}
					else
					{
						this.JikanInFrg = false;
					}
				}
				else
				{
					// Time column rejected; any earlier time choice is lost.
					this.JikanRetu = -1;
					this.JikanInFrg = false;
					errMsg = "この列は日付時刻に変換できません\n" +
						"最初から指定しなおしてください";
					System.Windows.Forms.MessageBox.Show(
						errMsg,
						"列指定エラー",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);
				}
			}
			// All four labels are redrawn because a clash may have cleared a field other than the
			// armed one.
			if (this.IdoInFrg)
			{
				lblIdoRetu.Text = Convert.ToString(this.IdoRetu + 1) + "列目";
			}
			else
			{
				lblIdoRetu.Text = string.Empty;
			}
			if (this.KeidoInFrg)
			{
				lblKeidoRetu.Text = Convert.ToString(this.KeidoRetu + 1) + "列目";
			}
			else
			{
				lblKeidoRetu.Text = string.Empty;
			}
			if (this.TakasaInFrg)
			{
				lblTakasaRetu.Text = Convert.ToString(this.TakasaRetu + 1) + "列目";
			}
			else
			{
				lblTakasaRetu.Text = string.Empty;
			}
			if (this.JikanInFrg)
			{
				lblJikanRetu.Text = Convert.ToString(this.JikanRetu + 1) + "列目";
			}
			else
			{
				lblJikanRetu.Text = string.Empty;
			}
			// Leaves selection mode; the grid is disabled again so later clicks cannot reassign a
			// column.
			IdoRetuFrg = false;
			KeidoRetuFrg = false;
			TakasaRetuFrg = false;
			JikanRetuFrg = false;
			this.dgvCSV.ClearSelection();
			this.dgvCSV.Enabled = false;
			this.btnIdoRetu.Enabled = true;
			this.btnKeidoRetu.Enabled = true;
			this.btnTakasaRetu.Enabled = !this.IdoKeidoDakeFrg;
			this.btnJikanRetu.Enabled = !this.IdoKeidoDakeFrg;
			// Same OK condition as used after the skip-count buttons.
			btnOK.Enabled = this.CSVOpenFrg
				& (this.MusiFrg | this.DataRowCount > this.MusiGyou)
				& this.IdoInFrg & this.KeidoInFrg;
		}
		#endregion

		#region イベント：btnOK_Click
		/// <summary>
		/// Runs before the form closes with DialogResult.OK. It rereads the whole file and fills
		/// RecordData, skipping the first MusiGyou lines when MusiFrg is set. A line whose latitude
		/// or longitude cannot be converted stops the import with RecordDataCount 0, yet the dialog
		/// still returns OK.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Sized for every line, so skipped lines leave unused slots at the end.
			this.RecordData = new ZahyouJikan[this.DataRowCount];
			string RecordString = string.Empty;
			StreamReader sr;
			if (this.ShiftJISFrg)
			{
				sr = new System.IO.StreamReader(
					this.CsvFileName, System.Text.Encoding.GetEncoding("shift_jis"));
			}
			else
			{
				sr = new System.IO.StreamReader(this.CsvFileName);
			}
			//処理にかかる時間からプログレスバーのMaximumを設定
			this.progressBar1.Maximum = this.DataRowCount;
			//プログレスバーのStepを設定
			this.progressBar1.Step = 1;
			// Maximum equals the line count, and one step is taken per line, skipped ones
			// included.
			this.progressBar1.Value = 0;
			//プログレスバーを見えるようにする
			this.progressBar1.Visible = true;
			try
			{
				int RecordCount = 0;
				for (int i = 0; i < this.DataRowCount; i++)
				{
					RecordString = sr.ReadLine();
					if ((i >= this.MusiGyou | !this.MusiFrg) && RecordString != null)
					{
						RecordString.Trim();
						string[] DataCols = RecordString.Split(this.DCs);
						// Conversion is done by Dosuu.GetDosuuFromString. Any exception from it,
						// or a line with too few fields for the chosen index, aborts the whole
						// import.
						try
						{
							this.RecordData[RecordCount].Ido =
								Dosuu.GetDosuuFromString(DataCols[this.IdoRetu]);
							this.RecordData[RecordCount].Keido =
								Dosuu.GetDosuuFromString(DataCols[this.KeidoRetu]);
						}
						catch
						{
							System.Windows.Forms.MessageBox.Show(
								"指定の列が変換できません。\n別の列に変更してください",
								"変換エラー",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
							this.RecordData.Initialize();
							this.RecordDataCount = 0;
							// Zeroed so that the assignment after the loop also leaves
							// RecordDataCount at 0.
							RecordCount = 0;
							break;
						}
						if (this.TakasaInFrg)
						{
							try
							{
								this.RecordData[RecordCount].Takasa =
									Convert.ToDouble(DataCols[this.TakasaRetu]);
							}
							catch
							{
								this.RecordData[RecordCount].Takasa = 0;
							}
						}
						else
						{
							this.RecordData[RecordCount].Takasa = 0;
						}
						if (this.JikanInFrg)
						{
							try
							{
								// Same two parsers as the time-column check; a line that neither
								// accepts gets DateTime.MinValue.
								this.RecordData[RecordCount].Jikan =
									Convert.ToDateTime(DataCols[this.JikanRetu]);
							}
							catch
							{
								try
								{
									this.RecordData[RecordCount].Jikan
										= this.GetGPSDateTime(DataCols[this.JikanRetu]);
								}
								catch
								{
									this.RecordData[RecordCount].Jikan = DateTime.MinValue;
								}
							}
						}
						else
						{
							this.RecordData[RecordCount].Jikan = DateTime.MinValue;
						}
						RecordCount += 1;
					}
					//プログレスバーを１ステップ進める
					this.progressBar1.PerformStep();
				}
				// Only lines that passed the skip rule and converted are counted.
				this.RecordDataCount = RecordCount;
			}
			finally
			{
				sr.Close();
				sr.Dispose();
				// Hides the bar and closes the file even if an unexpected exception escapes the
				// loop.
				this.progressBar1.Visible = false;
			}
			return;
		}
		#endregion

		#region メソッド：GetGPSDateTime
		/// <summary>
		/// Reads a fixed-position timestamp: characters 4-6 are the month abbreviation, 8-9 the
		/// day, 11-18 the time and 20-23 the year. It rebuilds them as "M/d/yyyy time" and parses
		/// that with the invariant culture, which reads month first. A string shorter than 24
		/// characters makes Substring throw, and a bad part throws FormatException; both callers
		/// catch any exception.
		/// </summary>
		private DateTime GetGPSDateTime(string TimeSt)
		{
			DateTime DateTimeS = DateTime.MinValue;
			int toi;
			string Year;
			// The year is only checked to be an integer; the original four characters are used as
			// they are.
			string SYear = TimeSt.Substring(20, 4);
			if (int.TryParse(SYear, out toi))
			{
				Year = SYear;
			}
			else
			{
				throw new System.FormatException();
			}
			string Month = string.Empty;
			string SMonth = TimeSt.Substring(4, 3);
			int i;
			// Matching is exact and case-sensitive against the English three-letter abbreviations.
			for (i = 0; i < this.MonthMoji.Length; i++)
			{
				if (SMonth == this.MonthMoji[i])
				{
					Month = Convert.ToString(i + 1);
					break;
				}
			}
			if (string.IsNullOrEmpty(Month))
			{
				throw new System.FormatException();
			}
			string Day;
			string SDay = TimeSt.Substring(8, 2);
			// int.TryParse allows leading white space, so a space-padded day like " 5" becomes
			// "5".
			if (int.TryParse(SDay, out toi))
			{
				Day = Convert.ToString(toi);
			}
			else
			{
				throw new System.FormatException();
			}
			string Time;
			DateTime d;
			string STime = TimeSt.Substring(11, 8);
			// This parse only validates the time part; the text itself is reused below.
			if (DateTime.TryParse(STime, null,
				DateTimeStyles.NoCurrentDateDefault | DateTimeStyles.AssumeLocal, out d))
			{
				Time = STime;
			}
			else
			{
				throw new System.FormatException();
			}
			STime = Month + "/" + Day + "/" + Year + " " + Time;
			// The invariant culture makes the month-first order of the rebuilt string independent
			// of the user's locale.
			if (!DateTime.TryParse(STime,
				System.Globalization.CultureInfo.InvariantCulture,
				DateTimeStyles.AssumeLocal, out DateTimeS))
			{
				throw new System.FormatException();
			}
			return DateTimeS;
		}
		#endregion
	}
}
