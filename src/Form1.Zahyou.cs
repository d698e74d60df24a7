/*
 * Handles the map image: converting Bitm1 to black and white around a brightness threshold,
 * fitting, zooming and scrolling its view, and entering two reference points that tie pixel
 * positions to V/H values. The view is Bitm1 drawn by FileImageView into the rectangle VRect2 at
 * scale FileHyoujiBairitu through Grap2, and each zoom or scroll step moves VRect2 and then
 * redraws. Holding a view button runs one step at once and lets timGamenIdou repeat it until a
 * limit or btnFile_MouseUp stops the timer. Entering coordinate mode first copies the current
 * values so ZahyouNG can restore them. Confirming recomputes per-pixel scales, corner values and
 * grid origins, then re-maps every overlay object.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
namespace QuaveLio
{
	public partial class Form1 : Form
	{
		private void TizuSiroKuro()
		{
			Color color = default(Color);
			float brightness = default(float);
			double hue2 = default(double);
			double hue = default(double);
			int x = default(int);
			int y = default(int);
			int i = default(int);
			// True means the current pixel will be thresholded. It turns false when the pixel's
			// hue matches a kept color, and it is reset to true after every pixel.
			bool flgKosa = true;
			// The splash thread is started before the pixel loop so the message shows while the
			// bitmap is rewritten.
			TheadText = "地図を白黒化しています";
			Thread2 = new Thread(new ThreadStart(ThreadSplash));
			DoThread2Frg = true;
			Thread2.Start();
			try
			{
				try
				{
					// Loads the kept colors before the loop, because the loop reads
					// AppDatas1.NokosuCols for every non-white pixel.
					GetNokosuCols(AppDatas1.NokosuCols);
					for (x = 1; x < Bitm1.Width; x++)
					{
						for (y = 1; y < Bitm1.Height; y++)
						{
							color = Bitm1.GetPixel(x, y);
							// Pixels that are exactly white keep their color and skip the hue
							// test.
							if (color.ToArgb() != Color.White.ToArgb())
							{
								brightness = color.GetBrightness();
								hue = color.GetHue();
								// Hues are snapped to multiples of 20 so near colors compare
								// equal. Example: 47 / 20 = 2.35, which rounds to 2 and gives 40;
								// 70 / 20 = 3.5 rounds to even 4, giving 80.
								hue = Math.Round(hue / 20.0) * 20.0;
								// A pixel whose snapped hue is 0 is never compared, so it is
								// always thresholded.
								if (hue > 0.0)
								{
									for (i = 0; i < NokosuCols.Length; i++)
									{
										// A white entry marks an unused slot, as the reset in the
										// catch shows, and is skipped.
										if (AppDatas1.NokosuCols[i].ToArgb() != Color.White.ToArgb())
										{
											hue2 = AppDatas1.NokosuCols[i].GetHue();
											hue2 = Math.Round(hue2 / 20.0) * 20.0;
											if (hue2 == hue)
											{
												flgKosa = false;
												break;
											}
										}
									}
								}
								// Only pixels with no hue match are forced to ColBlk or ColWht, so
								// colors matching a kept entry survive the conversion.
								if (flgKosa)
								{
									if ((double)brightness < AppDatas1.ShikiiTi)
									{
										Bitm1.SetPixel(x, y, ColBlk);
									}
									else
									{
										Bitm1.SetPixel(x, y, ColWht);
									}
								}
							}
							flgKosa = true;
						}
					}
				}
				catch
				{
					// The splash thread is stopped before the message box, and the whole
					// black-and-white setup is reset: flags, threshold, the 101-entry Kosa arrays
					// and every kept color.
					DoThread2Frg = false;
					Thread2.Join();
					MessageBox.Show("この形式の画像ファイルは\n白黒に変換できません", "変換エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					AppDatas1.SiroKuroFrg = false;
					SiroKuroFrg = false;
					chkSiroKuro.Checked = false;
					AppDatas1.KosaSet = false;
					AppDatas1.ShikiiTi = 0.0;
					ShikiiTi = 0.0;
					AppDatas1.Kosa = new int[101];
					Kosa = new int[101];
					for (int j = 0; j < AppDatas1.NokosuCols.Length; j++)
					{
						AppDatas1.NokosuCols[j] = Color.White;
					}
					for (int k = 0; k < NokosuCols.Length; k++)
					{
						NokosuCols[k] = Color.White;
					}
					SetNokosuCols(AppDatas1.NokosuCols);
				}
			}
			finally
			{
				// The catch already cleared the flag and joined, so this branch only runs on the
				// normal path.
				if (DoThread2Frg)
				{
					DoThread2Frg = false;
					Thread2.Join();
				}
				// The catch in FileImageView disposes Bitm1 and sets the field to null, so this
				// check skips the redraw when no usable image is loaded.
				if (Bitm1 != null)
				{
					RedrawTimerOn();
				}
			}
		}

		private void btnShikiiTi_Click(object sender, EventArgs e)
		{
			// The dialog starts from the stored values, and ShikiiTi is written back only when the
			// dialog returns OK; the view is redrawn either way.
			ShikiiTiDialog.Kosa = AppDatas1.Kosa;
			ShikiiTiDialog.ShikiiTi = AppDatas1.ShikiiTi;
			if (ShikiiTiDialog.ShowDialog() == DialogResult.OK)
			{
				AppDatas1.ShikiiTi = ShikiiTiDialog.ShikiiTi;
				SetShikiiTiLbl();
			}
			RedrawTimerOn();
		}

		private void FileImageDraw()
		{
			if (Bitm1 == null)
			{
				return;
			}
			try
			{
				// Fits the whole image: each axis gets panel size over image size when the image
				// is larger, otherwise 1.0, and the smaller factor wins. Example: a 2000x1000
				// image in an 800x600 panel gives 0.4 and 0.6, so the scale is 0.4.
				double bairitu = 100.0;
				double bairitu2 = 100.0;
				if (Bitm1.Width > pnlFileImage.ClientSize.Width)
				{
					bairitu = pnlFileImage.ClientSize.Width / (double)Bitm1.Width;
				}
				else
				{
					bairitu = 1.0;
				}
				if (Bitm1.Height > pnlFileImage.ClientSize.Height)
				{
					bairitu2 = pnlFileImage.ClientSize.Height / (double)Bitm1.Height;
				}
				else
				{
					bairitu2 = 1.0;
				}
				FileHyoujiBairitu = Math.Min(bairitu, bairitu2);
				// The offset is reset to the top left, and the redraw clears the panel first
				// because the new rectangle may be smaller than the last one.
				VRect2.X = 0;
				VRect2.Y = 0;
				FileImageView(RefreshFrg: true);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void btnFile_MouseUp(object sender, MouseEventArgs e)
		{
			// Ends a held zoom or scroll and redraws with a cleared background so areas the image
			// no longer covers are blanked.
			timGamenIdou.Enabled = false;
			FileImageView(RefreshFrg: true);
		}

		private void timGamenIdou_Tick(object sender, EventArgs e)
		{
			// Repeats whichever step the last MouseDown stored in FileGamenIdou.
			switch (FileGamenIdou)
			{
			case IdouHoukou.Dai:
				FileBairituUp();
				break;
			case IdouHoukou.Shou:
				FileBairituDown();
				break;
			case IdouHoukou.Ue:
				FileUe();
				break;
			case IdouHoukou.Shita:
				FileSita();
				break;
			case IdouHoukou.Hidari:
				FileHidari();
				break;
			case IdouHoukou.Migi:
				FileMigi();
				break;
			}
		}

		private void btnFileBairituUp_MouseDown(object sender, MouseEventArgs e)
		{
			// Needs both an image and a drawing surface; runs one step at once, then lets the
			// timer repeat it while the button is held.
			if (Bitm1 != null & (Grap2 != null))
			{
				FileBairituUp();
				FileGamenIdou = IdouHoukou.Dai;
				timGamenIdou.Enabled = true;
			}
		}

		private void FileBairituUp()
		{
			Point ZahyouTop = default(Point);
			Point ZahyouSa = default(Point);
			// Image pixel under the panel center at the old scale. Example: panel width 800,
			// VRect2.X = -200, scale 2 gives (400 + 200) / 2 = 300.
			ZahyouTop.X = Convert.ToInt32((pnlFileImage.ClientSize.Width / 2 - VRect2.X) / FileHyoujiBairitu);
			ZahyouTop.Y = Convert.ToInt32((pnlFileImage.ClientSize.Height / 2 - VRect2.Y) / FileHyoujiBairitu);
			// Continuing the example: scale 3, ZahyouSa.X = 900, VRect2.X = 400 - 900 = -500, so
			// image pixel 300 stays at the panel center.
			FileHyoujiBairitu *= 1.5;
			// Scale is capped at 10; the timer stops and the view is not moved for this step.
			if (FileHyoujiBairitu > 10.0)
			{
				FileHyoujiBairitu = 10.0;
				timGamenIdou.Enabled = false;
				return;
			}
			VRect2.Width = (int)Math.Round(Bitm1.Width * FileHyoujiBairitu);
			VRect2.Height = (int)Math.Round(Bitm1.Height * FileHyoujiBairitu);
			ZahyouSa.X = Convert.ToInt32(ZahyouTop.X * FileHyoujiBairitu);
			ZahyouSa.Y = Convert.ToInt32(ZahyouTop.Y * FileHyoujiBairitu);
			// An image narrower than the panel is pinned to the left edge instead of centered on
			// the old point.
			if (VRect2.Width < pnlFileImage.ClientSize.Width)
			{
				VRect2.X = 0;
			}
			else
			{
				VRect2.X = Convert.ToInt32(pnlFileImage.ClientSize.Width / 2 - ZahyouSa.X);
			}
			if (VRect2.Height < pnlFileImage.ClientSize.Height)
			{
				VRect2.Y = 0;
			}
			else
			{
				VRect2.Y = Convert.ToInt32(pnlFileImage.ClientSize.Height / 2 - ZahyouSa.Y);
			}
			FileImageView();
		}

		private void btnFileBairituDown_MouseDown(object sender, MouseEventArgs e)
		{
			if (Bitm1 != null & (Grap2 != null))
			{
				FileBairituDown();
				FileGamenIdou = IdouHoukou.Shou;
				timGamenIdou.Enabled = true;
			}
		}

		private void FileBairituDown()
		{
			Point ZahyouTop = default(Point);
			Point ZahyouSa = default(Point);
			ZahyouTop.X = Convert.ToInt32((pnlFileImage.ClientSize.Width / 2 - VRect2.X) / FileHyoujiBairitu);
			ZahyouTop.Y = Convert.ToInt32((pnlFileImage.ClientSize.Height / 2 - VRect2.Y) / FileHyoujiBairitu);
			// Same center-keeping steps as FileBairituUp, dividing by 1.5 with a floor of 0.1.
			FileHyoujiBairitu /= 1.5;
			if (FileHyoujiBairitu < 0.1)
			{
				FileHyoujiBairitu = 0.1;
				timGamenIdou.Enabled = false;
				return;
			}
			VRect2.Width = (int)Math.Round(Bitm1.Width * FileHyoujiBairitu);
			VRect2.Height = (int)Math.Round(Bitm1.Height * FileHyoujiBairitu);
			ZahyouSa.X = Convert.ToInt32(ZahyouTop.X * FileHyoujiBairitu);
			ZahyouSa.Y = Convert.ToInt32(ZahyouTop.Y * FileHyoujiBairitu);
			if (VRect2.Width < pnlFileImage.Width)
			{
				VRect2.X = 0;
			}
			else
			{
				VRect2.X = Convert.ToInt32(pnlFileImage.ClientSize.Width / 2 - ZahyouSa.X);
			}
			if (VRect2.Height < pnlFileImage.Height)
			{
				VRect2.Y = 0;
			}
			else
			{
				VRect2.Y = Convert.ToInt32(pnlFileImage.ClientSize.Height / 2 - ZahyouSa.Y);
			}
			FileImageView();
		}

		private void btnFileUe_MouseDown(object sender, MouseEventArgs e)
		{
			if (Bitm1 != null & (Grap2 != null))
			{
				FileUe();
				FileGamenIdou = IdouHoukou.Ue;
				timGamenIdou.Enabled = true;
			}
		}

		private void FileUe()
		{
			// IJou is the lowest allowed Y, negative when the scaled image is taller than the
			// panel. Example: panel 600, image 1000 gives -400.
			int IJou = pnlFileImage.ClientRectangle.Height - VRect2.Height;
			if (IJou >= 0.0)
			{
				VRect2.Y = 0;
			}
			else
			{
				VRect2.Y -= 50;
			}
			// Y never goes below IJou. Example: from -380 a step gives -430, which is clamped to
			// -400; the timer stops and no redraw happens for that step.
			if (VRect2.Y < IJou)
			{
				VRect2.Y = IJou;
				timGamenIdou.Enabled = false;
			}
			else
			{
				FileImageView();
			}
		}

		private void btnFileSita_MouseDown(object sender, MouseEventArgs e)
		{
			if (Bitm1 != null & (Grap2 != null))
			{
				FileSita();
				FileGamenIdou = IdouHoukou.Shita;
				timGamenIdou.Enabled = true;
			}
		}

		private void FileSita()
		{
			// Y is capped at 0 so the image top never moves below the panel top; reaching the cap
			// stops the timer.
			VRect2.Y += 50;
			if (VRect2.Y > 0)
			{
				VRect2.Y = 0;
				timGamenIdou.Enabled = false;
			}
			else
			{
				FileImageView();
			}
		}

		private void btnFileHidari_MouseDown(object sender, MouseEventArgs e)
		{
			if (Bitm1 != null & (Grap2 != null))
			{
				FileHidari();
				FileGamenIdou = IdouHoukou.Hidari;
				timGamenIdou.Enabled = true;
			}
		}

		private void FileHidari()
		{
			// Horizontal counterpart of FileUe: IJou is the lowest allowed X and each step moves
			// 50 pixels.
			int IJou = pnlFileImage.ClientRectangle.Width - VRect2.Width;
			if (IJou >= 0.0)
			{
				VRect2.X = 0;
			}
			else
			{
				VRect2.X -= 50;
			}
			if (VRect2.X < IJou)
			{
				VRect2.X = IJou;
				timGamenIdou.Enabled = false;
			}
			else
			{
				FileImageView();
			}
		}

		private void btnFileMigi_MouseDown(object sender, MouseEventArgs e)
		{
			if (Bitm1 != null & (Grap2 != null))
			{
				FileMigi();
				FileGamenIdou = IdouHoukou.Migi;
				timGamenIdou.Enabled = true;
			}
		}

		private void FileMigi()
		{
			// X is capped at 0 so the image's left edge never moves right of the panel's left
			// edge.
			VRect2.X += 50;
			if (VRect2.X > 0)
			{
				VRect2.X = 0;
				timGamenIdou.Enabled = false;
			}
			else
			{
				FileImageView();
			}
		}

		private void FileImageView(bool RefreshFrg = false)
		{
			if (Bitm1 != null)
			{
				// The size is rebuilt from the scale on every call, so zoom and scroll code only
				// has to set the position.
				VRect2.Height = Convert.ToInt32(Bitm1.Height * FileHyoujiBairitu);
				VRect2.Width = Convert.ToInt32(Bitm1.Width * FileHyoujiBairitu);
				try
				{
					// Without the clear, parts of the panel no longer covered by the image would
					// keep earlier pixels.
					if (RefreshFrg)
					{
						Grap2.Clear(ColWht);
					}
					Grap2.DrawImage(Bitm1, VRect2);
					DemoHyouji(Grap2, VRect2);
				}
				catch
				{
					// Any drawing failure is reported and the image is dropped; callers check
					// Bitm1 for null afterwards.
					SetDoPaint();
					MessageBox.Show("ファイルが大きすぎます", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// After this dispose, Bitm1 is cleared so later code treats the image as absent.
					Bitm1.Dispose();
					Bitm1 = null;
				}
			}
		}

		private void ClearZahyouTextbox()
		{
			tbxFIdo1.Text = null;
			tbxFIdo2.Text = null;
			tbxFIdo3.Text = null;
			tbxFKeido1.Text = null;
			tbxFKeido2.Text = null;
			tbxFKeido3.Text = null;
			tbxSIdo1.Text = null;
			tbxSIdo2.Text = null;
			tbxSIdo3.Text = null;
			tbxSKeido1.Text = null;
			tbxSKeido2.Text = null;
			tbxSKeido3.Text = null;
			// Marks the reference points as not entered, which btnZahyouOk_Click and
			// BtnZahyou_Click read.
			ZahyouInFrg = false;
		}

		private void ClearJihokuTextbox()
		{
			tbxJihoku1.Text = null;
			tbxJihoku2.Text = null;
			JihokuInFrg = false;
		}

		private void SetZahyouTextbox()
		{
			gbxZahyou1.Enabled = true;
			gbxZahyou2.Enabled = true;
			gbxZahyou3.Enabled = true;
			// Each value is split by Dosuu.ZahyouHenkanStr into D, F and B text, one box per part,
			// for both reference points.
			DoFunByouStr z = Dosuu.ZahyouHenkanStr(Zahyou1.V);
			tbxFIdo1.Text = z.D;
			tbxFIdo2.Text = z.F;
			tbxFIdo3.Text = z.B;
			z = Dosuu.ZahyouHenkanStr(Zahyou1.H);
			tbxFKeido1.Text = z.D;
			tbxFKeido2.Text = z.F;
			tbxFKeido3.Text = z.B;
			z = Dosuu.ZahyouHenkanStr(Zahyou2.V);
			tbxSIdo1.Text = z.D;
			tbxSIdo2.Text = z.F;
			tbxSIdo3.Text = z.B;
			z = Dosuu.ZahyouHenkanStr(Zahyou2.H);
			tbxSKeido1.Text = z.D;
			tbxSKeido2.Text = z.F;
			tbxSKeido3.Text = z.B;
		}

		private void SetJihokuTextbox()
		{
			// The value is converted with KakudoK.Rad2Dosuu, then split into the whole part and
			// the rounded fraction in sixtieths. Example: 7.5 gives "7" and "30"; -7.5 gives "-7"
			// and "-30" because the int cast truncates toward zero.
			float tmpd = Jihoku;
			tmpd = KakudoK.Rad2Dosuu(tmpd);
			tbxJihoku1.Text = Convert.ToString((int)tmpd);
			tbxJihoku2.Text = Convert.ToString(Convert.ToInt32((tmpd - (int)tmpd) * 60f));
		}

		private void BtnZahyou_Click(object sender, EventArgs e)
		{
			// Without an image the mode is reset; an open coordinate panel is closed through
			// ZahyouNG so earlier values come back.
			if (Bitm1 == null)
			{
				SetGM(GMode.Nashi);
				if (pnlZahyou.Visible)
				{
					ZahyouNG();
					return;
				}
				BtnPanelModeSet();
			}
			else
			{
				EM = EMode.Nashi;
				// Clicking while the button is checked acts as cancel.
				if (BtnZahyou.Checked)
				{
					ZahyouNG();
				}
				else
				{
					GetItch(0);
					SetGM(GMode.Zahyou);
					BtnPanelModeSet();
					PointSetFrg = false;
					// Copies of the flags, both points and Jihoku are taken here, before any
					// editing, so ZahyouNG can restore them.
					MaeZahyouInFrg = ZahyouInFrg;
					if (MaeZahyouInFrg)
					{
						Mae1.Copy(Zahyou1);
						Mae2.Copy(Zahyou2);
						SetZahyouTextbox();
						// Seeds the move handles from the stored pixel positions so both points
						// are shown and can be moved.
						pntmove0.X = Zahyou1.X;
						pntmove0.Y = Zahyou1.Y;
						pntmove1.X = Zahyou2.X;
						pntmove1.Y = Zahyou2.Y;
						PointSetFrg = true;
						NitenHyouji();
						lblNavi1.Text = "座標値を修正するか、新たにダブルクリックで座標点を指定してください";
					}
					else
					{
						PointSetFrg = false;
						ClearZahyouTextbox();
						lblNavi1.Text = "ダブルクリックで最初の座標点を指定してください";
					}
					MaeJihokuInFrg = JihokuInFrg;
					if (MaeJihokuInFrg)
					{
						Mae3 = Jihoku;
						SetJihokuTextbox();
					}
					else
					{
						ClearJihokuTextbox();
					}
				}
				RedrawIm(true);
			}
		}

		private void btnZahyouKesu_Click(object sender, EventArgs e)
		{
			ZahyouKesu();
		}

		private void ZahyouKesu()
		{
			// Clears the boxes and both entry flags but leaves the mode open for new input; the
			// redraw shows the empty state.
			ZahyouClear();
			ZahyouInFrg = false;
			JihokuInFrg = false;
			RedrawIm(false);
		}

		private void ZahyouClear()
		{
			ClearZahyouTextbox();
			ClearJihokuTextbox();
			PointSetFrg = false;
			EM = EMode.Nashi;
		}

		private void btnZahyouNG_Click(object sender, EventArgs e)
		{
			ZahyouNG();
		}

		private void ZahyouNG()
		{
			SetGM(GMode.Nashi);
			BtnPanelModeSet();
			// Restores exactly the copies taken when the mode was entered; values with no copy are
			// left as they are.
			ZahyouInFrg = MaeZahyouInFrg;
			if (MaeZahyouInFrg)
			{
				Zahyou1.Copy(Mae1);
				Zahyou2.Copy(Mae2);
			}
			JihokuInFrg = MaeJihokuInFrg;
			if (MaeJihokuInFrg)
			{
				Jihoku = Mae3;
			}
			lblNavi1.Text = string.Empty;
			SetItch(0);
			RedrawTimerOn();
		}

		private void btnZahyouOk_Click(object sender, EventArgs e)
		{
			bool flg = true;
			try
			{
				// Each value is parsed only if the previous one succeeded; -1000.0 from
				// Dosuu.ZahyouHenkan or any exception marks failure, and both points are then
				// cleared.
				Zahyou1.H = Dosuu.ZahyouHenkan(tbxFKeido1.Text, tbxFKeido2.Text, tbxFKeido3.Text);
				if (Zahyou1.H == -1000.0)
				{
					flg = false;
				}
				if (flg)
				{
					Zahyou1.V = Dosuu.ZahyouHenkan(tbxFIdo1.Text, tbxFIdo2.Text, tbxFIdo3.Text);
					if (Zahyou1.V == -1000.0)
					{
						flg = false;
					}
					if (flg)
					{
						Zahyou2.H = Dosuu.ZahyouHenkan(tbxSKeido1.Text, tbxSKeido2.Text, tbxSKeido3.Text);
						if (Zahyou2.H == -1000.0)
						{
							flg = false;
						}
						if (flg)
						{
							Zahyou2.V = Dosuu.ZahyouHenkan(tbxSIdo1.Text, tbxSIdo2.Text, tbxSIdo3.Text);
							if (Zahyou2.V == -1000.0)
							{
								flg = false;
							}
						}
					}
				}
			}
			catch
			{
				flg = false;
			}
			ZahyouInFrg = flg;
			if (!ZahyouInFrg)
			{
				Zahyou1.Clear();
				Zahyou2.Clear();
				ZahyouClear();
			}
			flg = true;
			if (flg)
			{
				try
				{
					// Jihoku is parsed separately from the points, so it can be set while the
					// points fail. Both boxes empty means not set; an empty second box uses the
					// first alone.
					if (string.IsNullOrEmpty(tbxJihoku1.Text) & string.IsNullOrEmpty(tbxJihoku2.Text))
					{
						flg = false;
					}
					if (flg)
					{
						if (string.IsNullOrEmpty(tbxJihoku2.Text))
						{
							Jihoku = Convert.ToSingle(tbxJihoku1.Text);
						}
						else
						{
							// The second box holds sixtieths: "7" and "30" give 7.5 before
							// conversion by KakudoK.Dosuu2Rad.
							Jihoku = Convert.ToSingle(tbxJihoku1.Text) + Convert.ToSingle(tbxJihoku2.Text) / 60f;
						}
						Jihoku = KakudoK.Dosuu2Rad(Jihoku);
					}
				}
				catch
				{
					flg = false;
				}
			}
			JihokuInFrg = flg;
			if (!JihokuInFrg)
			{
				ClearJihokuTextbox();
				chkJihoku.Checked = false;
			}
			if (ZahyouInFrg)
			{
				BtnFileHozonChange(true);
				// Value per pixel on each axis, from the spread between the two points. Example: V
				// 35.5 and 35.4 at PY 100 and 600 give 0.1 / 500 = 0.0002.
				IDOperPoint = Math.Abs(Zahyou1.V - Zahyou2.V) / Math.Abs((double)(Zahyou1.PY - Zahyou2.PY));
				KEIDOperPoint = Math.Abs(Zahyou1.H - Zahyou2.H) / Math.Abs((double)(Zahyou1.PX - Zahyou2.PX));
				// Extrapolates from point 1 back to pixel 0: V is added because it grows upward
				// while pixel Y grows downward, H is subtracted. Example: V 35.5 at Y 100 gives
				// 35.52.
				ZLeftTop.V = Zahyou1.V + Zahyou1.Y * IDOperPoint;
				ZLeftTop.H = Zahyou1.H - Zahyou1.X * KEIDOperPoint;
				ZRightBtm.V = ZLeftTop.V - ZRightBtm.Y * IDOperPoint;
				ZRightBtm.H = ZLeftTop.H + ZRightBtm.X * KEIDOperPoint;
				ZLeftBtm.V = ZRightBtm.V;
				ZLeftBtm.H = ZLeftTop.H;
				ZRightTop.V = ZLeftTop.V;
				ZRightTop.H = ZRightBtm.H;
				DoFunByou keideodfb = Dosuu.ZahyouHenkanDFB(ZLeftTop.H);
				DoFunByou idodfb = Dosuu.ZahyouHenkanDFB(ZLeftTop.V);
				DoFunByou dfb = keideodfb;
				DoFunByou dfb2 = idodfb;
				DoFunByou dfbkasan = default(DoFunByou);
				// Genten[0] rounds H up to the next whole B by adding 1 through Dosuu.KeidoKasan
				// when B has a fraction, and truncates V's B.
				double x1 = ZLeftTop.H;
				if (dfb.B % 1.0 > 0.0)
				{
					dfbkasan.D = 0;
					dfbkasan.F = 0;
					dfbkasan.B = 1.0;
					dfb = Dosuu.KeidoKasan(dfb, dfbkasan);
					x1 = Dosuu.ZahyouHenkan(dfb);
				}
				double y1;
				if (dfb2.B - (int)dfb2.B != 0.0)
				{
					y1 = Dosuu.ZahyouHenkan(dfb2.D, dfb2.F, (int)dfb2.B);
				}
				else
				{
					y1 = ZLeftTop.V;
				}
				Genten[0].H = x1;
				Genten[0].V = y1;
				Genten[0].Pitch = Byou1;
				dfb = keideodfb;
				// Genten[1] to [5] truncate the top-left B or F to multiples of 5 or 10, or zero
				// B, each paired with its Pitch. Example: B 37.4 gives 35 for Genten[1] and 30 for
				// Genten[2]; F 23 gives 20 for Genten[4] and Genten[5].
				dfb.B = (int)(dfb.B / 5.0) * 5;
				x1 = Dosuu.ZahyouHenkan(dfb);
				dfb2 = idodfb;
				dfb2.B = (int)(dfb2.B / 5.0) * 5;
				y1 = Dosuu.ZahyouHenkan(dfb2);
				Genten[1].H = x1;
				Genten[1].V = y1;
				Genten[1].Pitch = Byou5;
				dfb = keideodfb;
				dfb.B = (int)(dfb.B / 10.0) * 10;
				x1 = Dosuu.ZahyouHenkan(dfb);
				dfb2 = idodfb;
				dfb2.B = (int)(dfb2.B / 10.0) * 10;
				y1 = Dosuu.ZahyouHenkan(dfb2);
				Genten[2].H = x1;
				Genten[2].V = y1;
				Genten[2].Pitch = Byou10;
				dfb = keideodfb;
				dfb.B = 0.0;
				x1 = Dosuu.ZahyouHenkan(dfb);
				dfb2 = idodfb;
				dfb2.B = 0.0;
				y1 = Dosuu.ZahyouHenkan(dfb2);
				Genten[3].H = x1;
				Genten[3].V = y1;
				Genten[3].Pitch = Fun1;
				dfb = keideodfb;
				dfb.B = 0.0;
				dfb.F = (int)(dfb.F / 5.0) * 5;
				x1 = Dosuu.ZahyouHenkan(dfb);
				dfb2 = idodfb;
				dfb2.B = 0.0;
				dfb2.F = (int)(dfb2.F / 5.0) * 5;
				y1 = Dosuu.ZahyouHenkan(dfb2);
				Genten[4].H = x1;
				Genten[4].V = y1;
				Genten[4].Pitch = Fun5;
				dfb = keideodfb;
				dfb.B = 0.0;
				dfb.F = (int)(dfb.F / 10.0) * 10;
				x1 = Dosuu.ZahyouHenkan(dfb);
				dfb2 = idodfb;
				dfb2.B = 0.0;
				dfb2.F = (int)(dfb2.F / 10.0) * 10;
				y1 = Dosuu.ZahyouHenkan(dfb2);
				Genten[5].H = x1;
				Genten[5].V = y1;
				Genten[5].Pitch = Fun10;
				// A scale is derived from IDOperPoint only when none exists yet; IdoKyoriFrg
				// records that it came from the points.
				if (!ShukushakuInFrg)
				{
					ShukushakuInFrg = true;
					IdoKyoriFrg = true;
					rdoIdo.Checked = true;
					KMperPoint = NagasaIdo * 60.0 * IDOperPoint;
					chkMemori.Checked = true;
					MemoriW = Off0;
				}
				// Runs after every derived value is set, because the overlay objects are re-mapped
				// with them.
				KakuZahyouHenkan();
			}
			else
			{
				DialogResult dr = DialogResult.None;
				dr = DialogResult.Cancel;
				// With earlier points the user chooses: Cancel restores them, OK erases. With
				// none, dr stays Cancel and ZahyouNG restores the prior state.
				if (MaeZahyouInFrg)
				{
					SetDoPaint();
					dr = MessageBox.Show("座標が入っていません。\n元の値に戻す場合は[キャンセル]を\n座標入力を消す場合は[OK]を\n押してください", "座標入力が空です", MessageBoxButtons.OKCancel);
				}
				if (dr.Equals(DialogResult.Cancel))
				{
					ZahyouNG();
					return;
				}
				BtnFileHozonChange(true);
				IDOperPoint = 0.0;
				KEIDOperPoint = 0.0;
				ZLeftTop.V = 0.0;
				ZLeftTop.H = 0.0;
				ZRightBtm.V = 0.0;
				ZRightBtm.H = 0.0;
				ZLeftBtm.V = ZRightBtm.V;
				ZLeftBtm.H = ZLeftTop.H;
				ZRightTop.V = ZLeftTop.V;
				ZRightTop.H = ZRightBtm.H;
				chkKeiIsen.Checked = false;
				for (int p = 0; p < Genten.Length; p++)
				{
					Genten[p].H = 0.0;
					Genten[p].V = 0.0;
					Genten[p].Pitch = 0.0;
				}
				// A scale is cleared only when unset or derived from the points; one set with
				// IdoKyoriFrg false is kept.
				if (!ShukushakuInFrg || ShukushakuInFrg && IdoKyoriFrg)
				{
					ShukushakuInFrg = false;
					IdoKyoriFrg = false;
					rdoIdo.Checked = false;
					KMperPoint = 0.0;
					chkMemori.Checked = false;
					MemoriW = 0;
				}
			}
			SetItch(0);
			SetGM(GMode.Nashi);
			BtnPanelModeSet();
			RedrawTimerOn();
		}

		private void KakuZahyouHenkan()
		{
			// Brings every overlay list into line with the current pixel-to-value mapping.
			for (int i = 0; i < OnMapImgList.Count; i++)
			{
				GamenImage Ga = OnMapImgList[i];
				ZahyouToPointGamenImage(ref Ga);
			}
			for (int j = 0; j < OnMapKigouList.Count; j++)
			{
				GamenImage Ga2 = OnMapKigouList[j];
				ZahyouToPointGamenImage(ref Ga2);
			}
			for (int k = 1; k < OnMapLineList.Count; k++)
			{
				GamenLine Sen = OnMapLineList[k];
				ZahyouToPointSen(ref Sen);
			}
			for (int l = 0; l < OnMapTenList.Count; l++)
			{
				GamenTen Ten = OnMapTenList[l];
				ZahyouToPointTen(ref Ten);
			}
			for (int m = 0; m < OnMapStrList.Count; m++)
			{
				GamenStr Moji = OnMapStrList[m];
				ZahyouToPointMoji(ref Moji);
			}
			for (int n = 0; n < OnMapPrnList.Count; n++)
			{
				PrintWaku Prn = OnMapPrnList[n];
				ZahyouToPointInsatu(ref Prn);
			}
		}

		private void ZahyouToPointGamenImage(ref GamenImage Ga)
		{
			// Stored values within V <= 90 and H <= 180 drive the pixel position; anything else is
			// replaced by values computed from the pixel position.
			if (Ga.Za.V <= 90.0 && Ga.Za.H <= 180.0)
			{
				Ga.PositionRect.Y = Ido2Point(Ga.Za.V);
				Ga.PositionRect.X = Keido2Point(Ga.Za.H);
			}
			else
			{
				Ga.Za.Copy(Point2KeiIdo(Ga.PositionRect.X, Ga.PositionRect.Y));
			}
		}

		private void ZahyouToPointSen(ref GamenLine Sen)
		{
			for (int i = 0; i < Sen.Sens.Count; i++)
			{
				for (int j = 0; j < Sen.Sens[i].L.Count; j++)
				{
					if (Sen.Sens[i].L[j].V <= 90.0 && Sen.Sens[i].L[j].H <= 180.0)
					{
						Sen.Sens[i].L[j].Y = Ido2Point(Sen.Sens[i].L[j].V);
						Sen.Sens[i].L[j].X = Keido2Point(Sen.Sens[i].L[j].H);
					}
					else
					{
						Sen.Sens[i].L[j].V = Point2Ido(Sen.Sens[i].L[j].Y);
						Sen.Sens[i].L[j].H = Point2KEIdo(Sen.Sens[i].L[j].X);
					}
				}
				// Line distances are refreshed with KMperPoint only when a scale exists.
				if (ShukushakuInFrg)
				{
					Sen.Sens[i].SetKyori(KMperPoint);
				}
			}
		}

		private void ZahyouToPointTen(ref GamenTen Ten)
		{
			if (Ten.Z.V <= 90.0 && Ten.Z.H <= 180.0)
			{
				Ten.Z.Y = Ido2Point(Ten.Z.V);
				Ten.Z.X = Keido2Point(Ten.Z.H);
				return;
			}
			Ten.Z.V = Point2Ido(Ten.Z.Y);
			Ten.Z.H = Point2KEIdo(Ten.Z.X);
		}

		private void ZahyouToPointMoji(ref GamenStr Moji)
		{
			int i2 = 0;
			int stryMemoH;
			int strxMemoH;
			if (Moji.Za.V <= 90.0 && Moji.Za.H <= 180.0)
			{
				// The text box keeps its offset from the anchor. Example: PositionRect.X 120 with
				// PosXY.X 100 is 20; a new anchor of 300 puts the box at 320.
				strxMemoH = Moji.PositionRect.X - Moji.PosXY.X;
				stryMemoH = Moji.PositionRect.Y - Moji.PosXY.Y;
				Moji.PosXY.Y = Ido2Point(Moji.Za.V);
				Moji.PosXY.X = Keido2Point(Moji.Za.H);
				Moji.PositionRect.Y = Moji.PosXY.Y + stryMemoH;
				Moji.PositionRect.X = Moji.PosXY.X + strxMemoH;
				for (int i = 0; i < Moji.Arrows.Count; i++)
				{
					Moji.Arrows[i].EndPoint.Y = Ido2Point(Moji.Arrows[i].Za.V);
					Moji.Arrows[i].EndPoint.X = Keido2Point(Moji.Arrows[i].Za.H);
				}
			}
			else
			{
				Moji.Za.Copy(Point2KeiIdo(Moji.PosXY.X, Moji.PosXY.Y));
				for (i2 = 0; i2 < Moji.Arrows.Count; i2++)
				{
					Moji.Arrows[i2].Za.Copy(Point2KeiIdo(Moji.Arrows[i2].EndPoint.X, Moji.Arrows[i2].EndPoint.Y));
				}
			}
		}

		private void ZahyouToPointInsatu(ref PrintWaku Prn)
		{
			if (Prn.Za.V <= 90.0 && Prn.Za.H <= 180.0)
			{
				Prn.Waku.Y = Ido2Point(Prn.Za.V);
				Prn.Waku.X = Keido2Point(Prn.Za.H);
			}
			else
			{
				Prn.Za.Copy(Point2KeiIdo(Prn.Waku.X, Prn.Waku.Y));
			}
		}
	}
}
