/*
 * Loads and saves the program's whole working state as one binary file and keeps the file-panel UI
 * in step with it. Saving copies every form field into the shared AppDatas1 object, serializes it
 * to a temporary file beside the target, then moves or swaps that file into place. Opening is two
 * phases that callers must run in order: OpenWmmFile reads the data file into AppDatas1, and only
 * then can OpenWmmTuduki find and load the map bitmap that AppDatas1 names. While the bitmap
 * loads, a splash form runs on a second thread, and the shared DoThread2Frg flag tells it when to
 * stop. A most-recent-first list of up to ten opened files lives in the quick-open combo box.
 */
namespace QuaveLio
{
    using PublicUser;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes to a temp file in the target's directory so a failed write never truncates an
        /// existing file. The target is touched only after WriteToBin completes.
        /// </summary>
        private void AppDatasWrite(string fn)
        {
            string fileName = Functions.GetTempFileName(Path.GetDirectoryName(fn), Path.GetExtension(fn));
            string destinationFileName = string.Empty;
            // GetTempFileName reports failure with the literal "ERROR" rather than throwing, so
            // that value has to be checked before it is used as a path.
            if (fileName.Equals("ERROR"))
            {
                throw new Exception("ファイルが保存できません");
            }
            FileStream output = new FileStream(fileName, FileMode.Create);
            BinaryWriter writer = new BinaryWriter(output);
            try
            {
                try
                {
                    // Copies every persisted form field into AppDatas1 so that WriteToBin
                    // serializes the current state. A field left out here keeps whatever value it
                    // last loaded.
                    this.AppDatas1.ImageFileName = this.ImageFileName;
                    this.AppDatas1.SiroKuroFrg = this.SiroKuroFrg;
                    this.AppDatas1.ShikiiTi = this.ShikiiTi;
                    this.AppDatas1.ZLeftTop.Copy(this.ZLeftTop);
                    this.AppDatas1.ZLeftBtm.Copy(this.ZLeftBtm);
                    this.AppDatas1.ZRightTop.Copy(this.ZRightTop);
                    this.AppDatas1.ZRightBtm.Copy(this.ZRightBtm);
                    this.AppDatas1.ScRIndex = this.ScRIndex;
                    this.AppDatas1.SRate = this.SRate;
                    this.AppDatas1.VRect.X = this.VRect.X;
                    this.AppDatas1.VRect.Y = this.VRect.Y;
                    this.AppDatas1.VRect.Width = this.VRect.Width;
                    this.AppDatas1.VRect.Height = this.VRect.Height;
                    this.AppDatas1.ZahyouInFrg = this.ZahyouInFrg;
                    this.AppDatas1.JihokuInFrg = this.JihokuInFrg;
                    this.AppDatas1.ShukushakuInFrg = this.ShukushakuInFrg;
                    this.AppDatas1.IdoKyoriFrg = this.IdoKyoriFrg;
                    this.AppDatas1.Zahyou1.Copy(this.Zahyou1);
                    this.AppDatas1.Zahyou2.Copy(this.Zahyou2);
                    this.AppDatas1.Shukushaku1.Copy(this.Shukushaku1);
                    this.AppDatas1.Shukushaku2.Copy(this.Shukushaku2);
                    this.AppDatas1.Jihoku = this.Jihoku;
                    this.AppDatas1.Nagasa = this.Nagasa;
                    this.AppDatas1.NagasaIdo = this.NagasaIdo;
                    this.AppDatas1.KMperPoint = this.KMperPoint;
                    this.AppDatas1.IDOperPoint = this.IDOperPoint;
                    this.AppDatas1.KEIDOperPoint = this.KEIDOperPoint;
                    this.AppDatas1.PointNagasa = this.PointNagasa;
                    this.AppDatas1.SelectGBox = this.SelectGBox;
                    this.AppDatas1.SelectIList = this.SelectIList;
                    this.AppDatas1.GazouSumCount = this.GazouSumCount;
                    this.AppDatas1.GazouFileName = this.GazouFileName;
                    this.AppDatas1.DefaltYaKeijou = this.DefaultYaKeijou;
                    this.AppDatas1.DefaultMoji.Copy(this.DefaultMoji);
                    this.AppDatas1.CSVSenFileName = this.CSVSenFileName;
                    this.AppDatas1.SenFileName = this.SenFileName;
                    this.AppDatas1.IdoRetu = this.IdoRetu;
                    this.AppDatas1.KeidoRetu = this.KeidoRetu;
                    this.AppDatas1.TakasaRetu = this.TakasaRetu;
                    this.AppDatas1.JikanRetu = this.JikanRetu;
                    this.AppDatas1.MusiGyou = this.MusiGyou;
                    this.AppDatas1.MusiFrg = this.MusiFrg;
                    this.AppDatas1.ShiftJISFrg = this.ShiftJISFrg;
                    this.AppDatas1.TaSenFrg = this.TaSenFrg;
                    this.AppDatas1.TenFileName = this.TenFileName;
                    this.AppDatas1.DefaultTen.Copy(this.DefaultTen);
                    this.AppDatas1.InsatuWakuNo = this.InsatuWakuNo;
                    // The bound is AppDatas1.Genten.Length, so the form's Genten array needs at
                    // least that many elements.
                    for (int i = 0; i < this.AppDatas1.Genten.Length; i++)
                    {
                        this.AppDatas1.Genten[i].H = this.Genten[i].H;
                        this.AppDatas1.Genten[i].V = this.Genten[i].V;
                        this.AppDatas1.Genten[i].Pitch = this.Genten[i].Pitch;
                    }
                    // Runs before HyoujiCheck is read on the next lines, so the values copied are
                    // those it leaves behind.
                    this.GetHyoujiCheck();
                    for (int j = 0; j < this.AppDatas1.HyoujiCheck.Length; j++)
                    {
                        this.AppDatas1.HyoujiCheck[j] = this.HyoujiCheck[j];
                    }
                    // Fills AppDatas1.NokosuCols in place through the argument instead of copying
                    // from a form field.
                    this.GetNokosuCols(this.AppDatas1.NokosuCols);
                    for (int k = 0; k < this.Kosa.Length; k++)
                    {
                        this.AppDatas1.Kosa[k] = this.Kosa[k];
                    }
                    // Each line button's Tag is stored as its layer number. Convert.ToByte turns a
                    // null Tag into 0 and throws on values outside 0 to 255. The catch below turns
                    // that into a save failure.
                    this.AppDatas1.SenBtnLayerNo[0] = Convert.ToByte(this.BtnSen1.Tag);
                    this.AppDatas1.SenBtnLayerNo[1] = Convert.ToByte(this.BtnSen2.Tag);
                    this.AppDatas1.SenBtnLayerNo[2] = Convert.ToByte(this.BtnSen3.Tag);
                    this.AppDatas1.SenBtnLayerNo[3] = Convert.ToByte(this.BtnSen4.Tag);
                    this.AppDatas1.SenBtnLayerNo[4] = Convert.ToByte(this.BtnSen5.Tag);
                    this.AppDatas1.SenBtnLayerNo[5] = Convert.ToByte(this.BtnSen6.Tag);
                    this.AppDatas1.SenBtnLayerNo[6] = Convert.ToByte(this.BtnSen7.Tag);
                    for (int x = 0; x < this.ViewItchi.Length; x++)
                    {
                        this.AppDatas1.ViewItchi[x].Copy(this.ViewItchi[x]);
                    }
                    // Each list is cleared and then rebuilt by passing every element to a
                    // constructor. AppDatas1 ends up holding new objects instead of the form's own
                    // list entries, and nothing is left over from the previous save.
                    this.AppDatas1.ImgList.Clear();
                    for (int m = 0; m < this.ImgList.Count; m++)
                    {
                        this.AppDatas1.ImgList.Add(new TuikaImage(this.ImgList[m]));
                    }
                    this.AppDatas1.OnMapImgList.Clear();
                    for (int n = 0; n < this.OnMapImgList.Count; n++)
                    {
                        this.AppDatas1.OnMapImgList.Add(new GamenImage(this.OnMapImgList[n]));
                    }
                    this.AppDatas1.OnMapKigouList.Clear();
                    for (int p = 0; p < this.OnMapKigouList.Count; p++)
                    {
                        this.AppDatas1.OnMapKigouList.Add(new GamenImage(this.OnMapKigouList[p]));
                    }
                    this.AppDatas1.OnMapStrList.Clear();
                    for (int r = 0; r < this.OnMapStrList.Count; r++)
                    {
                        this.AppDatas1.OnMapStrList.Add(new GamenStr(this.OnMapStrList[r]));
                    }
                    this.AppDatas1.OnMapLineList.Clear();
                    for (int s = 0; s < this.OnMapLineList.Count; s++)
                    {
                        this.AppDatas1.OnMapLineList.Add(new GamenLine(this.OnMapLineList[s]));
                    }
                    this.AppDatas1.OnMapTenList.Clear();
                    for (int v = 0; v < this.OnMapTenList.Count; v++)
                    {
                        this.AppDatas1.OnMapTenList.Add(new GamenTen(this.OnMapTenList[v]));
                    }
                    // The form keeps these items in OnMapPrnList, but they are saved under
                    // AppDatas1.PrintList.
                    this.AppDatas1.PrintList.Clear();
                    for (int w = 0; w < this.OnMapPrnList.Count; w++)
                    {
                        this.AppDatas1.PrintList.Add(new PrintWaku(this.OnMapPrnList[w]));
                    }
                    this.AppDatas1.WriteToBin(writer);
                }
                catch
                {
                    // Any error while copying or serializing is replaced by one generic exception.
                    // The original exception's detail is not passed on.
                    this.SetDoPaint();
                    throw new Exception("ファイルが保存できません");
                }
            }
            finally
            {
                // Closes the writer and the stream whether or not the write succeeded, so the temp
                // file is released before it is moved.
                writer.Close();
                output.Close();
            }
            // A new target can just be moved into place; Directory.Move also moves a single file.
            // This early return skips the two button-state calls at the end of the method.
            if (!File.Exists(fn))
            {
                try
                {
                    Directory.Move(fileName, fn);
                    return;
                }
                catch
                {
                    throw new Exception("ファイルが保存できません");
                }
            }

            // Reserves a second temp name for File.Replace's backup of the existing target.
            destinationFileName = Functions.GetTempFileName(Path.GetDirectoryName(fn), Path.GetExtension(fn));
            try
            {
                // File.Replace puts the temp file's contents at fn and moves the old contents of
                // fn to the backup name. If it succeeds, the temp file no longer exists.
                File.Replace(fileName, fn, destinationFileName);
            }
            catch
            {
                // If the backup was made before the failure, it is moved back to fn so the
                // original contents are restored before the error is raised.
                if (File.Exists(destinationFileName))
                {
                    if (File.Exists(fn))
                    {
                        File.Delete(fn);
                    }
                    Directory.Move(destinationFileName, fn);
                }
                throw new Exception("ファイルが保存できません");
            }
            finally
            {
                // Removes whatever temp or backup file is still there. After a successful replace,
                // this deletes the old contents kept as the backup.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                if (File.Exists(destinationFileName))
                {
                    File.Delete(destinationFileName);
                }
            }
            // Reached only when an existing file was replaced, and marks the data as saved.
            this.BtnFileHozonChange(false);
            this.DataChengeBtnSet(false);
        }

