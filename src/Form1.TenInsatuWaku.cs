/*
 * Runs the point panel and the print-frame panel. Point handlers import, export to KML, delete,
 * copy, edit and re-place entries of AddTen, and derive each point's map X/Y from its longitude H
 * and latitude V. Print-frame code keeps a working frame InsatuWaku and an editing list
 * AddPrnList. The combo box cbxInsatuWaku lists AddPrnList's Midasi values in the same order, and
 * InsatuWakuNo indexes both. PrnListSet copies frames between AddPrnList and the saved
 * OnMapPrnList when print mode is entered and when it is saved. Entering print mode saves and
 * clears three map checkboxes, PrintWakuSet loads the selected frame, and preview zooms to it;
 * pnlInsatuClose puts the checkboxes back.
 */
namespace QuaveLio
{
	public partial class Form1
	{
		private void btnTenGaibu_Click(object sender, System.EventArgs e)
		{
			//**********************************************************//
			//　外部データ取込みボタンが押されたときの処理（点の場合）　//
			//**********************************************************//
			
			if (ZahyouInFrg == false) {
				// Import needs coordinates, because each record's latitude and longitude are
				// turned into map points below.
				SetDoPaint();
				System.Windows.Forms.MessageBox.Show("座標の設定がなされていません。" + "\n" + "座標を設定してください", "座標設定なし", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			
			// The last CSV name is offered again; the dialog's own name is left as is when none is
			// stored.
			if (string.IsNullOrEmpty(CSVTenFileName) == false) {
				GaibuDataDialog.CsvFileName = CSVTenFileName;
			}
			
			GaibuDataDialog.IdoKeidoDakeFrg = false;
			if (GaibuDataDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				// An OK with no rows returns here, before CSVTenFileName is replaced, so the
				// previous name is kept.
				if (GaibuDataDialog.DataRowCount < 1) {
					SetDoPaint();
					System.Windows.Forms.MessageBox.Show("データがありません！", "データ無", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					return;
				}
				
				CSVTenFileName = GaibuDataDialog.CsvFileName;
				// Each record becomes a new point in DefaultTenStyle. V, H, K and T come straight
				// from the record, and Y and X are derived from V and H.
				for (int i = 0; i <= GaibuDataDialog.RecordDataCount - 1; i++) {
					GamenTen NewTen = new GamenTen(DefaultTenStyle);
					NewTen.Z.V = GaibuDataDialog.RecordData[i].Ido;
					NewTen.Z.H = GaibuDataDialog.RecordData[i].Keido;
					NewTen.Z.K = GaibuDataDialog.RecordData[i].Takasa;
					NewTen.Z.T = GaibuDataDialog.RecordData[i].Jikan;
					NewTen.Z.Y = Ido2Point(NewTen.Z.V);
					NewTen.Z.X = Keido2Point(NewTen.Z.H);
					
					AddTen.Add(NewTen);
					btnTenHozonChenge(true);
				}
			}
			
			// The label and the redraw run after a cancelled dialog too.
			lblTen.Text = TenHenShuu2;
			RedrawTimerOn();
		}
		
		private void btnTenKML_Click(object sender, System.EventArgs e)
		{
			// ********************************************//
			// 'KML書出」ボタンを押したときの動作（点の場合）　//
			// ********************************************//
			
			if (AddTen.Count == 0) {
				SetDoPaint();
				System.Windows.Forms.MessageBox.Show("保存する点データがありません", "データなし", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			
			if (EM == EMode.Hennshuu) {
				SetDoPaint();
				System.Windows.Forms.MessageBox.Show("点の編集中です。" + "\n" + "編集を終了してください", "編集中", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			
			if (ZahyouInFrg == false) {
				SetDoPaint();
				System.Windows.Forms.MessageBox.Show("座標の設定がなされていません。" + "\n" + "座標を設定してください", "座標設定なし", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			
			// With no earlier KML file the dialog opens in the current directory with "*.kml";
			// otherwise it opens on the last file's directory and name.
			if (string.IsNullOrEmpty(KMLTenFileName)) {
				saveFileDialog1.InitialDirectory = System.Environment.CurrentDirectory;
				saveFileDialog1.FileName = "*.kml";
			} else {
				saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(KMLTenFileName));
				saveFileDialog1.FileName = System.IO.Path.GetFileName(KMLTenFileName);
			}
			
			// The dialog does not ask about overwriting, because the question is asked below.
			// Answering No returns before anything is written, and also skips the label update and
			// redraw at the end.
			saveFileDialog1.OverwritePrompt = false;
			saveFileDialog1.DefaultExt = "kml";
			saveFileDialog1.AddExtension = true;
			saveFileDialog1.Filter = "KML Files(*.kml)|*.kml|All Files(*.*)|*.*";
			saveFileDialog1.Title = "点をKNL形式で保存";
			
			if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				timStopWClick.Enabled = true;
				string file = saveFileDialog1.FileName;
				if (System.IO.File.Exists(file)) {
					SetDoPaint();
					var result = System.Windows.Forms.MessageBox.Show("既存のファイルを上書きしますか？", "既存ファイル有", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
					if (result == System.Windows.Forms.DialogResult.No) {
						return;
					}
				}
				
				// The name is stored before the file is opened, so it stays set even if a write
				// then fails.
				KMLTenFileName = file;
				// Passing false truncates an existing file. The finally block closes the writer
				// even when a write throws.
				System.IO.StreamWriter sw = new System.IO.StreamWriter(file, false);
				try {
					sw.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n");
					sw.Write("<kml xmlns=\"http://earth.google.com/kml/2.2\">\n");
					sw.Write("<Document>\n");
					sw.Write("  <name></name>\n");
					sw.Write("  <description><![CDATA[]]></description>\n");
					
					int cnt = AddTen.Count;
					// Without AppAccessKeyFrg only the first point is written, which matches the
					// tooltip set in SetTenBtnEnabled. For example, with 5 points and the flag
					// false, cnt is 1 and only AddTen[0] is exported.
					if (AppAccessKeyFrg == false) {
						cnt = 1;
					}
					
					for (int i = 0; i <= cnt - 1; i++) {
						// Each placemark gets its own style, BalloonStyle0, BalloonStyle1 and so
						// on, and refers to it through styleUrl "#BalloonStyle0" and so on.
						string id = ("BalloonStyle" + System.Convert.ToString(i));
						sw.Write("  <Style id=\"" + id + "\">\n");
						sw.Write("    <IconStyle>\n");
						sw.Write("      <Icon>\n");
						sw.Write("        <href>http://maps.gstatic.com/mapfiles/ms2/micons/yellow.png</href>\n");
						sw.Write("      </Icon>\n");
						sw.Write("      <scale>1.000000</scale>\n");
						sw.Write("    </IconStyle>\n");
						sw.Write("    <BalloonStyle>\n");
						sw.Write("      <text><![CDATA[" + AddTen[i].Text + "]]></text>\n");
						sw.Write("    </BalloonStyle>\n");
						sw.Write("  </Style>\n");
						sw.Write("  <Placemark>\n");
						sw.Write("    <name>" + PublicUser.Functions.ConvertToUTF8(AddTen[i].Text) + "</name>\n");
						sw.Write("    <description><![CDATA[]]></description>\n");
						sw.Write("    <styleUrl>#" + id + "</styleUrl>\n");
						sw.Write("    <Point>\n");
						sw.Write("      <coordinates>\n");
						// KML coordinates are longitude, latitude, altitude, so H is written
						// before V, then K.
						sw.Write("        " + AddTen[i].Z.H + "," + AddTen[i].Z.V + "," + AddTen[i].Z.K + "\n");
						sw.Write("      </coordinates>\n");
						sw.Write("    </Point>\n");
						sw.Write("  </Placemark>\n");
					}
					sw.Write("</Document>\n");
					sw.Write("</kml>\n");
				} finally {
					sw.Close();
				}
			}
			lblTen.Text = TenHenShuu2;
			RedrawTimerOn();
		}
		
		private void btnTenZenSakujo_Click(object sender, System.EventArgs e)
		{
			// ********************************************************//
			// 　編集ボタングループの左端が押されたときの動作）　　　//
			// ********************************************************//
			
			if (EM == EMode.Nashi) {
				// Deletion of all points runs only outside editing. The save button and the redraw
				// are updated even when the answer is No.
				SetDoPaint();
				var result = System.Windows.Forms.MessageBox.Show("すべての点を削除します。" + "\n" + "よろしいですか？", "全点削除", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
				if (result == System.Windows.Forms.DialogResult.Yes) {
					AddTen.Clear();
				}
				btnTenHozonChenge(true);
				RedrawIm(true);
			}
			
			lblTen.Text = TenHenShuu2;
		}
		
		private void mnuTenEdit_Closed(object sender, System.Windows.Forms.ToolStripDropDownClosedEventArgs e)
		{
			MnuClosed();
			
			lblTen.Text = TenHenShuu2;
		}
		
		private void mniTenSakujo_Click(object sender, System.EventArgs e)
		{
			// **********************//
			// 　編集のメニュー）　　//
			// 　点の場合）　 //
			// **********************//
			
			if (EditIndex >= 0) {
				// A negative EditIndex means no point is selected. Removing an entry shifts every
				// later index down by one.
				AddTen.RemoveAt(EditIndex);
				btnTenHozonChenge(true);
				lblTen.Text = TenHenShuu1;
				RedrawIm(true);
			}
		}
		
		private void mniTenEdit_Click(object sender, System.EventArgs e)
		{
			// TenEditingIndex records which AddTen entry is being edited. SetTenBtnEnabled(false)
			// then locks the import, write and new buttons and enables end and discard.
			EM = EMode.Hennshuu;
			
			TenEditingIndex = EditIndex;
			SetTenBtnEnabled(false);
			
			EditTen = new GamenTen(AddTen[TenEditingIndex]);
			
			ListSetfromTen(EditTen);
			
			lblTen.Text = "指定の点のプロパティを下の欄で変更　[終了]で変更が確定　[破棄]で変更を破棄";
		}
		
		private void mniTenCopy_Click(object sender, System.EventArgs e)
		{
			// 現在表示されている中心に同じ
			if (EditIndex >= 0) {
				// The copy is placed at the centre of the visible area. Its height excludes
				// pnlTen, so this is the centre of the area above the panel: a client size of
				// 800x600 with a 100-high panel gives view point (400, 250).
				GamenTen NewTen = new GamenTen(AddTen[EditIndex]);
				NewTen.Z.X = View2X(CliSize.Width / 2);
				NewTen.Z.Y = View2Y((CliSize.Height - pnlTen.Height) / 2);
				// Latitude and longitude are recomputed only when coordinates are set; otherwise
				// the copy keeps the source point's values.
				if (ZahyouInFrg) {
					NewTen.Z.V = Point2Ido(NewTen.Z.Y);
					NewTen.Z.H = Point2KEIdo(NewTen.Z.X);
				}
				AddTen.Add(NewTen);
				lblTen.Text = TenHenShuu2;
				btnTenHozonChenge(true);
				RedrawIm(false);
			}
		}
		
		private void mniTenZahyou_Click(object sender, System.EventArgs e)
		{
			EM = EMode.Nashi;
			// Runs only when the item under the mouse is a point and coordinates exist.
			// SenOnMouse.TenN is used as the index into AddTen.
			if (SenOnMouse.STx == STAdd.Ten & ZahyouInFrg) {
				lblTen.Text = "点の位置を緯度経度で入力" + ("　時間、標高 も変更できます");
				IdoKeidoDialog.Data = AddTen[SenOnMouse.TenN].Z;
				if (IdoKeidoDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
					AddTen[SenOnMouse.TenN].Z = IdoKeidoDialog.Data;
					// X and Y are rebuilt from the entered H and V, so the point moves to the new
					// position.
					AddTen[SenOnMouse.TenN].Z.X = Keido2Point(AddTen[SenOnMouse.TenN].Z.H);
					AddTen[SenOnMouse.TenN].Z.Y = Ido2Point(AddTen[SenOnMouse.TenN].Z.V);
					btnTenHozonChenge(true);
				}
				lblTen.Text = TenHenShuu1;
				RedrawTimerOn();
			}
		}
		
		/// <summary>
		/// 編集モード時にボタン有効無効をセットする
		/// </summary>
		/// <param name="EnFrg"></param>
		/// <remarks></remarks>
		private void SetTenBtnEnabled(bool EnFrg)
		{
			
			// False, used while editing, disables import, write and new, and enables end and
			// discard. True reverses all five.
			btnTenGaibu.Enabled = EnFrg;
			
			btnTenWrite.Enabled = EnFrg;
			
			btnTenSinki.Enabled = EnFrg;
			
			btnTenEnd.Enabled = !EnFrg;
			
			btnTenDispose.Enabled = !EnFrg;
			
			// The KML tooltip tells the user whether all points or only one will be exported.
			if (AppAccessKeyFrg) {
				toolTip1.SetToolTip(btnTenKML, "全ての点をKML形式のデータファイルへ書出します");
			} else {
				toolTip1.SetToolTip(btnTenKML, "一つだけKMLで書出します" + "\n\r" + "全てを書出したい場合は、ライセンスキーを入力してください");
			}
		}
		#region "印刷枠関連"
		
		private void PrnListSet(bool OpenOrSave)
		{
			// True copies the saved frames into the editing list on entry to print mode. False
			// copies the edited frames back and marks the file as changed. Either way each entry
			// is rebuilt as a new PrintWaku, and the print-data change flag is cleared at the end.
			if (OpenOrSave) {
				AddPrnList.Clear();
				for (int i = 0; i <= OnMapPrnList.Count - 1; i++) {
					AddPrnList.Add(new PrintWaku(OnMapPrnList[i]));
				}
			} else {
				OnMapPrnList.Clear();
				for (int i = 0; i <= AddPrnList.Count - 1; i++) {
					OnMapPrnList.Add(new PrintWaku(AddPrnList[i]));
				}
				BtnFileHozonChange(true);
			}
			EM = EMode.Nashi;
			btnInsatuHozonChange(false);
		}
		
		private void pnlInsatuClose()
		{
			SetGM(GMode.Nashi);
			EM = EMode.Nashi;
			BtnPanelModeSet();
			
			// These restore the checkbox states saved into the Mae fields when print mode was
			// entered.
			chkKeiIsen.Checked = MaeZahyouInFrg;
			chkMemori.Checked = MaeShukushakuInFrg;
			chkJihoku.Checked = MaeJihokuInFrg;
			
			SetItch(0);
		}
		
		private void cbxInsatuWakuSet()
		{
			// Rebuilds the combo box so that item i always shows AddPrnList[i].Midasi.
			cbxInsatuWaku.Items.Clear();
			for (int i = 0; i <= AddPrnList.Count - 1; i++) {
				cbxInsatuWaku.Items.Add(AddPrnList[i].Midasi);
			}
		}
		
		private void PrintListFirst()
		{
			// Builds a default frame from fresh page settings, with a title shown and the note
			// text hidden.
			PageSet1 = new System.Drawing.Printing.PageSettings();
			InsatuWaku.Clear();
			InsatuWaku.Set(PageSet1);
			InsatuWaku.Midasi = "印刷01";
			InsatuWaku.HyoudaiFrg = true;
			
			InsatuWaku.Hyoudai.Text = "印刷枠01";
			InsatuWaku.Hyoudai.FontColor = ColBlk;
			InsatuWaku.Hyoudai.FontFamilyName = PnlImage.Font.FontFamily.Name;
			InsatuWaku.Hyoudai.FontSize = MojiSizeDai;
			InsatuWaku.Hyoudai.FontStyle =  System.Drawing.FontStyle.Regular;
			InsatuWaku.Hyoudai.FontTateFrg = false;
			InsatuWaku.Hyoudai.HaikeiFrg = true;
			InsatuWaku.Hyoudai.BackColor = ColWht;
			InsatuWaku.Hyoudai.PosAngle = 0;
			InsatuWaku.Hyoudai.WakuColor = ColBlk;
			InsatuWaku.Hyoudai.WakuFrg = false;
			InsatuWaku.Hyoudai.WakuFutosa = 3;
			
			InsatuWaku.RapTextFrg = false;
			InsatuWaku.RapText.Text = "注記：";
			InsatuWaku.RapText.FontColor = ColBlk;
			InsatuWaku.RapText.FontFamilyName = PnlImage.Font.FontFamily.Name;
			InsatuWaku.RapText.FontSize = MojiSizeDai;
			InsatuWaku.RapText.FontStyle =  System.Drawing.FontStyle.Regular;
			InsatuWaku.RapText.FontTateFrg = false;
			InsatuWaku.RapText.HaikeiFrg = true;
			InsatuWaku.RapText.BackColor = ColWht;
			InsatuWaku.RapText.PosAngle = 0;
			InsatuWaku.RapText.WakuColor = ColBlk;
			InsatuWaku.RapText.WakuFrg = true;
			InsatuWaku.RapText.WakuFutosa = 2;
			InsatuWaku.RapText.PositionRect.X = 20;
			InsatuWaku.RapText.PositionRect.Y = 20;
			
			int wkW, wkH;
			// The frame takes 1/1.5 of the client area at aspect whx. Client 900x600 with whx 1.5:
			// wkW2 600, wkH2 400, wkH3 600 ≤ 900, giving 600x400. With whx 3, wkH3 is 1200 > 900,
			// so the width becomes 600 and the height 200.
			int wkW2 = (int)(CliSize.Width / 1.5);
			int wkH2 = (int)(CliSize.Height / 1.5);
			int wkH3 = (int)(wkH2 * InsatuWaku.whx);
			
			if (wkH3 > CliSize.Width) {
				wkW = wkW2;
				wkH = (int)(wkW2 / InsatuWaku.whx);
			} else {
				wkW = wkH3;
				wkH = wkH2;
			}
			
			// The frame is centred in the client area, then converted from view to map units.
			InsatuWaku.Waku.X = View2X((CliSize.Width - wkW) / 2);
			InsatuWaku.Waku.Y = View2Y((CliSize.Height - wkH) / 2);
			InsatuWaku.Waku.Width = View2PointLengthX(wkW);
			InsatuWaku.Waku.Height = View2PointLengthY(wkH);
			InsatuWaku.ZahyouAriFrg = ZahyouInFrg;
			InsatuWaku.JihokuAriFrg = JihokuInFrg;
			InsatuWaku.ShakuAriFrg = ShukushakuInFrg;
			InsatuWaku.KMperPoint = (float) KMperPoint;
			InsatuWaku.JpegFrg = false;
			
			// Layer visibility is copied only when the layer count matches the flag array. Index 0
			// is skipped here and in the other layer loops of this file.
			if (OnMapLineList != null && OnMapLineList.Count == InsatuWaku.SenHyoujiFrg.Length) {
				for (int i = 1; i <= InsatuWaku.SenHyoujiFrg.Length - 1; i++) {
					InsatuWaku.SenHyoujiFrg[i] = OnMapLineList[i].Visible;
				}
				SenLayerInsatuSet(InsatuWaku.SenHyoujiFrg);
			}
			
			// 保存済みの枠がない地図だけ、表示と移動のために既定の枠を入れる
			if (OnMapPrnList.Count == 0) {
				OnMapPrnList.Add(new PrintWaku(InsatuWaku));
			}
			// AddPrnList is not cleared here; both callers reach this point only when it is empty.
			AddPrnList.Add(new PrintWaku(InsatuWaku));
			
			InsatuWakuNo = 0;
			
			cbxInsatuWaku.Items.Clear();
			
			cbxInsatuWaku.Items.Add(InsatuWaku.Midasi);
			
			cbxInsatuWaku.SelectedIndex = InsatuWakuNo;
		}
		
		private void PrintWakuSet()
		{
			// An empty list or a negative index leaves everything unchanged. An index past the end
			// is clamped to the last frame.
			if (AddPrnList.Count < 1) {
				return;
			}
			if (InsatuWakuNo < 0) {
				return;
			}
			if (AddPrnList.Count - 1 < InsatuWakuNo) {
				InsatuWakuNo = AddPrnList.Count - 1;
			}
			
			InsatuWaku.Copy(AddPrnList[InsatuWakuNo]);
			
			cbxInsatuWaku.SelectedIndex = InsatuWakuNo;
			// Each flag is ANDed with the map's current state, so a frame saved with coordinates
			// shows none on a map without them. The stored entry keeps its own flag.
			InsatuWaku.ZahyouAriFrg = ZahyouInFrg & InsatuWaku.ZahyouAriFrg;
			InsatuWaku.JihokuAriFrg = JihokuInFrg & InsatuWaku.JihokuAriFrg;
			InsatuWaku.ShakuAriFrg = ShukushakuInFrg & InsatuWaku.ShakuAriFrg;
			
			InsatuWaku.KMperPoint = (float) KMperPoint;
			
			InsatuWaku.ReSet(ref PageSet1);
			
			SenLayerInsatuSet(InsatuWaku.SenHyoujiFrg);
			
			chkJpeg.Checked = InsatuWaku.JpegFrg;
			// The JPEG coordinate button needs both JPEG output and map coordinates.
			btnJpegZahyou.Enabled = chkJpeg.Checked & ZahyouInFrg;
		}
		
		private void PrintListSakujo()
		{
			// Removes the current frame. When none remain, PrintListFirst creates a default one.
			if (AddPrnList.Count > 0 & AddPrnList.Count > InsatuWakuNo) {
				AddPrnList.RemoveAt(InsatuWakuNo);
				btnInsatuHozonChange(true);
			}
			if (AddPrnList.Count == 0) {
				PrintListFirst();
			} else {
				cbxInsatuWaku.Items.RemoveAt(cbxInsatuWaku.SelectedIndex);
				// If the deleted frame was the last one, the index moves back: with 3 frames,
				// deleting index 2 leaves 2 frames and InsatuWakuNo becomes 1.
				if (InsatuWakuNo >= AddPrnList.Count) {
					InsatuWakuNo -= 1;
				}
			}
			PrintWakuSet();
			preview();
		}
		
		private void btnInsatuHozonChange(bool frg)
		{
			DataChangeFrg = frg;
			btnInsatuHozon.Enabled = frg;
		}
		
		private void BtnInsatu_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left) {
				// Without a map bitmap, print mode cannot open, so the mode is reset and the panel
				// hidden.
				if (Bitm1 == null) {
					SetGM(GMode.Nashi);
					if (pnlInsatu.Visible) {
						pnlInsatu.Visible = false;
					}
					BtnPanelModeSet();
					return;
				}
				// A checked button means print mode is on, so this click leaves it without saving.
				if (BtnInsatu.Checked) {
					SetGM(GMode.Nashi);
					InsatuNG();
				} else {
					GetItch(0);
					SetGM(GMode.Insatu);
					EM = EMode.Nashi;
					BtnPanelModeSet();
					PrnListSet(true);
					
					// The current states are saved and the checkboxes cleared. pnlInsatuClose
					// restores them.
					MaeZahyouInFrg = chkKeiIsen.Checked;
					MaeShukushakuInFrg = chkMemori.Checked;
					MaeJihokuInFrg = chkJihoku.Checked;
					chkKeiIsen.Checked = false;
					chkMemori.Checked = false;
					chkJihoku.Checked = false;
					SenLayerVisibleBackup();
					
					if (AddPrnList.Count == 0) {
						PrintListFirst();
					} else {
						// A stored index outside the list is reset to the first frame.
						if (InsatuWakuNo < 0 | InsatuWakuNo >= AddPrnList.Count) {
							InsatuWakuNo = 0;
						}
						
						cbxInsatuWakuSet();
						cbxInsatuWaku.SelectedIndex = InsatuWakuNo;
					}
					PrintWakuSet();
					
					lblInsatu.Text = Insatu1;
					
					preview();
				}
			} else if (e.Button == System.Windows.Forms.MouseButtons.Right) {
				
				if (Bitm1 == null) {
					return;
				}
				
				string InsatuFilename = string.Empty;
				System.Drawing.Size TsbToolStripSize;
				System.Drawing.Image NewImage;
				System.Drawing.Graphics NewImageGraphics;
				
				// The right button saves the shown map as a JPEG. Its size is the panel's client
				// area minus the status strip height.
				TsbToolStripSize = new System.Drawing.Size(PnlImage.ClientRectangle.Width, PnlImage.ClientRectangle.Height - statusStrip1.Height);
				
				NewImage = new System.Drawing.Bitmap(TsbToolStripSize.Width, TsbToolStripSize.Height);
				NewImageGraphics = System.Drawing.Graphics.FromImage(NewImage);
				
				// CopyFromScreen takes screen coordinates, so the form position,
				// thnWidth/thnHeight and the panel offset are added together.
				int CopyTop = this.Top + thnHeight + PnlImage.Top;
				int CopyLeft = this.Left + thnWidth + PnlImage.Left;
				NewImageGraphics.CopyFromScreen(CopyLeft, CopyTop, 0, 0, TsbToolStripSize);
				
				try {
					saveFileDialog1.OverwritePrompt = true;
					saveFileDialog1.DefaultExt = "jpg;jpeg";
					saveFileDialog1.Filter = "JPEG Files(*.jpg)|*.jpg|JPEG Files2(*.jpeg)|*.jpeg|All Files(*.*)|*.*";
					saveFileDialog1.Title = "現在表示している部分の地図をJPEGで保存する";
			
					if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
						timStopWClick.Enabled = true;
						//ファイル名取得
						InsatuFilename = saveFileDialog1.FileName;
			
						//保存する
						NewImage.Save(InsatuFilename, System.Drawing.Imaging.ImageFormat.Jpeg);
					}
				} finally {
					// Both objects are disposed whether the dialog is cancelled, the save succeeds
					// or the save throws.
					NewImageGraphics.Dispose();
					NewImage.Dispose();
				}
				RedrawTimerOn();
			}
		}
		
		private void btnInsatuHozon_Click(object sender, System.EventArgs e)
		{
			InsatuHozon();
		}
		
		private void InsatuHozon()
		{
			// An index past the end appends the working frame; otherwise it overwrites the stored
			// entry at that index.
			if (InsatuWakuNo >= AddPrnList.Count) {
				AddPrnList.Add(new PrintWaku(InsatuWaku));
			} else {
				AddPrnList[InsatuWakuNo].Copy(InsatuWaku);
			}
			// With coordinates, every frame's Za is recomputed from its top-left Waku corner, not
			// just the current frame's.
			if (ZahyouInFrg) {
				for (int i = 0; i <= AddPrnList.Count - 1; i++) {
					AddPrnList[i].Za.Copy(Point2KeiIdo(AddPrnList[i].Waku.X, AddPrnList[i].Waku.Y));
				}
			}
			PrnListSet(false);
			EM = EMode.Nashi;
		}
		
		private void btnInsatuCancel_Click(object sender, System.EventArgs e)
		{
			InsatuNG();
		}
		
		private void InsatuNG()
		{
			// Cancel closes without calling InsatuHozon here. The visibility handler below may
			// still save, depending on DataChengeCheck.
			pnlInsatuClose();
			RedrawTimerOn();
		}
		
		private void pnlInsatu_VisibleChanged(object sender, System.EventArgs e)
		{
			// Hiding the panel restores layer visibility and, when DataChengeCheck returns true,
			// saves the frames.
			if (!pnlInsatu.Visible) {
				SenLayerVisibleRestre();
				if (DataChengeCheck("印刷データ")) {
					InsatuHozon();
				}
			}
		}
		
		private void btnInsatuOK_Click(object sender, System.EventArgs e)
		{
			//印刷を終了
			InsatuHozon();
			pnlInsatuClose();
			RedrawTimerOn();
		}
		
		private void cbxInsatuWaku_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Reselecting the current frame, or a cleared selection of -1, does nothing.
			if (cbxInsatuWaku.SelectedIndex == InsatuWakuNo | cbxInsatuWaku.SelectedIndex < 0) {
				return;
			}
			WakuChange();
			preview();
		}
		
		private void WakuChange()
		{
			// The working frame is stored under the old index before InsatuWakuNo changes;
			// reversing these steps would write the edits into the newly selected frame.
			AddPrnList[InsatuWakuNo].Copy(InsatuWaku);
			
			InsatuWakuNo = cbxInsatuWaku.SelectedIndex;
			
			PrintWakuSet();
		}
		
		private void btnPrnWakuTuika_Click(object sender, System.EventArgs e)
		{   //現在の印刷枠を追加
			// The current frame is stored first. The new one is then numbered from the count: with
			// 2 frames it becomes 印刷03 and 印刷枠03.
			AddPrnList[InsatuWakuNo].Copy(InsatuWaku);
			
			InsatuWaku.Midasi = string.Format("印刷{0:D2}", (AddPrnList.Count + 1));
			InsatuWaku.Hyoudai.Text = string.Format("印刷枠{0:D2}", (AddPrnList.Count + 1));
			AddPrnList.Add(new PrintWaku(InsatuWaku));
			
			InsatuWakuNo = AddPrnList.Count - 1;
			
			InsatuWaku.Copy(AddPrnList[InsatuWakuNo]);
			
			cbxInsatuWaku.Items.Add(InsatuWaku.Midasi);
			
			// If the combo box ends up longer than the list, it is rebuilt from AddPrnList.
			if (cbxInsatuWaku.Items.Count > AddPrnList.Count) {
				cbxInsatuWakuSet();
			}
			
			cbxInsatuWaku.SelectedIndex = InsatuWakuNo;
			
			preview();
			btnInsatuHozonChange(true);
		}
		
		private void btnPrnWakuSakujo_Click(object sender, System.EventArgs e)
		{
			PrintListSakujo();
		}
		
		private void btnInsatuSettei_Click(object sender, System.EventArgs e)
		{
			PrintPageDialog.BufferColor = BufferColor;
			PrintPageDialog.PrnWaku.Copy(InsatuWaku);
			// Keisan runs before the dialog and again after it, so the dialog and the working
			// frame both hold computed values.
			PrintPageDialog.PrnWaku.Keisan();
			
			PrintPageDialog.ZahyouInFrg = ZahyouInFrg;
			PrintPageDialog.JihokuInFrg = JihokuInFrg;
			PrintPageDialog.ShukushakuInFrg = ShukushakuInFrg;
			if (PrintPageDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				PrintPageDialog.PrnWaku.Keisan();
				InsatuWaku.Copy(PrintPageDialog.PrnWaku);
				InsatuWaku.ReSet(ref PageSet1);
				printDocument1.PrinterSettings = PageSet1.PrinterSettings;
				
				// A title edited in the dialog is shown in the combo box at the selected position.
				cbxInsatuWaku.Items[cbxInsatuWaku.SelectedIndex] = InsatuWaku.Midasi;
				
				btnInsatuHozonChange(true);
			}
			// BufferColor is read back even when the dialog is cancelled.
			BufferColor = PrintPageDialog.BufferColor;
			RedrawTimerOn();
		}
		
		private void btnPreView_Click(object sender, System.EventArgs e)
		{
			if (InsatuWakuNo < 0) {
				return;
			}
			
			// If the combo box selection differs from the loaded frame, that frame is switched in
			// before previewing.
			if (InsatuWakuNo.Equals(cbxInsatuWaku.SelectedIndex) == false) {
				WakuChange();
			}
			preview();
		}
		
		private void preview()
		{
			EM = EMode.Nashi;
			int wkW = 0;
			int wkH = 0;
			GetCliSize();
			
			// Going from the last scale index down, the loop stops at the first scale at which the
			// frame fits strictly inside the client area in map units. If none fits, it ends at
			// index 0.
			for (int i = ScaleRates.Length - 1; i >= 0; i--) {
				ScRIndex = i;
				SRate = ScaleRates[ScRIndex];
				wkW = View2PointLengthX(CliSize.Width);
				wkH = View2PointLengthY(CliSize.Height);
				if (InsatuWaku.Waku.Width < wkW & InsatuWaku.Waku.Height < wkH) {
					break;
				}
			}
			
			Point2ViewLengthX((wkW - InsatuWaku.Waku.Width) / 2);
			Point2ViewLengthY((wkH - InsatuWaku.Waku.Height) / 2);
			
			System.Drawing.Point wkP = new System.Drawing.Point();
			wkP.X = InsatuWaku.Waku.X + InsatuWaku.Waku.Width / 2;
			wkP.Y = InsatuWaku.Waku.Y + InsatuWaku.Waku.Height / 2;
			
			VRect.Width = (int)System.Math.Round((double) (ZRightBtm.X * SRate));
			VRect.Height = (int)System.Math.Round((double) (ZRightBtm.Y * SRate));
			// The frame centre is placed at the client centre: width 800, centre x 1000 and SRate
			// 0.5 give 400 − 500 = −100.
			VRect.X = System.Convert.ToInt32(CliSize.Width / 2 - wkP.X * SRate);
			VRect.Y = System.Convert.ToInt32(CliSize.Height / 2 - wkP.Y * SRate);
			
			RedrawTimerOn();
		}
		
		private void chkJpeg_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Changes made while not in print mode do nothing.
			if (GM != GMode.Insatu) {
				return;
			}
			
			InsatuWaku.JpegFrg = chkJpeg.Checked;
			btnInsatuHozonChange(true);
			btnJpegZahyou.Enabled = chkJpeg.Checked & ZahyouInFrg;
			
			if (chkJpeg.Checked) {
				// With JPEG output the button reads 出力 and the map is redrawn. Otherwise it reads
				// 印刷, and the frame is recomputed and previewed.
				btnPrn.Text = "出力";
				
				RedrawIm(false);
				
			} else {
				btnPrn.Text = "印刷";
				
				InsatuWaku.Keisan();
				
				preview();
			}
		}
		
		private void btnJpegZahyou_Click(System.Object sender, System.EventArgs e)
		{
			// The dialog starts from the frame's current top-left and bottom-right corners.
			Zahyou Ten1 = Point2KeiIdo(InsatuWaku.Waku.X, InsatuWaku.Waku.Y);
			Zahyou Ten2 = Point2KeiIdo(InsatuWaku.Waku.X + InsatuWaku.Waku.Width, InsatuWaku.Waku.Location.Y + InsatuWaku.Waku.Height);
			
			Zahyou2TenDialog.Ten1 = Ten1;
			Zahyou2TenDialog.Ten2 = Ten2;
			
			if (Zahyou2TenDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				Ten1 = Zahyou2TenDialog.Ten1;
				Ten2 = Zahyou2TenDialog.Ten2;
				
				double x1, y1, x2, y2, x3, y3, xx, yy;
				
				x1 = Ten1.H;
				y1 = Ten1.V;
				x2 = Ten2.H;
				y2 = Ten2.V;
				// The smaller longitude and the larger latitude form the first corner, and the
				// larger longitude and the smaller latitude form the second, whichever order the
				// user entered them in. Corners (139.8, 35.6) and (139.7, 35.7) give (139.7, 35.7)
				// and (139.8, 35.6).
				x3 = System.Math.Max(x1, x2);
				xx = System.Math.Min(x1, x2);
				
				y3 = System.Math.Max(y1, y2);
				yy = System.Math.Min(y1, y2);
				
				System.Drawing.Point VTen1 = new System.Drawing.Point(Keido2Point(xx), Ido2Point(y3));
				System.Drawing.Point VTen2 = new System.Drawing.Point(Keido2Point(x3), Ido2Point(yy));
				InsatuWaku.Waku.X = VTen1.X;
				InsatuWaku.Waku.Y = VTen1.Y;
				InsatuWaku.Waku.Width = VTen2.X - VTen1.X;
				InsatuWaku.Waku.Height = VTen2.Y - VTen1.Y;
				
				btnInsatuHozonChange(true);
				
				preview();
			} else {
				RedrawTimerOn();
			}
		}
		
		private void btnInsatuSenHyouji_Click(object sender, System.EventArgs e)
		{
			//印刷枠の表示線等の設定
			SenVisibleLinkOn(InsatuWaku.SenHyoujiFrg);
			
			if (SenVisibleDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				// Only column 0 of the dialog, the visibility column, is copied back into the
				// frame.
				for (int i = 1; i <= InsatuWaku.SenHyoujiFrg.Length - 1; i++) {
					InsatuWaku.SenHyoujiFrg[i] = SenVisibleDialog.SenV[i, 0];
				}
				SenLayerInsatuSet(InsatuWaku.SenHyoujiFrg);
				
				btnInsatuHozonChange(true);
			}
			
			// Layer names edited in the dialog are applied even when it was cancelled.
			if (SenVisibleDialog.NameChangeFrg) {
				for (int i = 1; i <= OnMapLineList.Count - 1; i++) {
					OnMapLineList[i].Name = SenLayerNames[i];
				}
				SenLayerVisibleSet();
			}
			
			RedrawTimerOn();
		}
		
		private void SenVisibleLinkOn(bool[] HyoujiFrg)
		{
			// Fills three columns per layer: 0 holds the frame's visibility flag, 1 whether the
			// layer holds lines, and 2 whether anything links to it.
			SenVisibleDialog.LayerSelFrg = false;
			SenVisibleDialog.LinkViewFrg = true;
			
			for (int i = 1; i <= OnMapLineList.Count - 1; i++) {
				//レイヤ表示フラグをセットする
				SenVisibleDialog.SenV[i, 0] = HyoujiFrg[i];
				//リンク先表示データ
				SenVisibleDialog.SenV[i, 1] = OnMapLineList[i].Sens.Count > 0;
				//リンク先表示チェック
				SenVisibleDialog.SenV[i, 2] = false;
				
			}
			// Column 2 is cleared above and then set by any image, symbol, string or point with
			// LinkLayerNo above 0, so values of -1 and 0 never mark a layer.
			for (int i = 0; i <= OnMapImgList.Count - 1; i++) {
				if (OnMapImgList[i].LinkLayerNo > 0) {
					SenVisibleDialog.SenV[OnMapImgList[i].LinkLayerNo, 2] = true;
				}
			}
			for (int i = 0; i <= OnMapKigouList.Count - 1; i++) {
				if (OnMapKigouList[i].LinkLayerNo > 0) {
					SenVisibleDialog.SenV[OnMapKigouList[i].LinkLayerNo, 2] = true;
				}
			}
			for (int i = 0; i <= OnMapStrList.Count - 1; i++) {
				if (OnMapStrList[i].LinkLayerNo > 0) {
					SenVisibleDialog.SenV[OnMapStrList[i].LinkLayerNo, 2] = true;
				}
			}
			for (int i = 0; i <= OnMapTenList.Count - 1; i++) {
				if (OnMapTenList[i].LinkLayerNo > 0) {
					SenVisibleDialog.SenV[OnMapTenList[i].LinkLayerNo, 2] = true;
				}
			}
		}
		
		#endregion
	}
}
