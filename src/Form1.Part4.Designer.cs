using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Xml.Serialization;

namespace QuaveLio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lays out the line, point, file and print panels; resources supply colour-button images.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mnuIroSenPaste.Text = "色貼りつけ";
            this.mnuIroSenPaste.Click += new System.EventHandler(this.mnuIroSenPaste_Click);
            // 
            // lblTenkei
            // 
            this.lblTenkei.AutoSize = true;
            this.lblTenkei.Location = new System.Drawing.Point(306, 24);
            this.lblTenkei.Name = "lblTenkei";
            this.lblTenkei.Size = new System.Drawing.Size(29, 12);
            this.lblTenkei.TabIndex = 45;
            this.lblTenkei.Text = "点形";
            // 
            // lblSenFutosa
            // 
            this.lblSenFutosa.AutoSize = true;
            this.lblSenFutosa.Location = new System.Drawing.Point(206, 24);
            this.lblSenFutosa.Name = "lblSenFutosa";
            this.lblSenFutosa.Size = new System.Drawing.Size(25, 12);
            this.lblSenFutosa.TabIndex = 44;
            this.lblSenFutosa.Text = "太さ";
            // 
            // lblSenkei
            // 
            this.lblSenkei.AutoSize = true;
            this.lblSenkei.Location = new System.Drawing.Point(94, 24);
            this.lblSenkei.Name = "lblSenkei";
            this.lblSenkei.Size = new System.Drawing.Size(29, 12);
            this.lblSenkei.TabIndex = 43;
            this.lblSenkei.Text = "線形";
            // 
            // btnSenColor
            // 
            this.btnSenColor.ContextMenuStrip = this.mnuIroSen;
            this.btnSenColor.Location = new System.Drawing.Point(435, 20);
            this.btnSenColor.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenColor.Name = "btnSenColor";
            this.btnSenColor.Size = new System.Drawing.Size(25, 22);
            this.btnSenColor.TabIndex = 4;
            this.btnSenColor.Text = "色";
            this.toolTip1.SetToolTip(this.btnSenColor, "線の色を指定します");
            this.btnSenColor.UseVisualStyleBackColor = true;
            this.btnSenColor.Click += new System.EventHandler(this.btnSenColor_Click);
            // 
            // btnSenOK
            // 
            this.btnSenOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSenOK.Location = new System.Drawing.Point(131, 69);
            this.btnSenOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenOK.Name = "btnSenOK";
            this.btnSenOK.Size = new System.Drawing.Size(40, 20);
            this.btnSenOK.TabIndex = 18;
            this.btnSenOK.Text = "OK";
            this.toolTip1.SetToolTip(this.btnSenOK, "変更を保存して終了");
            this.btnSenOK.UseVisualStyleBackColor = true;
            this.btnSenOK.Click += new System.EventHandler(this.btnSenOK_Click);
            // 
            // btnSenCancel
            // 
            this.btnSenCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSenCancel.Location = new System.Drawing.Point(131, 44);
            this.btnSenCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnSenCancel.Name = "btnSenCancel";
            this.btnSenCancel.Size = new System.Drawing.Size(40, 20);
            this.btnSenCancel.TabIndex = 17;
            this.btnSenCancel.Text = "取消";
            this.toolTip1.SetToolTip(this.btnSenCancel, "変更を保存せずに終了");
            this.btnSenCancel.UseVisualStyleBackColor = true;
            this.btnSenCancel.Click += new System.EventHandler(this.btnSenCancel_Click);
            // 
            // mnuSenEdit
            // 
            this.mnuSenEdit.Items.AddRange(new ToolStripItem[] {
            this.mniSSakujo,
            this.mniSEdit,
            this.mniSSenIdou,
            this.mniStoCSV,
            this.mniStoKML,
            this.mniStoLayer});
            this.mnuSenEdit.Name = "mnuSenEdit";
            this.mnuSenEdit.Size = new System.Drawing.Size(165, 136);
            this.mnuSenEdit.Text = ".";
            this.mnuSenEdit.Closed += new ToolStripDropDownClosedEventHandler(this.mnuSenEdit_Closed);
            this.mnuSenEdit.Opening += new CancelEventHandler(this.mnuSenEdit_Opening);
            // 
            // mniSSakujo
            // 
            this.mniSSakujo.Name = "mniSSakujo";
            this.mniSSakujo.Size = new System.Drawing.Size(164, 22);
            this.mniSSakujo.Text = "削除";
            this.mniSSakujo.Click += new System.EventHandler(this.mniSSakujo_Click);
            // 
            // mniSEdit
            // 
            this.mniSEdit.Name = "mniSEdit";
            this.mniSEdit.Size = new System.Drawing.Size(164, 22);
            this.mniSEdit.Text = "編集開始";
            this.mniSEdit.Click += new System.EventHandler(this.mniSEdit_Click);
            // 
            // mniSSenIdou
            // 
            this.mniSSenIdou.Name = "mniSSenIdou";
            this.mniSSenIdou.Size = new System.Drawing.Size(164, 22);
            this.mniSSenIdou.Text = "線全体を移動";
            this.mniSSenIdou.Click += new System.EventHandler(this.mniSSenIdou_Click);
            // 
            // mniStoCSV
            // 
            this.mniStoCSV.Name = "mniStoCSV";
            this.mniStoCSV.Size = new System.Drawing.Size(164, 22);
            this.mniStoCSV.Text = "CSVへ書出";
            this.mniStoCSV.Click += new System.EventHandler(this.mniStoCSV_Click);
            // 
            // mniStoKML
            // 
            this.mniStoKML.Name = "mniStoKML";
            this.mniStoKML.Size = new System.Drawing.Size(164, 22);
            this.mniStoKML.Text = "KMLへ書出";
            this.mniStoKML.Click += new System.EventHandler(this.mniStoKML_Click);
            // 
            // mniStoLayer
            // 
            this.mniStoLayer.Name = "mniStoLayer";
            this.mniStoLayer.Size = new System.Drawing.Size(164, 22);
            this.mniStoLayer.Text = "レイヤを移動・コピー";
            this.mniStoLayer.Click += new System.EventHandler(this.mniStoLayer_Click);
            // 
            // mnuSenEditEnd
            // 
            this.mnuSenEditEnd.Items.AddRange(new ToolStripItem[] {
            this.mniSenEditTenSakujo,
            this.mniSenEditTenTuika,
            this.mniSenEditTenClean,
            this.mniSenBunkatu,
            this.mniSenKetugou,
            this.mniSenEditZahyou,
            this.mniSEditCancel,
            this.mniSEditEnd});
            this.mnuSenEditEnd.Name = "mnuSenEditEnd";
            this.mnuSenEditEnd.Size = new System.Drawing.Size(194, 180);
            this.mnuSenEditEnd.Closed += new ToolStripDropDownClosedEventHandler(this.mnuSenEditEnd_Closed);
            this.mnuSenEditEnd.Opening += new CancelEventHandler(this.mnu_Opening);
            // 
            // mniSenEditTenSakujo
            // 
            this.mniSenEditTenSakujo.Name = "mniSenEditTenSakujo";
            this.mniSenEditTenSakujo.Size = new System.Drawing.Size(193, 22);
            this.mniSenEditTenSakujo.Text = "点削除";
            this.mniSenEditTenSakujo.Visible = false;
            this.mniSenEditTenSakujo.Click += new System.EventHandler(this.mniSenEditTenSakujo_Click);
            // 
            // mniSenEditTenTuika
            // 
            this.mniSenEditTenTuika.Name = "mniSenEditTenTuika";
            this.mniSenEditTenTuika.Size = new System.Drawing.Size(193, 22);
            this.mniSenEditTenTuika.Text = "点追加";
            this.mniSenEditTenTuika.Visible = false;
            this.mniSenEditTenTuika.Click += new System.EventHandler(this.mniSenEditTenTuika_Click);
            // 
            // mniSenEditTenClean
            // 
            this.mniSenEditTenClean.Name = "mniSenEditTenClean";
            this.mniSenEditTenClean.Size = new System.Drawing.Size(193, 22);
            this.mniSenEditTenClean.Text = "表示上で重なる点を削除";
            this.mniSenEditTenClean.Click += new System.EventHandler(this.mniSenEditTenClean_Click);
            // 
            // mniSenBunkatu
            // 
            this.mniSenBunkatu.Name = "mniSenBunkatu";
            this.mniSenBunkatu.Size = new System.Drawing.Size(193, 22);
            this.mniSenBunkatu.Text = "分割";
            this.mniSenBunkatu.Visible = false;
            this.mniSenBunkatu.Click += new System.EventHandler(this.mniSenBunkatu_Click);
            // 
            // mniSenKetugou
            // 
            this.mniSenKetugou.Name = "mniSenKetugou";
            this.mniSenKetugou.Size = new System.Drawing.Size(193, 22);
            this.mniSenKetugou.Text = "結合";
            this.mniSenKetugou.Click += new System.EventHandler(this.mniSenKetugou_Click);
            // 
            // mniSenEditZahyou
            // 
            this.mniSenEditZahyou.Name = "mniSenEditZahyou";
            this.mniSenEditZahyou.Size = new System.Drawing.Size(193, 22);
            this.mniSenEditZahyou.Text = "位置と時刻を数値で入力";
            this.mniSenEditZahyou.Click += new System.EventHandler(this.mniSenEditZahyou_Click);
            // 
            // mniSEditCancel
            // 
            this.mniSEditCancel.Name = "mniSEditCancel";
            this.mniSEditCancel.Size = new System.Drawing.Size(193, 22);
            this.mniSEditCancel.Text = "編集破棄";
            this.mniSEditCancel.Click += new System.EventHandler(this.mniSEditCancel_Click);
            // 
            // mniSEditEnd
            // 
            this.mniSEditEnd.Name = "mniSEditEnd";
            this.mniSEditEnd.Size = new System.Drawing.Size(193, 22);
            this.mniSEditEnd.Text = "編集終了";
            this.mniSEditEnd.Click += new System.EventHandler(this.mniSEditEnd_Click);
            // 
            // pnlTen
            // 
            this.pnlTen.BorderStyle = BorderStyle.Fixed3D;
            this.pnlTen.Controls.Add(this.lblHoushaPitch);
            this.pnlTen.Controls.Add(this.lstHoushaPitch);
            this.pnlTen.Controls.Add(this.lblLinkLayerTen);
            this.pnlTen.Controls.Add(this.cbxLinkLayerTen);
            this.pnlTen.Controls.Add(this.chkLinkLayerTen);
            this.pnlTen.Controls.Add(this.chkTenVisible);
            this.pnlTen.Controls.Add(this.chkTenColor2);
            this.pnlTen.Controls.Add(this.btnTenColor2);
            this.pnlTen.Controls.Add(this.btnTenColor);
            this.pnlTen.Controls.Add(this.btnTenSinki);
            this.pnlTen.Controls.Add(this.btnTenHozon);
            this.pnlTen.Controls.Add(this.btnTenKML);
            this.pnlTen.Controls.Add(this.btnTenZenSakujo);
            this.pnlTen.Controls.Add(this.btnTenDispose);
            this.pnlTen.Controls.Add(this.btnTenEnd);
            this.pnlTen.Controls.Add(this.btnTenGaibu);
            this.pnlTen.Controls.Add(this.label23);
            this.pnlTen.Controls.Add(this.tbxTen);
            this.pnlTen.Controls.Add(this.chkHoushaMoji);
            this.pnlTen.Controls.Add(this.label24);
            this.pnlTen.Controls.Add(this.chkHoushaSen);
            this.pnlTen.Controls.Add(this.label26);
            this.pnlTen.Controls.Add(this.lstTenSize);
            this.pnlTen.Controls.Add(this.lstTenkei2);
            this.pnlTen.Controls.Add(this.label22);
            this.pnlTen.Controls.Add(this.btnTenWrite);
            this.pnlTen.Controls.Add(this.btnTenOK);
            this.pnlTen.Controls.Add(this.btnTenCancel);
            this.pnlTen.Controls.Add(this.lblTen);
            this.pnlTen.Location = new System.Drawing.Point(581, 241);
            this.pnlTen.Margin = new System.Windows.Forms.Padding(2);
            this.pnlTen.Name = "pnlTen";
            this.pnlTen.Size = new System.Drawing.Size(169, 101);
            this.pnlTen.TabIndex = 14;
            this.pnlTen.Visible = false;
            this.pnlTen.VisibleChanged += new System.EventHandler(this.pnlTen_VisibleChanged);
            // 
            // lblHoushaPitch
            // 
            this.lblHoushaPitch.AutoSize = true;
            this.lblHoushaPitch.Enabled = false;
            this.lblHoushaPitch.Location = new System.Drawing.Point(334, 38);
            this.lblHoushaPitch.Name = "lblHoushaPitch";
            this.lblHoushaPitch.Size = new System.Drawing.Size(30, 12);
            this.lblHoushaPitch.TabIndex = 87;
            this.lblHoushaPitch.Text = "ピッチ";
            // 
            // lstHoushaPitch
            // 
            this.lstHoushaPitch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lstHoushaPitch.Enabled = false;
            this.lstHoushaPitch.FormattingEnabled = true;
            this.lstHoushaPitch.Location = new System.Drawing.Point(366, 35);
            this.lstHoushaPitch.Name = "lstHoushaPitch";
            this.lstHoushaPitch.Size = new System.Drawing.Size(49, 20);
            this.lstHoushaPitch.TabIndex = 86;
            this.toolTip1.SetToolTip(this.lstHoushaPitch, "放射線の間隔を指定します");
            this.lstHoushaPitch.SelectedIndexChanged += new System.EventHandler(this.lstHoushaPitch_SelectedIndexChanged);
            // 
            // lblLinkLayerTen
            // 
            this.lblLinkLayerTen.AutoSize = true;
            this.lblLinkLayerTen.Enabled = false;
            this.lblLinkLayerTen.Location = new System.Drawing.Point(211, 58);
            this.lblLinkLayerTen.Name = "lblLinkLayerTen";
            this.lblLinkLayerTen.Size = new System.Drawing.Size(47, 12);
            this.lblLinkLayerTen.TabIndex = 85;
            this.lblLinkLayerTen.Text = "レイヤNo";
            // 
            // cbxLinkLayerTen
            // 
            this.cbxLinkLayerTen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxLinkLayerTen.Enabled = false;
            this.cbxLinkLayerTen.FormattingEnabled = true;
            this.cbxLinkLayerTen.Location = new System.Drawing.Point(260, 55);
            this.cbxLinkLayerTen.Name = "cbxLinkLayerTen";
            this.cbxLinkLayerTen.Size = new System.Drawing.Size(153, 20);
            this.cbxLinkLayerTen.TabIndex = 84;
            this.toolTip1.SetToolTip(this.cbxLinkLayerTen, "リンクする線レイヤを指定");
            this.cbxLinkLayerTen.SelectedIndexChanged += new System.EventHandler(this.cbxLinkLayerTen_SelectedIndexChanged);
            // 
            // chkLinkLayerTen
            // 
            this.chkLinkLayerTen.AutoSize = true;
            this.chkLinkLayerTen.Location = new System.Drawing.Point(79, 57);
            this.chkLinkLayerTen.Name = "chkLinkLayerTen";
            this.chkLinkLayerTen.Size = new System.Drawing.Size(129, 16);
            this.chkLinkLayerTen.TabIndex = 83;
            this.chkLinkLayerTen.Text = "線レイヤと表示をリンク";
            this.toolTip1.SetToolTip(this.chkLinkLayerTen, "これをチェックしていると右で指定の線レイヤと表示をリンクします");
            this.chkLinkLayerTen.UseVisualStyleBackColor = true;
            this.chkLinkLayerTen.CheckedChanged += new System.EventHandler(this.chkLinkLayerTen_CheckedChanged);
            // 
            // chkTenVisible
            // 
            this.chkTenVisible.AutoSize = true;
            this.chkTenVisible.Location = new System.Drawing.Point(29, 57);
            this.chkTenVisible.Name = "chkTenVisible";
            this.chkTenVisible.Size = new System.Drawing.Size(48, 16);
            this.chkTenVisible.TabIndex = 82;
            this.chkTenVisible.Text = "表示";
            this.toolTip1.SetToolTip(this.chkTenVisible, "表示 非表示を指定します");
            this.chkTenVisible.UseVisualStyleBackColor = true;
            this.chkTenVisible.Visible = false;
            this.chkTenVisible.CheckedChanged += new EventHandler(this.chkTenVisible_CheckedChanged);
            // 
            // chkTenColor2
            // 
            this.chkTenColor2.AutoSize = true;
            this.chkTenColor2.Location = new System.Drawing.Point(211, 36);
            this.chkTenColor2.Name = "chkTenColor2";
            this.chkTenColor2.Size = new System.Drawing.Size(15, 14);
            this.chkTenColor2.TabIndex = 4;
            this.toolTip1.SetToolTip(this.chkTenColor2, "ここがチェックされていると、中空の中の色を指定できます");
            this.chkTenColor2.UseVisualStyleBackColor = true;
            this.chkTenColor2.CheckedChanged += new System.EventHandler(this.chkTenColor2_CheckedChanged);
            // 
            // btnTenColor2
            // 
            this.btnTenColor2.ContextMenuStrip = this.mnuIroTen2;
            this.btnTenColor2.Location = new System.Drawing.Point(229, 32);
            this.btnTenColor2.Name = "btnTenColor2";
            this.btnTenColor2.Size = new System.Drawing.Size(39, 21);
            this.btnTenColor2.TabIndex = 5;
            this.btnTenColor2.Text = "中色";
            this.toolTip1.SetToolTip(this.btnTenColor2, "中空の場合の中の色を指定します");
            this.btnTenColor2.UseVisualStyleBackColor = true;
            this.btnTenColor2.Click += new System.EventHandler(this.btnTenColor2_Click);
            // 
            // mnuIroTen2
            // 
            this.mnuIroTen2.Items.AddRange(new ToolStripItem[] {
            this.mnuIroTen2Copy,
            this.mnuIroTen2Paste});
            this.mnuIroTen2.Name = "mnuIroTen2";
            this.mnuIroTen2.Size = new System.Drawing.Size(122, 48);
            // 
            // mnuIroTen2Copy
            // 
            this.mnuIroTen2Copy.Name = "mnuIroTen2Copy";
            this.mnuIroTen2Copy.Size = new System.Drawing.Size(121, 22);
            this.mnuIroTen2Copy.Tag = "";
            this.mnuIroTen2Copy.Text = "色コピー";
            this.mnuIroTen2Copy.Click += new System.EventHandler(this.mnuIroTen2Copy_Click);
            // 
            // mnuIroTen2Paste
            // 
            this.mnuIroTen2Paste.Name = "mnuIroTen2Paste";
            this.mnuIroTen2Paste.Size = new System.Drawing.Size(121, 22);
            this.mnuIroTen2Paste.Text = "色貼りつけ";
            this.mnuIroTen2Paste.Click += new System.EventHandler(this.mnuIroTen2Paste_Click);
            // 
            // btnTenColor
            // 
            this.btnTenColor.ContextMenuStrip = this.mnuIroTen;
            this.btnTenColor.Location = new System.Drawing.Point(164, 33);
            this.btnTenColor.Name = "btnTenColor";
            this.btnTenColor.Size = new System.Drawing.Size(39, 21);
            this.btnTenColor.TabIndex = 3;
            this.btnTenColor.Text = "枠色";
            this.toolTip1.SetToolTip(this.btnTenColor, "点の色または外枠の色を指定します");
            this.btnTenColor.UseVisualStyleBackColor = true;
            this.btnTenColor.Click += new System.EventHandler(this.btnTenColor_Click);
            // 
            // mnuIroTen
            // 
            this.mnuIroTen.Items.AddRange(new ToolStripItem[] {
            this.mnuIroTenCoppy,
            this.mnuIroTenPaste});
            this.mnuIroTen.Name = "mnuIroTen";
            this.mnuIroTen.Size = new System.Drawing.Size(122, 48);
            // 
            // mnuIroTenCoppy
            // 
            this.mnuIroTenCoppy.Name = "mnuIroTenCoppy";
            this.mnuIroTenCoppy.Size = new System.Drawing.Size(121, 22);
            this.mnuIroTenCoppy.Tag = "";
            this.mnuIroTenCoppy.Text = "色コピー";
            this.mnuIroTenCoppy.Click += new System.EventHandler(this.mnuIroTenCoppy_Click);
            // 
            // mnuIroTenPaste
            // 
            this.mnuIroTenPaste.Name = "mnuIroTenPaste";
            this.mnuIroTenPaste.Size = new System.Drawing.Size(121, 22);
            this.mnuIroTenPaste.Text = "色貼りつけ";
            this.mnuIroTenPaste.Click += new System.EventHandler(this.mnuIroTenPaste_Click);
            // 
            // btnTenSinki
            // 
            this.btnTenSinki.Location = new System.Drawing.Point(434, 20);
            this.btnTenSinki.Margin = new System.Windows.Forms.Padding(2);
            this.btnTenSinki.Name = "btnTenSinki";
            this.btnTenSinki.Size = new System.Drawing.Size(40, 20);
            this.btnTenSinki.TabIndex = 0;
            this.btnTenSinki.Tag = "";
            this.btnTenSinki.Text = "新規";
            this.toolTip1.SetToolTip(this.btnTenSinki, "点を新規に作成します　画面中央に作成されます");
            this.btnTenSinki.UseVisualStyleBackColor = true;
            this.btnTenSinki.Click += new System.EventHandler(this.btnTenSinki_Click);
            // 
            // btnTenHozon
            // 
            this.btnTenHozon.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnTenHozon.Location = new System.Drawing.Point(121, 20);
            this.btnTenHozon.Margin = new System.Windows.Forms.Padding(2);
            this.btnTenHozon.Name = "btnTenHozon";
            this.btnTenHozon.Size = new System.Drawing.Size(40, 20);
            this.btnTenHozon.TabIndex = 17;
            this.btnTenHozon.Text = "保存";
            this.toolTip1.SetToolTip(this.btnTenHozon, "編集中のデータを保存します");
            this.btnTenHozon.UseVisualStyleBackColor = true;
            this.btnTenHozon.Click += new System.EventHandler(this.btnTenHozon_Click);
            // 
            // btnTenKML
            // 
            this.btnTenKML.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnTenKML.Location = new System.Drawing.Point(77, 20);
            this.btnTenKML.Margin = new System.Windows.Forms.Padding(2);
            this.btnTenKML.Name = "btnTenKML";
            this.btnTenKML.Size = new System.Drawing.Size(40, 20);
            this.btnTenKML.TabIndex = 13;
            this.btnTenKML.Tag = "";
            this.btnTenKML.Text = "KML";
            this.toolTip1.SetToolTip(this.btnTenKML, "全ての点のデータをKML形式でファイルに書き込みます");
            this.btnTenKML.UseVisualStyleBackColor = true;
            this.btnTenKML.Click += new System.EventHandler(this.btnTenKML_Click);
            // 
            // btnTenZenSakujo
            // 
            this.btnTenZenSakujo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnTenZenSakujo.Location = new System.Drawing.Point(21, 47);
            this.btnTenZenSakujo.Margin = new System.Windows.Forms.Padding(2);
            this.btnTenZenSakujo.Name = "btnTenZenSakujo";
            this.btnTenZenSakujo.Size = new System.Drawing.Size(50, 20);
            this.btnTenZenSakujo.TabIndex = 16;
            this.btnTenZenSakujo.Tag = "";
            this.btnTenZenSakujo.Text = "全削除";
            this.toolTip1.SetToolTip(this.btnTenZenSakujo, "全ての点を削除します");
            this.btnTenZenSakujo.UseVisualStyleBackColor = true;
            this.btnTenZenSakujo.Click += new System.EventHandler(this.btnTenZenSakujo_Click);
            // 
            // btnTenDispose
            // 
            this.btnTenDispose.Enabled = false;
            this.btnTenDispose.Location = new System.Drawing.Point(434, 47);
            this.btnTenDispose.Margin = new System.Windows.Forms.Padding(2);
            this.btnTenDispose.Name = "btnTenDispose";
            this.btnTenDispose.Size = new System.Drawing.Size(40, 20);
            this.btnTenDispose.TabIndex = 10;
            this.btnTenDispose.Tag = "";
            this.btnTenDispose.Text = "破棄";
            this.toolTip1.SetToolTip(this.btnTenDispose, "点の新規作成や編集を変更せずに終了します");
            this.btnTenDispose.UseVisualStyleBackColor = true;
            this.btnTenDispose.Click += new System.EventHandler(this.btnTenDispose_Click);
            // 
            // btnTenEnd
            // 
            this.btnTenEnd.Enabled = false;
            this.btnTenEnd.Location = new System.Drawing.Point(434, 73);
            this.btnTenEnd.Margin = new System.Windows.Forms.Padding(2);
            this.btnTenEnd.Name = "btnTenEnd";
            this.btnTenEnd.Size = new System.Drawing.Size(40, 20);
            this.btnTenEnd.TabIndex = 9;
            this.btnTenEnd.Tag = "";
            this.btnTenEnd.Text = "終了";
            this.toolTip1.SetToolTip(this.btnTenEnd, "点の新規作成や編集を終了します");
            this.btnTenEnd.UseVisualStyleBackColor = true;
            this.btnTenEnd.Click += new System.EventHandler(this.btnTenEnd_Click);
            // 
            // btnTenGaibu
            // 
            this.btnTenGaibu.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnTenGaibu.Location = new System.Drawing.Point(21, 20);
            this.btnTenGaibu.Margin = new System.Windows.Forms.Padding(2);
            this.btnTenGaibu.Name = "btnTenGaibu";
            this.btnTenGaibu.Size = new System.Drawing.Size(50, 20);
            this.btnTenGaibu.TabIndex = 12;
            this.btnTenGaibu.Tag = "";
            this.btnTenGaibu.Text = "外読込";
            this.toolTip1.SetToolTip(this.btnTenGaibu, "CSV形式のフデータァイルから点のデータを読み込みます");
            this.btnTenGaibu.UseVisualStyleBackColor = true;
            this.btnTenGaibu.Click += new System.EventHandler(this.btnTenGaibu_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(20, 79);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 12);
            this.label23.TabIndex = 81;
            this.label23.Text = "文";
            // 
            // tbxTen
            // 
            this.tbxTen.Location = new System.Drawing.Point(43, 75);
            this.tbxTen.Name = "tbxTen";
            this.tbxTen.Size = new System.Drawing.Size(381, 19);
            this.tbxTen.TabIndex = 8;
            this.toolTip1.SetToolTip(this.tbxTen, "名前や注意書きなどを記入します");
            this.tbxTen.TextChanged += new System.EventHandler(this.tbxTen_TextChanged);
            // 
            // chkHoushaMoji
            // 
            this.chkHoushaMoji.AutoSize = true;
            this.chkHoushaMoji.Enabled = false;
            this.chkHoushaMoji.Location = new System.Drawing.Point(484, 76);
            this.chkHoushaMoji.Name = "chkHoushaMoji";
            this.chkHoushaMoji.Size = new System.Drawing.Size(48, 16);
            this.chkHoushaMoji.TabIndex = 7;
            this.chkHoushaMoji.Text = "文字";
            this.toolTip1.SetToolTip(this.chkHoushaMoji, "放射線の端に角度を表示します");
            this.chkHoushaMoji.UseVisualStyleBackColor = true;
            this.chkHoushaMoji.Visible = false;
            this.chkHoushaMoji.CheckedChanged += new System.EventHandler(this.chkHoushaMoji_CheckedChanged);
            // 
            // label24
            // 
            this.label24.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(431, 12);
            this.label24.TabIndex = 78;
            this.label24.Text = "↓ 編集開始した点の属性を変更。編集していない場合、新規作成の点の属性を設定 ↓";
            // 
            // chkHoushaSen
            // 
            this.chkHoushaSen.AutoSize = true;
            this.chkHoushaSen.Location = new System.Drawing.Point(274, 36);
            this.chkHoushaSen.Name = "chkHoushaSen";
            this.chkHoushaSen.Size = new System.Drawing.Size(60, 16);
            this.chkHoushaSen.TabIndex = 6;
            this.chkHoushaSen.Text = "放射線";
            this.toolTip1.SetToolTip(this.chkHoushaSen, "これがチェックされていると点を中心に放射線を引きます");
            this.chkHoushaSen.UseVisualStyleBackColor = true;
            this.chkHoushaSen.CheckedChanged += new System.EventHandler(this.chkHoushaSen_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 39);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(34, 12);
            this.label26.TabIndex = 76;
            this.label26.Text = "大きさ";
            // 
            // lstTenSize
            // 
            this.lstTenSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lstTenSize.FormattingEnabled = true;
            this.lstTenSize.Items.AddRange(new object[] {
            "極小",
            "小",
            "中",
            "大",
            "極大"});
            this.lstTenSize.Location = new System.Drawing.Point(46, 35);
            this.lstTenSize.Name = "lstTenSize";
            this.lstTenSize.Size = new System.Drawing.Size(48, 20);
            this.lstTenSize.TabIndex = 1;
            this.toolTip1.SetToolTip(this.lstTenSize, "点の大きさを指定します");
            this.lstTenSize.SelectedIndexChanged += new System.EventHandler(this.lstTenSize_SelectedIndexChanged);
            // 
            // lstTenkei2
            // 
            this.lstTenkei2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lstTenkei2.FormattingEnabled = true;
            this.lstTenkei2.Items.AddRange(new object[] {
            "●",
            "○",
            "■",
            "□",
            "▲",
            "△",
            "◎",
            "＋",
            "Ｘ"});
            this.lstTenkei2.Location = new System.Drawing.Point(119, 35);
            this.lstTenkei2.Name = "lstTenkei2";
            this.lstTenkei2.Size = new System.Drawing.Size(39, 20);
            this.lstTenkei2.TabIndex = 2;
            this.toolTip1.SetToolTip(this.lstTenkei2, "点の形を指定します");
            this.lstTenkei2.SelectedIndexChanged += new System.EventHandler(this.lstTenkei2_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(101, 38);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 72;
            this.label22.Text = "形";
            // 
            // btnTenWrite
            // 
            this.btnTenWrite.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnTenWrite.Location = new System.Drawing.Point(77, 47);
            this.btnTenWrite.Margin = new System.Windows.Forms.Padding(2);
            this.btnTenWrite.Name = "btnTenWrite";
            this.btnTenWrite.Size = new System.Drawing.Size(40, 20);
            this.btnTenWrite.TabIndex = 15;
            this.btnTenWrite.Tag = "";
            this.btnTenWrite.Text = "CSV";
            this.toolTip1.SetToolTip(this.btnTenWrite, "テキストファイルにCSV形式で点のデータを書き込みます");
            this.btnTenWrite.UseVisualStyleBackColor = true;
            this.btnTenWrite.Click += new System.EventHandler(this.btnTenWrite_Click);
            // 
            // btnTenOK
            // 
            this.btnTenOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnTenOK.Location = new System.Drawing.Point(120, 73);
            this.btnTenOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnTenOK.Name = "btnTenOK";
            this.btnTenOK.Size = new System.Drawing.Size(40, 20);
            this.btnTenOK.TabIndex = 11;
            this.btnTenOK.Text = "OK";
            this.toolTip1.SetToolTip(this.btnTenOK, "変更を保存して終了");
            this.btnTenOK.UseVisualStyleBackColor = true;
            this.btnTenOK.Click += new System.EventHandler(this.btnTenOK_Click);
            // 
            // btnTenCancel
            // 
            this.btnTenCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnTenCancel.Location = new System.Drawing.Point(121, 47);
            this.btnTenCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnTenCancel.Name = "btnTenCancel";
            this.btnTenCancel.Size = new System.Drawing.Size(40, 20);
            this.btnTenCancel.TabIndex = 18;
            this.btnTenCancel.Text = "取消";
            this.toolTip1.SetToolTip(this.btnTenCancel, "変更を保存せずに終了");
            this.btnTenCancel.UseVisualStyleBackColor = true;
            this.btnTenCancel.Click += new System.EventHandler(this.btnTenCancel_Click);
            // 
            // lblTen
            // 
            this.lblTen.BackColor = System.Drawing.SystemColors.Info;
            this.lblTen.BorderStyle = BorderStyle.FixedSingle;
            this.lblTen.Dock = DockStyle.Top;
            this.lblTen.Font = new System.Drawing.Font("MS UI Gothic", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblTen.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblTen.Location = new System.Drawing.Point(0, 0);
            this.lblTen.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(165, 17);
            this.lblTen.TabIndex = 0;
            // 
            // pnlFile
            // 
            this.pnlFile.BorderStyle = BorderStyle.Fixed3D;
            this.pnlFile.Controls.Add(this.pnlFileB);
            this.pnlFile.Controls.Add(this.pnlFileImage);
            this.pnlFile.Location = new System.Drawing.Point(10, 142);
            this.pnlFile.Margin = new System.Windows.Forms.Padding(2);
            this.pnlFile.Name = "pnlFile";
            this.pnlFile.Size = new System.Drawing.Size(173, 177);
            this.pnlFile.TabIndex = 15;
            this.pnlFile.Visible = false;
            // 
            // pnlFileB
            // 
            this.pnlFileB.Controls.Add(this.btnNewTizu);
            this.pnlFileB.Controls.Add(this.cmbQuickOpen);
            this.pnlFileB.Controls.Add(this.label25);
            this.pnlFileB.Controls.Add(this.lblShikiiTi);
            this.pnlFileB.Controls.Add(this.btnShikiiTi);
            this.pnlFileB.Controls.Add(this.tolKurokaCols);
            this.pnlFileB.Controls.Add(this.label28);
            this.pnlFileB.Controls.Add(this.chkSiroKuro);
            this.pnlFileB.Controls.Add(this.btnFileTizuOpen);
            this.pnlFileB.Controls.Add(this.btnFileSave);
            this.pnlFileB.Controls.Add(this.btnFileOpen);
            this.pnlFileB.Controls.Add(this.btnFileOK);
            this.pnlFileB.Controls.Add(this.btnFileCancel);
            this.pnlFileB.Controls.Add(this.lblFile);
            this.pnlFileB.Dock = DockStyle.Bottom;
            this.pnlFileB.Location = new System.Drawing.Point(0, 81);
            this.pnlFileB.Name = "pnlFileB";
            this.pnlFileB.Size = new System.Drawing.Size(169, 92);
            this.pnlFileB.TabIndex = 53;
            // 
            // btnNewTizu
            // 
            this.btnNewTizu.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnNewTizu.Location = new System.Drawing.Point(-57, 20);
            this.btnNewTizu.Margin = new System.Windows.Forms.Padding(2);
            this.btnNewTizu.Name = "btnNewTizu";
            this.btnNewTizu.Size = new System.Drawing.Size(40, 30);
            this.btnNewTizu.TabIndex = 3;
            this.btnNewTizu.Tag = "";
            this.btnNewTizu.Text = "新規";
            this.toolTip1.SetToolTip(this.btnNewTizu, "新しく地図の画像ファイル（jpgなど）を読み込みます");
            this.btnNewTizu.UseVisualStyleBackColor = true;
            this.btnNewTizu.Click += new System.EventHandler(this.btnNewTizu_Click);
            // 
            // cmbQuickOpen
            // 
            this.cmbQuickOpen.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.cmbQuickOpen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbQuickOpen.DropDownWidth = 400;
            this.cmbQuickOpen.FormattingEnabled = true;
            this.cmbQuickOpen.Location = new System.Drawing.Point(80, 67);
            this.cmbQuickOpen.MaxDropDownItems = 11;
            this.cmbQuickOpen.Name = "cmbQuickOpen";
            this.cmbQuickOpen.Size = new System.Drawing.Size(24, 20);
            this.cmbQuickOpen.TabIndex = 64;
            this.toolTip1.SetToolTip(this.cmbQuickOpen, "近々使ったファイルのリストから、crsmp 形式のファイルを選択できます");
            this.cmbQuickOpen.SelectedIndexChanged += new System.EventHandler(this.cmbQuickOpen_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(4, 72);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(74, 12);
            this.label25.TabIndex = 65;
            this.label25.Text = "クイックオープン";
            // 
            // lblShikiiTi
            // 
            this.lblShikiiTi.AutoSize = true;
            this.lblShikiiTi.BackColor = System.Drawing.Color.White;
            this.lblShikiiTi.BorderStyle = BorderStyle.FixedSingle;
            this.lblShikiiTi.ForeColor = System.Drawing.Color.Black;
            this.lblShikiiTi.Location = new System.Drawing.Point(60, 24);
            this.lblShikiiTi.Name = "lblShikiiTi";
            this.lblShikiiTi.Size = new System.Drawing.Size(11, 14);
            this.lblShikiiTi.TabIndex = 60;
            this.lblShikiiTi.Text = " ";
            this.lblShikiiTi.TextAlign = ContentAlignment.MiddleCenter;
            this.lblShikiiTi.Click += new System.EventHandler(this.lblShikiiTi_Click);
            this.lblShikiiTi.DoubleClick += new System.EventHandler(this.lblShikiiTi_DoubleClick);
            // 
            // btnShikiiTi
            // 
            this.btnShikiiTi.Location = new System.Drawing.Point(46, 39);
            this.btnShikiiTi.Name = "btnShikiiTi";
            this.btnShikiiTi.Size = new System.Drawing.Size(40, 20);
            this.btnShikiiTi.TabIndex = 2;
            this.btnShikiiTi.Text = "閾値";
            this.toolTip1.SetToolTip(this.btnShikiiTi, "白黒化する閾値を変更します");
            this.btnShikiiTi.UseVisualStyleBackColor = true;
            this.btnShikiiTi.Click += new System.EventHandler(this.btnShikiiTi_Click);
            // 
            // tolKurokaCols
            // 
            this.tolKurokaCols.Dock = DockStyle.None;
            this.tolKurokaCols.Items.AddRange(new ToolStripItem[] {
            this.btnSiroKuroCol1,
            this.toolStripSeparator17,
            this.btnSiroKuroCol2,
            this.toolStripSeparator18,
            this.btnSiroKuroCol3,
            this.toolStripSeparator19,
            this.btnSiroKuroCol4,
            this.toolStripSeparator20,
            this.btnSiroKuroCol5,
            this.toolStripSeparator21,
            this.btnSiroKuroCol6,
            this.toolStripSeparator22,
            this.btnSiroKuroCol7});
            this.tolKurokaCols.Location = new System.Drawing.Point(104, 34);
            this.tolKurokaCols.Name = "tolKurokaCols";
            this.tolKurokaCols.Size = new System.Drawing.Size(207, 25);
            this.tolKurokaCols.TabIndex = 61;
            this.tolKurokaCols.Text = "toolStrip1";
            // 
            // btnSiroKuroCol1
            // 
            this.btnSiroKuroCol1.BackColor = System.Drawing.Color.White;
            this.btnSiroKuroCol1.DisplayStyle = ToolStripItemDisplayStyle.None;
            this.btnSiroKuroCol1.Image = ((Image)(resources.GetObject("btnSiroKuroCol1.Image")));
            this.btnSiroKuroCol1.ImageTransparentColor = System.Drawing.Color.White;
            this.btnSiroKuroCol1.Name = "btnSiroKuroCol1";
            this.btnSiroKuroCol1.Size = new System.Drawing.Size(23, 22);
            this.btnSiroKuroCol1.Text = "toolStripButton1";
            this.btnSiroKuroCol1.Click += new System.EventHandler(this.btnSiroKuroCol_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSiroKuroCol2
            // 
            this.btnSiroKuroCol2.BackColor = System.Drawing.Color.White;
            this.btnSiroKuroCol2.DisplayStyle = ToolStripItemDisplayStyle.None;
            this.btnSiroKuroCol2.Image = ((Image)(resources.GetObject("btnSiroKuroCol2.Image")));
            this.btnSiroKuroCol2.ImageTransparentColor = System.Drawing.Color.White;
            this.btnSiroKuroCol2.Name = "btnSiroKuroCol2";
            this.btnSiroKuroCol2.Size = new System.Drawing.Size(23, 22);
            this.btnSiroKuroCol2.Text = "toolStripButton2";
            this.btnSiroKuroCol2.Click += new System.EventHandler(this.btnSiroKuroCol_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSiroKuroCol3
            // 
            this.btnSiroKuroCol3.BackColor = System.Drawing.Color.White;
            this.btnSiroKuroCol3.DisplayStyle = ToolStripItemDisplayStyle.None;
            this.btnSiroKuroCol3.Image = ((Image)(resources.GetObject("btnSiroKuroCol3.Image")));
            this.btnSiroKuroCol3.ImageTransparentColor = System.Drawing.Color.White;
            this.btnSiroKuroCol3.Name = "btnSiroKuroCol3";
            this.btnSiroKuroCol3.Size = new System.Drawing.Size(23, 22);
            this.btnSiroKuroCol3.Text = "toolStripButton3";
            this.btnSiroKuroCol3.Click += new System.EventHandler(this.btnSiroKuroCol_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSiroKuroCol4
            // 
            this.btnSiroKuroCol4.BackColor = System.Drawing.Color.White;
            this.btnSiroKuroCol4.DisplayStyle = ToolStripItemDisplayStyle.None;
            this.btnSiroKuroCol4.Image = ((Image)(resources.GetObject("btnSiroKuroCol4.Image")));
            this.btnSiroKuroCol4.ImageTransparentColor = System.Drawing.Color.White;
            this.btnSiroKuroCol4.Name = "btnSiroKuroCol4";
            this.btnSiroKuroCol4.Size = new System.Drawing.Size(23, 22);
            this.btnSiroKuroCol4.Text = "toolStripButton4";
            this.btnSiroKuroCol4.Click += new System.EventHandler(this.btnSiroKuroCol_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSiroKuroCol5
            // 
            this.btnSiroKuroCol5.BackColor = System.Drawing.Color.White;
            this.btnSiroKuroCol5.DisplayStyle = ToolStripItemDisplayStyle.None;
            this.btnSiroKuroCol5.Image = ((Image)(resources.GetObject("btnSiroKuroCol5.Image")));
            this.btnSiroKuroCol5.ImageTransparentColor = System.Drawing.Color.White;
            this.btnSiroKuroCol5.Name = "btnSiroKuroCol5";
            this.btnSiroKuroCol5.Size = new System.Drawing.Size(23, 22);
            this.btnSiroKuroCol5.Text = "toolStripButton5";
            this.btnSiroKuroCol5.Click += new System.EventHandler(this.btnSiroKuroCol_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSiroKuroCol6
            // 
            this.btnSiroKuroCol6.BackColor = System.Drawing.Color.White;
            this.btnSiroKuroCol6.DisplayStyle = ToolStripItemDisplayStyle.None;
            this.btnSiroKuroCol6.Image = ((Image)(resources.GetObject("btnSiroKuroCol6.Image")));
            this.btnSiroKuroCol6.ImageTransparentColor = System.Drawing.Color.White;
            this.btnSiroKuroCol6.Name = "btnSiroKuroCol6";
            this.btnSiroKuroCol6.Size = new System.Drawing.Size(23, 22);
            this.btnSiroKuroCol6.Text = "toolStripButton6";
            this.btnSiroKuroCol6.Click += new System.EventHandler(this.btnSiroKuroCol_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSiroKuroCol7
            // 
            this.btnSiroKuroCol7.BackColor = System.Drawing.Color.White;
            this.btnSiroKuroCol7.DisplayStyle = ToolStripItemDisplayStyle.None;
            this.btnSiroKuroCol7.Image = ((Image)(resources.GetObject("btnSiroKuroCol7.Image")));
            this.btnSiroKuroCol7.ImageTransparentColor = System.Drawing.Color.White;
            this.btnSiroKuroCol7.Name = "btnSiroKuroCol7";
            this.btnSiroKuroCol7.Size = new System.Drawing.Size(23, 22);
            this.btnSiroKuroCol7.Text = "toolStripButton7";
            this.btnSiroKuroCol7.Click += new System.EventHandler(this.btnSiroKuroCol_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(89, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(231, 12);
            this.label28.TabIndex = 60;
            this.label28.Text = "残す色を指定(下の枠を選択し画面上をクリック)";
            // 
            // chkSiroKuro
            // 
            this.chkSiroKuro.AutoSize = true;
            this.chkSiroKuro.CheckAlign = ContentAlignment.TopCenter;
            this.chkSiroKuro.Location = new System.Drawing.Point(3, 26);
            this.chkSiroKuro.Name = "chkSiroKuro";
            this.chkSiroKuro.Size = new System.Drawing.Size(45, 30);
            this.chkSiroKuro.TabIndex = 1;
            this.chkSiroKuro.Text = "白黒化";
            this.toolTip1.SetToolTip(this.chkSiroKuro, "地図のイメージファイルを白黒化します（時間がかかります）");
            this.chkSiroKuro.UseVisualStyleBackColor = true;
            this.chkSiroKuro.CheckedChanged += new System.EventHandler(this.chkSiroKuro_CheckedChanged);
            // 
            // btnFileTizuOpen
            // 
            this.btnFileTizuOpen.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnFileTizuOpen.Location = new System.Drawing.Point(75, 20);
            this.btnFileTizuOpen.Margin = new System.Windows.Forms.Padding(2);
            this.btnFileTizuOpen.Name = "btnFileTizuOpen";
            this.btnFileTizuOpen.Size = new System.Drawing.Size(40, 30);
            this.btnFileTizuOpen.TabIndex = 6;
            this.btnFileTizuOpen.Tag = "";
            this.btnFileTizuOpen.Text = "地図";
            this.toolTip1.SetToolTip(this.btnFileTizuOpen, "地図の画像ファイルを変更します");
            this.btnFileTizuOpen.UseVisualStyleBackColor = true;
            this.btnFileTizuOpen.Click += new System.EventHandler(this.btnFileTizuOpen_Click);
            // 
            // btnFileSave
            // 
            this.btnFileSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnFileSave.Location = new System.Drawing.Point(31, 20);
            this.btnFileSave.Margin = new System.Windows.Forms.Padding(2);
            this.btnFileSave.Name = "btnFileSave";
            this.btnFileSave.Size = new System.Drawing.Size(40, 30);
            this.btnFileSave.TabIndex = 5;
            this.btnFileSave.Tag = "";
            this.btnFileSave.Text = "書込";
            this.toolTip1.SetToolTip(this.btnFileSave, "保存先指定で現在の状態を crsmp 形式ファイルに保存");
            this.btnFileSave.UseVisualStyleBackColor = true;
            this.btnFileSave.Click += new System.EventHandler(this.btnFileSave_Click);
            // 
            // btnFileOpen
            // 
            this.btnFileOpen.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnFileOpen.Location = new System.Drawing.Point(-13, 20);
            this.btnFileOpen.Margin = new System.Windows.Forms.Padding(2);
            this.btnFileOpen.Name = "btnFileOpen";
            this.btnFileOpen.Size = new System.Drawing.Size(40, 30);
            this.btnFileOpen.TabIndex = 4;
            this.btnFileOpen.Tag = "";
            this.btnFileOpen.Text = "読込";
            this.toolTip1.SetToolTip(this.btnFileOpen, "crsmp 形式のファイルを読み込みます");
            this.btnFileOpen.UseVisualStyleBackColor = true;
            this.btnFileOpen.Click += new System.EventHandler(this.btnFileOpen_Click);
            // 
            // btnFileOK
            // 
            this.btnFileOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnFileOK.Location = new System.Drawing.Point(119, 54);
            this.btnFileOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnFileOK.Name = "btnFileOK";
            this.btnFileOK.Size = new System.Drawing.Size(40, 30);
            this.btnFileOK.TabIndex = 8;
            this.btnFileOK.Text = "OK";
            this.toolTip1.SetToolTip(this.btnFileOK, "読み込んだデータに変更し、ファイル画面を終了");
            this.btnFileOK.UseVisualStyleBackColor = true;
            this.btnFileOK.Click += new System.EventHandler(this.btnFileOK_Click);
            // 
            // btnFileCancel
            // 
            this.btnFileCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnFileCancel.Location = new System.Drawing.Point(119, 20);
            this.btnFileCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnFileCancel.Name = "btnFileCancel";
            this.btnFileCancel.Size = new System.Drawing.Size(40, 30);
            this.btnFileCancel.TabIndex = 7;
            this.btnFileCancel.Text = "取消";
            this.toolTip1.SetToolTip(this.btnFileCancel, "読み込みの操作を取り消し、ファイル画面を終了");
            this.btnFileCancel.UseVisualStyleBackColor = true;
            this.btnFileCancel.Click += new System.EventHandler(this.btnFileCancel_Click);
            // 
            // lblFile
            // 
            this.lblFile.BackColor = System.Drawing.SystemColors.Info;
            this.lblFile.BorderStyle = BorderStyle.FixedSingle;
            this.lblFile.Dock = DockStyle.Top;
            this.lblFile.Font = new System.Drawing.Font("MS UI Gothic", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblFile.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblFile.Location = new System.Drawing.Point(0, 0);
            this.lblFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(169, 17);
            this.lblFile.TabIndex = 1;
            this.lblFile.Text = "crsmp形式のデータファイルを指定したり、下敷きにする地図ファイルを選択します";
            // 
            // pnlFileImage
            // 
            this.pnlFileImage.Controls.Add(this.btnFileMigi);
            this.pnlFileImage.Controls.Add(this.btnFileHidari);
            this.pnlFileImage.Controls.Add(this.btnFileSita);
            this.pnlFileImage.Controls.Add(this.btnFileUe);
            this.pnlFileImage.Controls.Add(this.btnFileBairituDown);
            this.pnlFileImage.Controls.Add(this.btnFileBairituUp);
            this.pnlFileImage.Dock = DockStyle.Top;
            this.pnlFileImage.Location = new System.Drawing.Point(0, 0);
            this.pnlFileImage.Name = "pnlFileImage";
            this.pnlFileImage.Size = new System.Drawing.Size(169, 75);
            this.pnlFileImage.TabIndex = 54;
            this.pnlFileImage.Paint += new PaintEventHandler(this.pnlFileImage_Paint);
            this.pnlFileImage.MouseClick += new MouseEventHandler(this.pnlFileImage_MouseClick);
            // 
            // btnFileMigi
            // 
            this.btnFileMigi.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnFileMigi.Location = new System.Drawing.Point(111, 29);
            this.btnFileMigi.Name = "btnFileMigi";
            this.btnFileMigi.Size = new System.Drawing.Size(21, 21);
            this.btnFileMigi.TabIndex = 5;
            this.btnFileMigi.TabStop = false;
            this.btnFileMigi.Text = "←";
            this.toolTip1.SetToolTip(this.btnFileMigi, "左へ(Ctrl+S)");
            this.btnFileMigi.UseVisualStyleBackColor = true;
            this.btnFileMigi.MouseDown += new MouseEventHandler(this.btnFileMigi_MouseDown);
            this.btnFileMigi.MouseUp += new MouseEventHandler(this.btnFile_MouseUp);
            // 
            // btnFileHidari
            // 
            this.btnFileHidari.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnFileHidari.Location = new System.Drawing.Point(133, 29);
            this.btnFileHidari.Name = "btnFileHidari";
            this.btnFileHidari.Size = new System.Drawing.Size(21, 21);
            this.btnFileHidari.TabIndex = 4;
            this.btnFileHidari.TabStop = false;
            this.btnFileHidari.Text = "→";
            this.toolTip1.SetToolTip(this.btnFileHidari, "右へ(Ctrl+D)");
            this.btnFileHidari.UseVisualStyleBackColor = true;
            this.btnFileHidari.MouseDown += new MouseEventHandler(this.btnFileHidari_MouseDown);
            this.btnFileHidari.MouseUp += new MouseEventHandler(this.btnFile_MouseUp);
            // 
            // btnFileSita
            // 
            this.btnFileSita.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnFileSita.Location = new System.Drawing.Point(125, 5);
            this.btnFileSita.Name = "btnFileSita";
            this.btnFileSita.Size = new System.Drawing.Size(21, 21);
            this.btnFileSita.TabIndex = 3;
            this.btnFileSita.TabStop = false;
            this.btnFileSita.Text = "↑";
            this.toolTip1.SetToolTip(this.btnFileSita, "上へ(Ctrl+W)");
            this.btnFileSita.UseVisualStyleBackColor = true;
            this.btnFileSita.MouseDown += new MouseEventHandler(this.btnFileSita_MouseDown);
            this.btnFileSita.MouseUp += new MouseEventHandler(this.btnFile_MouseUp);
            // 
            // btnFileUe
            // 
            this.btnFileUe.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnFileUe.Location = new System.Drawing.Point(123, 52);
            this.btnFileUe.Name = "btnFileUe";
            this.btnFileUe.Size = new System.Drawing.Size(21, 21);
            this.btnFileUe.TabIndex = 2;
            this.btnFileUe.TabStop = false;
            this.btnFileUe.Text = "↓";
            this.toolTip1.SetToolTip(this.btnFileUe, "下へ(Ctrl+X)");
            this.btnFileUe.UseVisualStyleBackColor = true;
            this.btnFileUe.MouseDown += new MouseEventHandler(this.btnFileUe_MouseDown);
            this.btnFileUe.MouseUp += new MouseEventHandler(this.btnFile_MouseUp);
            // 
            // btnFileBairituDown
            // 
            this.btnFileBairituDown.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnFileBairituDown.Location = new System.Drawing.Point(101, 5);
            this.btnFileBairituDown.Name = "btnFileBairituDown";
            this.btnFileBairituDown.Size = new System.Drawing.Size(21, 21);
            this.btnFileBairituDown.TabIndex = 1;
            this.btnFileBairituDown.TabStop = false;
            this.btnFileBairituDown.Text = "小";
            this.toolTip1.SetToolTip(this.btnFileBairituDown, "縮小(Ctrl+Q)");
            this.btnFileBairituDown.UseVisualStyleBackColor = true;
            this.btnFileBairituDown.MouseDown += new MouseEventHandler(this.btnFileBairituDown_MouseDown);
            this.btnFileBairituDown.MouseUp += new MouseEventHandler(this.btnFile_MouseUp);
            // 
            // btnFileBairituUp
            // 
            this.btnFileBairituUp.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnFileBairituUp.Location = new System.Drawing.Point(148, 5);
            this.btnFileBairituUp.Name = "btnFileBairituUp";
            this.btnFileBairituUp.Size = new System.Drawing.Size(21, 21);
            this.btnFileBairituUp.TabIndex = 0;
            this.btnFileBairituUp.TabStop = false;
            this.btnFileBairituUp.Text = "大";
            this.toolTip1.SetToolTip(this.btnFileBairituUp, "拡大(Ctrl+E)");
            this.btnFileBairituUp.UseVisualStyleBackColor = true;
            this.btnFileBairituUp.MouseDown += new MouseEventHandler(this.btnFileBairituUp_MouseDown);
            this.btnFileBairituUp.MouseUp += new MouseEventHandler(this.btnFile_MouseUp);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "CrossLine.chm";
            // 
            // BtnHelp
            // 
            this.BtnHelp.AccessibleDescription = "";
            this.BtnHelp.AccessibleName = "";
            this.BtnHelp.Location = new System.Drawing.Point(5, 7);
            this.BtnHelp.Name = "BtnHelp";
            this.helpProvider1.SetShowHelp(this.BtnHelp, false);
            this.BtnHelp.Size = new System.Drawing.Size(30, 20);
            this.BtnHelp.TabIndex = 1;
            this.BtnHelp.Text = "?";
            this.toolTip1.SetToolTip(this.BtnHelp, "ヘルプを表示");
            this.BtnHelp.UseVisualStyleBackColor = true;
            this.BtnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            // 
            // timGamenIdou
            // 
            this.timGamenIdou.Tick += new System.EventHandler(this.timGamenIdou_Tick);
            // 
            // mnuTenEdit
            // 
            this.mnuTenEdit.Items.AddRange(new ToolStripItem[] {
            this.mniTenSakujo,
            this.mniTenEdit,
            this.mniTenCopy,
            this.mniTenZahyou});
            this.mnuTenEdit.Name = "mnuTenEdit";
            this.mnuTenEdit.Size = new System.Drawing.Size(162, 92);
            this.mnuTenEdit.Closed += new ToolStripDropDownClosedEventHandler(this.mnuTenEdit_Closed);
            this.mnuTenEdit.Opening += new CancelEventHandler(this.mnu_Opening);
            // 
            // mniTenSakujo
            // 
            this.mniTenSakujo.Name = "mniTenSakujo";
            this.mniTenSakujo.Size = new System.Drawing.Size(161, 22);
            this.mniTenSakujo.Text = "削除";
            this.mniTenSakujo.Click += new System.EventHandler(this.mniTenSakujo_Click);
            // 
            // mniTenEdit
            // 
            this.mniTenEdit.Name = "mniTenEdit";
            this.mniTenEdit.Size = new System.Drawing.Size(161, 22);
            this.mniTenEdit.Text = "編集開始";
            this.mniTenEdit.Click += new System.EventHandler(this.mniTenEdit_Click);
            // 
            // mniTenCopy
            // 
            this.mniTenCopy.Name = "mniTenCopy";
            this.mniTenCopy.Size = new System.Drawing.Size(161, 22);
            this.mniTenCopy.Text = "中央にコピー";
            this.mniTenCopy.Click += new System.EventHandler(this.mniTenCopy_Click);
            // 
            // mniTenZahyou
            // 
            this.mniTenZahyou.Name = "mniTenZahyou";
            this.mniTenZahyou.Size = new System.Drawing.Size(161, 22);
            this.mniTenZahyou.Text = "位置を座標で入力";
            this.mniTenZahyou.Click += new System.EventHandler(this.mniTenZahyou_Click);
            // 
            // pnlInsatu
            //
            this.pnlInsatu.BorderStyle = BorderStyle.Fixed3D;
            this.pnlInsatu.Controls.Add(this.btnInsatuSenHyouji);
            this.pnlInsatu.Controls.Add(this.btnInsatuHozon);
            this.pnlInsatu.Controls.Add(this.btnInsatuCancel);
            this.pnlInsatu.Controls.Add(this.btnInsatuOK);
            this.pnlInsatu.Controls.Add(this.btnJpegZahyou);
            this.pnlInsatu.Controls.Add(this.chkJpeg);
            this.pnlInsatu.Controls.Add(this.btnInsatuSettei);
            this.pnlInsatu.Controls.Add(this.btnPrnWakuSakujo);
            this.pnlInsatu.Controls.Add(this.btnPrnWakuTuika);
            this.pnlInsatu.Controls.Add(this.cbxInsatuWaku);
            this.pnlInsatu.Controls.Add(this.btnPrn);
            this.pnlInsatu.Controls.Add(this.btnPreView);
            this.pnlInsatu.Controls.Add(this.lblInsatu);
            this.pnlInsatu.Location = new System.Drawing.Point(389, 241);
            this.pnlInsatu.Margin = new System.Windows.Forms.Padding(2);
            this.pnlInsatu.Name = "pnlInsatu";
            this.pnlInsatu.Size = new System.Drawing.Size(175, 70);
            this.pnlInsatu.TabIndex = 16;
            this.pnlInsatu.Visible = false;
            this.pnlInsatu.VisibleChanged += new System.EventHandler(this.pnlInsatu_VisibleChanged);
            //
            // btnInsatuSenHyouji
            //
            this.btnInsatuSenHyouji.Location = new System.Drawing.Point(254, 21);
            this.btnInsatuSenHyouji.Name = "btnInsatuSenHyouji";
            this.btnInsatuSenHyouji.Size = new System.Drawing.Size(50, 20);
            this.btnInsatuSenHyouji.TabIndex = 7;
            this.btnInsatuSenHyouji.Text = "線表示";
            this.toolTip1.SetToolTip(this.btnInsatuSenHyouji, "印刷枠内で表示する線のレイヤを指定します");
            this.btnInsatuSenHyouji.UseVisualStyleBackColor = true;
            this.btnInsatuSenHyouji.Click += new System.EventHandler(this.btnInsatuSenHyouji_Click);
            // 
            // btnInsatuHozon
            // 
            this.btnInsatuHozon.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnInsatuHozon.Location = new System.Drawing.Point(81, 23);
            this.btnInsatuHozon.Margin = new System.Windows.Forms.Padding(2);
            this.btnInsatuHozon.Name = "btnInsatuHozon";
            this.btnInsatuHozon.Size = new System.Drawing.Size(40, 20);
            this.btnInsatuHozon.TabIndex = 9;
            this.btnInsatuHozon.Tag = "";
            this.btnInsatuHozon.Text = "保存";
            this.toolTip1.SetToolTip(this.btnInsatuHozon, "編集中のデータを保存");
            this.btnInsatuHozon.UseVisualStyleBackColor = true;
            this.btnInsatuHozon.Click += new System.EventHandler(this.btnInsatuHozon_Click);
            // 
            // btnInsatuCancel
            // 
            this.btnInsatuCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnInsatuCancel.Location = new System.Drawing.Point(81, 43);
            this.btnInsatuCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnInsatuCancel.Name = "btnInsatuCancel";
            this.btnInsatuCancel.Size = new System.Drawing.Size(40, 20);
            this.btnInsatuCancel.TabIndex = 10;
            this.btnInsatuCancel.Tag = "";
            this.btnInsatuCancel.Text = "取消";
            this.toolTip1.SetToolTip(this.btnInsatuCancel, "変更を保存せずに終了");
            this.btnInsatuCancel.UseVisualStyleBackColor = true;
            this.btnInsatuCancel.Click += new System.EventHandler(this.btnInsatuCancel_Click);
            // 
            // btnInsatuOK
            // 
            this.btnInsatuOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnInsatuOK.Location = new System.Drawing.Point(127, 27);
            this.btnInsatuOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnInsatuOK.Name = "btnInsatuOK";
            this.btnInsatuOK.Size = new System.Drawing.Size(40, 35);
            this.btnInsatuOK.TabIndex = 11;
            this.btnInsatuOK.Tag = "";
            this.btnInsatuOK.Text = "OK";
            this.toolTip1.SetToolTip(this.btnInsatuOK, "変更を保存して終了");
            this.btnInsatuOK.UseVisualStyleBackColor = true;
            this.btnInsatuOK.Click += new System.EventHandler(this.btnInsatuOK_Click);
            //
            // btnJpegZahyou
            //
            this.btnJpegZahyou.Enabled = false;
            this.btnJpegZahyou.Location = new System.Drawing.Point(376, 21);
            this.btnJpegZahyou.Margin = new System.Windows.Forms.Padding(2);
            this.btnJpegZahyou.Name = "btnJpegZahyou";
            this.btnJpegZahyou.Size = new System.Drawing.Size(77, 20);
            this.btnJpegZahyou.TabIndex = 6;
            this.btnJpegZahyou.Tag = "";
            this.btnJpegZahyou.Text = "座標で指示";
            this.toolTip1.SetToolTip(this.btnJpegZahyou, "JPEGにする範囲を座標で指示できます");
            this.btnJpegZahyou.UseVisualStyleBackColor = true;
            this.btnJpegZahyou.Visible = true;
            this.btnJpegZahyou.Click += new System.EventHandler(this.btnJpegZahyou_Click);
            //
            // chkJpeg
            // 
            this.chkJpeg.AutoSize = true;
            this.chkJpeg.Location = new System.Drawing.Point(314, 24);
            this.chkJpeg.Name = "chkJpeg";
            this.chkJpeg.Size = new System.Drawing.Size(65, 16);
            this.chkJpeg.TabIndex = 5;
            this.chkJpeg.Text = "JPEG化";
            this.toolTip1.SetToolTip(this.chkJpeg, "これがチェックされていると印刷せずJPEGファイルとして出力します");
            this.chkJpeg.UseVisualStyleBackColor = true;
            this.chkJpeg.CheckedChanged += new System.EventHandler(this.chkJpeg_CheckedChanged);
            // 
            // btnInsatuSettei
            // 
            this.btnInsatuSettei.Location = new System.Drawing.Point(103, 21);
            this.btnInsatuSettei.Margin = new System.Windows.Forms.Padding(2);
            this.btnInsatuSettei.Name = "btnInsatuSettei";
            this.btnInsatuSettei.Size = new System.Drawing.Size(70, 20);
            this.btnInsatuSettei.TabIndex = 4;
            this.btnInsatuSettei.Tag = "";
            this.btnInsatuSettei.Text = "ページ設定";
            this.toolTip1.SetToolTip(this.btnInsatuSettei, "印刷するためのページ設定を行います");
            this.btnInsatuSettei.UseVisualStyleBackColor = true;
            this.btnInsatuSettei.Click += new System.EventHandler(this.btnInsatuSettei_Click);
            // 
            // btnPrnWakuSakujo
            // 
            this.btnPrnWakuSakujo.Location = new System.Drawing.Point(54, 21);
            this.btnPrnWakuSakujo.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrnWakuSakujo.Name = "btnPrnWakuSakujo";
            this.btnPrnWakuSakujo.Size = new System.Drawing.Size(40, 20);
            this.btnPrnWakuSakujo.TabIndex = 2;
            this.btnPrnWakuSakujo.Tag = "";
            this.btnPrnWakuSakujo.Text = "削除";
        }
    }
}
