namespace QuaveLio
{
    partial class Form1
    {
        #region **フォームをデザインする*******
        private void InitializeComponentPart3()
        {
            //リソース文字列にアクセスするために以下の行を追加

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));

            //
            // btnUtility
            //
            this.btnUtility.Name = "btnUtility";
            this.btnUtility.Size = new System.Drawing.Size(80, 16);
            this.btnUtility.Text = "ユーティリティ";
            this.btnUtility.ToolTipText = "右の▼をクリックしてください　メニューが表示されます";
            this.btnUtility.ButtonClick += new System.EventHandler(this.btnUtility_ButtonClick);
            //
            // mnuHanigai
            //
            this.mnuHanigaiSakujo.Name = "mnuHanigaiSakujo";
            this.mnuHanigaiSakujo.Size = new System.Drawing.Size(146, 22);
            this.mnuHanigaiSakujo.Text = "範囲外を削除";
            this.mnuHanigaiSakujo.ToolTipText = "地図ファイルの範囲外の要素を削除します";
            this.mnuHanigaiSakujo.Click += new System.EventHandler(this.mnuHanigaiSakujo_Click);
            this.mnuLayerSakujo.Name = "mnuLayerSakujo";
            this.mnuLayerSakujo.Size = new System.Drawing.Size(146, 22);
            this.mnuLayerSakujo.Text = "レイヤ指定削除";
            this.mnuLayerSakujo.Click += new System.EventHandler(this.mnuLayerSakujo_Click);
            this.mnuLinkChenge.Name = "mnuLinkChenge";
            this.mnuLinkChenge.Size = new System.Drawing.Size(146, 22);
            this.mnuLinkChenge.Text = "リンク先を変更";
            this.mnuLinkChenge.ToolTipText = "線レイヤにリンクしている要素の、リンク先を変更、削除します";
            this.mnuLinkChenge.Click += new System.EventHandler(this.mnuLinkChenge_Click);
            this.mnuBynaryData.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBynaryDataYomikomi,
            this.mnuBynaryDataKakikomi});
            this.mnuBynaryData.Name = "mnuBynaryData";
            this.mnuBynaryData.Size = new System.Drawing.Size(146, 22);
            this.mnuBynaryData.Text = "バイナリデータ";
            this.mnuBynaryDataYomikomi.Name = "mnuBynaryDataYomikomi";
            this.mnuBynaryDataYomikomi.Size = new System.Drawing.Size(116, 22);
            this.mnuBynaryDataYomikomi.Text = "読み込み";
            this.mnuBynaryDataYomikomi.ToolTipText = "各要素をバイナリファイルから読み込み";
            this.mnuBynaryDataYomikomi.Click += new System.EventHandler(this.mnuBynaryDataYomikomi_Click);
            this.mnuBynaryDataKakikomi.Name = "mnuBynaryDataKakikomi";
            this.mnuBynaryDataKakikomi.Size = new System.Drawing.Size(116, 22);
            this.mnuBynaryDataKakikomi.Text = "書き込み";
            this.mnuBynaryDataKakikomi.ToolTipText = "各要素をバイナリファイルに書き込み";
            this.mnuBynaryDataKakikomi.Click += new System.EventHandler(this.mnuBynaryDataKakikomi_Click);

            //
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 15);
            this.label18.TabIndex = 1;
            this.label18.Text = "表示する項目ボタンをクリックしてください 。押されているものだけ表示します";
            // 
            //  panel1
            // 
            this.panel1.Controls.Add(this.btnHyoujiCancel);
            this.panel1.Controls.Add(this.btnHyoujiOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(74, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(99, 40);
            this.panel1.TabIndex = 2;
            // 
            // btnHyoujiCancel
            // 
            this.btnHyoujiCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHyoujiCancel.Location = new System.Drawing.Point(8, 5);
            this.btnHyoujiCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnHyoujiCancel.Name = "btnHyoujiCancel";
            this.btnHyoujiCancel.Size = new System.Drawing.Size(40, 30);
            this.btnHyoujiCancel.TabIndex = 13;
            this.btnHyoujiCancel.Tag = "";
            this.btnHyoujiCancel.Text = "取消";
            this.toolTip1.SetToolTip(this.btnHyoujiCancel, "変更を保存せずに終了");
            this.btnHyoujiCancel.UseVisualStyleBackColor = true;
            this.btnHyoujiCancel.Click += new System.EventHandler(this.btnHyoujiCancel_Click);
            // 
            // btnHyoujiOk
            // 
            this.btnHyoujiOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHyoujiOk.Location = new System.Drawing.Point(52, 5);
            this.btnHyoujiOk.Margin = new System.Windows.Forms.Padding(2);
            this.btnHyoujiOk.Name = "btnHyoujiOk";
            this.btnHyoujiOk.Size = new System.Drawing.Size(40, 30);
            this.btnHyoujiOk.TabIndex = 12;
            this.btnHyoujiOk.Tag = "";
            this.btnHyoujiOk.Text = "OK";
            this.toolTip1.SetToolTip(this.btnHyoujiOk, "変更を保存して終了");
            this.btnHyoujiOk.UseVisualStyleBackColor = true;
            this.btnHyoujiOk.Click += new System.EventHandler(this.btnHyoujiOk_Click);
            // 
            // timRedraw
            // 
            this.timRedraw.Interval = 300;
            this.timRedraw.Tick += new System.EventHandler(this.timRedraw_Tick);



            // 
            // mnuSetImgProperty
            // 
            this.mnuSetImgProperty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 
            this.mniTuikaToukashoku, 
            this.mniTuikaBairitu, 
            this.mniTuikaHenkou, 
            this.mniTuikaSakujo});
            this.mnuSetImgProperty.Name = "mnuSetImgProperty";
            this.mnuSetImgProperty.Size = new System.Drawing.Size(142, 92);
            this.mnuSetImgProperty.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.mnuSetImgProperty_Closed);
            this.mnuSetImgProperty.Opening += new System.ComponentModel.CancelEventHandler(this.mnu_Opening);
            // 
            // mniTuikaToukashoku
            // 
            this.mniTuikaToukashoku.Name = "mniTuikaToukashoku";
            this.mniTuikaToukashoku.Size = new System.Drawing.Size(141, 22);
            this.mniTuikaToukashoku.Text = "透過色を指定";
            this.mniTuikaToukashoku.Click += new System.EventHandler(this.TransColorSetToolStripMenuItem_Click);
            // 
            // mniTuikaBairitu
            // 
            this.mniTuikaBairitu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 
            this.mniTuikaBairituAwaseru, 
            this.mniTuikaBairituAwasenai});
            this.mniTuikaBairitu.Name = "mniTuikaBairitu";
            this.mniTuikaBairitu.Size = new System.Drawing.Size(141, 22);
            this.mniTuikaBairitu.Text = "大きさを倍率に";
            // 
            // mniTuikaBairituAwaseru
            // 
            this.mniTuikaBairituAwaseru.Name = "mniTuikaBairituAwaseru";
            this.mniTuikaBairituAwaseru.Size = new System.Drawing.Size(122, 22);
            this.mniTuikaBairituAwaseru.Text = "合わせる";
            this.mniTuikaBairituAwaseru.Click += new System.EventHandler(this.mniTuikaBairituAwaseru_Click);
            // 
            // mniTuikaBairituAwasenai
            // 
            this.mniTuikaBairituAwasenai.Name = "mniTuikaBairituAwasenai";
            this.mniTuikaBairituAwasenai.Size = new System.Drawing.Size(122, 22);
            this.mniTuikaBairituAwasenai.Text = "合わせない";
            this.mniTuikaBairituAwasenai.Click += new System.EventHandler(this.mniTuikaBairituAwasenai_Click);
            // 
            // mniTuikaHenkou
            // 
            this.mniTuikaHenkou.Name = "mniTuikaHenkou";
            this.mniTuikaHenkou.Size = new System.Drawing.Size(141, 22);
            this.mniTuikaHenkou.Text = "画像の変更";
            this.mniTuikaHenkou.Click += new System.EventHandler(this.mniTuikaHenkou_Click);
            // 
            // mniTuikaSakujo
            // 
            this.mniTuikaSakujo.Name = "mniTuikaSakujo";
            this.mniTuikaSakujo.Size = new System.Drawing.Size(141, 22);
            this.mniTuikaSakujo.Text = "削除";
            this.mniTuikaSakujo.Click += new System.EventHandler(this.btnGazouSakujo_Click);
            // 
            // mnuGazouEdit
            // 
            this.mnuGazouEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 
            this.mniGazouSakujo, 
            this.mniGazouModosu, 
            this.mniGazouKakudo, 
            this.mnuGazouFlip, 
            this.mnuGazouVisible, 
            this.mnuGazouLayerLink,
            this.mnuGazouCopy});
            this.mnuGazouEdit.Name = "mnuGazouEdit";
            this.mnuGazouEdit.Size = new System.Drawing.Size(159, 158);
            this.mnuGazouEdit.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.mnuGazouEdit_Closed);
            this.mnuGazouEdit.Opened += new System.EventHandler(this.mnuGazouEdit_Opened);
            // 
            // mniGazouSakujo
            // 
            this.mniGazouSakujo.Name = "mniGazouSakujo";
            this.mniGazouSakujo.Size = new System.Drawing.Size(158, 22);
            this.mniGazouSakujo.Text = "削除";
            this.mniGazouSakujo.Click += new System.EventHandler(this.mniGazouSakujo_Click);
            // 
            // mniGazouModosu
            // 
            this.mniGazouModosu.Name = "mniGazouModosu";
            this.mniGazouModosu.Size = new System.Drawing.Size(158, 22);
            this.mniGazouModosu.Text = "縦横比を元に戻す";
            this.mniGazouModosu.Click += new System.EventHandler(this.mniGazouModosu_Click);
            // 
            // mniGazouKakudo
            // 
            this.mniGazouKakudo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 
            this.mniGazouKakudoZu, 
            this.mniGazouKakudoSuuti});
            this.mniGazouKakudo.Name = "mniGazouKakudo";
            this.mniGazouKakudo.Size = new System.Drawing.Size(158, 22);
            this.mniGazouKakudo.Text = "角度";
            // 
            // mniGazouKakudoZu
            // 
            this.mniGazouKakudoZu.Name = "mniGazouKakudoZu";
            this.mniGazouKakudoZu.Size = new System.Drawing.Size(128, 22);
            this.mniGazouKakudoZu.Text = "図で指示";
            this.mniGazouKakudoZu.Click += new System.EventHandler(this.mniGazouKakudoZu_Click);
            // 
            // mniGazouKakudoSuuti
            // 
            this.mniGazouKakudoSuuti.Name = "mniGazouKakudoSuuti";
            this.mniGazouKakudoSuuti.Size = new System.Drawing.Size(128, 22);
            this.mniGazouKakudoSuuti.Text = "数値で入力";
            this.mniGazouKakudoSuuti.Click += new System.EventHandler(this.mniGazouKakudoSuuti_Click);
            // 
            // mnuGazouFlip
            // 
            this.mnuGazouFlip.Name = "mnuGazouFlip";
            this.mnuGazouFlip.Size = new System.Drawing.Size(158, 22);
            this.mnuGazouFlip.Text = "左右反転";
            this.mnuGazouFlip.Click += new System.EventHandler(this.mnuGazouFlip_Click);
            // 
            // mnuGazouVisible
            // 
            this.mnuGazouVisible.Name = "mnuGazouVisible";
            this.mnuGazouVisible.Size = new System.Drawing.Size(158, 22);
            this.mnuGazouVisible.Text = "表示する";
            this.mnuGazouVisible.Visible = false;
            this.mnuGazouVisible.Click += new System.EventHandler(this.mnuGazouVisible_Click);
            // 
            // mnuGazouLayerLink
            // 
            this.mnuGazouLayerLink.Name = "mnuGazouLayerLink";
            this.mnuGazouLayerLink.Size = new System.Drawing.Size(158, 22);
            this.mnuGazouLayerLink.Text = "線レイヤとリンク";
            this.mnuGazouLayerLink.Click += new System.EventHandler(this.mnuGazouLayerLink_Click);
            //
            // mnuGazouCopy
            //
            this.mnuGazouCopy.Name = "mnuGazouCopy";
            this.mnuGazouCopy.Size = new System.Drawing.Size(158, 22);
            this.mnuGazouCopy.Text = "中央にコピー";
            this.mnuGazouCopy.Click += new System.EventHandler(this.mnuGazouCopy_Click);

            // 
            // pnlMoji
            // 
            this.pnlMoji.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMoji.Controls.Add(this.txtMoji);
            this.pnlMoji.Controls.Add(this.pnlMojiL);
            this.pnlMoji.Controls.Add(this.pnlMojiR);
            this.pnlMoji.Controls.Add(this.lblMoji);
            this.pnlMoji.Location = new System.Drawing.Point(10, 340);
            this.pnlMoji.Margin = new System.Windows.Forms.Padding(2);
            this.pnlMoji.Name = "pnlMoji";
            this.pnlMoji.Size = new System.Drawing.Size(559, 95);
            this.pnlMoji.TabIndex = 12;
            this.pnlMoji.Visible = false;
            this.pnlMoji.VisibleChanged += new System.EventHandler(pnlMoji_VisibleChanged);
            // 
            // txtMoji
            // 
            this.txtMoji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMoji.Location = new System.Drawing.Point(31, 18);
            this.txtMoji.Margin = new System.Windows.Forms.Padding(2);
            this.txtMoji.Name = "txtMoji";
            this.txtMoji.Size = new System.Drawing.Size(49, 73);
            this.txtMoji.TabIndex = 2;
            this.txtMoji.Text = "";
            this.toolTip1.SetToolTip(this.txtMoji, "文編集枠です");
            this.txtMoji.TextChanged += new System.EventHandler(this.txtMoji_TextChanged);
            // 
            // pnlMojiL
            // 
            this.pnlMojiL.Controls.Add(this.btnMojiNew);
            this.pnlMojiL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMojiL.Location = new System.Drawing.Point(0, 18);
            this.pnlMojiL.Name = "pnlMojiL";
            this.pnlMojiL.Size = new System.Drawing.Size(31, 73);
            this.pnlMojiL.TabIndex = 25;
            // 
            // btnMojiNew
            // 
            this.btnMojiNew.Location = new System.Drawing.Point(3, 6);
            this.btnMojiNew.Margin = new System.Windows.Forms.Padding(2);
            this.btnMojiNew.Name = "btnMojiNew";
            this.btnMojiNew.Size = new System.Drawing.Size(25, 60);
            this.btnMojiNew.TabIndex = 1;
            this.btnMojiNew.Tag = "";
            this.btnMojiNew.Text = "新規";
            this.toolTip1.SetToolTip(this.btnMojiNew, "文を新しく作ります　画面中央に作成されます");
            this.btnMojiNew.UseVisualStyleBackColor = true;
            this.btnMojiNew.Click += new System.EventHandler(this.btnFontNew_Click);
            // 
            // pnlMojiR
            // 
            this.pnlMojiR.Controls.Add(this.btnFontSize);
            this.pnlMojiR.Controls.Add(this.cbxLinkLayerMoji);
            this.pnlMojiR.Controls.Add(this.chkLinkLayerMoji);
            this.pnlMojiR.Controls.Add(this.btnBunHenshuuOk);
            this.pnlMojiR.Controls.Add(this.btnBunHenshuuNG);
            this.pnlMojiR.Controls.Add(this.btnMojiHozon);
            this.pnlMojiR.Controls.Add(this.btnMojiCancel);
            this.pnlMojiR.Controls.Add(this.chkSenTen);
            this.pnlMojiR.Controls.Add(this.btnMojiOK);
            this.pnlMojiR.Controls.Add(this.chkFontTateYoko);
            this.pnlMojiR.Controls.Add(this.tolBunWaku);
            this.pnlMojiR.Controls.Add(this.tolFontFormat);
            this.pnlMojiR.Controls.Add(this.btnFontColor);
            this.pnlMojiR.Controls.Add(this.lstFontSize);
            this.pnlMojiR.Controls.Add(this.lstFontName);
            this.pnlMojiR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMojiR.Location = new System.Drawing.Point(80, 18);
            this.pnlMojiR.Name = "pnlMojiR";
            this.pnlMojiR.Size = new System.Drawing.Size(475, 73);
            this.pnlMojiR.TabIndex = 23;
            // 
            // btnFontSize
            // 
            this.btnFontSize.Location = new System.Drawing.Point(258, 50);
            this.btnFontSize.Name = "btnFontSize";
            this.btnFontSize.Size = new System.Drawing.Size(90, 20);
            this.btnFontSize.TabIndex = 86;
            this.btnFontSize.Text = "フォントサイズ";
            this.toolTip1.SetToolTip(this.btnFontSize, "ずべての文字列のフォントサイズを一括で変更する");
            this.btnFontSize.UseVisualStyleBackColor = true;
            this.btnFontSize.Click += new System.EventHandler(this.btnFontSize_Click);

            //
            //cbxLinkLayerMoji
            //
            this.cbxLinkLayerMoji.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLinkLayerMoji.Enabled = false;
            this.cbxLinkLayerMoji.FormattingEnabled = true;
            this.cbxLinkLayerMoji.Location = new System.Drawing.Point(250, 23);
            this.cbxLinkLayerMoji.Name = "cbxLinkLayerMoji";
            this.cbxLinkLayerMoji.Size = new System.Drawing.Size(111, 20);
            this.cbxLinkLayerMoji.TabIndex = 85;
            this.toolTip1.SetToolTip(this.cbxLinkLayerMoji, "リンクする線レイヤを指定します");
            this.cbxLinkLayerMoji.SelectedIndexChanged += new System.EventHandler(this.cbxLinkLayerMoji_SelectedIndexChanged);
            //
            //chkLinkLayerMoji
            //
            this.chkLinkLayerMoji.AutoSize = true;
            this.chkLinkLayerMoji.Location = new System.Drawing.Point(250, 5);
            this.chkLinkLayerMoji.Name = "chkLinkLayerMoji";
            this.chkLinkLayerMoji.Size = new System.Drawing.Size(96, 16);
            this.chkLinkLayerMoji.TabIndex = 84;
            this.chkLinkLayerMoji.Text = "線レイヤとリンク";
            this.toolTip1.SetToolTip(this.chkLinkLayerMoji, "下のドロップダウンリストで指定の線レイヤと表示をリンクします");
            this.chkLinkLayerMoji.UseVisualStyleBackColor = true;
            this.chkLinkLayerMoji.CheckedChanged += new System.EventHandler(this.chkLinkLayerMoji_CheckedChanged);
            // 
            // btnBunHenshuuOk
            // 
            this.btnBunHenshuuOk.Location = new System.Drawing.Point(366, 50);
            this.btnBunHenshuuOk.Margin = new System.Windows.Forms.Padding(2);
            this.btnBunHenshuuOk.Name = "btnBunHenshuuOk";
            this.btnBunHenshuuOk.Size = new System.Drawing.Size(40, 20);
            this.btnBunHenshuuOk.TabIndex = 8;
            this.btnBunHenshuuOk.Tag = "";
            this.btnBunHenshuuOk.Text = "終了";
            this.toolTip1.SetToolTip(this.btnBunHenshuuOk, "文の新規作成や編集を終了します");
            this.btnBunHenshuuOk.UseVisualStyleBackColor = true;
            this.btnBunHenshuuOk.Click += new System.EventHandler(this.btnBunHenshuuOk_Click);
            // 
            // btnBunHenshuuNG
            // 
            this.btnBunHenshuuNG.Location = new System.Drawing.Point(366, 26);
            this.btnBunHenshuuNG.Margin = new System.Windows.Forms.Padding(2);
            this.btnBunHenshuuNG.Name = "btnBunHenshuuNG";
            this.btnBunHenshuuNG.Size = new System.Drawing.Size(40, 20);
            this.btnBunHenshuuNG.TabIndex = 9;
            this.btnBunHenshuuNG.Tag = "";
            this.btnBunHenshuuNG.Text = "破棄";
            this.toolTip1.SetToolTip(this.btnBunHenshuuNG, "文の新規作成や編集を変更せずに終了します");
            this.btnBunHenshuuNG.UseVisualStyleBackColor = true;
            this.btnBunHenshuuNG.Click += new System.EventHandler(this.btnBunHenshuuNG_Click);
            // 
            // btnMojiHozon
            // 
            this.btnMojiHozon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnMojiHozon.Location = new System.Drawing.Point(433, 2);
            this.btnMojiHozon.Margin = new System.Windows.Forms.Padding(2);
            this.btnMojiHozon.Name = "btnMojiHozon";
            this.btnMojiHozon.Size = new System.Drawing.Size(40, 20);
            this.btnMojiHozon.TabIndex = 10;
            this.btnMojiHozon.Tag = "";
            this.btnMojiHozon.Text = "保存";
            this.toolTip1.SetToolTip(this.btnMojiHozon, "編集中のデータを保存");
            this.btnMojiHozon.UseVisualStyleBackColor = true;
            this.btnMojiHozon.Click += new System.EventHandler(this.btnMojiHozon_Click);
            // 
            // btnMojiCancel
            // 
            this.btnMojiCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnMojiCancel.Location = new System.Drawing.Point(433, 26);
            this.btnMojiCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnMojiCancel.Name = "btnMojiCancel";
            this.btnMojiCancel.Size = new System.Drawing.Size(40, 20);
            this.btnMojiCancel.TabIndex = 11;
            this.btnMojiCancel.Tag = "";
            this.btnMojiCancel.Text = "取消";
            this.toolTip1.SetToolTip(this.btnMojiCancel, "変更を保存せずに終了");
            this.btnMojiCancel.UseVisualStyleBackColor = true;
            this.btnMojiCancel.Click += new System.EventHandler(this.btnMojiCancel_Click);
            // 
            // chkSenTen
            // 
            this.chkSenTen.AutoSize = true;
            this.chkSenTen.Enabled = false;
            this.chkSenTen.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkSenTen.Location = new System.Drawing.Point(194, 50);
            this.chkSenTen.Margin = new System.Windows.Forms.Padding(2);
            this.chkSenTen.Name = "chkSenTen";
            this.chkSenTen.Size = new System.Drawing.Size(60, 16);
            this.chkSenTen.TabIndex = 7;
            this.chkSenTen.Text = "線・点";
            this.toolTip1.SetToolTip(this.chkSenTen, "これがチェックされていると、線や点のデータを文字化できます");
            this.chkSenTen.UseVisualStyleBackColor = true;
            this.chkSenTen.CheckedChanged += new System.EventHandler(this.chkSenTen_CheckedChanged);
            // 
            // btnMojiOK
            // 
            this.btnMojiOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnMojiOK.Location = new System.Drawing.Point(433, 50);
            this.btnMojiOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnMojiOK.Name = "btnMojiOK";
            this.btnMojiOK.Size = new System.Drawing.Size(40, 20);
            this.btnMojiOK.TabIndex = 12;
            this.btnMojiOK.Tag = "";
            this.btnMojiOK.Text = "OK";
            this.toolTip1.SetToolTip(this.btnMojiOK, "変更を保存して終了");
            this.btnMojiOK.UseVisualStyleBackColor = true;
            this.btnMojiOK.Click += new System.EventHandler(this.btnMojiOK_Click);
            // 
            // chkFontTateYoko
            // 
            this.chkFontTateYoko.AutoSize = true;
            this.chkFontTateYoko.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkFontTateYoko.Location = new System.Drawing.Point(197, 29);
            this.chkFontTateYoko.Margin = new System.Windows.Forms.Padding(2);
            this.chkFontTateYoko.Name = "chkFontTateYoko";
            this.chkFontTateYoko.Size = new System.Drawing.Size(48, 16);
            this.chkFontTateYoko.TabIndex = 6;
            this.chkFontTateYoko.Text = "縦書";
            this.toolTip1.SetToolTip(this.chkFontTateYoko, "文字を縦書きにします");
            this.chkFontTateYoko.UseVisualStyleBackColor = true;
            this.chkFontTateYoko.CheckedChanged += new System.EventHandler(this.chkFontStyle_Click);
            // 
            // tolBunWaku
            // 
            this.tolBunWaku.Dock = System.Windows.Forms.DockStyle.None;
            this.tolBunWaku.Items.AddRange(new System.Windows.Forms.ToolStripItem[] 
            { this.chkWaku, 
            this.btnWakuColor, 
            this.btnWakuFutosa, 
            this.toolStripSeparator12, 
            this.chkHaikei, 
            this.btnMojiBackColor, 
            this.toolStripSeparator13, 
            this.chkWakuYajirusi, 
            this.BtnYaKeijou });
            this.tolBunWaku.Location = new System.Drawing.Point(3, 46);
            this.tolBunWaku.Name = "tolBunWaku";
            this.tolBunWaku.Size = new System.Drawing.Size(214, 25);
            this.tolBunWaku.TabIndex = 12;
            this.tolBunWaku.TabStop = true;
            this.tolBunWaku.Text = "toolStrip3";
            // 
            // chkWaku
            // 
            this.chkWaku.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.chkWaku.CheckOnClick = true;
            this.chkWaku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkWaku.Image = ((System.Drawing.Image)(resources.GetObject("chkWaku.Image")));
            this.chkWaku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkWaku.Name = "chkWaku";
            this.chkWaku.Size = new System.Drawing.Size(23, 22);
            this.chkWaku.Text = "□";
            this.chkWaku.ToolTipText = "これが押されていると文字の周りに枠を表示します";
            this.chkWaku.CheckedChanged += new System.EventHandler(this.chkWaku_CheckedChanged);
            // 
            // btnWakuColor
            // 
            this.btnWakuColor.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnWakuColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnWakuColor.Image = ((System.Drawing.Image)(resources.GetObject("btnWakuColor.Image")));
            this.btnWakuColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWakuColor.Name = "btnWakuColor";
            this.btnWakuColor.Size = new System.Drawing.Size(23, 22);
            this.btnWakuColor.Text = "色";
            this.btnWakuColor.ToolTipText = "枠線の色を変更します";
            this.btnWakuColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWakuColor_MouseDown);
            // 
            // btnWakuFutosa
            // 
            this.btnWakuFutosa.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnWakuFutosa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnWakuFutosa.Image = ((System.Drawing.Image)(resources.GetObject("btnWakuFutosa.Image")));
            this.btnWakuFutosa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWakuFutosa.Name = "btnWakuFutosa";
            this.btnWakuFutosa.Size = new System.Drawing.Size(23, 22);
            this.btnWakuFutosa.Tag = "";
            this.btnWakuFutosa.Text = "太";
            this.btnWakuFutosa.ToolTipText = "枠線の太さを変更します";
            this.btnWakuFutosa.Click += new System.EventHandler(this.btnWakuFutosa_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // chkHaikei
            // 
            this.chkHaikei.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.chkHaikei.CheckOnClick = true;
            this.chkHaikei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkHaikei.ForeColor = System.Drawing.Color.White;
            this.chkHaikei.Image = ((System.Drawing.Image)(resources.GetObject("chkHaikei.Image")));
            this.chkHaikei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkHaikei.Name = "chkHaikei";
            this.chkHaikei.Size = new System.Drawing.Size(23, 22);
            this.chkHaikei.Text = "■";
            this.chkHaikei.ToolTipText = "これが押されていると、背景が指定色で塗りつぶされます";
            this.chkHaikei.CheckedChanged += new System.EventHandler(this.chkHaikei_CheckedChanged);
            // 
            // btnMojiBackColor
            // 
            this.btnMojiBackColor.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnMojiBackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnMojiBackColor.Image = ((System.Drawing.Image)(resources.GetObject("btnMojiBackColor.Image")));
            this.btnMojiBackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMojiBackColor.Name = "btnMojiBackColor";
            this.btnMojiBackColor.Size = new System.Drawing.Size(23, 22);
            this.btnMojiBackColor.Text = "色";
            this.btnMojiBackColor.ToolTipText = "背景の色を指定します";
            this.btnMojiBackColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMojiBackColor_MouseDown);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // chkWakuYajirusi
            // 
            this.chkWakuYajirusi.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.chkWakuYajirusi.CheckOnClick = true;
            this.chkWakuYajirusi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkWakuYajirusi.Image = ((System.Drawing.Image)(resources.GetObject("chkWakuYajirusi.Image")));
            this.chkWakuYajirusi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkWakuYajirusi.Name = "chkWakuYajirusi";
            this.chkWakuYajirusi.Size = new System.Drawing.Size(23, 22);
            this.chkWakuYajirusi.Text = "矢";
            this.chkWakuYajirusi.ToolTipText = "これが押されている間は、枠の指定点から矢印を引き出せます";
            this.chkWakuYajirusi.Click += new System.EventHandler(this.chkWakuYajirusi_Click);
            // 
            // BtnYaKeijou
            // 
            this.BtnYaKeijou.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.BtnYaKeijou.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnYaKeijou.Image = ((System.Drawing.Image)(resources.GetObject("BtnYaKeijou.Image")));
            this.BtnYaKeijou.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnYaKeijou.Name = "BtnYaKeijou";
            this.BtnYaKeijou.Size = new System.Drawing.Size(23, 22);
            this.BtnYaKeijou.Text = "＞";
            this.BtnYaKeijou.ToolTipText = "先端形状：矢印";
            this.BtnYaKeijou.Click += new System.EventHandler(this.btnYaKeijou_Click);
            // 
            // tolFontFormat
            // 
            this.tolFontFormat.AllowMerge = false;
            this.tolFontFormat.CanOverflow = false;
            this.tolFontFormat.Dock = System.Windows.Forms.DockStyle.None;
            this.tolFontFormat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] 
            { this.chkFontBold, 
            this.chkFontItalic, 
            this.toolStripSeparator14, 
            this.chkMojiHidari, 
            this.chkMojiMigi, 
            this.chkMojiNaka });
            this.tolFontFormat.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tolFontFormat.Location = new System.Drawing.Point(64, 23);
            this.tolFontFormat.Name = "tolFontFormat";
            this.tolFontFormat.Size = new System.Drawing.Size(131, 25);
            this.tolFontFormat.TabIndex = 11;
            this.tolFontFormat.TabStop = true;
            // 
            // chkFontBold
            // 
            this.chkFontBold.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.chkFontBold.CheckOnClick = true;
            this.chkFontBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkFontBold.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.chkFontBold.Image = ((System.Drawing.Image)(resources.GetObject("chkFontBold.Image")));
            this.chkFontBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkFontBold.Name = "chkFontBold";
            this.chkFontBold.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.chkFontBold.Size = new System.Drawing.Size(23, 22);
            this.chkFontBold.Text = "B";
            this.chkFontBold.ToolTipText = "押されているとフォントが強調表示されます";
            this.chkFontBold.CheckedChanged += new System.EventHandler(this.chkFontStyle_Click);
            // 
            // chkFontItalic
            // 
            this.chkFontItalic.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.chkFontItalic.CheckOnClick = true;
            this.chkFontItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkFontItalic.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Italic);
            this.chkFontItalic.Image = ((System.Drawing.Image)(resources.GetObject("chkFontItalic.Image")));
            this.chkFontItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkFontItalic.Name = "chkFontItalic";
            this.chkFontItalic.Size = new System.Drawing.Size(23, 22);
            this.chkFontItalic.Text = "I";
            this.chkFontItalic.ToolTipText = "押されているとフォントがイタリックで表示されます";
            this.chkFontItalic.CheckedChanged += new System.EventHandler(this.chkFontStyle_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // chkMojiHidari
            // 
            this.chkMojiHidari.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.chkMojiHidari.Checked = true;
            this.chkMojiHidari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMojiHidari.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkMojiHidari.Image = ((System.Drawing.Image)(resources.GetObject("chkMojiHidari.Image")));
            this.chkMojiHidari.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkMojiHidari.Name = "chkMojiHidari";
            this.chkMojiHidari.Size = new System.Drawing.Size(23, 22);
            this.chkMojiHidari.Text = "左";
            this.chkMojiHidari.ToolTipText = "左よせとなります";
            this.chkMojiHidari.Click += new System.EventHandler(this.chkMojiHidari_Click);
            // 
            // chkMojiMigi
            // 
            this.chkMojiMigi.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.chkMojiMigi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkMojiMigi.Image = ((System.Drawing.Image)(resources.GetObject("chkMojiMigi.Image")));
            this.chkMojiMigi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkMojiMigi.Name = "chkMojiMigi";
            this.chkMojiMigi.Size = new System.Drawing.Size(23, 22);
            this.chkMojiMigi.Text = "右";
            this.chkMojiMigi.ToolTipText = "右よせとなります";
            this.chkMojiMigi.Click += new System.EventHandler(this.chkMojiMigi_Click);
            // 
            // chkMojiNaka
            // 
            this.chkMojiNaka.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.chkMojiNaka.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkMojiNaka.Image = ((System.Drawing.Image)(resources.GetObject("chkMojiNaka.Image")));
            this.chkMojiNaka.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkMojiNaka.Name = "chkMojiNaka";
            this.chkMojiNaka.Size = new System.Drawing.Size(23, 22);
            this.chkMojiNaka.Text = "中";
            this.chkMojiNaka.ToolTipText = "中よせとなります";
            this.chkMojiNaka.Click += new System.EventHandler(this.chkMojiNaka_Click);
            // 
            // btnFontColor
            // 
            this.btnFontColor.ContextMenuStrip = this.mnuIroMoji;
            this.btnFontColor.Location = new System.Drawing.Point(6, 23);
            this.btnFontColor.Margin = new System.Windows.Forms.Padding(2);
            this.btnFontColor.Name = "btnFontColor";
            this.btnFontColor.Size = new System.Drawing.Size(52, 21);
            this.btnFontColor.TabIndex = 5;
            this.btnFontColor.Text = "文字色";
            this.toolTip1.SetToolTip(this.btnFontColor, "文字の色を変更します");
            this.btnFontColor.UseVisualStyleBackColor = true;
            this.btnFontColor.Click += new System.EventHandler(this.btnFontColor_Click);
            // 
            // mnuIroMoji
            // 
            this.mnuIroMoji.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIroMojiCopy,
            this.mnuIroMojiPaste});
            this.mnuIroMoji.Name = "mnuIroMoji";
            this.mnuIroMoji.Size = new System.Drawing.Size(122, 48);
            // 
            // mnuIroMojiCopy
            // 
            this.mnuIroMojiCopy.Name = "mnuIroMojiCopy";
            this.mnuIroMojiCopy.Size = new System.Drawing.Size(121, 22);
            this.mnuIroMojiCopy.Tag = "";
            this.mnuIroMojiCopy.Text = "色コピー";
            this.mnuIroMojiCopy.Click += new System.EventHandler(this.mnuIroMojiCopy_Click);
            // 
            // mnuIroMojiPaste
            // 
            this.mnuIroMojiPaste.Name = "mnuIroMojiPaste";
            this.mnuIroMojiPaste.Size = new System.Drawing.Size(121, 22);
            this.mnuIroMojiPaste.Text = "色貼りつけ";
            this.mnuIroMojiPaste.Click += new System.EventHandler(this.mnuIroMojiPaste_Click);
            // 
            // lstFontSize
            // 
            this.lstFontSize.FormatString = "F1";
            this.lstFontSize.FormattingEnabled = true;
            this.lstFontSize.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.lstFontSize.Items.AddRange(new object[] { "6", "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72", "100", "120", "150" });
            this.lstFontSize.Location = new System.Drawing.Point(174, 2);
            this.lstFontSize.Margin = new System.Windows.Forms.Padding(2);
            this.lstFontSize.Name = "lstFontSize";
            this.lstFontSize.Size = new System.Drawing.Size(54, 20);
            this.lstFontSize.TabIndex = 4;
            this.lstFontSize.Text = "11";
            this.toolTip1.SetToolTip(this.lstFontSize, "フォントのサイズを指定します");
            this.lstFontSize.SelectedIndexChanged += new System.EventHandler(this.lstFontChanged);
            this.lstFontSize.TextUpdate += new System.EventHandler(this.lstFontChanged);
            // 
            // lstFontName
            // 
            this.lstFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstFontName.FormattingEnabled = true;
            this.lstFontName.Location = new System.Drawing.Point(3, 2);
            this.lstFontName.Margin = new System.Windows.Forms.Padding(2);
            this.lstFontName.Name = "lstFontName";
            this.lstFontName.Size = new System.Drawing.Size(165, 20);
            this.lstFontName.TabIndex = 3;
            this.toolTip1.SetToolTip(this.lstFontName, "フォントの種類を指定します");
            this.lstFontName.SelectedIndexChanged += new System.EventHandler(this.lstFontChanged);
            // 
            // lblMoji
            // 
            this.lblMoji.BackColor = System.Drawing.SystemColors.Info;
            this.lblMoji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMoji.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMoji.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMoji.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblMoji.Location = new System.Drawing.Point(0, 0);
            this.lblMoji.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMoji.Name = "lblMoji";
            this.lblMoji.Size = new System.Drawing.Size(555, 18);
            this.lblMoji.TabIndex = 0;
            // 
            // mnuMojiEdit
            // 
            this.mnuMojiEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniBunHenshuu,
            this.mniBunKakudo,
            this.mniBunCopy,
            this.mniBunSakujo});
            this.mnuMojiEdit.Name = "mnuMojiEdit";
            this.mnuMojiEdit.Size = new System.Drawing.Size(150, 92);
            this.mnuMojiEdit.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.mnuMojiEdit_Closed);
            this.mnuMojiEdit.Opening += new System.ComponentModel.CancelEventHandler(this.mnuMojiEdit_Opening);
            // 
            // mniBunHenshuu
            // 
            this.mniBunHenshuu.Name = "mniBunHenshuu";
            this.mniBunHenshuu.Size = new System.Drawing.Size(149, 22);
            this.mniBunHenshuu.Text = "編集開始";
            this.mniBunHenshuu.Click += new System.EventHandler(this.mniBunHenshuu_Click);
            // 
            // mniBunKakudo
            // 
            this.mniBunKakudo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniBunKakudoZu,
            this.mniBunKakudoSuuti});
            this.mniBunKakudo.Name = "mniBunKakudo";
            this.mniBunKakudo.Size = new System.Drawing.Size(149, 22);
            this.mniBunKakudo.Text = "角度";
            // 
            // mniBunKakudoZu
            // 
            this.mniBunKakudoZu.Name = "mniBunKakudoZu";
            this.mniBunKakudoZu.Size = new System.Drawing.Size(128, 22);
            this.mniBunKakudoZu.Text = "図で指示";
            this.mniBunKakudoZu.Click += new System.EventHandler(this.mniBunKakudoZu_Click);
            // 
            // mniBunKakudoSuuti
            // 
            this.mniBunKakudoSuuti.Name = "mniBunKakudoSuuti";
            this.mniBunKakudoSuuti.Size = new System.Drawing.Size(128, 22);
            this.mniBunKakudoSuuti.Text = "数値で入力";
            this.mniBunKakudoSuuti.Click += new System.EventHandler(this.mniBunKakudoSuuti_Click);
            // 
            // mniBunCopy
            // 
            this.mniBunCopy.Name = "mniBunCopy";
            this.mniBunCopy.Size = new System.Drawing.Size(149, 22);
            this.mniBunCopy.Text = "中央にコピーする";
            this.mniBunCopy.Click += new System.EventHandler(this.mniBunCopy_Click);
            // 
            // mniBunSakujo
            // 
            this.mniBunSakujo.Name = "mniBunSakujo";
            this.mniBunSakujo.Size = new System.Drawing.Size(149, 22);
            this.mniBunSakujo.Text = "削除する";
            this.mniBunSakujo.Click += new System.EventHandler(this.mniBunSakujo_Click);
            // 
            // mnuYaHenshuu
            // 
            this.mnuYaHenshuu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniYamotoIdou,
            this.mniYasakiIdou,
            this.mniYaSakujo,
            this.mniYasakiYa});
            this.mnuYaHenshuu.Name = "mnuYaHenshuu";
            this.mnuYaHenshuu.Size = new System.Drawing.Size(144, 92);
            this.mnuYaHenshuu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.mnuYaHenshuu_Closed);
            this.mnuYaHenshuu.Opening += new System.ComponentModel.CancelEventHandler(this.mnuYaHenshuu_Opening);
            // 
            // mniYamotoIdou
            // 
            this.mniYamotoIdou.Name = "mniYamotoIdou";
            this.mniYamotoIdou.Size = new System.Drawing.Size(143, 22);
            this.mniYamotoIdou.Text = "矢元移動";
            this.mniYamotoIdou.Click += new System.EventHandler(this.mniYamotoIdou_Click);
            //
            // mniYasakiIdou
            //
            this.mniYasakiIdou.Name = "mniYasakiIdou";
            this.mniYasakiIdou.Size = new System.Drawing.Size(143, 22);
            this.mniYasakiIdou.Text = "矢先移動";
            this.mniYasakiIdou.Click += new System.EventHandler(this.mniYasakiIdou_Click);
            //
            // mniYaSakujo
            //
            this.mniYaSakujo.Name = "mniYaSakujo";
            this.mniYaSakujo.Size = new System.Drawing.Size(143, 22);
            this.mniYaSakujo.Text = "削除";
            this.mniYaSakujo.Click += new System.EventHandler(this.mniYaSakujo_Click);
            //
            // mniYasakiYa
            //
            this.mniYasakiYa.Name = "mniYasakiYa";
            this.mniYasakiYa.Size = new System.Drawing.Size(143, 22);
            this.mniYasakiYa.Text = "矢先を＞にする";
            this.mniYasakiYa.Click += new System.EventHandler(this.mniYasakiYa_Click);
            // 
            // timStopWClick
            // 
            this.timStopWClick.Interval = 500;
            this.timStopWClick.Tick += new System.EventHandler(this.timStopWClick_Tick);
            // 
            // timBunHennkou
            // 
            this.timBunHennkou.Interval = 200;
            this.timBunHennkou.Tick += new System.EventHandler(this.timBunHennkou_Tick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "jpg;jpeg";
            this.saveFileDialog1.Filter = "JPEG Files(*.jpg)|*.jpg|JPEG Files2(*.jpeg)|*.jpeg|All Files(*.*)|*.*";
            this.saveFileDialog1.Title = "画像をJPEG形式で保存";
            //
            // pnlSen
            //
            this.pnlSen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSen.Controls.Add(this.btnSenName);
            this.pnlSen.Controls.Add(this.cbxBairituFutosa);
            this.pnlSen.Controls.Add(this.lblSenName);
            this.pnlSen.Controls.Add(this.tbxSenName);
            this.pnlSen.Controls.Add(this.btnSenRedo);
            this.pnlSen.Controls.Add(this.btnSenUndo);
            this.pnlSen.Controls.Add(this.btnSenGaibuKML);
            this.pnlSen.Controls.Add(this.btnSenZenRayer);
            this.pnlSen.Controls.Add(this.btnSenDispose);
            this.pnlSen.Controls.Add(this.btnSenEnd);
            this.pnlSen.Controls.Add(this.btnSenHozon);
            this.pnlSen.Controls.Add(this.cbxVisible);
            this.pnlSen.Controls.Add(this.btnSenZenSakujo);
            this.pnlSen.Controls.Add(this.btnSenGaibu);
            this.pnlSen.Controls.Add(this.cbxTaSen);
            this.pnlSen.Controls.Add(this.btnSenZenWrite);
            this.pnlSen.Controls.Add(this.cbxTenHyouji);
            this.pnlSen.Controls.Add(this.btnSenSinki);
            this.pnlSen.Controls.Add(this.pnlSenTop);
            this.pnlSen.Controls.Add(this.lstTenkei);
            this.pnlSen.Controls.Add(this.lstSenFutosa);
            this.pnlSen.Controls.Add(this.lstSenkei);
            this.pnlSen.Controls.Add(this.pnlSenColor);
            this.pnlSen.Controls.Add(this.lblTenkei);
            this.pnlSen.Controls.Add(this.lblSenFutosa);
            this.pnlSen.Controls.Add(this.lblSenkei);
            this.pnlSen.Controls.Add(this.btnSenColor);
            this.pnlSen.Controls.Add(this.btnSenOK);
            this.pnlSen.Controls.Add(this.btnSenCancel);
            this.pnlSen.Location = new System.Drawing.Point(579, 131);
            this.pnlSen.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSen.Name = "pnlSen";
            this.pnlSen.Size = new System.Drawing.Size(177, 95);
            this.pnlSen.TabIndex = 13;
            this.pnlSen.Visible = false;
            this.pnlSen.VisibleChanged += new System.EventHandler(this.pnlSen_VisibleChanged);
            // 
            // btnSenName
            // 
            this.btnSenName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSenName.Location = new System.Drawing.Point(84, 69);
            this.btnSenName.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenName.Name = "btnSenName";
            this.btnSenName.Size = new System.Drawing.Size(40, 20);
            this.btnSenName.TabIndex = 61;
            this.btnSenName.Tag = "";
            this.btnSenName.Text = "名前";
            this.toolTip1.SetToolTip(this.btnSenName, "このレイヤの名前を変更します");
            this.btnSenName.UseVisualStyleBackColor = true;
            this.btnSenName.Click += new System.EventHandler(this.btnSenName_Click);
            // 
            // cbxBairituFutosa
            // 
            this.cbxBairituFutosa.Location = new System.Drawing.Point(366, 46);
            this.cbxBairituFutosa.Name = "cbxBairituFutosa";
            this.cbxBairituFutosa.Size = new System.Drawing.Size(99, 18);
            this.cbxBairituFutosa.TabIndex = 60;
            this.cbxBairituFutosa.Text = "表示倍率太さ";
            this.cbxBairituFutosa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.cbxBairituFutosa, "これをチェックすると、表示倍率により線の太さが変わります");
            this.cbxBairituFutosa.UseVisualStyleBackColor = true;
            this.cbxBairituFutosa.CheckedChanged += new System.EventHandler(this.cbxBairituFutosa_CheckedChanged);
            //
            //lblSenName
            //
            this.lblSenName.AutoSize = true;
            this.lblSenName.Location = new System.Drawing.Point(90, 71);
            this.lblSenName.Name = "lblSenName";
            this.lblSenName.Size = new System.Drawing.Size(51, 12);
            this.lblSenName.TabIndex = 59;
            this.lblSenName.Text = "線の名前";
            //
            // tbxSenName
            //
            this.tbxSenName.Location = new System.Drawing.Point(140, 67);
            this.tbxSenName.Name = "tbxSenName";
            this.tbxSenName.Size = new System.Drawing.Size(320, 19);
            this.tbxSenName.TabIndex = 58;
            this.toolTip1.SetToolTip(this.tbxSenName, "線の名前を記入します");
            //
            // btnSenRedo
            //
            this.btnSenRedo.Enabled = false;
            this.btnSenRedo.Location = new System.Drawing.Point(65, 27);
            this.btnSenRedo.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenRedo.Name = "btnSenRedo";
            this.btnSenRedo.Size = new System.Drawing.Size(20, 20);
            this.btnSenRedo.TabIndex = 57;
            this.btnSenRedo.Tag = "";
            this.btnSenRedo.Text = "＞";
            this.toolTip1.SetToolTip(this.btnSenRedo, "[Ctrl]+[A] 前の状態に戻したものをまた元の状態にします");
            this.btnSenRedo.UseVisualStyleBackColor = true;
            this.btnSenRedo.Visible = false;
            this.btnSenRedo.Click += new System.EventHandler(this.btnSenRedo_Click);
            //
            // btnSenUndo
            //
            this.btnSenUndo.Enabled = false;
            this.btnSenUndo.Location = new System.Drawing.Point(46, 27);
            this.btnSenUndo.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenUndo.Name = "btnSenUndo";
            this.btnSenUndo.Size = new System.Drawing.Size(20, 20);
            this.btnSenUndo.TabIndex = 56;
            this.btnSenUndo.Tag = "";
            this.btnSenUndo.Text = "＜";
            this.toolTip1.SetToolTip(this.btnSenUndo, "[Ctrl]+[Z] 編集、作成中の線をひとつ前の状態に戻します");
            this.btnSenUndo.UseVisualStyleBackColor = true;
            this.btnSenUndo.Visible = false;
            this.btnSenUndo.Click += new System.EventHandler(this.btnSenUndo_Click);
            // 
            // btnSenGaibuKML
            //
            this.btnSenGaibuKML.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSenGaibuKML.Location = new System.Drawing.Point(84, 21);
            this.btnSenGaibuKML.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenGaibuKML.Name = "btnSenGaibuKML";
            this.btnSenGaibuKML.Size = new System.Drawing.Size(40, 20);
            this.btnSenGaibuKML.TabIndex = 13;
            this.btnSenGaibuKML.Tag = "";
            this.btnSenGaibuKML.Text = "KML";
            this.toolTip1.SetToolTip(this.btnSenGaibuKML, "このレイヤの全ての線をKML形式のデータファイルへ書出します");
            this.btnSenGaibuKML.UseVisualStyleBackColor = true;
            this.btnSenGaibuKML.Click += new System.EventHandler(this.btnSenGaibuKML_Click);
            // 
            // btnSenZenRayer
            // 
            this.btnSenZenRayer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSenZenRayer.Location = new System.Drawing.Point(24, 69);
            this.btnSenZenRayer.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenZenRayer.Name = "btnSenZenRayer";
            this.btnSenZenRayer.Size = new System.Drawing.Size(50, 20);
            this.btnSenZenRayer.TabIndex = 10;
            this.btnSenZenRayer.Tag = "";
            this.btnSenZenRayer.Text = "レイヤ";
            this.toolTip1.SetToolTip(this.btnSenZenRayer, "このレイヤの全線を他のレイヤにコピーまたは移動します");
            this.btnSenZenRayer.UseVisualStyleBackColor = true;
            this.btnSenZenRayer.Click += new System.EventHandler(this.btnSenZenRayer_Click);
            // 
            // btnSenDispose
            // 
            this.btnSenDispose.Enabled = false;
            this.btnSenDispose.Location = new System.Drawing.Point(46, 57);
            this.btnSenDispose.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenDispose.Name = "btnSenDispose";
            this.btnSenDispose.Size = new System.Drawing.Size(40, 25);
            this.btnSenDispose.TabIndex = 9;
            this.btnSenDispose.Tag = "";
            this.btnSenDispose.Text = "破棄";
            this.toolTip1.SetToolTip(this.btnSenDispose, "編集または新規作成を変更せずに終了します");
            this.btnSenDispose.UseVisualStyleBackColor = true;
            this.btnSenDispose.Click += new System.EventHandler(this.btnSenDispose_Click);
            // 
            // btnSenEnd
            // 
            this.btnSenEnd.Enabled = false;
            this.btnSenEnd.Location = new System.Drawing.Point(2, 57);
            this.btnSenEnd.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenEnd.Name = "btnSenEnd";
            this.btnSenEnd.Size = new System.Drawing.Size(40, 25);
            this.btnSenEnd.TabIndex = 8;
            this.btnSenEnd.Tag = "";
            this.btnSenEnd.Text = "終了";
            this.toolTip1.SetToolTip(this.btnSenEnd, "編集または新規作成を終了します");
            this.btnSenEnd.UseVisualStyleBackColor = true;
            this.btnSenEnd.Click += new System.EventHandler(this.btnSenEnd_Click);
            // 
            // btnSenHozon
            // 
            this.btnSenHozon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSenHozon.Location = new System.Drawing.Point(131, 20);
            this.btnSenHozon.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenHozon.Name = "btnSenHozon";
            this.btnSenHozon.Size = new System.Drawing.Size(40, 20);
            this.btnSenHozon.TabIndex = 16;
            this.btnSenHozon.Text = "保存";
            this.toolTip1.SetToolTip(this.btnSenHozon, "編編集中のレイヤのデータを保存します");
            this.btnSenHozon.UseVisualStyleBackColor = true;
            this.btnSenHozon.Click += new System.EventHandler(this.btnSenHozon_Click);
            // 
            // cbxVisible
            // 
            this.cbxVisible.Location = new System.Drawing.Point(116, 47);
            this.cbxVisible.Name = "cbxVisible";
            this.cbxVisible.Size = new System.Drawing.Size(50, 16);
            this.cbxVisible.TabIndex = 5;
            this.cbxVisible.Text = "表示";
            this.toolTip1.SetToolTip(this.cbxVisible, "通常画面で表示するかどうか指定します");
            this.cbxVisible.UseVisualStyleBackColor = true;
            this.cbxVisible.CheckedChanged += new System.EventHandler(this.cbxVisible_CheckedChanged);
            // 
            // btnSenZenSakujo
            // 
            this.btnSenZenSakujo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSenZenSakujo.Location = new System.Drawing.Point(24, 44);
            this.btnSenZenSakujo.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenZenSakujo.Name = "btnSenZenSakujo";
            this.btnSenZenSakujo.Size = new System.Drawing.Size(50, 20);
            this.btnSenZenSakujo.TabIndex = 11;
            this.btnSenZenSakujo.Tag = "";
            this.btnSenZenSakujo.Text = "全削除";
            this.toolTip1.SetToolTip(this.btnSenZenSakujo, "このレイヤのすべての線を消します");
            this.btnSenZenSakujo.UseVisualStyleBackColor = true;
            this.btnSenZenSakujo.Click += new System.EventHandler(this.btnSenZenSakujo_Click);
            // 
            // btnSenGaibu
            // 
            this.btnSenGaibu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSenGaibu.Location = new System.Drawing.Point(24, 20);
            this.btnSenGaibu.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenGaibu.Name = "btnSenGaibu";
            this.btnSenGaibu.Size = new System.Drawing.Size(50, 20);
            this.btnSenGaibu.TabIndex = 12;
            this.btnSenGaibu.Tag = "";
            this.btnSenGaibu.Text = "外読込";
            this.toolTip1.SetToolTip(this.btnSenGaibu, "CSV形式のフデータァイルから線のデータを読み込みます");
            this.btnSenGaibu.UseVisualStyleBackColor = true;
            this.btnSenGaibu.Click += new System.EventHandler(this.btnSenGaibu_Click);
            // 
            // cbxTaSen
            // 
            this.cbxTaSen.Location = new System.Drawing.Point(282, 45);
            this.cbxTaSen.Name = "cbxTaSen";
            this.cbxTaSen.Size = new System.Drawing.Size(72, 20);
            this.cbxTaSen.TabIndex = 7;
            this.cbxTaSen.Text = "他レイヤ";
            this.cbxTaSen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.cbxTaSen, "この画面で他のレイヤの線を表示するかどうか指定します");
            this.cbxTaSen.UseVisualStyleBackColor = true;
            this.cbxTaSen.CheckedChanged += new System.EventHandler(this.cbxTaSen_CheckedChanged);
            // 
            // btnSenZenWrite
            // 
            this.btnSenZenWrite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSenZenWrite.Location = new System.Drawing.Point(84, 45);
            this.btnSenZenWrite.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenZenWrite.Name = "btnSenZenWrite";
            this.btnSenZenWrite.Size = new System.Drawing.Size(40, 20);
            this.btnSenZenWrite.TabIndex = 14;
            this.btnSenZenWrite.Tag = "";
            this.btnSenZenWrite.Text = "CSV";
            this.toolTip1.SetToolTip(this.btnSenZenWrite, "このレイヤの全線のデータをCSV形式で保存します");
            this.btnSenZenWrite.UseVisualStyleBackColor = true;
            this.btnSenZenWrite.Click += new System.EventHandler(this.btnSenZenWrite_Click);
            // 
            // cbxTenHyouji
            // 
            this.cbxTenHyouji.Location = new System.Drawing.Point(197, 47);
            this.cbxTenHyouji.Name = "cbxTenHyouji";
            this.cbxTenHyouji.Size = new System.Drawing.Size(63, 16);
            this.cbxTenHyouji.TabIndex = 6;
            this.cbxTenHyouji.Text = "点表示";
            this.toolTip1.SetToolTip(this.cbxTenHyouji, "点を表示するかどうか指定します");
            this.cbxTenHyouji.UseVisualStyleBackColor = true;
            this.cbxTenHyouji.CheckedChanged += new System.EventHandler(this.cbxTenHyouji_CheckedChanged);
            // 
            // btnSenSinki
            // 
            this.btnSenSinki.BackColor = System.Drawing.SystemColors.Control;
            this.btnSenSinki.Location = new System.Drawing.Point(1, 25);
            this.btnSenSinki.Name = "btnSenSinki";
            this.btnSenSinki.Size = new System.Drawing.Size(40, 25);
            this.btnSenSinki.TabIndex = 0;
            this.btnSenSinki.Text = "新規";
            this.toolTip1.SetToolTip(this.btnSenSinki, "新しく線をつくります");
            this.btnSenSinki.UseVisualStyleBackColor = false;
            this.btnSenSinki.Click += new System.EventHandler(this.btnSenSinki_Click);
            // 
            // pnlSenTop
            // 
            this.pnlSenTop.Controls.Add(this.pnlSenTopCenter);
            this.pnlSenTop.Controls.Add(this.pnlSenTopLeft);
            this.pnlSenTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSenTop.Location = new System.Drawing.Point(0, 0);
            this.pnlSenTop.Name = "pnlSenTop";
            this.pnlSenTop.Size = new System.Drawing.Size(173, 18);
            this.pnlSenTop.TabIndex = 55;
            // 
            // pnlSenTopCenter
            // 
            this.pnlSenTopCenter.Controls.Add(this.lblSen);
            this.pnlSenTopCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSenTopCenter.Location = new System.Drawing.Point(100, 0);
            this.pnlSenTopCenter.Name = "pnlSenTopCenter";
            this.pnlSenTopCenter.Size = new System.Drawing.Size(73, 18);
            this.pnlSenTopCenter.TabIndex = 6;
            // 
            // lblSen
            // 
            this.lblSen.BackColor = System.Drawing.SystemColors.Info;
            this.lblSen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSen.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSen.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblSen.Location = new System.Drawing.Point(0, 0);
            this.lblSen.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSen.Name = "lblSen";
            this.lblSen.Size = new System.Drawing.Size(73, 18);
            this.lblSen.TabIndex = 2;
            // 
            // pnlSenTopLeft
            // 
            this.pnlSenTopLeft.Controls.Add(this.btnLayerChenge);
            this.pnlSenTopLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSenTopLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlSenTopLeft.Name = "pnlSenTopLeft";
            this.pnlSenTopLeft.Size = new System.Drawing.Size(100, 18);
            this.pnlSenTopLeft.TabIndex = 5;
            // 
            // btnLayerChenge
            // 
            this.btnLayerChenge.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLayerChenge.Location = new System.Drawing.Point(0, 0);
            this.btnLayerChenge.Name = "btnLayerChenge";
            this.btnLayerChenge.Size = new System.Drawing.Size(100, 18);
            this.btnLayerChenge.TabIndex = 0;
            this.btnLayerChenge.Text = "1";
            this.toolTip1.SetToolTip(this.btnLayerChenge, "編集するレイヤを切り替えます");
            this.btnLayerChenge.UseVisualStyleBackColor = true;
            this.btnLayerChenge.Click += new System.EventHandler(this.btnLayerChenge_Click);
            // 
            // lstTenkei
            // 
            this.lstTenkei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstTenkei.FormattingEnabled = true;
            this.lstTenkei.Items.AddRange(new object[] {
            "●",
            "○",
            "■",
            "□",
            "▲",
            "△",
            "◎",
            "＋",
            "Ｘ"});
            this.lstTenkei.Location = new System.Drawing.Point(338, 20);
            this.lstTenkei.Name = "lstTenkei";
            this.lstTenkei.Size = new System.Drawing.Size(50, 20);
            this.lstTenkei.TabIndex = 3;
            this.toolTip1.SetToolTip(this.lstTenkei, "線の点の形を指定します");
            this.lstTenkei.SelectedIndexChanged += new System.EventHandler(this.lstTenkei_SelectedIndexChanged);
            // 
            // lstSenFutosa
            // 
            this.lstSenFutosa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstSenFutosa.FormattingEnabled = true;
            this.lstSenFutosa.Items.AddRange(new object[] {
            "極細",
            "細い",
            "中",
            "太い",
            "極太"});
            this.lstSenFutosa.Location = new System.Drawing.Point(234, 19);
            this.lstSenFutosa.Name = "lstSenFutosa";
            this.lstSenFutosa.Size = new System.Drawing.Size(55, 20);
            this.lstSenFutosa.TabIndex = 2;
            this.toolTip1.SetToolTip(this.lstSenFutosa, "線の太さを指定します");
            this.lstSenFutosa.SelectedIndexChanged += new System.EventHandler(this.lstSenFutosa_SelectedIndexChanged);
            // 
            // lstSenkei
            // 
            this.lstSenkei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstSenkei.FormattingEnabled = true;
            this.lstSenkei.Items.AddRange(new object[] {
            "点線",
            "破線",
            "実線",
            "一点鎖線",
            "二点鎖線",
            "二重線"});
            this.lstSenkei.Location = new System.Drawing.Point(125, 20);
            this.lstSenkei.Name = "lstSenkei";
            this.lstSenkei.Size = new System.Drawing.Size(72, 20);
            this.lstSenkei.TabIndex = 1;
            this.toolTip1.SetToolTip(this.lstSenkei, "線の形状を指定します");
            this.lstSenkei.SelectedIndexChanged += new System.EventHandler(this.lstSenkei_SelectedIndexChanged);
            // 
            // pnlSenColor
            // 
            this.pnlSenColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSenColor.ContextMenuStrip=this.mnuIroSen;
            this.pnlSenColor.Location = new System.Drawing.Point(414, 24);
            this.pnlSenColor.Name = "pnlSenColor";
            this.pnlSenColor.Size = new System.Drawing.Size(17, 17);
            this.pnlSenColor.TabIndex = 46;
            //
            //mnuIroSen
            //
            this.mnuIroSen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIroSenCopy,
            this.mnuIroSenPaste});
            this.mnuIroSen.Name = "mnuIroSen";
            this.mnuIroSen.Size = new System.Drawing.Size(153, 70);
            // 
            // mnuIroSenCopy
            // 
            this.mnuIroSenCopy.Name = "mnuIroSenCopy";
            this.mnuIroSenCopy.Size = new System.Drawing.Size(152, 22);
            this.mnuIroSenCopy.Tag = "";
            this.mnuIroSenCopy.Text = "色コピー";
            this.mnuIroSenCopy.Click += new System.EventHandler(this.mnuIroSenCopy_Click);
            // 
            // mnuIroSenPaste
            // 
            this.mnuIroSenPaste.Name = "mnuIroSenPaste";
            this.mnuIroSenPaste.Size = new System.Drawing.Size(152, 22);
        }

        #endregion
    }
}
