using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;


namespace QuaveLio
{
    public partial class Form1 : Form
    {

    #region InitializeComponent
        /// <summary>
        /// Print button uses MouseDown, not Click, so right-clicks reach its handler.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolTip1.SetToolTip(this.btnPrnWakuSakujo, "現在指定されている印刷枠を削除します");
            this.btnPrnWakuSakujo.UseVisualStyleBackColor = true;
            this.btnPrnWakuSakujo.Click += new System.EventHandler(this.btnPrnWakuSakujo_Click);
            // 
            // btnPrnWakuTuika
            // 
            this.btnPrnWakuTuika.Location = new System.Drawing.Point(10, 21);
            this.btnPrnWakuTuika.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrnWakuTuika.Name = "btnPrnWakuTuika";
            this.btnPrnWakuTuika.Size = new System.Drawing.Size(40, 20);
            this.btnPrnWakuTuika.TabIndex = 1;
            this.btnPrnWakuTuika.Tag = "";
            this.btnPrnWakuTuika.Text = "新規";
            this.toolTip1.SetToolTip(this.btnPrnWakuTuika, "新しい印刷枠を追加します　現在の印刷枠と同じ位置に作成されます");
            this.btnPrnWakuTuika.UseVisualStyleBackColor = true;
            this.btnPrnWakuTuika.Click += new System.EventHandler(this.btnPrnWakuTuika_Click);
            // 
            // cbxInsatuWaku
            // 
            this.cbxInsatuWaku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInsatuWaku.Location = new System.Drawing.Point(6, 46);
            this.cbxInsatuWaku.Name = "cbxInsatuWaku";
            this.cbxInsatuWaku.Size = new System.Drawing.Size(447, 20);
            this.cbxInsatuWaku.TabIndex = 53;
            this.toolTip1.SetToolTip(this.cbxInsatuWaku, "リストから印刷枠を指定します");
            this.cbxInsatuWaku.SelectedIndexChanged += new System.EventHandler(this.cbxInsatuWaku_SelectedIndexChanged);
            // 
            // btnPrn
            // 
            this.btnPrn.Location = new System.Drawing.Point(458, 27);
            this.btnPrn.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrn.Name = "btnPrn";
            this.btnPrn.Size = new System.Drawing.Size(40, 35);
            this.btnPrn.TabIndex = 8;
            this.btnPrn.Tag = "";
            this.btnPrn.Text = "印刷";
            this.toolTip1.SetToolTip(this.btnPrn, "印刷、またはJPEGに出力します");
            this.btnPrn.UseVisualStyleBackColor = true;
            this.btnPrn.Click += new System.EventHandler(this.btnPrn_Click);
            // 
            // btnPreView
            // 
            this.btnPreView.Location = new System.Drawing.Point(177, 21);
            this.btnPreView.Margin = new System.Windows.Forms.Padding(2);
            this.btnPreView.Name = "btnPreView";
            this.btnPreView.Size = new System.Drawing.Size(74, 20);
            this.btnPreView.TabIndex = 3;
            this.btnPreView.Tag = "";
            this.btnPreView.Text = "指定枠表示";
            this.toolTip1.SetToolTip(this.btnPreView, "現在指定されている印刷枠を中央に表示します");
            this.btnPreView.UseVisualStyleBackColor = true;
            this.btnPreView.Click += new System.EventHandler(this.btnPreView_Click);
            // 
            // lblInsatu
            // 
            this.lblInsatu.BackColor = System.Drawing.SystemColors.Info;
            this.lblInsatu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInsatu.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInsatu.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInsatu.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblInsatu.Location = new System.Drawing.Point(0, 0);
            this.lblInsatu.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblInsatu.Name = "lblInsatu";
            this.lblInsatu.Size = new System.Drawing.Size(171, 17);
            this.lblInsatu.TabIndex = 0;
            // 
            // printDialog1
            // 
            this.printDialog1.AllowPrintToFile = false;
            this.printDialog1.AllowSomePages = true;
            this.printDialog1.ShowNetwork = false;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.pnlRightT);
            this.pnlRight.Controls.Add(this.pnlRightB);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(770, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(40, 563);
            this.pnlRight.TabIndex = 17;
            // 
            // pnlRightT
            // 
            this.pnlRightT.Controls.Add(this.tolRightColum);
            this.pnlRightT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRightT.Location = new System.Drawing.Point(0, 0);
            this.pnlRightT.Name = "pnlRightT";
            this.pnlRightT.Size = new System.Drawing.Size(40, 498);
            this.pnlRightT.TabIndex = 2;
            // 
            // tolRightColum
            // 
            this.tolRightColum.Dock = System.Windows.Forms.DockStyle.Right;
            this.tolRightColum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnOpenFile,
            this.BtnFileHozon,
            this.toolStripSeparator9,
            this.BtnZahyou,
            this.BtnShakudo,
            this.toolStripSeparator10,
            this.BtnHyoujiSettei,
            this.toolStripSeparator6,
            this.BtnSen1,
            this.BtnSen2,
            this.BtnSen3,
            this.BtnSen4,
            this.BtnSen5,
            this.BtnSen6,
            this.BtnSen7,
            this.toolStripSeparator5,
            this.BtnTen,
            this.toolStripSeparator16,
            this.BtnGazou,
            this.BtnKigou,
            this.BtnZukei,
            this.toolStripSeparator11,
            this.BtnMoji,
            this.toolStripSeparator15,
            this.BtnInsatu,
            this.toolStripSeparator24});
            this.tolRightColum.Location = new System.Drawing.Point(2, 0);
            this.tolRightColum.Name = "tolRightColum";
            this.tolRightColum.Size = new System.Drawing.Size(38, 498);
            this.tolRightColum.TabIndex = 1;
            this.tolRightColum.Text = "　";

            // 
            // BtnOpenFile
            // 
            this.BtnOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("BtnOpenFile.Image")));
            this.BtnOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnOpenFile.Name = "BtnOpenFile";
            this.BtnOpenFile.Size = new System.Drawing.Size(35, 16);
            this.BtnOpenFile.Text = "ﾌｧｲﾙ";
            this.BtnOpenFile.ToolTipText = "ファイルの開閉";
            this.BtnOpenFile.Click += new System.EventHandler(this.BtnOpenFile_Click);
            // 
            // BtnFileHozon
            // 
            this.BtnFileHozon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnFileHozon.Image = ((System.Drawing.Image)(resources.GetObject("BtnFileHozon.Image")));
            this.BtnFileHozon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnFileHozon.Name = "BtnFileHozon";
            this.BtnFileHozon.Size = new System.Drawing.Size(35, 16);
            this.BtnFileHozon.Text = "保存";
            this.BtnFileHozon.ToolTipText = "上書き保存";
            this.BtnFileHozon.Click += new System.EventHandler(this.BtnFileHozon_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(35, 6);
            // 
            // BtnZahyou
            // 
            this.BtnZahyou.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnZahyou.Image = ((System.Drawing.Image)(resources.GetObject("BtnZahyou.Image")));
            this.BtnZahyou.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnZahyou.Name = "BtnZahyou";
            this.BtnZahyou.Size = new System.Drawing.Size(35, 16);
            this.BtnZahyou.Text = "座標";
            this.BtnZahyou.ToolTipText = "経度と緯度と磁北を入力";
            this.BtnZahyou.Click += new System.EventHandler(this.BtnZahyou_Click);
            // 
            // BtnShakudo
            // 
            this.BtnShakudo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnShakudo.Image = ((System.Drawing.Image)(resources.GetObject("BtnShakudo.Image")));
            this.BtnShakudo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnShakudo.Name = "BtnShakudo";
            this.BtnShakudo.Size = new System.Drawing.Size(35, 16);
            this.BtnShakudo.Text = "尺度";
            this.BtnShakudo.ToolTipText = "縮尺の基準長さを入力";
            this.BtnShakudo.Click += new System.EventHandler(this.BtnShukushaku_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(35, 6);
            // 
            // BtnHyoujiSettei
            // 
            this.BtnHyoujiSettei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnHyoujiSettei.Image = ((System.Drawing.Image)(resources.GetObject("BtnHyoujiSettei.Image")));
            this.BtnHyoujiSettei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnHyoujiSettei.Name = "BtnHyoujiSettei";
            this.BtnHyoujiSettei.Size = new System.Drawing.Size(35, 16);
            this.BtnHyoujiSettei.Text = "表示";
            this.BtnHyoujiSettei.ToolTipText = "表示するものを設定";
            this.BtnHyoujiSettei.Click += new System.EventHandler(this.BtnHyoujiSettei_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(35, 6);
            // 
            // BtnSen1
            // 
            this.BtnSen1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnSen1.Image = ((System.Drawing.Image)(resources.GetObject("BtnSen1.Image")));
            this.BtnSen1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSen1.Name = "BtnSen1";
            this.BtnSen1.Size = new System.Drawing.Size(35, 16);
            this.BtnSen1.Tag = "1";
            this.BtnSen1.Text = "線1";
            this.BtnSen1.ToolTipText = "地図上に線を描く";
            this.BtnSen1.Click += new System.EventHandler(this.BtnSen_Click);
            // 
            // BtnSen2
            // 
            this.BtnSen2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnSen2.Image = ((System.Drawing.Image)(resources.GetObject("BtnSen2.Image")));
            this.BtnSen2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSen2.Name = "BtnSen2";
            this.BtnSen2.Size = new System.Drawing.Size(35, 16);
            this.BtnSen2.Tag = "2";
            this.BtnSen2.Text = "線2";
            this.BtnSen2.ToolTipText = "地図上に線を描く";
            this.BtnSen2.Click += new System.EventHandler(this.BtnSen_Click);
            // 
            // BtnSen3
            // 
            this.BtnSen3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnSen3.Image = ((System.Drawing.Image)(resources.GetObject("BtnSen3.Image")));
            this.BtnSen3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSen3.Name = "BtnSen3";
            this.BtnSen3.Size = new System.Drawing.Size(35, 16);
            this.BtnSen3.Tag = "3";
            this.BtnSen3.Text = "線3";
            this.BtnSen3.ToolTipText = "地図上に線を描く";
            this.BtnSen3.Click += new System.EventHandler(this.BtnSen_Click);
            // 
            // BtnSen4
            // 
            this.BtnSen4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnSen4.Image = ((System.Drawing.Image)(resources.GetObject("BtnSen4.Image")));
            this.BtnSen4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSen4.Name = "BtnSen4";
            this.BtnSen4.Size = new System.Drawing.Size(35, 16);
            this.BtnSen4.Tag = "4";
            this.BtnSen4.Text = "線4";
            this.BtnSen4.ToolTipText = "地図上に線を描く";
            this.BtnSen4.Click += new System.EventHandler(this.BtnSen_Click);
            // 
            // BtnSen5
            // 
            this.BtnSen5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnSen5.Image = ((System.Drawing.Image)(resources.GetObject("BtnSen5.Image")));
            this.BtnSen5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSen5.Name = "BtnSen5";
            this.BtnSen5.Size = new System.Drawing.Size(35, 16);
            this.BtnSen5.Tag = "5";
            this.BtnSen5.Text = "線5";
            this.BtnSen5.ToolTipText = "地図上に線を描く";
            this.BtnSen5.Click += new System.EventHandler(this.BtnSen_Click);
            // 
            // BtnSen6
            // 
            this.BtnSen6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnSen6.Image = ((System.Drawing.Image)(resources.GetObject("BtnSen6.Image")));
            this.BtnSen6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSen6.Name = "BtnSen6";
            this.BtnSen6.Size = new System.Drawing.Size(35, 16);
            this.BtnSen6.Tag = "6";
            this.BtnSen6.Text = "線6";
            this.BtnSen6.ToolTipText = "地図上に線を描く";
            this.BtnSen6.Click += new System.EventHandler(this.BtnSen_Click);
            // 
            // BtnSen7
            // 
            this.BtnSen7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnSen7.Image = ((System.Drawing.Image)(resources.GetObject("BtnSen7.Image")));
            this.BtnSen7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSen7.Name = "BtnSen7";
            this.BtnSen7.Size = new System.Drawing.Size(35, 16);
            this.BtnSen7.Tag = "7";
            this.BtnSen7.Text = "線7";
            this.BtnSen7.ToolTipText = "地図上に線を描く";
            this.BtnSen7.Click += new System.EventHandler(this.BtnSen_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(35, 6);
            // 
            // BtnTen
            // 
            this.BtnTen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnTen.Image = ((System.Drawing.Image)(resources.GetObject("BtnTen.Image")));
            this.BtnTen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnTen.Name = "BtnTen";
            this.BtnTen.Size = new System.Drawing.Size(35, 16);
            this.BtnTen.Text = "点";
            this.BtnTen.ToolTipText = "地図上に点を設ける";
            this.BtnTen.Click += new System.EventHandler(this.BtnTen_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(35, 6);
            // 
            // BtnGazou
            // 
            this.BtnGazou.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnGazou.Image = ((System.Drawing.Image)(resources.GetObject("BtnGazou.Image")));
            this.BtnGazou.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnGazou.Name = "BtnGazou";
            this.BtnGazou.Size = new System.Drawing.Size(35, 16);
            this.BtnGazou.Text = "画像";
            this.BtnGazou.ToolTipText = "別画像の貼り付け";
            this.BtnGazou.Click += new System.EventHandler(this.BtnGazou_Click);
            // 
            // BtnKigou
            // 
            this.BtnKigou.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnKigou.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnKigou.Name = "BtnKigou";
            this.BtnKigou.Size = new System.Drawing.Size(35, 16);
            this.BtnKigou.Text = "記号";
            this.BtnKigou.ToolTipText = "地図記号の貼り付け";
            this.BtnKigou.Click += new System.EventHandler(this.BtnKigou_Click);
            // 
            // BtnZukei
            // 
            this.BtnZukei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnZukei.Enabled = false;
            this.BtnZukei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnZukei.Name = "BtnZukei";
            this.BtnZukei.Size = new System.Drawing.Size(35, 16);
            this.BtnZukei.Text = "図形";
            this.BtnZukei.ToolTipText = "矢印などの図形の貼り付け";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(35, 6);
            // 
            // BtnMoji
            // 
            this.BtnMoji.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnMoji.Image = ((System.Drawing.Image)(resources.GetObject("BtnMoji.Image")));
            this.BtnMoji.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnMoji.Name = "BtnMoji";
            this.BtnMoji.Size = new System.Drawing.Size(35, 16);
            this.BtnMoji.Text = "文字";
            this.BtnMoji.ToolTipText = "地図上に文を入れる";
            this.BtnMoji.Click += new System.EventHandler(this.BtnMoji_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(35, 6);
            // 
            // BtnInsatu
            // 
            this.BtnInsatu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BtnInsatu.Image = ((System.Drawing.Image)(resources.GetObject("BtnInsatu.Image")));
            this.BtnInsatu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnInsatu.Name = "BtnInsatu";
            this.BtnInsatu.Size = new System.Drawing.Size(35, 16);
            this.BtnInsatu.Text = "印刷";
            this.BtnInsatu.ToolTipText = "印刷範囲を指定して印刷　右クリックで表示範囲をJPEGで出力";
            this.BtnInsatu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnInsatu_MouseDown);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(35, 6);
            // 
            // pnlRightB
            // 
            this.pnlRightB.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlRightB.Controls.Add(this.BtnHelp);
            this.pnlRightB.Controls.Add(this.BtnShuuryou);
            this.pnlRightB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRightB.Location = new System.Drawing.Point(0, 498);
            this.pnlRightB.Name = "pnlRightB";
            this.pnlRightB.Size = new System.Drawing.Size(40, 65);
            this.pnlRightB.TabIndex = 0;
            // 
            // BtnShuuryou
            // 
            this.BtnShuuryou.AccessibleDescription = "";
            this.BtnShuuryou.AccessibleName = "";
            this.BtnShuuryou.Location = new System.Drawing.Point(3, 35);
            this.BtnShuuryou.Name = "BtnShuuryou";
            this.BtnShuuryou.Size = new System.Drawing.Size(38, 24);
            this.BtnShuuryou.TabIndex = 0;
            this.BtnShuuryou.Text = "終了";
            this.toolTip1.SetToolTip(this.BtnShuuryou, "アプリケーションを終了");
            this.BtnShuuryou.UseVisualStyleBackColor = true;
            this.BtnShuuryou.Click += new System.EventHandler(this.BtnShuuryou_Click);
            // 
            //  btnKigouHozon
            // 
            this.btnKigouHozon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKigouHozon.Location = new System.Drawing.Point(5, 5);
            this.btnKigouHozon.Margin = new System.Windows.Forms.Padding(2);
            this.btnKigouHozon.Name = "btnKigouHozon";
            this.btnKigouHozon.Size = new System.Drawing.Size(40, 25);
            this.btnKigouHozon.TabIndex = 1;
            this.btnKigouHozon.Text = "保存";
            this.toolTip1.SetToolTip(this.btnKigouHozon, "編集中のデータを保存");
            this.btnKigouHozon.UseVisualStyleBackColor = true;
            this.btnKigouHozon.Click += new System.EventHandler(this.btnKigouHozon_Click);
            // 
            //  btnKigouOK
            // 
            this.btnKigouOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKigouOK.Location = new System.Drawing.Point(5, 64);
            this.btnKigouOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnKigouOK.Name = "btnKigouOK";
            this.btnKigouOK.Size = new System.Drawing.Size(40, 25);
            this.btnKigouOK.TabIndex = 3;
            this.btnKigouOK.Text = "OK";
            this.btnKigouOK.UseVisualStyleBackColor = true;
            this.btnKigouOK.Click += new System.EventHandler(this.btnKigouOK_Click);
            // 
            //  btnKigouCancel
            // 
            this.btnKigouCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnKigouCancel.Location = new System.Drawing.Point(5, 35);
            this.btnKigouCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnKigouCancel.Name = "btnKigouCancel";
            this.btnKigouCancel.Size = new System.Drawing.Size(40, 25);
            this.btnKigouCancel.TabIndex = 2;
            this.btnKigouCancel.Text = "取消";
            this.toolTip1.SetToolTip(this.btnKigouCancel, "変更を保存せずに終了");
            this.btnKigouCancel.UseVisualStyleBackColor = true;
            this.btnKigouCancel.Click += new System.EventHandler(this.btnKigouCancel_Click);
            // 
            // tolTizuKigou
            // 
            this.tolTizuKigou.AllowMerge = false;
            this.tolTizuKigou.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tobK01,
            this.tobK02,
            this.tobK03,
            this.tobK04,
            this.tobK05,
            this.tobK06,
            this.tobK07,
            this.tobK08,
            this.tobK09,
            this.tobK10,
            this.tobK11,
            this.tobK12,
            this.tobK13,
            this.tobK14,
            this.tobK15,
            this.tobK16,
            this.tobK17,
            this.tobK18,
            this.tobK19,
            this.tobK20,
            this.tobK21,
            this.tobK22,
            this.tobK23,
            this.tobK24,
            this.tobK25,
            this.tobK26,
            this.tobK27,
            this.tobK28,
            this.tobK29,
            this.tobK30,
            this.tobK31,
            this.tobK32,
            this.tobK33,
            this.tobK34,
            this.tobK35,
            this.tobK36,
            this.tobK37,
            this.tobK38,
            this.tobK39,
            this.tobK40,
            this.tobK41,
            this.tobK42,
            this.tobK43,
            this.tobK44,
            this.tobK45,
            this.tobK46,
            this.tobK47,
            this.tobK48,
            this.tobK49,
            this.tobK50,
            this.tobK51,
            this.tobK52,
            this.tobK53,
            this.tobK54,
            this.tobK55,
            this.tobK56,
            this.tobK57,
            this.tobK58,
            this.tobK59,
            this.tobK60,
            this.tobK61,
            this.tobK62,
            this.tobK63,
            this.tobK64,
            this.tobK65,
            this.tobK165,
            this.tobK66,
            this.tobK67,
            this.tobK68,
            this.tobK69,
            this.tobK70,
            this.tobK71,
            this.tobK72,
            this.tobK73,
            this.tobK74,
            this.tobK75,
            this.tobK76,
            this.tobK77,
            this.tobK78,
            this.tobK79,
            this.tobK80,
            this.tobK81,
            this.tobK82,
            this.tobK83,
            this.tobK84,
            this.tobK85,
            this.tobK86,
            this.tobK87,
            this.tobK88,
            this.tobK89,
            this.tobK90,
            this.tobK91,
            this.tobK92,
            this.tobK93,
            this.tobK94,
            this.tobK95,
            this.tobK96,
            this.tobK97,
            this.tobK98,
            this.tobK99,
            this.tobK100,
            this.tobK101,
            this.tobK102,
            this.tobK103,
            this.tobK104,
            this.tobK105,
            this.tobK106,
            this.tobK107,
            this.tobK108,
            this.tobK109,
            this.tobK110,
            this.tobK111,
            this.tobK112,
            this.tobK113,
            this.tobK114,
            this.tobK115,
            this.tobK116,
            this.tobK117,
            this.tobK118,
            this.tobK119,
            this.tobK120,
            this.tobK121,
            this.tobK122,
            this.tobK123,
            this.tobK124,
            this.tobK125,
            this.tobK126,
            this.tobK127,
            this.tobK128,
            this.tobK129,
            this.tobK130,
            this.tobK131,
            this.tobK132,
            this.tobK133,
            this.tobK134,
            this.tobK135,
            this.tobK136,
            this.tobK137,
            this.tobK138,
            this.tobK139,
            this.tobK140,
            this.tobK141,
            this.tobK142,
            this.tobK143,
            this.tobK144,
            this.tobK145,
            this.tobK146,
            this.tobK147,
            this.tobK148,
            this.tobK149,
            this.tobK150,
            this.tobK151,
            this.tobK152,
            this.tobK153,
            this.tobK154,
            this.tobK155,
            this.tobK156,
            this.tobK157,
            this.tobK158,
            this.tobK159,
            this.tobK160,
            this.tobK161,
            this.tobK162,
            this.tobK163,
            this.tobK164,
            this.tobK166,
            this.tobK167,
            this.tobK168,
            this.tobK169,
            this.tobK170,
            this.tobK171,
            this.tobK172,
            this.tobK173,
            this.tobK174});
            this.tolTizuKigou.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tolTizuKigou.Location = new System.Drawing.Point(0, 0);
            this.tolTizuKigou.Name = "tolTizuKigou";
            this.tolTizuKigou.Size = new System.Drawing.Size(104, 1012);
            this.tolTizuKigou.TabIndex = 28;
            // 
            // tobK01
            // 
            this.tobK01.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK01.Image = ((System.Drawing.Image)(resources.GetObject("tobK01.Image")));
            this.tobK01.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK01.Name = "tobK01";
            this.tobK01.Size = new System.Drawing.Size(23, 20);
            this.tobK01.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK02
            // 
            this.tobK02.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK02.Image = ((System.Drawing.Image)(resources.GetObject("tobK02.Image")));
            this.tobK02.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK02.Name = "tobK02";
            this.tobK02.Size = new System.Drawing.Size(23, 20);
            this.tobK02.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK03
            // 
            this.tobK03.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK03.Image = ((System.Drawing.Image)(resources.GetObject("tobK03.Image")));
            this.tobK03.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK03.Name = "tobK03";
            this.tobK03.Size = new System.Drawing.Size(23, 20);
            this.tobK03.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK04
            // 
            this.tobK04.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK04.Image = ((System.Drawing.Image)(resources.GetObject("tobK04.Image")));
            this.tobK04.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK04.Name = "tobK04";
            this.tobK04.Size = new System.Drawing.Size(23, 20);
            this.tobK04.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK05
            // 
            this.tobK05.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK05.Image = ((System.Drawing.Image)(resources.GetObject("tobK05.Image")));
            this.tobK05.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK05.Name = "tobK05";
            this.tobK05.Size = new System.Drawing.Size(23, 20);
            this.tobK05.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK06
            // 
            this.tobK06.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK06.Image = ((System.Drawing.Image)(resources.GetObject("tobK06.Image")));
            this.tobK06.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK06.Name = "tobK06";
            this.tobK06.Size = new System.Drawing.Size(23, 20);
            this.tobK06.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK07
            // 
            this.tobK07.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK07.Image = ((System.Drawing.Image)(resources.GetObject("tobK07.Image")));
            this.tobK07.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK07.Name = "tobK07";
            this.tobK07.Size = new System.Drawing.Size(23, 20);
            this.tobK07.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK08
            // 
            this.tobK08.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK08.Image = ((System.Drawing.Image)(resources.GetObject("tobK08.Image")));
            this.tobK08.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK08.Name = "tobK08";
            this.tobK08.Size = new System.Drawing.Size(23, 20);
            this.tobK08.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK09
            // 
            this.tobK09.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK09.Image = ((System.Drawing.Image)(resources.GetObject("tobK09.Image")));
            this.tobK09.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK09.Name = "tobK09";
            this.tobK09.Size = new System.Drawing.Size(23, 20);
            this.tobK09.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK10
            // 
            this.tobK10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK10.Image = ((System.Drawing.Image)(resources.GetObject("tobK10.Image")));
            this.tobK10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK10.Name = "tobK10";
            this.tobK10.Size = new System.Drawing.Size(23, 20);
            this.tobK10.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK11
            // 
            this.tobK11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK11.Image = ((System.Drawing.Image)(resources.GetObject("tobK11.Image")));
            this.tobK11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK11.Name = "tobK11";
            this.tobK11.Size = new System.Drawing.Size(23, 20);
            this.tobK11.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK12
            // 
            this.tobK12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK12.Image = ((System.Drawing.Image)(resources.GetObject("tobK12.Image")));
            this.tobK12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK12.Name = "tobK12";
            this.tobK12.Size = new System.Drawing.Size(23, 20);
            this.tobK12.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK13
            // 
            this.tobK13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK13.Image = ((System.Drawing.Image)(resources.GetObject("tobK13.Image")));
            this.tobK13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK13.Name = "tobK13";
            this.tobK13.Size = new System.Drawing.Size(23, 20);
            this.tobK13.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK14
            // 
            this.tobK14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK14.Image = ((System.Drawing.Image)(resources.GetObject("tobK14.Image")));
            this.tobK14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK14.Name = "tobK14";
            this.tobK14.Size = new System.Drawing.Size(23, 20);
            this.tobK14.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK15
            // 
            this.tobK15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK15.Image = ((System.Drawing.Image)(resources.GetObject("tobK15.Image")));
            this.tobK15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK15.Name = "tobK15";
            this.tobK15.Size = new System.Drawing.Size(23, 20);
            this.tobK15.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK16
            // 
            this.tobK16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK16.Image = ((System.Drawing.Image)(resources.GetObject("tobK16.Image")));
            this.tobK16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK16.Name = "tobK16";
            this.tobK16.Size = new System.Drawing.Size(23, 20);
            this.tobK16.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK17
            // 
            this.tobK17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK17.Image = ((System.Drawing.Image)(resources.GetObject("tobK17.Image")));
            this.tobK17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK17.Name = "tobK17";
            this.tobK17.Size = new System.Drawing.Size(23, 20);
            this.tobK17.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK18
            // 
            this.tobK18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK18.Image = ((System.Drawing.Image)(resources.GetObject("tobK18.Image")));
            this.tobK18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK18.Name = "tobK18";
            this.tobK18.Size = new System.Drawing.Size(23, 20);
            this.tobK18.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK19
            // 
            this.tobK19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK19.Image = ((System.Drawing.Image)(resources.GetObject("tobK19.Image")));
            this.tobK19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK19.Name = "tobK19";
            this.tobK19.Size = new System.Drawing.Size(23, 20);
            this.tobK19.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK20
            // 
            this.tobK20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK20.Image = ((System.Drawing.Image)(resources.GetObject("tobK20.Image")));
            this.tobK20.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK20.Name = "tobK20";
            this.tobK20.Size = new System.Drawing.Size(23, 20);
            this.tobK20.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK21
            // 
            this.tobK21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK21.Image = ((System.Drawing.Image)(resources.GetObject("tobK21.Image")));
            this.tobK21.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK21.Name = "tobK21";
            this.tobK21.Size = new System.Drawing.Size(23, 20);
            this.tobK21.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK22
            // 
            this.tobK22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK22.Image = ((System.Drawing.Image)(resources.GetObject("tobK22.Image")));
            this.tobK22.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK22.Name = "tobK22";
            this.tobK22.Size = new System.Drawing.Size(23, 20);
            this.tobK22.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK23
            // 
            this.tobK23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK23.Image = ((System.Drawing.Image)(resources.GetObject("tobK23.Image")));
            this.tobK23.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK23.Name = "tobK23";
            this.tobK23.Size = new System.Drawing.Size(23, 20);
            this.tobK23.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK24
            // 
            this.tobK24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK24.Image = ((System.Drawing.Image)(resources.GetObject("tobK24.Image")));
            this.tobK24.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK24.Name = "tobK24";
            this.tobK24.Size = new System.Drawing.Size(23, 20);
            this.tobK24.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK25
            // 
            this.tobK25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK25.Image = ((System.Drawing.Image)(resources.GetObject("tobK25.Image")));
            this.tobK25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK25.Name = "tobK25";
            this.tobK25.Size = new System.Drawing.Size(23, 20);
            this.tobK25.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK26
            // 
            this.tobK26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK26.Image = ((System.Drawing.Image)(resources.GetObject("tobK26.Image")));
            this.tobK26.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK26.Name = "tobK26";
            this.tobK26.Size = new System.Drawing.Size(23, 20);
            this.tobK26.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK27
            // 
            this.tobK27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK27.Image = ((System.Drawing.Image)(resources.GetObject("tobK27.Image")));
            this.tobK27.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK27.Name = "tobK27";
            this.tobK27.Size = new System.Drawing.Size(23, 20);
            this.tobK27.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK28
            // 
            this.tobK28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK28.Image = ((System.Drawing.Image)(resources.GetObject("tobK28.Image")));
            this.tobK28.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK28.Name = "tobK28";
            this.tobK28.Size = new System.Drawing.Size(23, 20);
            this.tobK28.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK29
            // 
            this.tobK29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK29.Image = ((System.Drawing.Image)(resources.GetObject("tobK29.Image")));
            this.tobK29.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK29.Name = "tobK29";
            this.tobK29.Size = new System.Drawing.Size(23, 20);
            this.tobK29.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK30
            // 
            this.tobK30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK30.Image = ((System.Drawing.Image)(resources.GetObject("tobK30.Image")));
            this.tobK30.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK30.Name = "tobK30";
            this.tobK30.Size = new System.Drawing.Size(23, 20);
            this.tobK30.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK31
            // 
            this.tobK31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK31.Image = ((System.Drawing.Image)(resources.GetObject("tobK31.Image")));
            this.tobK31.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK31.Name = "tobK31";
            this.tobK31.Size = new System.Drawing.Size(23, 20);
            this.tobK31.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK32
            // 
            this.tobK32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK32.Image = ((System.Drawing.Image)(resources.GetObject("tobK32.Image")));
            this.tobK32.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK32.Name = "tobK32";
            this.tobK32.Size = new System.Drawing.Size(23, 20);
            this.tobK32.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK33
            // 
            this.tobK33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK33.Image = ((System.Drawing.Image)(resources.GetObject("tobK33.Image")));
            this.tobK33.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK33.Name = "tobK33";
            this.tobK33.Size = new System.Drawing.Size(23, 20);
            this.tobK33.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK34
            // 
            this.tobK34.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK34.Image = ((System.Drawing.Image)(resources.GetObject("tobK34.Image")));
            this.tobK34.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK34.Name = "tobK34";
            this.tobK34.Size = new System.Drawing.Size(23, 20);
            this.tobK34.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK35
            // 
            this.tobK35.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK35.Image = ((System.Drawing.Image)(resources.GetObject("tobK35.Image")));
            this.tobK35.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK35.Name = "tobK35";
            this.tobK35.Size = new System.Drawing.Size(23, 20);
            this.tobK35.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK36
            // 
            this.tobK36.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK36.Image = ((System.Drawing.Image)(resources.GetObject("tobK36.Image")));
            this.tobK36.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK36.Name = "tobK36";
            this.tobK36.Size = new System.Drawing.Size(23, 20);
            this.tobK36.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK37
            // 
            this.tobK37.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK37.Image = ((System.Drawing.Image)(resources.GetObject("tobK37.Image")));
            this.tobK37.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK37.Name = "tobK37";
            this.tobK37.Size = new System.Drawing.Size(23, 20);
            this.tobK37.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK38
            // 
            this.tobK38.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK38.Image = ((System.Drawing.Image)(resources.GetObject("tobK38.Image")));
            this.tobK38.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK38.Name = "tobK38";
            this.tobK38.Size = new System.Drawing.Size(23, 20);
            this.tobK38.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK39
            // 
            this.tobK39.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK39.Image = ((System.Drawing.Image)(resources.GetObject("tobK39.Image")));
            this.tobK39.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK39.Name = "tobK39";
            this.tobK39.Size = new System.Drawing.Size(23, 20);
            this.tobK39.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK40
            // 
            this.tobK40.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK40.Image = ((System.Drawing.Image)(resources.GetObject("tobK40.Image")));
            this.tobK40.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK40.Name = "tobK40";
            this.tobK40.Size = new System.Drawing.Size(23, 20);
            this.tobK40.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK41
            // 
            this.tobK41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK41.Image = ((System.Drawing.Image)(resources.GetObject("tobK41.Image")));
            this.tobK41.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK41.Name = "tobK41";
            this.tobK41.Size = new System.Drawing.Size(23, 20);
            this.tobK41.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK42
            // 
            this.tobK42.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK42.Image = ((System.Drawing.Image)(resources.GetObject("tobK42.Image")));
            this.tobK42.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK42.Name = "tobK42";
            this.tobK42.Size = new System.Drawing.Size(23, 20);
            this.tobK42.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK43
            // 
            this.tobK43.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK43.Image = ((System.Drawing.Image)(resources.GetObject("tobK43.Image")));
            this.tobK43.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK43.Name = "tobK43";
            this.tobK43.Size = new System.Drawing.Size(23, 20);
            this.tobK43.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK44
            // 
            this.tobK44.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK44.Image = ((System.Drawing.Image)(resources.GetObject("tobK44.Image")));
            this.tobK44.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK44.Name = "tobK44";
            this.tobK44.Size = new System.Drawing.Size(23, 20);
            this.tobK44.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK45
            // 
            this.tobK45.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK45.Image = ((System.Drawing.Image)(resources.GetObject("tobK45.Image")));
            this.tobK45.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK45.Name = "tobK45";
            this.tobK45.Size = new System.Drawing.Size(23, 20);
            this.tobK45.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK46
            // 
            this.tobK46.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK46.Image = ((System.Drawing.Image)(resources.GetObject("tobK46.Image")));
            this.tobK46.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK46.Name = "tobK46";
            this.tobK46.Size = new System.Drawing.Size(23, 20);
            this.tobK46.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK47
            // 
            this.tobK47.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK47.Image = ((System.Drawing.Image)(resources.GetObject("tobK47.Image")));
            this.tobK47.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK47.Name = "tobK47";
            this.tobK47.Size = new System.Drawing.Size(23, 20);
            this.tobK47.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK48
            // 
            this.tobK48.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK48.Image = ((System.Drawing.Image)(resources.GetObject("tobK48.Image")));
            this.tobK48.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK48.Name = "tobK48";
            this.tobK48.Size = new System.Drawing.Size(23, 20);
            this.tobK48.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK49
            // 
            this.tobK49.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK49.Image = ((System.Drawing.Image)(resources.GetObject("tobK49.Image")));
            this.tobK49.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK49.Name = "tobK49";
            this.tobK49.Size = new System.Drawing.Size(23, 20);
            this.tobK49.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK50
            // 
            this.tobK50.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK50.Image = ((System.Drawing.Image)(resources.GetObject("tobK50.Image")));
            this.tobK50.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK50.Name = "tobK50";
            this.tobK50.Size = new System.Drawing.Size(23, 20);
            this.tobK50.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK51
            // 
            this.tobK51.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK51.Image = ((System.Drawing.Image)(resources.GetObject("tobK51.Image")));
            this.tobK51.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK51.Name = "tobK51";
            this.tobK51.Size = new System.Drawing.Size(23, 20);
            this.tobK51.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK52
            // 
            this.tobK52.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK52.Image = ((System.Drawing.Image)(resources.GetObject("tobK52.Image")));
            this.tobK52.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK52.Name = "tobK52";
            this.tobK52.Size = new System.Drawing.Size(23, 20);
            this.tobK52.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK53
            // 
            this.tobK53.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK53.Image = ((System.Drawing.Image)(resources.GetObject("tobK53.Image")));
            this.tobK53.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK53.Name = "tobK53";
            this.tobK53.Size = new System.Drawing.Size(23, 20);
            this.tobK53.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK54
            // 
            this.tobK54.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK54.Image = ((System.Drawing.Image)(resources.GetObject("tobK54.Image")));
            this.tobK54.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK54.Name = "tobK54";
            this.tobK54.Size = new System.Drawing.Size(23, 20);
            this.tobK54.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK55
            // 
            this.tobK55.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK55.Image = ((System.Drawing.Image)(resources.GetObject("tobK55.Image")));
            this.tobK55.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK55.Name = "tobK55";
            this.tobK55.Size = new System.Drawing.Size(23, 20);
            this.tobK55.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK56
            // 
            this.tobK56.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK56.Image = ((System.Drawing.Image)(resources.GetObject("tobK56.Image")));
            this.tobK56.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK56.Name = "tobK56";
            this.tobK56.Size = new System.Drawing.Size(23, 20);
            this.tobK56.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK57
            // 
            this.tobK57.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK57.Image = ((System.Drawing.Image)(resources.GetObject("tobK57.Image")));
            this.tobK57.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK57.Name = "tobK57";
            this.tobK57.Size = new System.Drawing.Size(23, 20);
            this.tobK57.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK58
            // 
            this.tobK58.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK58.Image = ((System.Drawing.Image)(resources.GetObject("tobK58.Image")));
            this.tobK58.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK58.Name = "tobK58";
            this.tobK58.Size = new System.Drawing.Size(23, 20);
            this.tobK58.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK59
            // 
            this.tobK59.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK59.Image = ((System.Drawing.Image)(resources.GetObject("tobK59.Image")));
            this.tobK59.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK59.Name = "tobK59";
            this.tobK59.Size = new System.Drawing.Size(23, 20);
            this.tobK59.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK60
            // 
            this.tobK60.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK60.Image = ((System.Drawing.Image)(resources.GetObject("tobK60.Image")));
            this.tobK60.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK60.Name = "tobK60";
            this.tobK60.Size = new System.Drawing.Size(23, 20);
            this.tobK60.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK61
            // 
            this.tobK61.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK61.Image = ((System.Drawing.Image)(resources.GetObject("tobK61.Image")));
            this.tobK61.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK61.Name = "tobK61";
            this.tobK61.Size = new System.Drawing.Size(23, 20);
            this.tobK61.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK62
            // 
            this.tobK62.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK62.Image = ((System.Drawing.Image)(resources.GetObject("tobK62.Image")));
            this.tobK62.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK62.Name = "tobK62";
            this.tobK62.Size = new System.Drawing.Size(23, 20);
            this.tobK62.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK63
            // 
            this.tobK63.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK63.Image = ((System.Drawing.Image)(resources.GetObject("tobK63.Image")));
            this.tobK63.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK63.Name = "tobK63";
            this.tobK63.Size = new System.Drawing.Size(23, 20);
            this.tobK63.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK64
            // 
            this.tobK64.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK64.Image = ((System.Drawing.Image)(resources.GetObject("tobK64.Image")));
            this.tobK64.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tobK64.Name = "tobK64";
            this.tobK64.Size = new System.Drawing.Size(23, 20);
            this.tobK64.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK65
            // 
            this.tobK65.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK65.Image = ((System.Drawing.Image)(resources.GetObject("tobK65.Image")));
            this.tobK65.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK65.Name = "tobK65";
            this.tobK65.Size = new System.Drawing.Size(23, 20);
            this.tobK65.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK165
            // 
            this.tobK165.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK165.Image = ((System.Drawing.Image)(resources.GetObject("tobK165.Image")));
            this.tobK165.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK165.Name = "tobK165";
            this.tobK165.Size = new System.Drawing.Size(23, 20);
            this.tobK165.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK66
            // 
            this.tobK66.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK66.Image = ((System.Drawing.Image)(resources.GetObject("tobK66.Image")));
            this.tobK66.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK66.Name = "tobK66";
            this.tobK66.Size = new System.Drawing.Size(23, 20);
            this.tobK66.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK67
            // 
            this.tobK67.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK67.Image = ((System.Drawing.Image)(resources.GetObject("tobK67.Image")));
            this.tobK67.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK67.Name = "tobK67";
            this.tobK67.Size = new System.Drawing.Size(23, 20);
            this.tobK67.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK68
            // 
            this.tobK68.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK68.Image = ((System.Drawing.Image)(resources.GetObject("tobK68.Image")));
            this.tobK68.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK68.Name = "tobK68";
            this.tobK68.Size = new System.Drawing.Size(23, 20);
            this.tobK68.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK69
            // 
            this.tobK69.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK69.Image = ((System.Drawing.Image)(resources.GetObject("tobK69.Image")));
            this.tobK69.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK69.Name = "tobK69";
            this.tobK69.Size = new System.Drawing.Size(23, 20);
            this.tobK69.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK70
            // 
            this.tobK70.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK70.Image = ((System.Drawing.Image)(resources.GetObject("tobK70.Image")));
            this.tobK70.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK70.Name = "tobK70";
            this.tobK70.Size = new System.Drawing.Size(23, 20);
            this.tobK70.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK71
            // 
            this.tobK71.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK71.Image = ((System.Drawing.Image)(resources.GetObject("tobK71.Image")));
            this.tobK71.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK71.Name = "tobK71";
            this.tobK71.Size = new System.Drawing.Size(23, 20);
            this.tobK71.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK72
            // 
            this.tobK72.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK72.Image = ((System.Drawing.Image)(resources.GetObject("tobK72.Image")));
            this.tobK72.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK72.Name = "tobK72";
            this.tobK72.Size = new System.Drawing.Size(23, 20);
            this.tobK72.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK73
            // 
            this.tobK73.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK73.Image = ((System.Drawing.Image)(resources.GetObject("tobK73.Image")));
            this.tobK73.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK73.Name = "tobK73";
            this.tobK73.Size = new System.Drawing.Size(23, 20);
            this.tobK73.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK74
            // 
            this.tobK74.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK74.Image = ((System.Drawing.Image)(resources.GetObject("tobK74.Image")));
            this.tobK74.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK74.Name = "tobK74";
            this.tobK74.Size = new System.Drawing.Size(23, 20);
            this.tobK74.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK75
            // 
            this.tobK75.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK75.Image = ((System.Drawing.Image)(resources.GetObject("tobK75.Image")));
            this.tobK75.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK75.Name = "tobK75";
            this.tobK75.Size = new System.Drawing.Size(23, 20);
            this.tobK75.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK76
            // 
            this.tobK76.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK76.Image = ((System.Drawing.Image)(resources.GetObject("tobK76.Image")));
            this.tobK76.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK76.Name = "tobK76";
            this.tobK76.Size = new System.Drawing.Size(23, 20);
            this.tobK76.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK77
            // 
            this.tobK77.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK77.Image = ((System.Drawing.Image)(resources.GetObject("tobK77.Image")));
            this.tobK77.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK77.Name = "tobK77";
            this.tobK77.Size = new System.Drawing.Size(23, 20);
            this.tobK77.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK78
            // 
            this.tobK78.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK78.Image = ((System.Drawing.Image)(resources.GetObject("tobK78.Image")));
            this.tobK78.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK78.Name = "tobK78";
            this.tobK78.Size = new System.Drawing.Size(23, 20);
            this.tobK78.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK79
            // 
            this.tobK79.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK79.Image = ((System.Drawing.Image)(resources.GetObject("tobK79.Image")));
            this.tobK79.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK79.Name = "tobK79";
            this.tobK79.Size = new System.Drawing.Size(23, 20);
            this.tobK79.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK80
            // 
            this.tobK80.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK80.Image = ((System.Drawing.Image)(resources.GetObject("tobK80.Image")));
            this.tobK80.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK80.Name = "tobK80";
            this.tobK80.Size = new System.Drawing.Size(23, 20);
            this.tobK80.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK81
            // 
            this.tobK81.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK81.Image = ((System.Drawing.Image)(resources.GetObject("tobK81.Image")));
            this.tobK81.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK81.Name = "tobK81";
            this.tobK81.Size = new System.Drawing.Size(23, 20);
            this.tobK81.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK82
            // 
            this.tobK82.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK82.Image = ((System.Drawing.Image)(resources.GetObject("tobK82.Image")));
            this.tobK82.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK82.Name = "tobK82";
            this.tobK82.Size = new System.Drawing.Size(23, 20);
            this.tobK82.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK83
            // 
            this.tobK83.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK83.Image = ((System.Drawing.Image)(resources.GetObject("tobK83.Image")));
            this.tobK83.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK83.Name = "tobK83";
            this.tobK83.Size = new System.Drawing.Size(23, 20);
            this.tobK83.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK84
            // 
            this.tobK84.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK84.Image = ((System.Drawing.Image)(resources.GetObject("tobK84.Image")));
            this.tobK84.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK84.Name = "tobK84";
            this.tobK84.Size = new System.Drawing.Size(23, 20);
            this.tobK84.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK85
            // 
            this.tobK85.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK85.Image = ((System.Drawing.Image)(resources.GetObject("tobK85.Image")));
            this.tobK85.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK85.Name = "tobK85";
            this.tobK85.Size = new System.Drawing.Size(23, 20);
            this.tobK85.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK86
            // 
            this.tobK86.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK86.Image = ((System.Drawing.Image)(resources.GetObject("tobK86.Image")));
            this.tobK86.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK86.Name = "tobK86";
            this.tobK86.Size = new System.Drawing.Size(23, 20);
            this.tobK86.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK87
            // 
            this.tobK87.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK87.Image = ((System.Drawing.Image)(resources.GetObject("tobK87.Image")));
            this.tobK87.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK87.Name = "tobK87";
            this.tobK87.Size = new System.Drawing.Size(23, 20);
            this.tobK87.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK88
            // 
            this.tobK88.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tobK88.Image = ((System.Drawing.Image)(resources.GetObject("tobK88.Image")));
            this.tobK88.ImageTransparentColor = System.Drawing.Color.White;
            this.tobK88.Name = "tobK88";
            this.tobK88.Size = new System.Drawing.Size(23, 20);
            this.tobK88.Click += new System.EventHandler(this.tobK_Click);
            // 
            // tobK89
            // 
            this.tobK89.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        }
    #endregion
    }
}
