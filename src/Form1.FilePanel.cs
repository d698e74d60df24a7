/*
 * Runs the file panel, where a map image is chosen and its settings are staged in AppDatas1 before
 * they are applied to the live form fields. Opening a replacement or new map goes through
 * FileTizuOpen, which loads Bitm1 while a splash thread runs. btnFileOK_Click then calls AppStart
 * to copy AppDatas1 into the live state, and btnFileCancel_Click calls FileNG to restore the live
 * image. The panel also builds a brightness histogram in AppDatas1.Kosa to choose a
 * black-and-white threshold, and lets the user pick retained colors by clicking the preview. Each
 * slow step sets TheadText, starts Thread2 on ThreadSplash with DoThread2Frg true, and clears the
 * flag and joins in finally.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using System.Threading;

namespace QuaveLio
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void btnFileTizuOpen_Click(object sender, EventArgs e)
		{
			// Stops here when CheckAllChangeFrg returns false, so nothing is staged or loaded.
			if (! CheckAllChangeFrg()) return;
			try  {
				string IfnOld = Path.GetFileName(AppDatas1.ImageFileName);
				// On success the staging copy is first filled from the current live fields, so a
				// map swap keeps the user's layers, lists and options until OK applies them.
				if (FileTizuOpen("変更する地図ファイルを開いています") == true) {
					AppDatas1.ImageFileName		= NewImageFileName;
					// Black-and-white mode, threshold, retained colors and histogram are reset,
					// because they were derived from the previous image; KosaSet false makes
					// KosaSet recompute them.
					AppDatas1.SiroKuroFrg 		= false;
					AppDatas1.ShikiiTi 			= 0;
					AppDatas1.KosaSet 			= false;
					AppDatas1.SelectGBox 		= SelectGBox;
					AppDatas1.SelectIList		= SelectIList;
					AppDatas1.GazouSumCount 	= GazouSumCount;
					AppDatas1.DefaltYaKeijou	= DefaultYaKeijou;
					AppDatas1.DefaultMoji.Copy(DefaultMoji);
					AppDatas1.CSVSenFileName 	= CSVSenFileName;
					AppDatas1.SenFileName 		= SenFileName;
					AppDatas1.IdoRetu 			= IdoRetu;
					AppDatas1.KeidoRetu 		= KeidoRetu;
					AppDatas1.TakasaRetu 		= TakasaRetu;
					AppDatas1.JikanRetu 		= JikanRetu;
					AppDatas1.MusiGyou			= MusiGyou;
					AppDatas1.MusiFrg			= MusiFrg;
					AppDatas1.ShiftJISFrg		= ShiftJISFrg;
					AppDatas1.TaSenFrg 			= TaSenFrg;
					AppDatas1.TenFileName 		= TenFileName;
					AppDatas1.InsatuWakuNo		= InsatuWakuNo;
					for (int I = 0; I < Genten.Length; I++)
						AppDatas1.Genten[I] = Genten[I];	// コピー
					for (int I = 0; I < HyoujiCheck.Length; I++)
						AppDatas1.HyoujiCheck[I] = HyoujiCheck[I];
					for (int I = 0; I < NokosuCols.Length; I++)
						AppDatas1.NokosuCols[I] = Color.White;
					for (int I = 0; I < Kosa.Length; I++)
						AppDatas1.Kosa[I] = 0;
					// The Tag values are parsed into layer numbers; Convert.ToByte gives 0 for a
					// null Tag, and AppStart turns 0 into the button's own number.
					AppDatas1.SenBtnLayerNo[0]	= Convert.ToByte(BtnSen1.Tag);
					AppDatas1.SenBtnLayerNo[1]	= Convert.ToByte(BtnSen2.Tag);
					AppDatas1.SenBtnLayerNo[2]	= Convert.ToByte(BtnSen3.Tag);
					AppDatas1.SenBtnLayerNo[3]	= Convert.ToByte(BtnSen4.Tag);
					AppDatas1.SenBtnLayerNo[4]	= Convert.ToByte(BtnSen5.Tag);
					AppDatas1.SenBtnLayerNo[5]	= Convert.ToByte(BtnSen6.Tag);
					AppDatas1.SenBtnLayerNo[6]	= Convert.ToByte(BtnSen7.Tag);
					for (int Cnt = 0; Cnt < AppDatas1.ViewItchi.Length; Cnt++)
						AppDatas1.ViewItchi[Cnt].Copy(ViewItchi[Cnt]);
					// Each list is cleared and refilled with new objects built from the live
					// items, so later edits to the staging lists do not touch the live lists.
					AppDatas1.ImgList.Clear();
					for (int Cnt = 0; Cnt < ImgList.Count; Cnt++)
						AppDatas1.ImgList.Add(new TuikaImage(ImgList[Cnt]));
					AppDatas1.OnMapImgList.Clear();
					for (int Cnt = 0; Cnt < OnMapImgList.Count; Cnt++)
						AppDatas1.OnMapImgList.Add(new GamenImage(OnMapImgList[Cnt]));
					AppDatas1.OnMapKigouList.Clear();
					for (int Cnt = 0; Cnt < OnMapKigouList.Count; Cnt++)
						AppDatas1.OnMapKigouList.Add(new GamenImage(OnMapKigouList[Cnt]));
					AppDatas1.OnMapStrList.Clear();
					for (int Cnt = 0; Cnt < OnMapStrList.Count; Cnt++)
						AppDatas1.OnMapStrList.Add(new GamenStr(OnMapStrList[Cnt]));
					AppDatas1.OnMapLineList.Clear();
					for (int Cnt = 0; Cnt < OnMapLineList.Count; Cnt++)
						AppDatas1.OnMapLineList.Add(new GamenLine(OnMapLineList[Cnt]));
					AppDatas1.OnMapTenList.Clear();
					for (int Cnt = 0; Cnt < OnMapTenList.Count; Cnt++)
						AppDatas1.OnMapTenList.Add(new GamenTen(OnMapTenList[Cnt]));
					AppDatas1.PrintList.Clear();
					for (int Cnt = 0; Cnt < OnMapPrnList.Count; Cnt++)
						AppDatas1.PrintList.Add(new PrintWaku(OnMapPrnList[Cnt]));
					// IFNOnly holds the name shown in the dialog before it opened. Only the file
					// name is compared, not the folder, so the same name from another folder keeps
					// the georeference. A different name resets it to the full bitmap.
					if (! IFNOnly.Equals(Path.GetFileName(AppDatas1.ImageFileName))) {
						AppDatas1.ZLeftTop.Copy(0, 0, 0, 0);
						// Corner points are set to the bitmap's pixel corners, e.g. a 1000x800
						// image gives bottom-left (0,800) and bottom-right (1000,800).
						AppDatas1.ZLeftBtm.Copy(0, 0, 0, Bitm1.Height);
						AppDatas1.ZRightTop.Copy(0, 0, Bitm1.Width, 0);
						AppDatas1.ZRightBtm.Copy(0, 0, Bitm1.Width, Bitm1.Height);
						// Picks the middle entry of ScaleRates, e.g. index 3 of 7. With SRate 0.5
						// a 1000x800 image gives a 500x400 view rectangle.
						AppDatas1.ScRIndex = ScaleRates.Length / 2;
						AppDatas1.SRate = ScaleRates[AppDatas1.ScRIndex];
						AppDatas1.VRect.X = 0;
						AppDatas1.VRect.Y = 0;
						AppDatas1.VRect.Width = (int)Math.Round(AppDatas1.ZRightBtm.X * AppDatas1.SRate);
						AppDatas1.VRect.Height = (int)Math.Round(AppDatas1.ZRightBtm.Y * AppDatas1.SRate);
						AppDatas1.ZahyouInFrg = false;
						AppDatas1.JihokuInFrg = false;
						AppDatas1.ShukushakuInFrg = false;
						AppDatas1.IdoKyoriFrg  = false;
						AppDatas1.Zahyou1.Clear();
						AppDatas1.Zahyou2.Clear();
						AppDatas1.Shukushaku1.Clear();
						AppDatas1.Shukushaku2.Clear();
						AppDatas1.Jihoku = 0;
						AppDatas1.Nagasa = 0;
					}
					// Brings the check box and color buttons in line with the reset staging
					// values.
					SiroKuroChanged();
					SetNokosuCols(AppDatas1.NokosuCols);
				} else {
					SetDoPaint();
					MessageBox.Show("指定の地図ファイルが開けません\n別のファイルに変更してください",
						"ファイルエラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
					// The redraw timer is restarted only when a bitmap exists to draw.
					if (Bitm1 != null) RedrawTimerOn();
					return;
				}
			}
			catch {
				SetDoPaint();
				MessageBox.Show(@"指定の地図ファイルが開けません" + "\n" + @"別のファイルに変更してください",@"エラー!",MessageBoxButtons.OK,MessageBoxIcon.Error);
				if (Bitm1 != null) RedrawTimerOn();
			}
		}

		private void btnNewTizu_Click(object sender, System.EventArgs e)
		{
			if (! CheckAllChangeFrg()) return;
			try {
				// WmmFileOld keeps the previous project name and WmmFileName is cleared. AppStart
				// later compares the two when it decides whether saving is allowed.
				WmmFileOld = WmmFileName;
				WmmFileName = string.Empty;
				if (FileTizuOpen("新しく地図ファイルを開いています")) {
					// Unlike a map swap, every staged setting is cleared and only the image, its
					// full-size corners and the middle scale are set.
					AppDatas1.Clear();
					AppDatas1.ImageFileName = NewImageFileName;
					AppDatas1.ZLeftTop.Copy(0, 0, 0, 0);
					AppDatas1.ZLeftBtm.Copy(0, 0, 0, Bitm1.Height);
					AppDatas1.ZRightTop.Copy(0, 0, Bitm1.Width, 0);
					AppDatas1.ZRightBtm.Copy(0, 0, Bitm1.Width, Bitm1.Height);
					AppDatas1.ScRIndex = ScaleRates.Length / 2;
					AppDatas1.SRate = ScaleRates[AppDatas1.ScRIndex];
					AppDatas1.VRect.Width = (int)Math.Round(AppDatas1.ZRightBtm.X * AppDatas1.SRate);
					AppDatas1.VRect.Height = (int)Math.Round(AppDatas1.ZRightBtm.Y * AppDatas1.SRate);
					for (int I = 0; I < SenLayerNames.Length; I++)
						SenLayerNames[I] = string.Empty;
					AppDatas1.NagasaIdo = NagasaIdo0;
					SiroKuroChanged();
					SetNokosuCols(AppDatas1.NokosuCols);
					// Save and replace-map stay disabled for a map that has no project yet.
					btnFileSave.Enabled = false;
					btnFileTizuOpen.Enabled = false;
				} else {
					SetDoPaint();
					MessageBox.Show("指定の地図ファイルが開けません\n別のファイルに変更してください",
						"ファイルエラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
					if (Bitm1 != null) RedrawTimerOn();
					return;
				}
			}
			catch {
				SetDoPaint();
				MessageBox.Show("データ変更中にエラーが発生しました\n別のファイルに変更してください",
					"データエラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
				if (Bitm1 != null) RedrawTimerOn();
			}
		}
		private void SetFormText()
		{
			// The title falls back to AppHyouki while no project file is named.
			if (string.IsNullOrEmpty(WmmFileName)) {
				Text = AppHyouki;
			} else {
				Text = WmmFileName;
			}
		}
		/// <summary>
		/// Returns true only when the dialog is confirmed and the file exists. If the chosen path
		/// differs from the staged image, the new Bitmap must also load; picking the staged file
		/// again skips the reload. NewImageFileName is empty on every failure.
		/// </summary>
		private bool FileTizuOpen(string SpText)
		{
			bool ret = false;
			NewImageFileName = string.Empty;
			if (! string.IsNullOrEmpty(AppDatas1.ImageFileName)) {
				openFileDialog1.InitialDirectory = Path.GetDirectoryName(AppDatas1.ImageFileName);
				openFileDialog1.FileName = Path.GetFileName(AppDatas1.ImageFileName);
				// IFNOnly records the file name before the dialog, for comparison by
				// btnFileTizuOpen_Click.
				IFNOnly = openFileDialog1.FileName;
			} else {
				openFileDialog1.InitialDirectory = Environment.CurrentDirectory;
				openFileDialog1.FileName = string.Empty;
				IFNOnly = string.Empty;
			}
			openFileDialog1.DefaultExt   = "bmp;gif;jpg;jpeg;png;ico";
			openFileDialog1.Filter       = @"BMP Files(*.bmp)|" + @"*.bmp|GIF Files(*.gif)|" + @"*.gif|JPEG Files(*.jpg)|" +
				@"*.jpg|JPEG Files2(*.jpeg)|" + @"*.jpeg|PNG Files(*.png)|" + @"*.png|ICON Files(*.ico)|" + @"*.ico|All Files(*.*)|" + @"*.*";
			// FilterIndex is 1-based, so 3 preselects the JPEG entry, the third pair in Filter.
			openFileDialog1.FilterIndex  = 3;
			openFileDialog1.Title        = @"地図のイメージファイルを開く";
			try {
				ret = openFileDialog1.ShowDialog() == DialogResult.OK;
			}
			catch {
				MessageBox.Show("地図のイメージファイルを指定できません","ファイルオープンエラー",
					MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
			if (ret) {
				NewImageFileName = openFileDialog1.FileName;
				if (! File.Exists(NewImageFileName)) {
					NewImageFileName = string.Empty;
					MessageBox.Show("指定の地図画像ファイルが存在しません","ファイルオープンエラー",
						MessageBoxButtons.OK,MessageBoxIcon.Error);
					return false;
				}
				// Choosing the file that is already staged needs no reload, because Bitm1 already
				// holds it.
				if (AppDatas1 != null && ! string.IsNullOrEmpty(AppDatas1.ImageFileName)
				 &&  AppDatas1.ImageFileName.Equals(NewImageFileName)) {
				} else {
					TheadText = SpText;
					Thread2 = new Thread(new ThreadStart(ThreadSplash));
					DoThread2Frg = true;
					Thread2.Start();
					try {
						// The old bitmap is disposed only after the new one has loaded. If the
						// load fails, Bitm1 keeps the old image.
						Bitmap BitmNew = new Bitmap(NewImageFileName);
						if (Bitm1 != null) Bitm1.Dispose();
						Bitm1 = BitmNew;
					}
					catch {
						NewImageFileName = string.Empty;
						MessageBox.Show("地図のイメージファイルが開けません","ファイルオープンエラー",
							MessageBoxButtons.OK,MessageBoxIcon.Error);
						return false;
					}
					finally {
						if (DoThread2Frg) {
							DoThread2Frg = false;
							Thread2.Join();
						}
					}
				}
				// Marks the project as changed and enables OK so the staged file can be applied.
				BtnFileHozonChange(true);
				btnFileOK.Enabled = true;
				Text = NewImageFileName;
			}
			if (Bitm1 != null) RedrawTimerOn();
			return ret;
		}
		private void btnFileCancel_Click(object sender, System.EventArgs e)
		{
			// With neither a staged name nor a bitmap there is no image to return to.
			if (string.IsNullOrEmpty(AppDatas1.ImageFileName) && Bitm1 == null) {
				SetDoPaint();
				MessageBox.Show("読み込むファイルがありません\nファイルを指定してください",
					"ファイル無",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			try {
				FileNG();
			}
			catch (Exception ex){
				SetDoPaint();
				MessageBox.Show(ex.Message + "\n別のファイルを選択してください",
					@"エラー!",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Makes Bitm1 match the live ImageFileName again and closes the file panel. Any load
		/// failure is rethrown as FileNotFoundException for btnFileCancel_Click to show.
		/// </summary>
		private void FileNG()
		{
			if (ImageFileName == null && Bitm1 != null) {
				Bitm1.Dispose();
				throw new FileNotFoundException("地図のイメージファイルが指定されていません");
			}
			try	{
				// When staging and live name the same file, the loaded bitmap is kept and only its
				// presence is checked.
				if (! string.IsNullOrEmpty(AppDatas1.ImageFileName) && AppDatas1.ImageFileName.Equals(ImageFileName)) {
					if (Bitm1 == null) throw new FileNotFoundException("地図のイメージがありません");
				} else {
					if (Bitm1 != null) {
						Bitm1.Dispose();
					}
					if (ImageFileName != null) {
						Bitm1 = new Bitmap(ImageFileName);
						// The live retained colors and threshold are copied into AppDatas1 before
						// TizuSiroKuro runs, so the restored image is converted with the live
						// settings.
						if (SiroKuroFrg) {
							for (int Cnt = 0; Cnt < NokosuCols.Length; Cnt++)
								AppDatas1.NokosuCols[Cnt] = NokosuCols[Cnt];	// コピー
							AppDatas1.ShikiiTi = ShikiiTi;
							TizuSiroKuro();
						} // SiroKuro
					} // != null
				}
			}
			catch {
				Bitm1.Dispose();
				throw new FileNotFoundException("地図のイメージファイルが開けません");
			}
			// Ends panel drawing and returns to the no-operation mode before redrawing the map.
			if (Grap2 != null) Grap2.Dispose();
			GM = GMode.Nashi;
			pnlFile.Visible = false;
			BtnPanelModeSet();
			rutinStopFrg = false;
			RedrawTimerOn();
		}

		private void btnFileOK_Click(object sender, System.EventArgs e)
		{
			// Applying is refused until an image file has been staged.
			if (string.IsNullOrEmpty(AppDatas1.ImageFileName)) {
				SetDoPaint();
				MessageBox.Show("地図のイメージファイルが指定されていません\n指定してください",
					"エラー!",	MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			try {
				AppStart();
			}
			catch (Exception ex){
				SetDoPaint();
				MessageBox.Show(ex.Message + "\n別のファイルを選択してください",
					@"エラー!",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Commits AppDatas1 to the live fields. It throws FileNotFoundException when the staged
		/// image is missing and wraps any later failure in an Exception that btnFileOK_Click shows.
		/// </summary>
		private void AppStart()
		{
			if (! System.IO.File.Exists(AppDatas1.ImageFileName)) throw new FileNotFoundException("地図のイメージファイルがありません");
			// ifn is false when no live image existed yet, so the first apply does not count as an
			// image change.
			bool ifn = (! string.IsNullOrEmpty(ImageFileName) && ! AppDatas1.ImageFileName.Equals(ImageFileName));
			bool skF = ! AppDatas1.SiroKuroFrg.Equals(SiroKuroFrg);
			bool skT = ! AppDatas1.ShikiiTi.Equals(ShikiiTi);
			bool kos = false;
			// The retained colors are read from the toolbar buttons into AppDatas1. kos then
			// records whether they differ from the live NokosuCols.
			GetNokosuCols(AppDatas1.NokosuCols);	// 地図画面上のボタンの色からコピー
			for (int I = 0; I < NokosuCols.Length; I++) {
				if (! NokosuCols[I].Equals(AppDatas1.NokosuCols[I])) {
					kos = true;
					break;
				}
			}
			TheadText = "各種データをセットしています";
			Thread2 = new Thread(new ThreadStart(ThreadSplash));
			DoThread2Frg = true;
			Thread2.Start();
			try {
				ImageFileName = AppDatas1.ImageFileName;
				// The bitmap is reread from disk only when the image or a black-and-white setting
				// changed, so conversion always starts from the original pixels.
				if ((ifn || skF || skT || kos)) {
					if (Bitm1 != null) Bitm1.Dispose();
					Bitm1 = new Bitmap(ImageFileName);
				}
				SiroKuroFrg = AppDatas1.SiroKuroFrg;
				ShikiiTi = AppDatas1.ShikiiTi;
				ZLeftTop.Copy(AppDatas1.ZLeftTop);
				ZLeftBtm.Copy(AppDatas1.ZLeftBtm);
				ZRightTop.Copy(AppDatas1.ZRightTop);
				ZRightBtm.Copy(AppDatas1.ZRightBtm);
				ScRIndex = AppDatas1.ScRIndex;
				SRate = AppDatas1.SRate;
				VRect = AppDatas1.VRect;
				GetItch(0);
				ZahyouInFrg = AppDatas1.ZahyouInFrg;
				JihokuInFrg = AppDatas1.JihokuInFrg;
				ShukushakuInFrg = AppDatas1.ShukushakuInFrg;
				IdoKyoriFrg = AppDatas1.IdoKyoriFrg;
				Zahyou1.Copy(AppDatas1.Zahyou1);
				Zahyou2.Copy(AppDatas1.Zahyou2);
				Shukushaku1.Copy(AppDatas1.Shukushaku1);
				Shukushaku2.Copy(AppDatas1.Shukushaku2);
				Jihoku = AppDatas1.Jihoku;
				Nagasa = AppDatas1.Nagasa;
				NagasaIdo = AppDatas1.NagasaIdo;
				KMperPoint = AppDatas1.KMperPoint;
				IDOperPoint = AppDatas1.IDOperPoint;
				KEIDOperPoint = AppDatas1.KEIDOperPoint;
				PointNagasa = AppDatas1.PointNagasa;
				SelectGBox = AppDatas1.SelectGBox;
				SelectIList = AppDatas1.SelectIList;
				GazouSumCount = AppDatas1.GazouSumCount;
				GazouFileName = AppDatas1.GazouFileName;
				DefaultYaKeijou = AppDatas1.DefaltYaKeijou;
				DefaultMoji.Copy(AppDatas1.DefaultMoji);
				CSVSenFileName = AppDatas1.CSVSenFileName;
				SenFileName = AppDatas1.SenFileName;
				IdoRetu = AppDatas1.IdoRetu;
				KeidoRetu = AppDatas1.KeidoRetu;
				TakasaRetu = AppDatas1.TakasaRetu;
				JikanRetu = AppDatas1.JikanRetu;
				MusiGyou = AppDatas1.MusiGyou;
				MusiFrg = AppDatas1.MusiFrg;
				ShiftJISFrg = AppDatas1.ShiftJISFrg;
				TaSenFrg = AppDatas1.TaSenFrg;
				TenFileName = AppDatas1.TenFileName;
				DefaultTen.Copy(AppDatas1.DefaultTen);
				InsatuWakuNo = AppDatas1.InsatuWakuNo;
				for (int I = 0; I < Genten.Length; I++)
					Genten[I] = AppDatas1.Genten[I];	// コピー
				for (int I = 0; I < HyoujiCheck.Length; I++) {
					HyoujiCheck[I] = AppDatas1.HyoujiCheck[I];
				}
				SetHyoujiCheck();	// チェックボックスをセット
				// Live retained colors are replaced only when they differ.
				if (kos) {
					for (int I = 0; I < NokosuCols.Length; I++)
						NokosuCols[I] = AppDatas1.NokosuCols[I];	// コピー
				}
				for (int I = 0; I < Kosa.Length; I++)
					Kosa[I] = AppDatas1.Kosa[I];
				// A layer number of 0 becomes I+1, e.g. entry 2 becomes 3, so each button gets a
				// non-zero layer.
				for (int I=0; I<AppDatas1.SenBtnLayerNo.Length;I++) {
					if (AppDatas1.SenBtnLayerNo[I] == 0) {
						// お試し開始中のバージョンで ToolStripButton.Tag プロパティに未使用でゼロがセットされていたのでその補正
						AppDatas1.SenBtnLayerNo[I] = (byte)(I + 1);
					}
				}
				BtnSen1.Tag = Convert.ToString(AppDatas1.SenBtnLayerNo[0]);	// .Tag に代入
				BtnSen2.Tag = Convert.ToString(AppDatas1.SenBtnLayerNo[1]);
				BtnSen3.Tag = Convert.ToString(AppDatas1.SenBtnLayerNo[2]);
				BtnSen4.Tag = Convert.ToString(AppDatas1.SenBtnLayerNo[3]);
				BtnSen5.Tag = Convert.ToString(AppDatas1.SenBtnLayerNo[4]);
				BtnSen6.Tag = Convert.ToString(AppDatas1.SenBtnLayerNo[5]);
				BtnSen7.Tag = Convert.ToString(AppDatas1.SenBtnLayerNo[6]);
				for (int I = 0; I < ViewItchi.Length; I++)
					ViewItchi[I].Copy(AppDatas1.ViewItchi[I]);
				ImgList.Clear();
				for (int I = 0; I < AppDatas1.ImgList.Count; I++)
					ImgList.Add(new TuikaImage(AppDatas1.ImgList[I]));
				OnMapImgList.Clear();
				for (int I = 0; I < AppDatas1.OnMapImgList.Count; I++)
					OnMapImgList.Add(new GamenImage(AppDatas1.OnMapImgList[I]));
				OnMapKigouList.Clear();
				for (int I = 0; I < AppDatas1.OnMapKigouList.Count; I++)
					OnMapKigouList.Add(new GamenImage(AppDatas1.OnMapKigouList[I]));
				OnMapStrList.Clear();
				for (int I = 0; I < AppDatas1.OnMapStrList.Count; I++)
					OnMapStrList.Add(new GamenStr(AppDatas1.OnMapStrList[I]));
				OnMapLineList.Clear();
				// An empty staged line list is replaced with SenSum empty GamenLine entries, one
				// per line layer, so later code can index every layer.
				if (AppDatas1.OnMapLineList.Count > 0) {
					for (int I = 0; I < AppDatas1.OnMapLineList.Count; I++)
						OnMapLineList.Add(new GamenLine(AppDatas1.OnMapLineList[I]));
				} else {
					for (int I = 0; I < SenSum; I++)
						OnMapLineList.Add(new GamenLine());
				}
				SenLayerVisibleSet();
				OnMapTenList.Clear();
				for (int I = 0; I < AppDatas1.OnMapTenList.Count; I++)
					OnMapTenList.Add(new GamenTen(AppDatas1.OnMapTenList[I]));
				OnMapPrnList.Clear();
				for (int I = 0; I < AppDatas1.PrintList.Count; I++)
					OnMapPrnList.Add(new PrintWaku(AppDatas1.PrintList[I]));
				InsatuWakuNo = -1;
				mnuBairitu.Items[ScRIndex].Select();
				MemoriW = chkMemori.Checked ? Off0 : 0;
				// With a scale entered, IdoKyoriFrg selects the latitude or distance option; with
				// only coordinates, distance is selected.
				if (ShukushakuInFrg) {
					if (IdoKyoriFrg) {
						rdoIdo.Checked = true;
					} else {
						rdoKyori.Checked = true;
					}
				} else if (ZahyouInFrg) {
					rdoKyori.Checked = true;
				}
				StrFrgReset();
				CliSize.Width = PnlImage.ClientSize.Width;
				CliSize.Height = PnlImage.ClientSize.Height - statusStrip1.Height;	// ステータスバーの高さを引く
			}
			catch (Exception ex) {
				// The splash thread is joined before the wrapped exception leaves. With the flag
				// cleared, finally does not join it again.
				DoThread2Frg = false;
				Thread2.Join();
				throw new Exception(ex.Message + "\nデータをセットできませんでした");
			}
			finally	{
				if (DoThread2Frg) {
					DoThread2Frg = false;
					Thread2.Join();
				}
				if (Bitm1 != null) RedrawTimerOn();
			}
			// Conversion runs after the splash thread has ended, and only when black-and-white is
			// on and one of its inputs changed.
			if ((skF || skT || kos) && SiroKuroFrg) {
				TizuSiroKuro();
			}
			ImageOpenErrFrg = false;
			SetGM(GMode.Nashi);
			// Saving is also enabled when the project name is unchanged from before a new-map
			// attempt and something changed. An empty WmmFileOld gives false.
			bool sv = string.IsNullOrEmpty(WmmFileOld) ? false : WmmFileOld.Equals(WmmFileName) && (ifn || skF || skT || kos);
			BtnFileHozonChange(AllChangeFrg || sv);
			BtnPanelModeSet();
			RedrawTimerOn();
		}
		/// <summary>
		/// Writes the check box state into staging, the reverse of SiroKuroChanged.
		/// </summary>
		private void chkSiroKuro_CheckedChanged(object sender, System.EventArgs e)
		{
			AppDatas1.SiroKuroFrg = chkSiroKuro.Checked;
			tolKurokaCols.Enabled = AppDatas1.SiroKuroFrg;
			btnShikiiTi.Enabled = AppDatas1.SiroKuroFrg;
			if (AppDatas1.SiroKuroFrg) KosaSet();
		}

		private void SiroKuroChanged()
		{
			// Setting Checked raises CheckedChanged when the value changes, which writes the same
			// value back; KosaSet's flag check stops a second histogram pass.
			chkSiroKuro.Checked = AppDatas1.SiroKuroFrg;
			tolKurokaCols.Enabled = AppDatas1.SiroKuroFrg;
			btnShikiiTi.Enabled = AppDatas1.SiroKuroFrg;
			if (AppDatas1.SiroKuroFrg) KosaSet();
		}

		/// <summary>
		/// Sets the threshold from the existing histogram: the first bin where cumulative percent
		/// reaches 20. E.g. bins 5, 10, 6 sum to 5, 15, 21, giving 0.02. If 20 is never reached it
		/// stays -0.1.
		/// </summary>
		private void lblShikiiTi_Click(object sender, System.EventArgs e)
		{
			if (Bitm1 == null) return;
			AppDatas1.ShikiiTi = -0.1;
			double S = 0;
			double T = 0;
			double U = 0;
			for (int X = 1; X < Bitm1.Width; X++) {
				for (int Y = 1; Y < Bitm1.Height; Y++) {
					S += 1;
				}
			}
			for (int Cnt = 0; Cnt < AppDatas1.Kosa.Length; Cnt++) {
				U = AppDatas1.Kosa[Cnt];
				T += U;
				if (T >= 20) {
					AppDatas1.ShikiiTi = Cnt / 100.0;
					break;
				}
			}
			SetShikiiTiLbl();
		}

		private void lblShikiiTi_DoubleClick(object sender, System.EventArgs e)
		{
			// Clearing the flag makes the following KosaSet rebuild the histogram instead of
			// returning at once.
			AppDatas1.KosaSet = false;
			KosaSet();
		}
		/// <summary>
		/// Builds a brightness histogram of Bitm1 in AppDatas1.Kosa and derives ShikiiTi from it.
		/// It returns early when no bitmap exists or the histogram is already marked done.
		/// </summary>
		private void KosaSet()
		{
			if (Bitm1 == null) return;
			if (AppDatas1.KosaSet) return;
			TheadText = "白黒化の閾値を求める計算中です";
			Thread2 = new Thread(new ThreadStart(ThreadSplash));
			DoThread2Frg = true;
			Thread2.Start();
			try {
				AppDatas1.ShikiiTi = -0.1;
				double S = 0;
				double T = 0;
				double U = 0;
				for (int X = 1; X < Bitm1.Width; X++) {
					for (int Y = 1; Y < Bitm1.Height; Y++) {
						S += 1;
						// GetBrightness is 0 to 1, so the rounded index is 0 to 100 and Kosa needs
						// at least 101 entries.
						float a = Bitm1.GetPixel(X, Y).GetBrightness();
						double b = a * 100;
						int I = Convert.ToInt32(Math.Round(b));
						AppDatas1.Kosa[I] = AppDatas1.Kosa[I] + 1;
					}
				}
				bool saidai = true;
				// Each bin becomes a rounded percentage of the counted pixels. The loop still runs
				// over every bin after the threshold is fixed, so the whole histogram is
				// normalized.
				for (int Cnt = 0; Cnt < AppDatas1.Kosa.Length; Cnt++) {
					double w = AppDatas1.Kosa[Cnt] / S * 100;
					AppDatas1.Kosa[Cnt] = Convert.ToInt32(Math.Round(w));
					if (saidai) {
						// A rise of at least 2 points over the previous bin sets the threshold one
						// step below it. E.g. bins 1, 1, 4 trigger at index 2, giving 0.01.
						if (U + 2 <= AppDatas1.Kosa[Cnt]) {
							AppDatas1.ShikiiTi = (Cnt / 100.0) - 0.01;
							saidai = false;
						}
						U = AppDatas1.Kosa[Cnt];
						T += U;
						// Reaching 20 cumulative percent in the same bin overrides the rise rule.
						// If neither rule fires, ShikiiTi stays -0.1.
						if (T >= 20) {
							AppDatas1.ShikiiTi = Cnt / 100.0;
							saidai = false;
						}
					}
				}
				SetShikiiTiLbl();
				// The flag is set only after a full pass; an exception skips it, so the next call
				// tries again.
				AppDatas1.KosaSet = true;
			}
			catch {
				DoThread2Frg = false;
				Thread2.Join();
			}
			finally {
				if (DoThread2Frg) {
					DoThread2Frg = false;
					Thread2.Join();
				}
				if (Bitm1 != null) RedrawTimerOn();
			}
		}
		//<summary>「白黒化して残す色」のボタンの色配列を取り出す</summary>
		private void GetNokosuCols(Color[] Nokosu)
		{
			// Only ToolStripButton items count, in toolbar order. Extra buttons are ignored and
			// array entries past the button count keep their old values.
			int Cnt = 0;
			for (int K = 0; K < tolKurokaCols.Items.Count; K++) {
				if (tolKurokaCols.Items[K] is ToolStripButton) {
					ToolStripButton bt = tolKurokaCols.Items[K] as ToolStripButton;
					if (Cnt < Nokosu.Length) {
						Nokosu[Cnt] = bt.BackColor;
						Cnt++;
					}
				}
			}
		}
		//<summary>「白黒化して残す色」のボタンの色配列を地図画面上のコントロールにセットする</summary>
		private void SetNokosuCols(Color[] Nokosu)
		{
			int Cnt = 0;
			for (int K = 0; K < tolKurokaCols.Items.Count; K++) {
				if (tolKurokaCols.Items[K] is ToolStripButton) {
					ToolStripButton bt = tolKurokaCols.Items[K] as ToolStripButton;
					// Buttons beyond the array length are reset to ColWht.
					if (Cnt < Nokosu.Length) {
						bt.BackColor = Nokosu[Cnt];
						Cnt++;
					} else {
						bt.BackColor = ColWht;
					}
				}
			}
		}
		/// <summary>
		/// Clicking a color button toggles pick mode for it. Leaving pick mode this way also clears
		/// its color to ColWht.
		/// </summary>
		private void btnSiroKuroCol_Click(object sender, System.EventArgs e)
		{
			if (sender is ToolStripButton) {
				ColSetBtn = sender as ToolStripButton;
				if (ColSetBtn.Checked) {
					ColSetBtn.Checked = false;
					ColSetBtn.CheckState = CheckState.Unchecked;
					ColSetBtn.BackColor = ColWht;
				} else {
					ColSetBtn.Checked = true;
					ColSetBtn.CheckState = CheckState.Checked;
				}
			}
		}

		private void pnlFileImage_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Bitm1 == null || Grap2 == null || ColSetBtn == null) return;
			if (! ColSetBtn.Checked) return;
			// Rebuilding from ToArgb drops any color name, so the later Equals compares ARGB
			// values only, the same form GetPixel returns.
			Color temp = Color.FromArgb(ColSetBtn.BackColor.ToArgb());
			// Maps the click from panel to bitmap pixels, e.g. e.X 250, VRect2.X 50 and
			// FileHyoujiBairitu 0.5 give px 400.
			int px = (int)((e.X - VRect2.X) / FileHyoujiBairitu);
			int py = (int)((e.Y - VRect2.Y) / FileHyoujiBairitu);
			// Clicks outside the image are ignored so GetPixel is never called out of range.
			if (px < 0 || py < 0 || px >= Bitm1.Width || py >= Bitm1.Height) return;
			ColSetBtn.BackColor = Bitm1.GetPixel(px, py);
			ColSetBtn.Checked = false;
			ColSetBtn.CheckState = CheckState.Unchecked;
			// One pick ends pick mode. The project is marked changed only when the color actually
			// differs.
			BtnFileHozonChange(! temp.Equals(ColSetBtn.BackColor));
		}
	} // class
} // namespace
