/*
 * Loads and saves the map's element lists (images, symbols, text, lines, points and print frames)
 * in a custom binary file, and runs the image panel where picture files are added, browsed,
 * deleted and placed on the map. Panel edits work on AddImg and AddImgList, which GazouDataRead
 * rebuilds from ImgList and OnMapImgList when the panel opens and GazouDataWrite copies back on
 * OK, on save, or when the panel hides with a confirmed change. The thumbnail strip is a row of
 * PictureBoxes named pctGazouStr plus a 1-based number. SelectGBox is the selected box number and
 * SelectIList the selected index into AddImg, so the first image shown is SelectIList - SelectGBox
 * + 1. A saved file holds a version string, then for each chosen kind a header, an Int32 count and
 * the records.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace QuaveLio {
	public partial class Form1 : Form {
		/// <summary>
		/// Reads print frames: checks the version string, scans for the print header, reads the
		/// Int32 frame count after it, then reads that many PrintWaku records, converting each with
		/// ZahyouToPointInsatu before adding it to AList. It returns false for an unknown version,
		/// a missing header, a zero count or any exception; frames added before an exception stay
		/// in AList.
		/// </summary>
		public bool ReadFromBinInsatu(BinaryReader BR, ref List<PrintWaku> AList) {
			try {
				// Rewinding lets this run on a reader that earlier ReadFromBin* calls have already
				// moved forward.
				BR.BaseStream.Seek(0, SeekOrigin.Begin);
				string Ver = BR.ReadString();
				if (Ver.Equals(AppDataConst.Ver1) | Ver.Equals(AppDataConst.Ver101)) {
					byte[] byteArrayHed = new byte[AppDatas1.HedInsatu.Length];
					int j;
					for (j = 0; j < byteArrayHed.Length; j++) {
						byteArrayHed[j] = Convert.ToByte(AppDatas1.HedInsatu[j]);
					}
					int SumWaku = 0;
					// Brute-force search that re-seeks to each offset i and compares the header
					// bytes, with room left for the header and the 4-byte count; for a 100-byte
					// stream and a 6-byte header, offsets 0 to 89 are tried. The first match wins.
					for (int i = 0; i < BR.BaseStream.Length - byteArrayHed.Length - 4; i++) {
						BR.BaseStream.Seek(i, SeekOrigin.Begin);
						bool Mi = false;
						for (j = 0; j < byteArrayHed.Length; j++) {
							var b = BR.ReadByte();
							// Mi reflects only the last comparison, so it is true after the loop
							// only when every header byte matched.
							Mi = (byteArrayHed[j] == b);
							if (!Mi) break;
						}
						if (Mi) {
							SumWaku = BR.ReadInt32();
							break;
						}
					}
					// SumWaku stays 0 when no header was found, so this one check covers both that
					// case and an empty frame list.
					if (SumWaku.Equals(0)) return false;
					for (j = 0; j < SumWaku; j++) {
						PrintWaku Waku1 = new PrintWaku();
						Waku1.ReadFromBin(BR);
						ZahyouToPointInsatu(ref Waku1);
						AList.Add(Waku1);
					}
					return true;
				} else return false;
			} catch { return false; }
		}
		/// <summary>
		/// Requires coordinates to be set first. It then lets the user pick a data file and choose
		/// the kinds to read in ReadSelectDialog, passing one shared reader to each reader method.
		/// </summary>
		private void mnuBynaryDataYomikomi_Click(object sender, EventArgs e) {
			if (!ZahyouInFrg) {
				SetDoPaint();
				MessageBox.Show($"データを読み込む前に\n座標指定を行ってください", "座標指定無", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// On first use the dialog starts in the current directory with a wildcard name; after
			// that it reopens at the last data file.
			if (string.IsNullOrEmpty(DataSaveFileName)) {
				openFileDialog1.InitialDirectory = System.Environment.CurrentDirectory;
				openFileDialog1.FileName = "*.crsmpdata";
			} else {
				openFileDialog1.InitialDirectory = Path.GetDirectoryName(DataSaveFileName);
				openFileDialog1.FileName = Path.GetFileName(DataSaveFileName);
			}
			openFileDialog1.DefaultExt = "crsmpdata";
			openFileDialog1.Filter = "交線地図印刷データ File(*.crsmpdata)|*.crsmpdata|交線地図印刷 File(*.crsmp)|*.crsmp|All Files(*.*)|*.*";
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.Title = "専用形式のデータファイルから各要素を読み込む";
			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				string f = openFileDialog1.FileName;
				if (File.Exists(f)) {
					// The name is remembered before reading, so it stays set even when every
					// reader fails.
					DataSaveFileName = f;
					FileStream fi = new FileStream(f, FileMode.Open, FileAccess.Read);
					BinaryReader BRi = new BinaryReader(fi);
					// FIn records which readers succeeded; index 0 is text, 1 images, 2 symbols, 3
					// lines, 4 points and 5 print frames, which is not the call order.
					bool[] FIn = new bool[6];
					for (int j = 0; j < FIn.Length; j++) { FIn[j] = false; }
					try {
						if (ReadSelectDialog.ShowDialog() == DialogResult.OK) {
							if (ReadSelectDialog.GazouFrg) {
								FIn[1] = ReadFromBinGazou(BRi, ref OnMapImgList, ref ImgList);
							}
							if (ReadSelectDialog.KigouFrg) {
								FIn[2] = ReadFromBinKigou(BRi, ref OnMapKigouList);
							}
							if (ReadSelectDialog.MojiFrg) {
								FIn[0] = ReadFromBinMoji(BRi, ref OnMapStrList);
							}
							if (ReadSelectDialog.SenFrg) {
								FIn[3] = ReadFromBinSen(BRi, ref OnMapLineList);
							}
							if (ReadSelectDialog.TenFrg) {
								FIn[4] = ReadFromBinTen(BRi, ref OnMapTenList);
							}
							if (ReadSelectDialog.InsatuFrg) {
								FIn[5] = ReadFromBinInsatu(BRi, ref OnMapPrnList);
							}
						}
					} finally {
						fi.Close();
					}
					// The file-save button is enabled when at least one kind loaded.
					if (FIn[0] | FIn[1] | FIn[2] | FIn[3] | FIn[4] | FIn[5]) {
						BtnFileHozonChange(true);
					}
				} else {
					SetDoPaint();
					MessageBox.Show($"ファイルが存在しません\n別のデータファイルを選択してください", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			RedrawTimerOn();
		}

		/// <summary>
		/// Writes version Ver101, then each kind checked in BinarySaveDialog. LinkMoto 0 saves
		/// every element, and any other value keeps only elements whose LinkLayerNo equals it.
		/// </summary>
		private void mnuBynaryDataKakikomi_Click(object sender, EventArgs e) {
			BinarySaveDialog.DataSaveFileName = DataSaveFileName;
			if (BinarySaveDialog.ShowDialog() == DialogResult.OK) {
				if (string.IsNullOrEmpty(BinarySaveDialog.DataSaveFileName)) {
					SetDoPaint();
					MessageBox.Show($"保存先を指定してください", "ファイル名無し", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				DataSaveFileName = BinarySaveDialog.DataSaveFileName;

				// DataSaveFileName has already been replaced at this point, even if the user then
				// declines to overwrite.
				if (File.Exists(DataSaveFileName)) {
					SetDoPaint();
					if (MessageBox.Show($"既存のファイルを上書きしますか？", "既存ファイル有", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
						== DialogResult.No) {
						return;
					}
				}
				// FileMode.Create truncates an existing file before writing.
				FileStream fo = new FileStream(DataSaveFileName, FileMode.Create);
				BinaryWriter BRound = new BinaryWriter(fo);
				try {
					BRound.Write(AppDataConst.Ver101);
					if (BinarySaveDialog.GazouFrg) {
						// Only image-table entries referenced by the saved placements are written,
						// so placement ListNo values must be remapped to positions in that smaller
						// table.
						List<int> ImgList2 = new List<int>();
						List<GamenImage> OnMapImgList2 = new List<GamenImage>();
						try {
							for (int i = 0; i < OnMapImgList.Count; i++) {
								if ((BinarySaveDialog.LinkMoto == 0) ||
									(BinarySaveDialog.LinkMoto == OnMapImgList[i].LinkLayerNo)) {
									OnMapImgList2.Add(new GamenImage(OnMapImgList[i]));
									if (ImgList2.IndexOf(OnMapImgList[i].ListNo) < 0)
										ImgList2.Add(OnMapImgList[i].ListNo);
								}
							}
							// Sorting keeps the table's original order. For example, placements
							// referencing 5 and 2 give ImgList2 [2,5]; ListNo 5 becomes 1 and 2
							// becomes 0.
							ImgList2.Sort();
							for (int i = 0; i < OnMapImgList2.Count; i++) {
								OnMapImgList2[i].ListNo = ImgList2.IndexOf(OnMapImgList2[i].ListNo);
							}
							// Image section layout: header, table count, table entries, placement
							// count, placements.
							BRound.Write(AppDatas1.HedGazou);
							BRound.Write(ImgList2.Count);
							for (int i = 0; i < ImgList2.Count; i++) {
								ImgList[ImgList2[i]].WriteToBin(BRound);
							}
							BRound.Write(OnMapImgList2.Count);
							for (int i = 0; i < OnMapImgList2.Count; i++) {
								OnMapImgList2[i].WriteToBin(BRound);
							}
						} finally {
							ImgList2.Clear();
							OnMapImgList2.Clear();
						}
					}
					if (BinarySaveDialog.KigouFrg) {
						BRound.Write(AppDatas1.HedKigou);
						// When filtering, the matching elements are counted in a first pass
						// because the count must precede the records.
						if (BinarySaveDialog.LinkMoto == 0) {
							BRound.Write(OnMapKigouList.Count);
							for (int i = 0; i < OnMapKigouList.Count; i++) {
								OnMapKigouList[i].WriteToBin(BRound);
							}
						} else {
							int count = 0;
							for (int i = 0; i < OnMapKigouList.Count; i++) {
								if (BinarySaveDialog.LinkMoto == OnMapKigouList[i].LinkLayerNo) {
									count++;
								}
							}
							BRound.Write(count);
							for (int i = 0; i < OnMapKigouList.Count; i++) {
								if (BinarySaveDialog.LinkMoto == OnMapKigouList[i].LinkLayerNo) {
									OnMapKigouList[i].WriteToBin(BRound);
								}
							}
						}
					}
					if (BinarySaveDialog.MojiFrg) {
						BRound.Write(AppDatas1.HedMoji);
						if (BinarySaveDialog.LinkMoto == 0) {
							BRound.Write(OnMapStrList.Count);
							for (int i = 0; i < OnMapStrList.Count; i++) {
								OnMapStrList[i].WriteToBin(BRound);
							}
						} else {
							int count = 0;
							for (int i = 0; i < OnMapStrList.Count; i++) {
								if (BinarySaveDialog.LinkMoto == OnMapStrList[i].LinkLayerNo) {
									count++;
								}
							}
							BRound.Write(count);
							for (int i = 0; i < OnMapStrList.Count; i++) {
								if (BinarySaveDialog.LinkMoto == OnMapStrList[i].LinkLayerNo) {
									OnMapStrList[i].WriteToBin(BRound);
								}
							}
						}
					}
					if (BinarySaveDialog.SenFrg) {
						// Lines are indexed by layer number, with i compared directly to LinkMoto.
						// Unselected layers are written as a blank GamenLine, so every layer keeps
						// its slot.
						GamenLine NullLine = new GamenLine();
						BRound.Write(AppDatas1.HedSen);
						BRound.Write(OnMapLineList.Count);
						for (int i = 1; i < OnMapLineList.Count; i++) {
							if ((BinarySaveDialog.LinkMoto == 0) || (BinarySaveDialog.LinkMoto == i)) {
								OnMapLineList[i].WriteToBin(BRound);
							} else {
								NullLine.WriteToBin(BRound);
							}
						}
					}
					if (BinarySaveDialog.TenFrg) {
						BRound.Write(AppDatas1.HedTen);
						if (BinarySaveDialog.LinkMoto == 0) {
							BRound.Write(OnMapTenList.Count);
							for (int i = 0; i < OnMapTenList.Count; i++) {
								OnMapTenList[i].WriteToBin(BRound);
							}
						} else {
							int count = 0;
							for (int i = 0; i < OnMapTenList.Count; i++) {
								if (BinarySaveDialog.LinkMoto == OnMapTenList[i].LinkLayerNo) {
									count++;
								}
							}
							BRound.Write(count);
							for (int i = 0; i < OnMapTenList.Count; i++) {
								if (BinarySaveDialog.LinkMoto == OnMapTenList[i].LinkLayerNo) {
									OnMapTenList[i].WriteToBin(BRound);
								}
							}
						}
					}
					// Print frames ignore LinkMoto and are always written in full.
					if (BinarySaveDialog.InsatuFrg) {
						BRound.Write(AppDatas1.HedInsatu);
						BRound.Write(OnMapPrnList.Count);
						for (int i = 0; i < OnMapPrnList.Count; i++) {
							OnMapPrnList[i].WriteToBin(BRound);
						}
					}
				} finally {
					fo.Close();
				}
			}
			RedrawTimerOn();
		}

		/// <summary>
		/// Recomputes how many thumbnail boxes fit as client width divided by box width minus 2;
		/// for example, 700 / 60 = 11, giving 9. It then adds or removes boxes. When the strip
		/// grows, the selected box moves right by at most the number of images hidden on the left.
		/// </summary>
		private void gbxGazou_SizeChanged(object sender, EventArgs e) {
			if (this.Width >= MinWidth) {
				int GazouSumCountBefore = GazouSumCount;
				GazouSumCount = gbxGazou.ClientSize.Width / pctGazou1.Width - 2;
				int addExWidth = GazouSumCount - GazouSumCountBefore;
				// This counts the images hidden to the left of the strip. With SelectIList 7 and
				// SelectGBox 3 it is 5, so two added boxes make SelectGBox 5 and the first image
				// shown becomes 3.
				int shifthyouji = SelectIList + 1 - SelectGBox;
				SetGazouSum();
				if (GazouSumCount > GazouSumCountBefore) {
					if (shifthyouji > 0) {
						if(addExWidth >= shifthyouji) {
                            SelectGBox += shifthyouji;
						} else {
							SelectGBox += addExWidth;
						}
					}
				} else if (GazouSumCount < SelectGBox) {
					SelectGBox = GazouSumCount;
				}
				if (pnlGazou.Visible) GazouSumHyouji();

			}
		}

	/// <summary>
	/// Sets the panel's unsaved-edit flag and the image save button together.
	/// </summary>
	private void btnGazouHozonChange(bool frg) {
			DataChangeFrg = frg;
			btnGazouHozon.Enabled = frg;
		}

		/// <summary>
		/// Makes the number of PictureBoxes equal GazouSumCount. It removes the highest-numbered
		/// boxes by name, or creates the missing ones (i-1) box widths to the right of pctGazou1.
		/// Existing boxes are assumed to be numbered 1..GB without gaps.
		/// </summary>
		private void SetGazouSum() {
			int GB = 0;
			foreach (Control x in gbxGazou.Controls) {
				if (x is PictureBox) { GB++; }
			}
			if (GB > GazouSumCount) {
				string ss;
				for (int i = GB; i > GazouSumCount; i--) {
					ss = pctGazouStr + Convert.ToString(i);
					gbxGazou.Controls.RemoveByKey(ss);
				}
				return;
			} else if (GB < GazouSumCount) {
				for (int i = GB + 1; i <= GazouSumCount; i++) {
					PictureBox C1 = new PictureBox();
					C1.Name = pctGazouStr + Convert.ToString(i);
					C1.Width = pctGazou1.Width;
					C1.Height = pctGazou1.Height;
					C1.Top = pctGazou1.Top;
					C1.Left = pctGazou1.Left + (i - 1) * pctGazou1.Width;
					C1.BackgroundImageLayout = ImageLayout.None;
					C1.SizeMode = PictureBoxSizeMode.Zoom;
					// The Tag starts as the box number; GazouSumHyouji later replaces it with an
					// image index.
					C1.Tag = Convert.ToString(i);
					C1.MouseClick += pctGazou_MouseClick;
					gbxGazou.Controls.Add(C1);
				}
			}
		}

		/// <summary>
		/// Every PictureBox in gbxGazou must be named pctGazouStr followed by a number, or
		/// Convert.ToInt32 throws. The method returns null when no box has that number.
		/// </summary>
		private PictureBox RetPBox(int Idx) {
			foreach (Control x in gbxGazou.Controls) {
				if (x is PictureBox) {
					if (Idx == Convert.ToInt32(x.Name.Substring(pctGazouStr.Length))) {
						PictureBox px = x as PictureBox;
						return px;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Without a base bitmap, this leaves all modes off and hides the panel. If the button is
		/// already checked, the panel closes. Otherwise it enters image mode, reloads the working
		/// lists and clears the panel's edit flag, since the lists match the stored data.
		/// </summary>
		private void BtnGazou_Click(object sender, EventArgs e) {
			if (Bitm1 == null) {
				SetGM(GMode.Nashi);
				EM = EMode.Nashi;
				if (pnlGazou.Visible) pnlGazou.Visible = false;
				BtnPanelModeSet();
				return;
			} else {
				EM = EMode.Nashi;
				if (BtnGazou.Checked) {
					GazouNG();
					return;
				}
				SetGM(GMode.Gazou);
				BtnPanelModeSet();
				KakudoR.Angle = 0;
				btnGazouEnable();

				GazouDataRead();
				GazouSumHyouji();
				lblGazou.Text = GazouHenshuu1;
				btnGazouHozonChange(false);
				RedrawIm(true);
			}
		}

		/// <summary>
		/// Left needs more than one image and a selection past the first; right needs more images
		/// than the selected box number and a selection before the last; delete needs any
		/// selection.
		/// </summary>
		private void btnGazouEnable() {
			btnGazouHidari.Enabled = AddImg.Count > 1 & SelectIList > 0;
			btnGazouMigi.Enabled = AddImg.Count > SelectGBox & SelectIList < AddImg.Count - 1;
			btnGazouSakujo.Enabled = AddImg.Count > 0 & SelectIList > -1;
		}

		/// <summary>
		/// Rebuilds the working lists with new objects made from the stored lists, so panel edits
		/// reach ImgList and OnMapImgList only through GazouDataWrite.
		/// </summary>
		private void GazouDataRead() {
			if (AddImg.Count > 0) AddImg.Clear();
			if(AddImgList.Count > 0) AddImgList.Clear();
			for (int i = 0; i < ImgList.Count; i++) {
				AddImg.Add(new TuikaImage(ImgList[i]));
			}
			for(int i = 0; i < OnMapImgList.Count; i++) {
				AddImgList.Add(new GamenImage(OnMapImgList[i]));
			}
		}
		/// <summary>
		/// The reverse of GazouDataRead. Placements whose layer number is SenSum or higher get -1,
		/// and when coordinates are set, each Za is recomputed from the pixel position. The file is
		/// marked changed and the panel unchanged.
		/// </summary>
		private void GazouDataWrite() {
			if (ImgList.Count > 0) ImgList.Clear();
			for (int i = 0; i < AddImg.Count; i++) {
				ImgList.Add(new TuikaImage(AddImg[i]));
			}
			if (OnMapImgList.Count > 0) OnMapImgList.Clear();
			for (int i = 0; i < AddImgList.Count; i++) {
				if (AddImgList[i].LinkLayerNo >= SenSum) { AddImgList[i].LinkLayerNo = -1; }
				if (ZahyouInFrg) AddImgList[i].Za.Copy(Point2KeiIdo(AddImgList[i].PositionRect.X, AddImgList[i].PositionRect.Y));
				OnMapImgList.Add(new GamenImage(AddImgList[i]));
			}
			BtnFileHozonChange(true);
			btnGazouHozonChange(false);
		}

		private void btnGazouOK_Click(object sender, EventArgs e) {
			GazouDataWrite();
			pnlGazouClose();
		}

		private void btnGazouHozon_Click(object sender, EventArgs e) {
			lblGazou.Text = GazouHenshuu1;
			GazouDataWrite();
		}

		private void btnGazouCancel_Click(object sender, EventArgs e) {
			GazouNG();
		}

		private void GazouNG() {
			pnlGazouClose();
		}
		/// <summary>
		/// Whatever route hides the panel, edits are committed only if DataChengeCheck returns
		/// true.
		/// </summary>
		private void pnlGazou_VisibleChanged(object sender, EventArgs e) {
			if (!pnlGazou.Visible) {
				if (DataChengeCheck("画像データ")) {
					GazouDataWrite();
				}
			}
		}
		private void pnlGazouClose() {
			SetGM(GMode.Nashi);
			EM = EMode.Nashi;
			BtnPanelModeSet();
			RedrawTimerOn();
		}

		/// <summary>
		/// Adds a picture file to AddImg. The dialog filter is preselected from the last file's
		/// extension, with anything unrecognised mapping to All Files (index 7).
		/// </summary>
		private void btnGazouTuika_Click(object sender, EventArgs e) {
			lblGazou.Text = GazouHenshuu2;
			string gext = "";
			if (!string.IsNullOrEmpty(GazouFileName)) {
				openFileDialog1.InitialDirectory = Path.GetDirectoryName(GazouFileName);
				openFileDialog1.FileName = Path.GetFileName(GazouFileName);
				gext = Path.GetExtension(GazouFileName).ToLower().TrimStart('.');
			} else {
				openFileDialog1.InitialDirectory = Environment.CurrentDirectory;
				openFileDialog1.FileName = "*.*";
			}
			openFileDialog1.DefaultExt = "bmp;gif;jpg;jpeg;png;ico";
			openFileDialog1.Filter = "BMP Files(*.bmp)|*.bmp|GIF Files(*.gif)|*.gif|JPEG Files(*.jpg)|*.jpg|JPEG Files2(*.jpeg)|*.jpeg|PNG Files(*.png)|*.png|ICON Files(*.ico)|*.ico|All Files(*.*)|*.*";
			if (gext == "bmp") {
				openFileDialog1.FilterIndex = 1;
			} else if (gext == "gif") {
				openFileDialog1.FilterIndex = 2;
			} else if (gext == "jpg") {
				openFileDialog1.FilterIndex = 3;
			} else if (gext == "jpeg") {
				openFileDialog1.FilterIndex = 4;
			} else if (gext == "png") {
				openFileDialog1.FilterIndex = 5;
			} else if (gext == "ico") {
				openFileDialog1.FilterIndex = 6;
			} else {
				openFileDialog1.FilterIndex = 7;
			}

			openFileDialog1.Title = "地図上に追加するイメージファイルを選択する";
			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				timStopWClick.Enabled = true; //ダイアログ表示後にControlキーが押されているとフリーズするので、ダイアログ表示前に、たまたまタイマーで、操作するようにしておいた方がよい
				string f = openFileDialog1.FileName;
				if (!File.Exists(f)) {
					SetDoPaint();
					MessageBox.Show($"ファイルが存在しません！", "ファイル無", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				GazouFileName = f;
				try {
					TuikaImage Timg1 = new TuikaImage();
					Timg1.BmpFileName = GazouFileName;
					// A null Bmp and an exception are both reported as not an image, and nothing
					// is added.
					Timg1.SetBmp();
					if (Timg1.Bmp != null) {
						AddImg.Add(Timg1);
					} else {
						SetDoPaint();
						MessageBox.Show("画像ファイルではありません", "エラー");
						return;
					}
				} catch {
					SetDoPaint();
					MessageBox.Show("画像ファイルではありません", "エラー");
					return;
				}
				lblGazousuu.Text = $"/" + Convert.ToString(AddImg.Count);
				// The new image is selected in the last box. With 3 images and 9 boxes SelectGBox
				// is 3; with 12 images it is 9, showing images 3 to 11.
				SelectIList = AddImg.Count - 1;
				if (AddImg.Count >= GazouSumCount) {
					SelectGBox = GazouSumCount;
				} else {
					SelectGBox = AddImg.Count;
				}
				GazouSumHyouji();
				btnGazouHozonChange(true);
			}
			RedrawTimerOn();
		}

		/// <summary>
		/// Placements of the deleted image are removed, and those pointing to later images are
		/// decremented so indexes match after RemoveAt. The loop runs backwards so removals skip
		/// nothing; for example, placements 1,2,4 become 1,3 when image 2 is deleted.
		/// </summary>
		private void btnGazouSakujo_Click(object sender, EventArgs e) {
			lblGazou.Text = GazouHenshuu2;
			if (SelectIList < 0 | AddImg.Count == 0 | SelectIList >= AddImg.Count) return;
			int llen = AddImgList.Count;
			if (llen > 0) {
				for (int i = llen - 1; i >= 0; i--) {
					if (AddImgList[i].ListNo == SelectIList) {
						AddImgList.RemoveAt(i);
					} else if (AddImgList[i].ListNo > SelectIList) {
						AddImgList[i].ListNo--;
					}
				}
			}
			AddImg[SelectIList].Bmp.Dispose();
			AddImg.RemoveAt(SelectIList);
			lblGazousuu.Text = $"/" + Convert.ToString(AddImg.Count);
			// An empty list resets the selection to none (box 0, index -1); otherwise the previous
			// image is selected.
			if (AddImg.Count == 0) {
				AddImg.Clear();
				pctSelectCancel();
				ResetGazou();
				pctGazou1.Image = null;
			} else {
				GazouLeftShift();
			}
			btnGazouHozonChange(true);
			// Redraws only when placements existed before the delete.
			if (llen > 0) RedrawIm(false);
		}

		private void ResetGazou() {
			lblSelectGazou.Text = $"0";
			lblGazousuu.Text = $"/0";
			SelectGBox = 0;
			SelectIList = -1;
			EM = EMode.Nashi;
		}

		/// <summary>
		/// At or near the end, the selection jumps to the last image. Otherwise index and box both
		/// advance, and clamping the box to GazouSumCount scrolls the strip.
		/// </summary>
		private void btnGazouMigi_Click(object sender, EventArgs e) {
			lblGazou.Text = GazouHenshuu2;
			if (AddImg.Count == 0) return;
			if (SelectIList < 0) {
				SelectIList = 0;
				SelectGBox = 1;
			} else if (SelectIList >= AddImg.Count - 2) {
				SelectIList = AddImg.Count - 1;
				if (AddImg.Count > GazouSumCount) {
					SelectGBox = GazouSumCount;
				} else {
					SelectGBox = AddImg.Count;
				}
			} else {
				SelectIList++;
				SelectGBox++;
				if (SelectGBox > GazouSumCount) {
					SelectGBox = GazouSumCount;
				}
			}
			btnGazouHozonChange(true);
			GazouSumHyouji();
		}

		private void btnGazouHidari_Click(object sender, EventArgs e) {
			lblGazou.Text = GazouHenshuu2;
			if (AddImg.Count == 0) return;
			GazouLeftShift();
		}

		/// <summary>
		/// Index 0 or 1 goes to the first image in box 1. An index past the end, as after deleting
		/// the last image, is clamped to the last image. Otherwise both step back, and keeping the
		/// box at least 1 scrolls the strip left.
		/// </summary>
		private void GazouLeftShift() {
			if (SelectIList <= 1) {
				SelectIList = 0;
				SelectGBox = 1;
			} else if (SelectIList > AddImg.Count - 1) {
				SelectIList = AddImg.Count - 1;
				if (AddImg.Count > GazouSumCount) {
					SelectGBox = GazouSumCount;
				} else {
					SelectGBox = AddImg.Count;
				}
			} else {
				SelectIList--;
				SelectGBox--;
				if (SelectGBox < 1) {
					SelectGBox = 1;
				}
			}
			btnGazouHozonChange(true);
			GazouSumHyouji();
		}

		/// <summary>
		/// Clamps SelectGBox to 1..min(GazouSumCount, image count) and SelectIList to a valid
		/// index. Box i then shows image cnt+i-1 with that index as its Tag, and boxes past the end
		/// are cleared.
		/// </summary>
		private void GazouSumHyouji() {
			if (AddImg.Count == 0) {
				//画像無しTag無しにしておくこと
				PictureBox px;
				foreach (Control x in gbxGazou.Controls) {
					if (x is PictureBox) {
						px = x as PictureBox;
						px.Image = null;
						px.Tag = string.Empty;
					}
				}
				ResetGazou();
				pctSelectCancel();
				return;
			}
			lblGazousuu.Text = $"/" + Convert.ToString(AddImg.Count);
			if (SelectGBox < 1) {
				SelectGBox = 1;
			} else if (SelectGBox > GazouSumCount) {
				SelectGBox = GazouSumCount;
			}
			if (SelectGBox > AddImg.Count) { SelectGBox = AddImg.Count; }
			if (SelectIList < 0) {
				SelectIList = 0;
			} else if (SelectIList >= AddImg.Count) {
				SelectIList = AddImg.Count - 1;
			}

			int cnt = SelectIList - SelectGBox + 1;
			// A negative start means the box number exceeds the index, so the selection moves to
			// the image under that box. For example, SelectIList 0 and SelectGBox 3 give cnt -2,
			// and SelectIList becomes 2.
			if (cnt < 0) {
				cnt = 0;
				SelectIList = SelectGBox - 1;
				if (SelectIList >= AddImg.Count) {
					SelectIList = AddImg.Count - 1;
					SelectGBox = SelectIList + 1;
				}
			}
			PictureBox px2;
			for (int i = 1; i <= GazouSumCount; i++) {
				// Each box from 1 to GazouSumCount must exist, as SetGazouSum ensures.
				px2 = RetPBox(i);
				if (cnt >= AddImg.Count) {
					if (px2.Image != null) {
						px2.Image = null;
						px2.Tag = string.Empty;
					}
				} else {
					px2.Image = AddImg[cnt].Bmp;
					px2.Tag = Convert.ToString(cnt);
				}
				cnt++;
			}

			pctGazouSelect();
			btnGazouEnable();
		}

		/// <summary>
		/// Highlights the selected box only when it shows an image.
		/// </summary>
		private void pctGazouSelect() {
			PictureBox px = RetPBox(SelectGBox);
			if (px == null) return;
			if (px.Image == null) return;
			if (px != null) pctGazouSelectSub(px);
		}

		/// <summary>
		/// The box number comes from the control name and the image index from its Tag.
		/// </summary>
		private void pctGazouSelect(PictureBox px) {
			//ここで使われるPxのタグは、Imgの配列番号上限を超える場合がある。
			if (px == null) { return; }
			int cnt = Convert.ToInt32(px.Name.Substring(pctGazouStr.Length));
			int imgIdx = Convert.ToInt32(px.Tag);
			if (imgIdx != -1) {
				SelectGBox = cnt;
				SelectIList = imgIdx;
				pctGazouSelectSub(px);
			}
		}

		private void pctGazouSelectSub(PictureBox px) {
			pctSelectCancel();
			px.BackColor = SystemColors.Highlight;
			px.BorderStyle = BorderStyle.Fixed3D;
			lblSelectGazou.Text = Convert.ToString(SelectIList + 1);
			btnGazouEnable();
		}

		/// <summary>
		/// Resets the highlight on every box.
		/// </summary>
		private void pctSelectCancel() {
			PictureBox px;
			foreach (Control x in gbxGazou.Controls) {
				if (x is PictureBox) {
					px = x as PictureBox;
					px.BackColor = SystemColors.Control;
					px.BorderStyle = BorderStyle.None;
				}
			}
		}

		/// <summary>
		/// Sizes a default rectangle whose short side is 30 and whose long side keeps the aspect
		/// ratio in integer maths; a 100x250 image gives 30x75. A left click places a new placement
		/// at the view centre and draws it. A right click opens the property menu beside the box.
		/// </summary>
		private void pctGazou_MouseClick(object sender, MouseEventArgs e) {
			if (sender is PictureBox) {
				PictureBox px = sender as PictureBox;
				if (px.Image == null) return;
				if (!string.IsNullOrEmpty(px.Tag.ToString())) {
					ProSetLNo = Convert.ToInt32(px.Tag);
					Bitmap b1 = AddImg[ProSetLNo].Bmp;
					if (b1.Height > b1.Width) {
						GsRect.Width = 30;
						GsRect.Height = Math.Abs(GsRect.Width * b1.Height / b1.Width);
					} else {
						GsRect.Height = 30;
						GsRect.Width = Math.Abs(GsRect.Height * b1.Width / b1.Height);
					}
					if (e.Button == MouseButtons.Left) {
						GamenImage GI = new GamenImage();
						GI.ListNo = ProSetLNo;
						GI.PositionRect.X = View2X(CliSize.Width / 2);
						GI.PositionRect.Y = View2Y(CliSize.Height / 2);
						GI.Za.X = GI.PositionRect.X;
						GI.Za.Y = GI.PositionRect.Y;
						if (ZahyouInFrg) {
							GI.Za.V = View2Ido(GI.Za.Y);
							GI.Za.H = View2Keido(GI.Za.X);
						}
						GI.PosAngle = 0;
						GI.PositionRect.Width = View2PointLengthX(GsRect.Width);
						GI.PositionRect.Height = View2PointLengthY(GsRect.Height);
						// Placements of images without WithSRateFrg are scaled by SRate.
						if (!AddImg[ProSetLNo].WithSRateFrg) {
							GI.PositionRect.Width = Convert.ToInt32(GI.PositionRect.Width * SRate);
							GI.PositionRect.Height = Convert.ToInt32(GI.PositionRect.Height * SRate);
						}
						AddImgList.Add(GI);
						lblGazou.Text = GazouHenshuu2;
						btnGazouHozonChange(true);
						DrawTuikaGazou(Grap1, AddImgList.Count - 1);
					} else if (e.Button == MouseButtons.Right) {
						mniTuikaBairituAwaseru.Checked = AddImg[ProSetLNo].WithSRateFrg;
						mniTuikaBairituAwasenai.Checked = !AddImg[ProSetLNo].WithSRateFrg;

						string imgExt = Path.GetExtension(AddImg[ProSetLNo].BmpFileName);
						// Transparent-colour setting is disabled for .ico and .cur files.
						if ((imgExt.ToUpper() == ".CUR") | (imgExt.ToUpper() == ".ICO")) {
							mniTuikaToukashoku.Enabled = false;
						} else {
							mniTuikaToukashoku.Enabled = true;
						}
						lblGazou.Text = MnuSelectBn;
						mnuSetImgProperty.Visible = true;
						mnuSetImgProperty.Left = this.Left + pnlGazou.Left + gbxGazou.Left + px.Left;
						mnuSetImgProperty.Top = this.Top + pnlGazou.Top + gbxGazou.Top + px.Top;
					}
					pctGazouSelect(px);
				}
			}
		}

		/// <summary>
		/// The two scale items are exclusive and apply to image ProSetLNo, set by the last
		/// thumbnail click.
		/// </summary>
		private void mniTuikaBairituAwaseru_Click(object sender, EventArgs e) {
			lblGazou.Text = GazouHenshuu2;
			mniTuikaBairituAwaseru.Checked = true;
			mniTuikaBairituAwasenai.Checked = false;
			AddImg[ProSetLNo].WithSRateFrg = mniTuikaBairituAwaseru.Checked;
			btnGazouHozonChange(true);
		}

		private void mniTuikaBairituAwasenai_Click(object sender, EventArgs e) {
			lblGazou.Text = GazouHenshuu2;
			mniTuikaBairituAwaseru.Checked = false;
			mniTuikaBairituAwasenai.Checked = true;
			AddImg[ProSetLNo].WithSRateFrg = mniTuikaBairituAwaseru.Checked;
			btnGazouHozonChange(true);
		}

		private void mnuSetImgProperty_Closed(object sender, ToolStripDropDownClosedEventArgs e) {
			MnuClosed();
			lblGazou.Text = GazouHenshuu2;
		}

		/// <summary>
		/// After the transparency dialog is accepted, every placement of image ProSetLNo is redrawn
		/// with the new colour.
		/// </summary>
		private void TransColorSetToolStripMenuItem_Click(object sender, EventArgs e) {
			lblGazou.Text = GazouHenshuu2;
			TransColorDialog.toTransImage = AddImg[ProSetLNo].Bmp;
			TransColorDialog.toTransColor = AddImg[ProSetLNo].TransColor;
			TransColorDialog.toTransColorFrg = AddImg[ProSetLNo].TransColorFrg;
			TransColorDialog.toTransFile = AddImg[ProSetLNo].BmpFileName;
			if(TransColorDialog.ShowDialog()== DialogResult.OK) {
				AddImg[ProSetLNo].TransColor = TransColorDialog.toTransColor;
				AddImg[ProSetLNo].TransColorFrg = TransColorDialog.toTransColorFrg;
				for (int i = 0; i < AddImgList.Count; i++) {
					if (AddImgList[i].ListNo == ProSetLNo) DrawTuikaGazou(Grap1, i);
				}
				btnGazouHozonChange(true);
			}
			RedrawTimerOn();
		}
	}
}