        /// <summary>
        /// Body of Thread2. The splash form is created on this thread, so Application.DoEvents here
        /// pumps that thread's messages and keeps the splash painting while the UI thread loads the
        /// bitmap.
        /// </summary>
        private void ThreadSplash()
        {
            int step = 0;
            int kaisuu = 0;
            FormSplash2 splash = new FormSplash2();
            try
            {
                splash.ProgressText = this.TheadText;
                splash.ProgressMax = 100;
                // Centers the splash horizontally over the form and puts its top half its own
                // height below the form's vertical middle.
                splash.Left = (this.Left + (this.Width / 2)) - (splash.Width / 2);
                splash.Top = (this.Top + (this.Height / 2)) + (splash.Height / 2);
                splash.Show();
                // Loops until another thread clears DoThread2Frg. The caller then Joins this
                // thread, so it finishes its current pass, which sleeps about 10 ms, and closes
                // the splash in the finally block.
                while (this.DoThread2Frg)
                {
                    // The step counter cycles through 0 to 99. Each time it reaches 100 it resets
                    // and the lap counter goes up. For example, after 250 passes kaisuu is 2 and
                    // the last ProgressStep shown is 49.
                    if (step == 100)
                    {
                        kaisuu++;
                        splash.ProgressKaisuu = kaisuu;
                        step = 0;
                    }
                    splash.ProgressStep = step++;
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            finally
            {
                splash.Close();
                splash.Dispose();
            }
        }

        /// <summary>
        /// Clears rutinStopFrg and stops the timFlashOff timer. Callers in this file do this just
        /// before showing a message box.
        /// </summary>
        private void SetDoPaint()
        {
            this.rutinStopFrg = false;
            this.timFlashOff.Enabled = false;
        }

        private void SetShikiiTiLbl()
        {
            // Shows the threshold as a whole percentage when it lies in 0 to 1; for example, 0.456
            // is formatted with "{0:0}" as "46". Out-of-range values show a single space so the
            // label keeps its height.
            if ((this.AppDatas1.ShikiiTi >= 0.0) & (this.AppDatas1.ShikiiTi <= 1.0))
            {
                this.lblShikiiTi.Text = string.Format("{0:0}", this.AppDatas1.ShikiiTi * 100.0);
            }
            else
            {
                this.lblShikiiTi.Text = " ";
            }
        }
        /// <summary>
        /// Returns true when there are no unsaved changes or the user clicks OK to discard them.
        /// The file preview is redrawn after the dialog either way.
        /// </summary>
        private bool CheckAllChangeFrg()
        {
            bool flag = true;
            if (this.AllChangeFrg)
            {
                this.SetDoPaint();
                DialogResult result = MessageBox.Show("変更があります\n保存せずに続けるなら[OK]ボタンを押してください\n[キャンセル]を押すとこの動作を中止します", "変更有り", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                flag = result == DialogResult.OK;
                this.FileImageDraw();
            }
            return flag;
        }
        private void BtnOpenFile_Click(object sender, EventArgs e)
        {
            this.OpenFile(false);
        }

        /// <summary>
        /// Acts as a toggle. If the file panel is already showing after the first open, FileNG is
        /// called instead. OpenErrFrg skips that branch so the panel can be shown again after a
        /// failed open.
        /// </summary>
        private void OpenFile(bool OpenErrFrg)
        {
            if (!this.FirstOpenFrg & this.pnlFile.Visible & !OpenErrFrg)
            {
                try
                {
                    this.FileNG();
                    return;
                }
                catch (Exception exception)
                {
                    this.SetDoPaint();
                    MessageBox.Show(exception.Message + "\n別のファイルを選択してください", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            this.SetGM(GMode.File);
            this.BtnPanelModeSet();
            // OK and Cancel stay disabled until a first file has been opened, so the user cannot
            // leave the panel with nothing loaded.
            this.btnFileCancel.Enabled = !this.FirstOpenFrg;
            this.btnFileOK.Enabled = !this.FirstOpenFrg;
            this.cmbQuickOpen.SelectedIndex = -1;
            // The preview panel fills the client height that the bottom button strip does not use.
            // Grap2 is created after resizing so it covers the new size.
            this.pnlFileImage.Height = this.pnlFile.ClientSize.Height - this.pnlFileB.Height;
            this.Grap2 = this.pnlFileImage.CreateGraphics();
            // With no bitmap or no image name there is nothing to save or reopen. Otherwise the
            // form's current black-and-white, threshold, Kosa and NokosuCols settings are pushed
            // back into AppDatas1 so the preview matches them.
            if ((this.Bitm1 == null) | string.IsNullOrEmpty(this.ImageFileName))
            {
                this.btnFileSave.Enabled = false;
                this.btnFileTizuOpen.Enabled = false;
            }
            else
            {
                this.btnFileSave.Enabled = true;
                this.btnFileTizuOpen.Enabled = true;
                this.AppDatas1.SiroKuroFrg = this.SiroKuroFrg;
                this.SiroKuroChanged();
                this.AppDatas1.ShikiiTi = this.ShikiiTi;
                this.SetShikiiTiLbl();
                for (int i = 0; i < this.Kosa.Length; i++)
                {
                    this.AppDatas1.Kosa[i] = this.Kosa[i];
                }
                for (int j = 0; j < this.NokosuCols.Length; j++)
                {
                    this.AppDatas1.NokosuCols[j] = this.NokosuCols[j];
                }
                // A drawing failure is reported but the panel stays open, so the user can pick
                // another file.
                try
                {
                    if (this.Bitm1 != null)
                    {
                        this.FileImageDraw();
                    }
                }
                catch (Exception drawException)
                {
                    this.SetDoPaint();
                    MessageBox.Show(drawException.Message + "\n別のファイルを選択してください", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void btnFileOpen_Click(object sender, EventArgs e)
        {
            if (this.CheckAllChangeFrg())
            {
                // The dialog starts in the last data file's folder, falling back to the process's
                // current directory. With no remembered name, a wildcard pattern is shown in the
                // name box.
                if (string.IsNullOrEmpty(this.WmmFilePath))
                {
                    this.openFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                }
                else
                {
                    this.openFileDialog1.InitialDirectory = this.WmmFilePath;
                }
                if (string.IsNullOrEmpty(this.WmmFileName))
                {
                    this.openFileDialog1.FileName = "*.crsmp";
                }
                else
                {
                    this.openFileDialog1.FileName = Path.GetFileName(this.WmmFileName);
                }
                this.openFileDialog1.DefaultExt = "crsmp";
                this.openFileDialog1.Filter = "交線地図印刷 File(*.crsmp)|*.crsmp|All Files(*.*)|*.*";
                this.openFileDialog1.FilterIndex = 1;
                this.openFileDialog1.Title = "専用形式のファイルからデータを読み込む";
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string fileName = this.openFileDialog1.FileName;
                    // Data and image are loaded as separate steps with separate messages. A data
                    // failure returns before the image step runs, so no attempt is made to load an
                    // image named by a file that failed to load.
                    try
                    {
                        this.OpenWmmFile(fileName);
                    }
                    catch (Exception exception)
                    {
                        this.SetDoPaint();
                        MessageBox.Show(exception.Message + "\n別のデータファイルを選択してください", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    try
                    {
                        this.OpenWmmTuduki();
                    }
                    catch (Exception imageException)
                    {
                        this.SetDoPaint();
                        MessageBox.Show(imageException.Message + "\n別のイメージファイルを選択してください", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    this.BtnFileHozonChange(false);
                }
                // Runs after a successful open or a cancelled dialog. The error paths return
                // before reaching it.
                RedrawTimerOn();
            }
        }

        /// <summary>
        /// Resolves a ".lnk" shortcut to its target, checks the data file's version header, and
        /// reads it into AppDatas1. If reading fails, AppDatas1 is put back to its earlier
        /// contents.
        /// </summary>
        private void OpenWmmFile(string fn)
        {
            // Compared before any shortcut is resolved, so a path that differs from the current
            // file, including any ".lnk" path, is flagged for adding to the quick-open list.
            this.WmmHozanFrg = !fn.Equals(this.WmmFileName);
            if (Path.GetExtension(fn) == ".lnk")
            {
                FileStream input = new FileStream(fn, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(input, Encoding.GetEncoding("shift_jis"));
                try
                {
                    int index = 0;
                    this.GetLM = new byte[this.lnkMarker.Length];
                    // Looks for lnkMarker by reading a marker-sized window at offset 0 and then
                    // sliding it forward one byte at a time. Near the end of the file ReadBytes
                    // returns fewer bytes, and ChecklnkMarker rejects those. Reaching the end
                    // leaves flag false.
                    reader.Read(this.GetLM, index, this.lnkMarker.Length);
                    bool flag = this.ChecklnkMarker();
                    while (!flag)
                    {
                        index++;
                        try
                        {
                            reader.BaseStream.Seek(index, SeekOrigin.Begin);
                            if (reader.BaseStream.Length == reader.BaseStream.Position)
                            {
                                break;
                            }
                            this.GetLM = reader.ReadBytes(this.lnkMarker.Length);
                            flag = this.ChecklnkMarker();
                            continue;
                        }
                        catch
                        {
                            throw new FileLoadException("リンクファイルが壊れています");
                        }
                    }
                    if (flag)
                    {
                        byte[] buffer = new byte[2];
                        // The target path starts one byte after the end of the marker. For
                        // example, a 4-byte marker found at index 10 gives offset 15.
                        int offset = (index + this.lnkMarker.Length) + 1;
                        index = offset;
                        reader.BaseStream.Seek(offset, SeekOrigin.Begin);
                        buffer = reader.ReadBytes(2);
                        // Scans forward one byte at a time for two zero bytes in a row, which ends
                        // the path. If the end of the file comes first, index is reset to offset,
                        // count becomes 0, and fn is left unchanged.
                        while (!(((buffer[0] == 0) & (buffer[1] == 0))))
                        {
                            index++;
                            reader.BaseStream.Seek(index, SeekOrigin.Begin);
                            buffer = reader.ReadBytes(2);
                            if (reader.BaseStream.Length == reader.BaseStream.Position)
                            {
                                index = offset;
                                break;
                            }
                        }
                        int count = index - offset;
                        if (count > 0)
                        {
                            // The count bytes are decoded as Shift_JIS by converting them to
                            // UTF-16 and then to chars. With the example offset of 15 and a zero
                            // pair at 40, 25 bytes become the path.
                            Encoding encoding = Encoding.GetEncoding("shift_jis");
                            Encoding unicode = Encoding.Unicode;
                            reader.BaseStream.Seek(offset, SeekOrigin.Begin);
                            byte[] bytes = reader.ReadBytes(count);
                            byte[] unicodeBytes = Encoding.Convert(encoding, unicode, bytes);
                            char[] chars = new char[unicode.GetCharCount(unicodeBytes, 0, unicodeBytes.Length)];
                            unicode.GetChars(unicodeBytes, 0, unicodeBytes.Length, chars, 0);
                            fn = new string(chars);
                        }
                    }
                    else
                    {
                        throw new FileNotFoundException("ショートカットのリンク先が存在しません");
                    }
                }
                finally
                {
                    input.Dispose();
                }
            }
            if (!File.Exists(fn))
            {
                throw new FileNotFoundException("データファイルが存在しません");
            }
            FileStream dataStream = new FileStream(fn, FileMode.Open, FileAccess.Read);
            try
            {
                // Snapshot of the current data, used to restore AppDatas1 if the new file cannot
                // be read.
                AppDatas datas = new AppDatas(this.AppDatas1);
                BinaryReader dataReader = new BinaryReader(dataStream);
                try
                {
                    // BinaryReader.ReadString reads a length-prefixed string. Only the two known
                    // version strings are accepted, and then the stream is rewound so ReadFromBin
                    // reads from the start, header included.
                    string s = dataReader.ReadString();
                    if (s.Equals(AppDataConst.Ver1) | s.Equals(AppDataConst.Ver101))
                    {
                        dataReader.BaseStream.Seek(0L, SeekOrigin.Begin);
                        this.AppDatas1.ReadFromBin(dataReader, 100);
                    }
                    else
                    {
                        throw new FileLoadException("データファイルのバージョンが違います");
                    }
                }
                catch (Exception exception)
                {
                    // The catch restores AppDatas1 from the snapshot before the finally block
                    // clears the snapshot, so that order matters. Any failure is rethrown as
                    // FileLoadException with the cause's message kept.
                    this.AppDatas1.Copy(datas);
                    throw new FileLoadException(exception.Message + "\r\nファイルを開けません");
                }
                finally
                {
                    // Closing the reader also closes dataStream. The later Close in the outer
                    // finally runs on a stream that is already closed.
                    dataReader.Close();
                    datas.Clear();
                }
                // Runs only after a successful read. It shows the path in the title, keeps the
                // previous name in WmmFileOld, and applies the loaded NokosuCols to the form.
                this.Text = fn;
                this.WmmFileOld = this.WmmFileName;
                this.WmmFileName = fn;
                this.WmmFilePath = Path.GetDirectoryName(fn);
                this.SetNokosuCols(this.AppDatas1.NokosuCols);
            }
            catch (Exception openException)
            {
                // Resets the title on any failure before passing the exception up.
                this.SetFormText();
                throw openException;
            }
            finally
            {
                dataStream.Close();
            }
            this.DataOpenErrFrg = false;
        }

        /// <summary>
        /// Second phase of opening, which needs AppDatas1 already loaded. It finds the map image,
        /// loads it into Bitm1 while the splash thread runs, and applies the black-and-white and
        /// threshold settings.
        /// </summary>
        private void OpenWmmTuduki()
        {
            // If the stored image path is missing, the bare file name is tried in the data file's
            // folder, then ExePath, then the current directory. The first match is kept in
            // AppDatas1.ImageFileName.
            if (!File.Exists(this.AppDatas1.ImageFileName))
            {
                string fileName = Path.GetFileName(this.AppDatas1.ImageFileName);
                this.AppDatas1.ImageFileName = this.WmmFilePath + Path.DirectorySeparatorChar + fileName;
                if (!File.Exists(this.AppDatas1.ImageFileName))
                {
                    this.AppDatas1.ImageFileName = this.ExePath + Path.DirectorySeparatorChar + fileName;
                    if (!File.Exists(this.AppDatas1.ImageFileName))
                    {
                        this.AppDatas1.ImageFileName = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + fileName;
                        if (!File.Exists(this.AppDatas1.ImageFileName))
                        {
                            // Enables the map-open button so the user can choose the image by
                            // hand. The last path tried is left in ImageFileName.
                            this.btnFileTizuOpen.Enabled = true;
                            throw new FileNotFoundException("地図のイメージファイルがありません");
                        }
                    }
                }
            }
            this.TheadText = "地図ファイルを含む、データファイルを開いています";
            this.Thread2 = new Thread(new ThreadStart(this.ThreadSplash));
            // The flag is set before Start, so the splash loop cannot see false and exit at once.
            this.DoThread2Frg = true;
            this.Thread2.Start();
            try
            {
                // The quick-open list is updated only when the data file differs from the one
                // already open, and only here after the image has been located.
                if (this.WmmHozanFrg)
                {
                    this.cmbQSet();
                }
                if (this.Bitm1 != null)
                {
                    this.Bitm1.Dispose();
                }
                this.Bitm1 = new Bitmap(this.AppDatas1.ImageFileName);
                this.SiroKuroChanged();
                this.SetShikiiTiLbl();
            }
            catch
            {
                // Stops and joins the splash thread before throwing. This leaves the flag false,
                // so the finally block does not Join a second time.
                this.DoThread2Frg = false;
                this.Thread2.Join();
                this.btnFileTizuOpen.Enabled = true;
                if (this.Bitm1 != null)
                {
                    this.Bitm1.Dispose();
                    this.Bitm1 = null;
                }
                throw new Exception("地図のイメージファイルが表示できません");
            }
            finally
            {
                if (this.DoThread2Frg)
                {
                    this.DoThread2Frg = false;
                    this.Thread2.Join();
                }
                // A bitmap exists only on success, so redraw and the OK button come back only
                // then.
                if (this.Bitm1 != null)
                {
                    this.RedrawTimerOn();
                    this.btnFileOK.Enabled = true;
                }
            }
            this.ImageOpenErrFrg = false;
        }

        private void cmbQuickOpen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.GM == GMode.File)
            {
                // SelectedIndex is -1 after OpenFile clears the selection. The && means that reset
                // neither asks about unsaved changes nor opens anything.
                if (this.cmbQuickOpen.SelectedIndex >= 0 && this.CheckAllChangeFrg())
                {
                    string fileName = this.cmbQuickOpen.Items[this.cmbQuickOpen.SelectedIndex].ToString();
                    this.StartAppFineName(fileName);
                }
            }
        }

        /// <summary>
        /// Opens a data file, its image, and then AppStart, stopping at the first failure. A data
        /// failure sets DataOpenErrFrg and an AppStart failure sets ImageOpenErrFrg. An image
        /// failure sets neither.
        /// </summary>
        private void StartAppFineName(string fn)
        {
            try
            {
                this.OpenWmmFile(fn);
            }
            catch (Exception exception)
            {
                this.SetDoPaint();
                MessageBox.Show(exception.Message + "\n別のデータファイルを選択してください", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.DataOpenErrFrg = true;
                return;
            }
            try
            {
                this.OpenWmmTuduki();
            }
            catch (Exception imageException)
            {
                this.SetDoPaint();
                MessageBox.Show(imageException.Message + "\n別のイメージファイルを選択してください", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                this.AppStart();
            }
            catch (Exception startException)
            {
                this.SetDoPaint();
                MessageBox.Show(startException.Message + "\n別のファイルを選択してください", "エラー!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.ImageOpenErrFrg = true;
                return;
            }
            this.BtnFileHozonChange(false);
        }

        /// <summary>
        /// Keeps the quick-open list most recent first. The current file is removed if present, put
        /// at the top, and the list is cut back to 10. For example, with 10 entries and a new name,
        /// the insert makes 11 and RemoveAt(10) drops the oldest.
        /// </summary>
        private void cmbQSet()
        {
            int index = this.cmbQuickOpen.Items.IndexOf(this.WmmFileName);
            if (index > -1)
            {
                this.cmbQuickOpen.Items.RemoveAt(index);
            }
            if (this.cmbQuickOpen.Items.Count > 0)
            {
                this.cmbQuickOpen.Items.Insert(0, this.WmmFileName);
            }
            else
            {
                this.cmbQuickOpen.Items.Add(this.WmmFileName);
            }
            while (this.cmbQuickOpen.Items.Count > 10)
            {
                this.cmbQuickOpen.Items.RemoveAt(10);
            }
            this.WmmFromcmb();
        }
        /// <summary>
        /// A window shorter than the marker, as read near the end of a file, never matches.
        /// Otherwise the bytes are compared in order and the check stops at the first difference.
        /// </summary>
        private bool ChecklnkMarker()
        {
            if (this.GetLM.Length != this.lnkMarker.Length)
            {
                return false;
            }
            bool flag = true;
            for (int i = 0; i < this.lnkMarker.Length; i++)
            {
                flag = this.lnkMarker[i] == this.GetLM[i];
                if (!flag)
                {
                    break;
                }
            }
            return flag;
        }
        private void btnFileSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.AppDatas1.ImageFileName))
            {
                this.SetDoPaint();
                MessageBox.Show("地図のファイルが指定されていません\n指定してください", "地図ファイル無", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The dialog's own overwrite prompt is off because the code asks its own Yes/No
                // after the dialog closes.
                this.saveFileDialog1.OverwritePrompt = false;
                if (string.IsNullOrEmpty(this.WmmFilePath))
                {
                    this.saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                }
                else
                {
                    this.saveFileDialog1.InitialDirectory = this.WmmFilePath;
                }
                if (string.IsNullOrEmpty(this.WmmFileName))
                {
                    this.saveFileDialog1.FileName = "*.crsmp";
                }
                else
                {
                    this.saveFileDialog1.FileName = Path.GetFileName(this.WmmFileName);
                }
                this.saveFileDialog1.DefaultExt = "crsmp";
                this.saveFileDialog1.Filter = "交線地図印刷 File(*.crsmp)|*.crsmp|All Files(*.*)|*.*";
                this.saveFileDialog1.Title = "この状態を専用形式のファイルに保存";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string fileName = this.saveFileDialog1.FileName;
                    if (File.Exists(fileName))
                    {
                        this.SetDoPaint();
                        if (MessageBox.Show("既存のファイルを上書きしますか？", "既存ファイル有", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // flag is set only after AppDatasWrite succeeds. A failed save leaves
                    // WmmFileName, WmmFilePath and the quick-open list unchanged.
                    bool flag = false;
                    try
                    {
                        this.AppDatasWrite(fileName);
                        flag = !fileName.Equals(this.WmmFileName);
                        this.WmmFileName = fileName;
                        this.WmmFilePath = Path.GetDirectoryName(fileName);
                        this.BtnFileHozonChange(false);
                    }
                    catch
                    {
                        MessageBox.Show("保存できません\r\nファイルの属性などをチェックしてください", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    if (flag)
                    {
                        this.cmbQSet();
                    }
                    // The title is reset whether or not the save succeeded. The redraw below is
                    // skipped only when the user declines to overwrite.
                    this.SetFormText();
                }
                RedrawTimerOn();
            }
        }

        private void BtnFileHozon_Click(object sender, EventArgs e)
        {
            this.FileHozon();
        }

        /// <summary>
        /// Saves to the current file without a dialog. A new, never-saved file must go through
        /// btnFileSave_Click so a name can be chosen.
        /// </summary>
        private void FileHozon()
        {
            if (string.IsNullOrEmpty(this.WmmFileName))
            {
                SetDoPaint();
                MessageBox.Show("新規作成の場合は、[ファイル]の\n[書込]ボタンを使ってください", "ファイル無指定", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (this.DataChangeFrg)
            {
                // In the listed modes the user is asked whether to commit the current screen's
                // edits into the form state first. File, Zahyou, Shakudo and Hyouji ask but run no
                // mode-specific save. Other modes only reset the change button.
                switch (this.GM)
                {
                    case GMode.File:
                    case GMode.Zahyou:
                    case GMode.Shakudo:
                    case GMode.Hyouji:
                    case GMode.Gazou:
                    case GMode.Kigou:
                    case GMode.Zukei:
                    case GMode.Moji:
                    case GMode.Sen:
                    case GMode.Ten:
                    case GMode.Insatu:
                        this.SetDoPaint();
                        if (DialogResult.Yes == MessageBox.Show("現画面のデータは\r\n編集されています\r\n保存しますか？", "ファイルに保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            switch (this.GM)
                            {
                                case GMode.Gazou:
                                    this.GazouDataWrite();
                                    break;

                                case GMode.Kigou:
                                    this.KigouHozon();
                                    break;

                                case GMode.Moji:
                                    this.MojiDataSave();
                                    break;

                                case GMode.Sen:
                                    this.SenHozon();
                                    break;

                                case GMode.Ten:
                                    this.TenListSet(false);
                                    break;

                                case GMode.Insatu:
                                    InsatuHozon();
                                    break;
                            }
                        }
                        break;

                    default:
                        this.DataChengeBtnSet(false);
                        break;
                }
            }
            try
            {
                // The whole file is written whatever the answer above, so declining keeps only the
                // current screen's uncommitted edits out of the file. This also covers the
                // new-file path in AppDatasWrite, which returns before updating the button.
                this.AppDatasWrite(this.WmmFileName);
                this.BtnFileHozonChange(false);
            }
            catch
            {
                MessageBox.Show("保存できません\r\nファイルの属性などをチェックしてください", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
