/*
 * Handles the button and menu events that create, edit, import, save, move and rename the
 * polylines held in OnMapLineList[0].Sens, where each Senn keeps its points in L as ZahyouJikoku
 * values. Adding and editing work on AddSen while EM is Sinnki or Hennshuu. SenSakuseiEnd stores
 * AddSen into layer 0. SenSakuseiCancel clears layer 0 and copies SenBuffer back into it. Point
 * inserts, deletes, cleanups, splits and joins each log a SenDousaTrace through DousaAdd. SenUndo
 * and SenRedo move UndoPointer through SenDousaTraceList and pass each record to UndoRedo, which
 * reverses or repeats it on AddSen or on layer 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuaveLio
{
	/// <summary>
	///線描画・編集に関する追加メソッド
	///
	///Form1.csから分離した場所
	/// </summary>
	public partial class Form1
	{
		#region "線-追加ボタン"
		/// <summary>
		/// In Hennshuu mode adding is refused with a message. In Nashi mode it starts a new AddSen,
		/// clears the trace list and enters Sinnki. Sinnki and CursorOn change only the label.
		/// </summary>
		void btnSenSinki_Click(System.Object sender, System.EventArgs e)
		{
			lblSen.Text = SenHenshuu2;
			switch (this.EM) {
				case EMode.Hennshuu:
					SetDoPaint();
					MessageBox.Show("線の編集中です。\n編集を終了してください", "編集中");
					break;
				case EMode.Nashi:
					SenFrgReset();
					lblSen.Text = "線を追加します。最初の点をダブルクリックしてください";
					AddSen = new Senn();
					// SenBuffer is built from layer 0 at this point, and SenSakuseiCancel copies
					// it back into layer 0.
					SenBuffer = new GamenLine(OnMapLineList[0]);
					SenDousaTraceList.Clear();
					// -1 means there is nothing to undo; SenUndo returns at once while UndoPointer
					// is below zero.
					UndoPointer = -1;
					this.EM = EMode.Sinnki;
					tbxSenName.Text = string.Empty;
					pnlSenBottunSet(false);
					PnlImage.Select();
					DoubleClickFrg = true;
					break;
			}
		}

		void btnSenEnd_Click(System.Object sender, System.EventArgs e)
		{
			this.SenSakuseiEnd();
		}

		/// <summary>
		/// An AddSen with no points is dropped, but the mode, buttons and SenEditIndex are still
		/// reset. In Hennshuu, AddSen is stored only when SenEditIndex names an existing entry.
		/// </summary>
		private void SenSakuseiEnd()
		{
			lblSen.Text = SenHenshuu2;
			if (this.AddSen.L.Count > 0) {
				this.AddSen.Name = tbxSenName.Text;
				// Kyori is computed only when ShukushakuInFrg is set. Otherwise AddSen keeps
				// whatever Kyori it already had.
				if (ShukushakuInFrg) this.AddSen.SetKyori(KMperPoint);
				if (this.EM == EMode.Hennshuu & SenEditIndex >= 0) {
					//20130417 ListがStructureだったら代入でコピー出来るみたい!!
					this.OnMapLineList[0].Sens[this.SenEditIndex].Copy(AddSen);
				} else if (this.EM == EMode.Sinnki) {
					// The list receives the AddSen instance itself, not a copy. btnSenSinki_Click
					// makes a new Senn before the next add, so the stored object is not written to
					// again.
					this.OnMapLineList[0].Sens.Add(AddSen);
				}
			}
			this.SenBuffer.Clear();
			this.EM = EMode.Nashi;
			DoubleClickFrg = false;
			pnlSenBottunSet(true);
			btnSenHozonChange(true);
			// -1 marks that no entry of Sens is being edited; mniSenKetugou_Click and UndoRedo
			// compare indexes against SenEditIndex.
			SenEditIndex = -1;
			RedrawIm(true);
		}
		//20130209	追加作成をキャンセルした
		void btnSenDispose_Click(System.Object sender, System.EventArgs e)
		{
			SenSakuseiCancel();
		}

		/// <summary>
		/// Throws away AddSen's points and rebuilds layer 0 from SenBuffer. Any change made to
		/// layer 0 since SenBuffer was taken is lost. SenDousaTraceList is left as it is.
		/// </summary>
		private void SenSakuseiCancel()
		{
			lblSen.Text = SenHenshuu2;
			this.AddSen.Clear();
			this.OnMapLineList[0].Clear();
			this.OnMapLineList[0].Copy(SenBuffer);
			this.EM = EMode.Nashi;
			DoubleClickFrg = false;
			pnlSenBottunSet(true);
			SenEditIndex = -1;
			RedrawIm(true);
		}
		#endregion

		#region "線-ファイル"
		/// <summary>
		/// Importing needs ZahyouInFrg because each record's latitude and longitude are turned into
		/// map points through Ido2Point and Keido2Point. The remembered column indexes, skip-row
		/// setting and encoding flag are passed into the dialog. After OK they are read back so the
		/// next import starts with the same settings.
		/// </summary>
		void btnSenGaibu_Click(System.Object sender, System.EventArgs e)
		{
			lblSen.Text = SenHenshuu2;
			if (!ZahyouInFrg) {
				SetDoPaint();
				MessageBox.Show("座標の設定がなされていません。\n座標を設定してください", "座標設定なし", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			//20130911		データベース生ファイル	新形式対応
			GaibuDataDialog.IdoKeidoDakeFrg = false;

            // When no file has been remembered, the dialog keeps its own previous file name.
            if (!string.IsNullOrEmpty(CSVSenFileName)) GaibuDataDialog.CsvFileName = CSVSenFileName;

			GaibuDataDialog.IdoRetu = IdoRetu;
			GaibuDataDialog.KeidoRetu = KeidoRetu;
			GaibuDataDialog.TakasaRetu = TakasaRetu;
			GaibuDataDialog.JikanRetu = JikanRetu;

			GaibuDataDialog.MusiGyou = MusiGyou;
			GaibuDataDialog.MusiFrg = MusiFrg;
			GaibuDataDialog.ShiftJISFrg = ShiftJISFrg;

			if ((GaibuDataDialog.ShowDialog() == DialogResult.OK)) {
				// The check uses DataRowCount, while the loop below runs over RecordDataCount.
				if (GaibuDataDialog.DataRowCount < 1) {
					SetDoPaint();
					MessageBox.Show("データがありません！", "データ無", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

                CSVSenFileName = GaibuDataDialog.CsvFileName;

				IdoRetu = GaibuDataDialog.IdoRetu;
				KeidoRetu = GaibuDataDialog.KeidoRetu;
				TakasaRetu = GaibuDataDialog.TakasaRetu;
				JikanRetu = GaibuDataDialog.JikanRetu;
				MusiGyou = GaibuDataDialog.MusiGyou;
				MusiFrg = GaibuDataDialog.MusiFrg;
				ShiftJISFrg = GaibuDataDialog.ShiftJISFrg;

				Senn An = new Senn();
                // The new line is named after the file, without directory or extension; for
                // example "C:\data\walk.csv" gives "walk".
                An.Name = Path.GetFileNameWithoutExtension(CSVSenFileName);
				for (int ii = 0; ii < GaibuDataDialog.RecordDataCount; ii++) {
					ZahyouJikoku Z1 = new ZahyouJikoku();
					Z1.V = GaibuDataDialog.RecordData[ii].Ido;
					Z1.H = GaibuDataDialog.RecordData[ii].Keido;
					//2013/05/22　R06.7　KMLデータの高度対応
					Z1.K = GaibuDataDialog.RecordData[ii].Takasa;
					// Y is derived from latitude (V) and X from longitude (H);
					// mniSenEditZahyou_Click uses the same conversion.
					Z1.Y = this.Ido2Point(Z1.V);
					Z1.X = this.Keido2Point(Z1.H);
					Z1.T = GaibuDataDialog.RecordData[ii].Jikan;
					An.L.Add(Z1);
				}
				// A line needs at least two points. An import that yields zero or one point is
				// disposed and not added.
				if ((An.L.Count > 1)) {
					An.SetKyori(KMperPoint);
					this.OnMapLineList[0].Sens.Add(An);
					btnSenHozonChange(true);
				} else {
					An.Dispose();
				}
			}
			// Runs after both cancel and import. The early returns above skip it.
			RedrawTimerOn();
		}

        //20150323	ファイル拡張子の管理はDBにさせる
		//20121002	kmlにも保存できるように
		void btnSenGaibuKML_Click(System.Object sender, System.EventArgs e)
		{
			// KML export is refused when layer 0 has no lines. Any exception from wniStoKML is
			// shown through ReDrawErr instead of being thrown on.
			if ((this.OnMapLineList[0].Sens.Count == 0)) {
				SetDoPaint();
				MessageBox.Show("保存する線がありません", "線なし", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			lblSen.Text = SenHenshuu2;
			try {
				wniStoKML(true);
			} catch (Exception ex) {
				ReDrawErr(ex.Message);
			}
		}

		#region "ベクトルファイル保存"
		/// <summary>
		/// Saves every line of layer 0 into one CSV file. The dialog's own overwrite prompt is
		/// turned off and the question is asked below instead.
		/// </summary>
		void btnSenZenWrite_Click(System.Object sender, System.EventArgs e)
		{
			if ((this.OnMapLineList[0].Sens.Count == 0)) {
				SetDoPaint();
				MessageBox.Show("保存する線がありません", "線なし", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			lblSen.Text = SenHenshuu2;
			//20130916		generification	変数名変更 sfn-＞SenFileName
 			if ((!string.IsNullOrEmpty(SenFileName))) {		//	変数が未定義だと入らない・・・（入ったらエラーになるでしょうが・・・）
				// Starts the dialog in the folder, and with the name and extension, of the last
				// CSV file saved.
				saveFileDialog1.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(SenFileName));
				saveFileDialog1.FileName = Path.GetFileName(SenFileName);
				saveFileDialog1.DefaultExt = Path.GetExtension(SenFileName);
			} else {
				saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
				saveFileDialog1.FileName = "*.csv";
				saveFileDialog1.DefaultExt = "csv";
			}
			// An existing file is handled by the two questions below: Yes overwrites; No then Yes
			// appends; No twice cancels.
			saveFileDialog1.OverwritePrompt = false;
			saveFileDialog1.AddExtension = true;
			saveFileDialog1.Filter = "CSV Files(*.csv)|*.csv|All Files(*.*)|*.*";
			saveFileDialog1.Title = "レイヤの全部の線をCSV形式で保存";
			if ((this.saveFileDialog1.ShowDialog() == DialogResult.OK)) {
				timStopWClick.Enabled = true;
				string fn = this.saveFileDialog1.FileName;
				bool Tuiki = false;
				if ((File.Exists(fn))) {
					SetDoPaint();
					if (MessageBox.Show("既存のファイルを上書きしますか？", "既存ファイル有", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) {
						// A second No cancels before SenFileName changes and skips RedrawTimerOn.
						if (MessageBox.Show("既存のファイルに追記しますか？", "既存ファイル追記", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
						   return;
						Tuiki = true;
					}
				}
				// The name is remembered only once the overwrite or append choice is settled.
				SenFileName = fn;

				//20121002修正	形式別保存メソに記録・新規が先だと便利	書き込み不良
				SenWrite(0, SenFileName, Tuiki);
				// Every line after the first is appended, so only the first SenWrite can truncate.
				// For example, with three lines and overwrite chosen, the calls are (0, false),
				// (1, true), (2, true).
				if ((this.OnMapLineList[0].Sens.Count > 1)) {
					for (int iSen = 1; iSen < this.OnMapLineList[0].Sens.Count; iSen++) {
						SenWrite(iSen, SenFileName, true);
					}
				}
			}
			RedrawTimerOn();
		}

		//20130910	新規・追加両方で保存・・・・処理を設計変更したのだが・・・改良？
		//追記でレイヤ名が消える・・・基本データが消えてしまったのが原因・・たしかに転記つくるしか無いねぇ
		private void SenWrite(int SenNo, string fn, bool TuikiFrg)
		{
			// Writes one block for Sens[SenNo]: a row of asterisks, a row with the name and Kyori,
			// a header row, then one row per point. TuikiFrg true appends and false truncates. The
			// file is always shift_jis. Kyori is recomputed from KMperPoint before writing,
			// whatever ShukushakuInFrg says, so the stored Senn is changed too.
			Senn S1 = OnMapLineList[0].Sens[SenNo];
			StreamWriter SW;
			if ((TuikiFrg)) {
				SW = new StreamWriter(fn, true, System.Text.Encoding.GetEncoding("shift_jis"));
				// 上書き:trueに指定すると、追加書き込み
				// 上書き:falseに指定すると、新規書き込み
			} else {
				SW = new StreamWriter(fn, false, System.Text.Encoding.GetEncoding("shift_jis"));
				// 上書き:falseに指定すると、新規書き込み
			}
			// The finally closes the writer even if a write throws. The exception still reaches
			// btnSenZenWrite_Click, which has no catch.
			try {
				S1.SetKyori(KMperPoint);
				SW.WriteLine("********,********,********,********,********,********,********");
				SW.WriteLine("線の名前," + S1.Name + ",,距離(km)," + S1.Kyori + ",,");
				SW.WriteLine("北緯,東経,北緯(百分率),東経(百分率),標高(m),記録時刻,点間距離(km)");
				//GoogleEarth用（Google Magic）	googleの経緯度入力方式だ luckyだった
				int iT;
				for (iT = 0; iT < S1.L.Count; iT++) {
					// The first two columns hold the K text that Dosuu.ZahyouHenkanStr returns for
					// V and H; the next columns hold the raw numbers.
					SW.Write(Dosuu.ZahyouHenkanStr(S1.L[iT].V).K);
					SW.Write(",");
					SW.Write(Dosuu.ZahyouHenkanStr(S1.L[iT].H).K);
					SW.Write(",");
					SW.Write(S1.L[iT].V);
					SW.Write(",");
					SW.Write(S1.L[iT].H);
					SW.Write(",");
					SW.Write(S1.L[iT].K);
					SW.Write(",");
					// DateTime.ToString with no arguments uses the current culture's format.
					SW.Write(S1.L[iT].T.ToString());
					SW.Write(",");
					SW.WriteLine(S1.L[iT].Kankaku.ToString());
				}
			} finally {
				SW.Close();
			}
		}
		#endregion

		/// <summary>
		/// Lines are removed only on Yes; the redraw runs whatever the answer.
		/// </summary>
		void btnSenZenSakujo_Click(System.Object sender, System.EventArgs e)
		{
			lblSen.Text = SenHenshuu2;
			SetDoPaint();
			DialogResult DR = default(DialogResult);
			DR = MessageBox.Show("このレイヤのすべての線を\n削除します。よろしいですか？", "全線削除", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if ((DR == DialogResult.Yes)) {
				this.OnMapLineList[0].Sens.Clear();
				btnSenHozonChange(true);
			}
			RedrawIm(true);
		}

		#region "20130115  ボタンで線レイヤが変えられるようになったので・・・保存や、レイヤ移動ボタンは廃止"
		//20130115	線の移動
		void btnLayerChenge_Click(System.Object sender, System.EventArgs e)
		{
			// Before the dialog opens, DataChengeCheck decides whether the current layer is saved
			// with SenHozon or reset with ResetLayerIdou.
			lblSen.Text = SenHenshuu1;
			if (DataChengeCheck("このレイヤ")) SenHozon(); else ResetLayerIdou();
			SenVisibleDialog.LayerSelFrg = true;
			SenVisibleDialog.LinkViewFrg = false;
			// Starts at 1, so SenV is not set here for layer 0. Each other layer is flagged by
			// whether it holds any line.
			for (int ii = 1; ii < this.OnMapLineList.Count; ii++) {
				SenVisibleDialog.SenV[ii, 1] = OnMapLineList[ii].Sens.Count > 0;
			}
			SenVisibleDialog.SelNo = this.SenNo;
			if ((SenVisibleDialog.ShowDialog() == DialogResult.OK)) {
				this.SenNo = SenVisibleDialog.SelNo;
				string Tag = this.SenNo.ToString();
				SenFrgReset();
				if ((SenVisibleDialog.NameChangeFrg)) {
					for (int ii = 1; ii < OnMapLineList.Count; ii++) {
						OnMapLineList[ii].Name = SenLayerNames[ii];
					}
                    SenLayerVisibleSet();
				}

				// Only the first 8 characters are shown on the button; for example "ABCDEFGHIJ" is
				// shown as "ABCDEFGH". The full name stays in SenLayerNames.
				btnLayerChenge.Text = SenLayerNames[SenNo];
				// 20130127	短縮は表示時に variable名性格部分だけ表示されど、レイヤ名は記録される
				if ((SenLayerNames[SenNo].Length > 8))
					btnLayerChenge.Text = SenLayerNames[SenNo].Substring(0, 8);

				// The chosen layer number goes into the Tag of the button picked by BtnSenNo.
				// Values other than 1 to 7 set no Tag.
				switch (BtnSenNo) {
					case 1:
						BtnSen1.Tag = Tag;
						break;
					case 2:
						BtnSen2.Tag = Tag;
						break;
					case 3:
						BtnSen3.Tag = Tag;
						break;
					case 4:
						BtnSen4.Tag = Tag;
						break;
					case 5:
						BtnSen5.Tag = Tag;
						break;
					case 6:
						BtnSen6.Tag = Tag;
						break;
					case 7:
						BtnSen7.Tag = Tag;
						break;
				}
				SenListSet(true);
				pnlSenBottunSet(true);
				lblSen.Text = SenHenshuu1;
			}
			RedrawTimerOn();
		}

		#endregion

		/// <summary>
		/// 現在表示している線を、他の線レイヤや、他のプリントレイヤへ送る
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks>
		/// 20120519	他の線レイヤ以外だと、索引型レイヤと、モノクロレイヤと2色レイヤの問題があるので
		///           このレイヤでしか対応できない点に注意 20121221
		///           
		///           20130115 線レイヤの移動だったが、線レイヤがオンマップになったので、「線を移動」する
		/// </remarks>
		private void btnSenZenRayer_Click(object sender, EventArgs e)
		{
			// Only runs in Nashi mode when layer 0 has lines. Every line is copied to the chosen
			// layer, and the copies are logged in SenLayerIdouList.
			lblSen.Text = SenHenshuu2;
			if (EM != EMode.Nashi) return;
			if (OnMapLineList[0].Sens.Count == 0) return;
			lblSen.Text = SenHenshuu3;
			LayerIdouDialog.NegLayer = SenNo;
			// An out-of-range target defaults to the layer after SenNo, wrapping to 1. For
			// example, with SenNo equal to SenSum the default is SenSum + 1, which becomes 1.
			if (LayerIdouDialog.ToLayer < 1 | LayerIdouDialog.ToLayer > SenSum) {
				LayerIdouDialog.ToLayer = SenNo + 1;
				if (LayerIdouDialog.ToLayer > SenSum)
					LayerIdouDialog.ToLayer = 1;
			}
			LayerIdouDialog.LineName = SenLayerNames[SenNo] + " レイヤのすべての線";
			if ((LayerIdouDialog.ShowDialog() == DialogResult.OK)) {
				//20130122	moveloopを辞めducとデータ移動3目
				for (int i = 0; i < OnMapLineList[0].Sens.Count; i++) {
					// A copy of each line is added to the target layer, and each addition is
					// logged in SenLayerIdouList by its new index.
					OnMapLineList[LayerIdouDialog.ToLayer].Sens.Add(new Senn(OnMapLineList[0].Sens[i]));
					SenLayerIdou Buffer = new SenLayerIdou();   //strucureだって！
					//20130122	最後に追加したのでサムで数えられる
					Buffer.LayerNo = LayerIdouDialog.ToLayer;
					// The copy was just appended, so its index is Count - 1; a target that held 4
					// lines gives index 4.
					Buffer.SenNo = OnMapLineList[LayerIdouDialog.ToLayer].Sens.Count - 1;
					SenLayerIdouList.Add(Buffer);
				} if ((LayerIdouDialog.IdouFrg)) { //移動なら最初を削除するのでGCする
					OnMapLineList[0].Sens.Clear();
				}
				btnSenHozonChange(true);
			}
			RedrawTimerOn();
		}

		/// <summary>
		/// The layer name and save state change only on OK.
		/// </summary>
		private void btnSenName_Click(object sender, EventArgs e)
		{
			TextInputDialog.Midasi = "線レイヤの名前を入力";
			TextInputDialog.Namae = OnMapLineList[0].Name;
			if (TextInputDialog.ShowDialog() == DialogResult.OK) {
				this.OnMapLineList[0].Name = TextInputDialog.Namae;
				btnSenHozonChange(true);
			}
			RedrawTimerOn();
		}
		#endregion

		#region "線-アンドゥ・リドゥー" //20130213
		void btnSenUndo_Click(System.Object sender, System.EventArgs e)
		{
			try {
				SenUndo();
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "アンドゥエラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Undo applies only in Sinnki or Hennshuu mode, and only while UndoPointer is a valid
		/// index. The record at UndoPointer is undone and the pointer steps back. Matomete records,
		/// which mniSenEditTenClean_Click writes one per removed point, are undone as a group. For
		/// example, with records 3, 4 and 5 Matomete, record 2 Tuika and the pointer at 5: records
		/// 5, 4 and 3 are undone, and the pointer stops at 2 without undoing record 2.
		/// </summary>
		private void SenUndo()
		{
			lblSen.Text = SenHenshuu5;
			switch (EM) {
				case EMode.Sinnki:
				case EMode.Hennshuu:
					if (SenDousaTraceList.Count < 1 | UndoPointer < 0 | UndoPointer >= SenDousaTraceList.Count)
						return;
					btnSenRedo.Enabled = true;
					// SDT is a shared working record. UndoRedo changes it through ref, so it is
					// loaded from the list each time.
					SDT.Copy(SenDousaTraceList[UndoPointer]);
					if (SDT.Dousa == SenDousa.Matomete) {
						while (SDT.Dousa == SenDousa.Matomete) {
							SDT.Betu = DousaBetu.Undo;
							UndoRedo(ref SDT);
							SDT.Betu = DousaBetu.Nasi;
							UndoPointer--;
							if (UndoPointer < 0) break;
							SDT.Copy(SenDousaTraceList[UndoPointer]);
						}
					} else {
						SDT.Betu = DousaBetu.Undo;
						UndoRedo(ref SDT);
						SDT.Betu = DousaBetu.Nasi;
						// Writing SDT back matters for Idou records. UndoRedo swaps their Iti with
						// the current point, so the record then holds the position that redo
						// needs.
						SenDousaTraceList[UndoPointer].Copy(SDT);
						UndoPointer--;
					}
					if (UndoPointer < 0) btnSenUndo.Enabled = false;

					// In Sinnki, pntmove0 goes back to the last point of AddSen. This is skipped
					// once UndoPointer has fallen below zero.
					if ((EM.Equals(EMode.Sinnki) & UndoPointer >= 0)) {
						pntmove0.X = AddSen.L[AddSen.L.Count - 1].X;
						pntmove0.Y = AddSen.L[AddSen.L.Count - 1].Y;
					}
					RedrawIm(true);
					break;
				case EMode.Nashi:
				case EMode.CursorOn:
					break;
			}
		}

		void btnSenRedo_Click(System.Object sender, System.EventArgs e)
		{
			try {
				SenRedo();
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "リドゥエラー", MessageBoxButtons.OK,
				MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Redo moves the pointer forward one record and repeats it, until the pointer reaches the
		/// last record. For a Matomete group, the loop ends one past the group and the decrement
		/// after it steps back. For example, with records 3 and 4 Matomete, record 5 Tuika and the
		/// pointer at 2: records 3 and 4 are redone and the pointer ends at 4.
		/// </summary>
		private void SenRedo()
		{
			lblSen.Text = SenHenshuu5;
			switch (EM) {
				case EMode.Sinnki:
				case EMode.Hennshuu:
					if (UndoPointer >= SenDousaTraceList.Count - 1)
						return;
					UndoPointer++;
					SDT.Copy(SenDousaTraceList[UndoPointer]);
					if (SDT.Dousa == SenDousa.Matomete) {
						while (SDT.Dousa == SenDousa.Matomete) {
							SDT.Betu = DousaBetu.Redo;
							UndoRedo(ref SDT);
							SDT.Betu = DousaBetu.Nasi;
							UndoPointer++;
							if (UndoPointer >= SenDousaTraceList.Count - 1)
								break;
							SDT.Copy(SenDousaTraceList[UndoPointer]);
						}
						UndoPointer--;
					} else {
						SDT.Betu = DousaBetu.Redo;
						UndoRedo(ref SDT);
						SDT.Betu = DousaBetu.Nasi;
						// Stores the record after UndoRedo has swapped an Idou position, so the
						// next undo restores the other point.
						SenDousaTraceList[UndoPointer].Copy(SDT);
					}
					if ((EM == EMode.Sinnki)) {
						pntmove0.X = AddSen.L[AddSen.L.Count - 1].X;
						pntmove0.Y = AddSen.L[AddSen.L.Count - 1].Y;
					}
					if (UndoPointer >= SenDousaTraceList.Count - 1)
						btnSenRedo.Enabled = false;
					btnSenUndo.Enabled = true;
					RedrawIm(true);
					break;
				case EMode.Nashi:
				case EMode.CursorOn:
					break;
			}
		}

		/// <summary>
		///実際のアンドゥ・リドゥ処理
		/// </summary>
		/// <param name="tr"></param>
		private void UndoRedo(ref SenDousaTrace tr)
		{
			// An Idou record swaps the point at No with Iti. The same code serves undo and redo,
			// because doing the swap twice restores the start.
			if (tr.Dousa == SenDousa.Idou) {
				ZahyouJikoku Z1 = new ZahyouJikoku(AddSen.L[tr.No]);
				AddSen.L[tr.No] = new ZahyouJikoku(tr.Iti);
				tr.Iti.Copy(Z1);
			} else if ((tr.Betu == DousaBetu.Undo & tr.Dousa == SenDousa.Tuika | tr.Betu == DousaBetu.Redo & (tr.Dousa == SenDousa.Sakujo | tr.Dousa == SenDousa.Matomete))) {
				AddSen.L.RemoveAt(tr.No);
			} else if ((tr.Betu == DousaBetu.Undo & (tr.Dousa == SenDousa.Sakujo | tr.Dousa == SenDousa.Matomete) | tr.Betu == DousaBetu.Redo & tr.Dousa == SenDousa.Tuika)) {
				ZahyouJikoku Z1 = new ZahyouJikoku(tr.Iti);
				AddSen.L.Insert(tr.No, Z1);
			} else if ((tr.Betu == DousaBetu.Undo & tr.Dousa == SenDousa.Bunkatu | tr.Betu == DousaBetu.Redo & tr.Dousa == SenDousa.Ketugou)) {
				//'分割・再接続
				SenKetugou(tr.Hou, OnMapLineList[0].Sens[tr.SenNo]);
				OnMapLineList[0].Sens.RemoveAt(tr.SenNo);
			} else if ((tr.Betu == DousaBetu.Undo & tr.Dousa == SenDousa.Ketugou | tr.Betu == DousaBetu.Redo & tr.Dousa == SenDousa.Bunkatu)) {
				// Splits AddSen at No into a new line named Namae and puts it back at SenNo,
				// reversing a join.
				Senn An = new Senn();
				SenBunkatu(tr.No, tr.Hou, ref An);
				An.Name = tr.Namae;
				OnMapLineList[0].Sens.Insert(tr.SenNo, An);
				// An insert at or before the edited entry shifts that entry; for example, with
				// SenEditIndex 3 and an insert at 2, it becomes 4.
				if ((this.SenEditIndex >= tr.SenNo))
					SenEditIndex += 1;
			}
			DousaAdd(tr);
		}
		#endregion

		#region "線-真線編集メニュー"
		void mniSenAddEnd_Click(System.Object sender, System.EventArgs e)
		{
			try {
				this.SenSakuseiEnd();
			} catch (Exception ex) {
				ReDrawErr(ex.Message);
			}
		}

		void mniSenAddCancel_Click(System.Object sender, System.EventArgs e)
		{
			this.SenSakuseiCancel();
		}

		/// <summary>
		/// When the edit menu closes, the mode saved in EMBack comes back and the on-mouse flag is
		/// cleared.
		/// </summary>
		void mnuSenEditEnd_Closed(object sender, System.Windows.Forms.ToolStripDropDownClosedEventArgs e)
		{
			lblSen.Text = SenHenshuu5;
			this.SenOnMouse.OnFrg = false;
			this.EM = EMBack;
			RedrawIm(false);
		}

		void mniSEditEnd_Click(System.Object sender, System.EventArgs e)
		{
			try {
				SenSakuseiEnd();
			} catch (Exception ex) {
				ReDrawErr(ex.Message);
			}
		}

		void mniSEditCancel_Click(System.Object sender, System.EventArgs e)
		{
			this.SenSakuseiCancel();
		}

		/// <summary>
		/// Needs the cursor on a segment (SenJou). The new point goes in at SenN, between points
		/// SenN - 1 and SenN, so SenN must be at least 1. X, Y, H, V and K are the averages of
		/// those two points.
		/// </summary>
		void mniSenEditTenTuika_Click(System.Object sender, System.EventArgs e)
		{
			//20130110	編集対象の点が数字に残っていたら・・・
			if ((AddSen.L.Count < 1 | SenOnMouse.SenN >= AddSen.L.Count))
				return;
			if ((SenOnMouse.STx == STAdd.SenJou)) {
				ZahyouJikoku Z = new ZahyouJikoku();
				Z.X = Convert.ToInt32((AddSen.L[SenOnMouse.SenN].X + AddSen.L[SenOnMouse.SenN - 1].X) / 2);
				Z.Y = Convert.ToInt32((AddSen.L[SenOnMouse.SenN].Y + AddSen.L[SenOnMouse.SenN - 1].Y) / 2);
				Z.H = (AddSen.L[SenOnMouse.SenN].H + AddSen.L[SenOnMouse.SenN - 1].H) / 2d;
				Z.V = (AddSen.L[SenOnMouse.SenN].V + AddSen.L[SenOnMouse.SenN - 1].V) / 2d;
				//20130121	高度情報の追記
				Z.K = (AddSen.L[SenOnMouse.SenN].K + AddSen.L[SenOnMouse.SenN - 1].K) / 2d;

				DateTime Dt1 = AddSen.L[SenOnMouse.SenN].T;
				DateTime Dt0 = AddSen.L[SenOnMouse.SenN - 1].T;
				//20130428	2元じゃ駄目なのに・・・でも、オーバーフローは起こさない見たいなアルゴリスムに出来れば良いのになり。
				Z.T = DateTime.FromBinary(Convert.ToInt64((Dt1.ToBinary() + Dt0.ToBinary()) / 2L));
			   if (Z.T.Equals(DateTime.MinValue)) Z.T = DateTime.Now;
				AddSen.L.Insert(SenOnMouse.SenN, Z);
				// The Tuika record keeps No and a copy of the point, so undo removes it at SenN
				// and redo reinserts it there.
				SenDousaTrace SD1 = new SenDousaTrace();
				SD1.No = SenOnMouse.SenN;
				SD1.Iti.Copy(Z);
				SD1.Dousa = SenDousa.Tuika;
				SD1.Betu = DousaBetu.Nasi;
				DousaAdd(SD1);
			}
			RedrawIm(true);
		}

		void mniSenEditTenSakujo_Click(System.Object sender, System.EventArgs e)
		{
			if ((AddSen.L.Count == 0))
				return;
			if ((SenOnMouse.STx == STAdd.TenJou)) {
				// The record is logged before RemoveAt, so Iti holds the deleted point for undo to
				// reinsert at TenN.
				SenDousaTrace SD1 = new SenDousaTrace();
				SD1.No = SenOnMouse.TenN;
				SD1.Iti.Copy(AddSen.L[SenOnMouse.TenN]);
				SD1.Dousa = SenDousa.Sakujo;
				SD1.Betu = DousaBetu.Nasi;
				DousaAdd(SD1);
				AddSen.L.RemoveAt(SenOnMouse.TenN);
			}
			RedrawIm(true);
		}

		/// <summary>
		/// For each index, compares up to the next 20 points against it by screen pixel and removes
		/// those that land on the same pixel. Each removal is logged as a Matomete record, so one
		/// undo restores the whole cleanup. Dw is used only for its length, which sets the window
		/// of 20.
		/// </summary>
		void mniSenEditTenClean_Click(System.Object sender, System.EventArgs e)
		{
			//線描画の基本線密度は・・・最高でも４画素進で１点表示・・・程度・・・のはず
			Point Pt0 = new Point(0, 0);
			Point Pt = new Point(0, 0);
			int Count = 20;
			//初めに20点づつ調べる
			bool[] Dw = new bool[Count + 1];
			for (int index = 0; index < AddSen.L.Count; index++) {
				Point2View(AddSen.L[index].X, AddSen.L[index].Y, ref Pt0);
				// The window is cut short near the end. For example, with 25 points and index 5,
				// Count is min(20, 19) = 19.
				Count = Math.Min(Dw.Length - 1, AddSen.L.Count - index - 1);
				if (Count <= 0)
					break;
				// Walks downward so that RemoveAt does not shift points still waiting to be
				// checked.
				for (int i = index + Count; i > index; i += -1) {
					//ArrayListをfor next文で減算方向に
					Point2View(AddSen.L[i].X, AddSen.L[i].Y, ref Pt);
					if ((Pt.X == Pt0.X & Pt.Y == Pt0.Y)) {
						SenDousaTrace SD1 = new SenDousaTrace();
						SD1.No = i;
						SD1.Iti.Copy(AddSen.L[i]);
						SD1.Dousa = SenDousa.Matomete;
						SD1.Betu = DousaBetu.Nasi;
						DousaAdd(SD1);
						AddSen.L.RemoveAt(i);
					}
				}
				//前に20マス未満があったらそこで終了
				if (Count < Dw.Length - 1)
					break;
			}
			RedrawIm(true);
		}

		/// <summary>
		/// Works only in Hennshuu mode on an interior point, where 0 &lt; TenN &lt; Count - 1. With
		/// BT, AddSen keeps points 0..TenN and the new line gets TenN..end, so both share the split
		/// point. For example, 6 points split at 2 leave 3 points in AddSen and give 4 to the new
		/// line.
		/// </summary>
		void mniSenBunkatu_Click(object sender, EventArgs e)
		{
			//20130821	線Aがあるレイヤと違うレイヤに線Bがあるとき、線Bの頭を線Aの端点にくっつけようとすると、落ちる
			//もう少し調べたら・・・真線編集中に他のレイヤもしくは何でも移動しようとするとおこる現象だった・・・（なりすまして）ふりをする・・・
			if ((EM == EMode.Hennshuu & SenOnMouse.STx == STAdd.TenJou & SenOnMouse.TenN > 0 & SenOnMouse.TenN < AddSen.L.Count - 1)) {
				Senn An = new Senn();
				//20130919	20130921	数字を降ってわかりやすくせねばならぬ
				An.Name = AddSen.Name + "分割";
				SenBunkatu(SenOnMouse.TenN, BunkatuHou.BT, ref An);
				OnMapLineList[0].Sens.Add(An);
				SenDousaTrace SD1 = new SenDousaTrace();
				SD1.No = SenOnMouse.TenN;
				SD1.Iti.Copy(AddSen.L[SenOnMouse.TenN]);
				// The new line was just appended, so its index is Count - 1. Undo joins that entry
				// back and removes it.
				SD1.SenNo = OnMapLineList[0].Sens.Count - 1;
				SD1.Dousa = SenDousa.Bunkatu;
				SD1.Betu = DousaBetu.Nasi;
				SD1.Hou = BunkatuHou.BT;
				DousaAdd(SD1);
				RedrawIm(true);
			}
		}

		/// <summary>
		///線を分割する場合の頭尾反転を伴うConcat
		///
		///分割
		///
		///20130212 Undoのときに、他の線に結合出来るような処理を入れたい
		///20130213 出来ました
		/// </summary>
		/// <param name="BunkatuTen"></param>
		/// <remarks></remarks>
		private void SenBunkatu(int BunkatuTen, BunkatuHou BHou, ref Senn ad)
		{
			// Hou's first letter decides AddSen: T keeps points BunkatuTen..0 reversed, B keeps
			// 0..BunkatuTen. Its second letter decides ad: T takes BunkatuTen..end in order, B
			// takes them reversed. Splitting at the join index with the same Hou reverses
			// SenKetugou.
			switch (BHou) {
				case BunkatuHou.TT:
				case BunkatuHou.BT:
					//'後半分を移動
					for (int iZ = BunkatuTen; iZ < AddSen.L.Count; iZ++) {
						ad.L.Add(new ZahyouJikoku(AddSen.L[iZ]));
					}
					break;
				case BunkatuHou.TB:
				case BunkatuHou.BB:
					//'後半分を移動・頭尾反転
					for (int iZ = AddSen.L.Count - 1; iZ >= BunkatuTen; iZ--) {
						ad.L.Add(new ZahyouJikoku(AddSen.L[iZ]));
					}
					break;
			}
			switch (BHou) {
				case BunkatuHou.TT:
				case BunkatuHou.TB:
					//'前半分を残す・頭尾反転
					Senn SWK = new Senn(AddSen);
					AddSen.L.Clear();
					for (int iZ = BunkatuTen; iZ >= 0; iZ += -1) {
						ZahyouJikoku ZWK = new ZahyouJikoku(SWK.L[iZ]);
						AddSen.L.Add(ZWK);
					}
					SWK.Dispose();
					break;
				case BunkatuHou.BB:
				case BunkatuHou.BT:
					//'前半分を残す
					for (int iZ = AddSen.L.Count - 1; iZ > BunkatuTen; iZ += -1) {
						AddSen.L.RemoveAt(iZ);
					}
					break;
			}
			// Without ShukushakuInFrg both distances are set to zero instead of being computed.
			if (ShukushakuInFrg) {
				ad.SetKyori(KMperPoint);
				AddSen.SetKyori(KMperPoint);
			} else {
				ad.Kyori = 0;
				//20130921	無訂正だった
				AddSen.Kyori = 0;
			}
		}

		/// <summary>
		/// Only an endpoint of AddSen can be joined; an interior point gets a message. Other lines
		/// in layer 0 are searched in order, skipping SenEditIndex. The first one whose start or
		/// end falls on the same screen pixel as the chosen endpoint is joined and then removed.
		/// </summary>
		void mniSenKetugou_Click(System.Object sender, EventArgs e)
		{
			//目的点が線の途中だったらエラー
			if ((EM == EMode.Hennshuu & SenOnMouse.STx == STAdd.TenJou)) {
				bool KF = false;
				if ((SenOnMouse.TenN > 0 & SenOnMouse.TenN < AddSen.L.Count - 1)) {
					SetDoPaint();
					MessageBox.Show("線の開始点か終了点でのみ動作します", "端点指定", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				} else {
					Senn MAN = null;
					int MAI = 0;
					SenDousaTrace SD1 = new SenDousaTrace();
					SD1.Iti.Copy(AddSen.L[SenOnMouse.TenN]);
					// No is AddSen's last index before the join. The shared point sits at that
					// index afterwards, which lets undo split there.
					SD1.No = AddSen.L.Count - 1;
					Point PtM1 = Point2View(SD1.Iti.X, SD1.Iti.Y);
					Point Pt1 = new Point();
					Point Pt0 = new Point();

					for (int iN = 0; iN < OnMapLineList[0].Sens.Count; iN++) {
						//'編集中の線にくっつけるのはなしにした。
						if ((iN != SenEditIndex)) {
							MAN = OnMapLineList[0].Sens[iN];
							MAI = MAN.L.Count - 1;
							//20130201	無駄な計算はしない・・・熱エネルギは消費するがね・・定価確信？
							Pt0 = Point2View(MAN.L[0].X, MAN.L[0].Y);
							Pt1 = Point2View(MAN.L[MAI].X, MAN.L[MAI].Y);

							// A match at the other line's start gives TT or BT, and a match at its
							// end gives TB or BB. T or B follows from whether the chosen point is
							// AddSen's start or its end.
							if (Pt0.Equals(PtM1)) {
								KF = true;
								if (SenOnMouse.TenN == 0) {
									SD1.Hou = BunkatuHou.TT;
								} else {
									SD1.Hou = BunkatuHou.BT;
								}
							} else if (Pt1.Equals(PtM1)) {
								KF = true;
								if (SenOnMouse.TenN == 0) {
									SD1.Hou = BunkatuHou.TB;
								} else {
									SD1.Hou = BunkatuHou.BB;
								}
							}
							if (KF) {
								SD1.SenNo = iN;
								SD1.Dousa = SenDousa.Ketugou;
								SD1.Betu = DousaBetu.Nasi;
								SD1.Namae = MAN.Name;
								SenKetugou(SD1.Hou, MAN);
								DousaAdd(SD1);
								// Removing an entry below the edited one shifts it down; for
								// example, SenEditIndex 4 with entry 1 removed becomes 3.
								if (iN < SenEditIndex)
									SenEditIndex--;
								OnMapLineList[0].Sens.RemoveAt(iN);
								break;
							}
						}
					}
				}
				if ((!KF)) {
					SetDoPaint();
					MessageBox.Show("重なる点がありません。\n結合できませんでした。", "結合失敗", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				RedrawIm(true);
			}
		}
		//線2の方をコレクションからは削除しておくこと
		//呼び出しと系列化が必要

		//線の結合
		private void SenKetugou(BunkatuHou Hou, Senn TargetSenn)
		{
			//線1に線2の頭と尾が繋がっていた場合に１に２を足して線2は消す
			//線2のtenniは消す
			Senn SWK = null;
			// T modes reverse AddSen so the joined endpoint becomes its last point. TenN is set to
			// the last index, which after the reversal holds the former first point.
			switch (Hou) {
				case BunkatuHou.TT:
				case BunkatuHou.TB:
					//ボタン化するときは簡単に出来るからへいき
					SWK = new Senn(AddSen);
					SenOnMouse.TenN = AddSen.L.Count - 1;
					AddSen.L.Clear();
					for (int iZ = SWK.L.Count - 1; iZ >= 0; iZ += -1) {
						ZahyouJikoku ZWK = new ZahyouJikoku(SWK.L[iZ]);
						AddSen.L.Add(ZWK);
					}
					SWK.Dispose();
					break;
			}
			//余分がセットされてるので、点線
			switch (Hou) {
				case BunkatuHou.TT:
				case BunkatuHou.BT:
					// Starts at 1, because the target's first point coincides with AddSen's last
					// point. For example, A0..A3 joined with TT to T0..T2 gives A3 A2 A1 A0 T1 T2.
					for (int iZ = 1; iZ < TargetSenn.L.Count; iZ++) {
						AddSen.L.Add(new ZahyouJikoku(TargetSenn.L[iZ]));
					}
					break;
				case BunkatuHou.TB:
				case BunkatuHou.BB:
					// Starts at Count - 2 and runs backwards, because the target's last point
					// coincides with AddSen's last point.
					for (int iZ = TargetSenn.L.Count - 2; iZ >= 0; iZ += -1) {
						//定形ではTとB.Lが同じなので・・・
						AddSen.L.Add(new ZahyouJikoku(TargetSenn.L[iZ]));
					}
					break;
			}
			if (ShukushakuInFrg) {
				AddSen.SetKyori(KMperPoint);
			} else {
				AddSen.Kyori = 0;
			}
		}

		void mniSenEditZahyou_Click(System.Object sender, System.EventArgs e)
		{
			//ここで編集ダイアログ挿入・・・20130114	お～勝手に「座標編集」に機能成長しちゃうのね・・
			if (EM == EMode.Hennshuu & SenOnMouse.STx == STAdd.TenJou & ZahyouInFrg) {
				// Needs ZahyouInFrg. On OK, the edited latitude and longitude replace the point
				// and X and Y are computed again from them.
				IdoKeidoDialog.Data = AddSen.L[SenOnMouse.TenN];
				if ((IdoKeidoDialog.ShowDialog() == DialogResult.OK)) {
					AddSen.L[SenOnMouse.TenN] = IdoKeidoDialog.Data;
					AddSen.L[SenOnMouse.TenN].X = Keido2Point(AddSen.L[SenOnMouse.TenN].H);
					AddSen.L[SenOnMouse.TenN].Y = Ido2Point(AddSen.L[SenOnMouse.TenN].V);
				}
				RedrawTimerOn();
			}
		}
		#endregion
	}
}
