/*
 * Lays out the form's image, coordinate, scale and display panels, setting sizes, tooltips and
 * event handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace QuaveLio
{
    /// <summary>
    /// Form1 の概要の説明です。
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region コードつくるくん
        /// <summary>
        /// Builds its own resource manager so toolbar item images load by name from the Form1
        /// resources.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.PnlImage.Font = new System.Drawing.Font("ＭＳ ゴシック", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.PnlImage.Location = new System.Drawing.Point(194, 3);
            this.PnlImage.Margin = new System.Windows.Forms.Padding(2);
            this.PnlImage.Name = "PnlImage";
            this.PnlImage.Size = new System.Drawing.Size(180, 100);
            this.PnlImage.TabIndex = 4;
            this.PnlImage.Visible = false;
            this.PnlImage.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlImage_Paint);
            this.PnlImage.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PnlImage_MouseDoubleClick);
            this.PnlImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PnlImage_MouseDown);
            this.PnlImage.MouseLeave += new System.EventHandler(this.PnlImage_MouseLeave);
            this.PnlImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PnlImage_MouseMove);
            this.PnlImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PnlImage_MouseUp);
            // 
            // btnImageKioku
            // 
            this.btnImageKioku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImageKioku.Location = new System.Drawing.Point(156, 54);
            this.btnImageKioku.Name = "btnImageKioku";
            this.btnImageKioku.Size = new System.Drawing.Size(21, 21);
            this.btnImageKioku.TabIndex = 7;
            this.btnImageKioku.TabStop = false;
            this.btnImageKioku.Text = "□";
            this.toolTip1.SetToolTip(this.btnImageKioku, "戻す(Ctrl+1-0)記憶(Ctrl+Shift+1-0)");
            this.btnImageKioku.UseVisualStyleBackColor = true;
            this.btnImageKioku.Click += new System.EventHandler(this.btnImageKioku_Click);
            // 
            // btnImageShou
            // 
            this.btnImageShou.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImageShou.Location = new System.Drawing.Point(108, 8);
            this.btnImageShou.Name = "btnImageShou";
            this.btnImageShou.Size = new System.Drawing.Size(21, 21);
            this.btnImageShou.TabIndex = 6;
            this.btnImageShou.TabStop = false;
            this.btnImageShou.Text = "小";
            this.toolTip1.SetToolTip(this.btnImageShou, "縮小(Ctrl+Q)");
            this.btnImageShou.UseVisualStyleBackColor = true;
            this.btnImageShou.Click += new System.EventHandler(this.btnImageShou_Click);
            // 
            // btnImageMigi
            // 
            this.btnImageMigi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImageMigi.Location = new System.Drawing.Point(143, 31);
            this.btnImageMigi.Name = "btnImageMigi";
            this.btnImageMigi.Size = new System.Drawing.Size(21, 21);
            this.btnImageMigi.TabIndex = 5;
            this.btnImageMigi.TabStop = false;
            this.btnImageMigi.Text = "→";
            this.toolTip1.SetToolTip(this.btnImageMigi, "右へ(Ctrl+D)");
            this.btnImageMigi.UseVisualStyleBackColor = true;
            this.btnImageMigi.Click += new System.EventHandler(this.btnImageMigi_Click);
            // 
            // btnImageShita
            // 
            this.btnImageShita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImageShita.Location = new System.Drawing.Point(132, 54);
            this.btnImageShita.Name = "btnImageShita";
            this.btnImageShita.Size = new System.Drawing.Size(21, 21);
            this.btnImageShita.TabIndex = 4;
            this.btnImageShita.TabStop = false;
            this.btnImageShita.Text = "↓";
            this.toolTip1.SetToolTip(this.btnImageShita, "下へ(Ctrl+X)");
            this.btnImageShita.UseVisualStyleBackColor = true;
            this.btnImageShita.Click += new System.EventHandler(this.btnImageShita_Click);
            // 
            // btnImageHidari
            // 
            this.btnImageHidari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImageHidari.Location = new System.Drawing.Point(121, 31);
            this.btnImageHidari.Name = "btnImageHidari";
            this.btnImageHidari.Size = new System.Drawing.Size(21, 21);
            this.btnImageHidari.TabIndex = 3;
            this.btnImageHidari.TabStop = false;
            this.btnImageHidari.Text = "←";
            this.toolTip1.SetToolTip(this.btnImageHidari, "左へ(Ctrl+S)");
            this.btnImageHidari.UseVisualStyleBackColor = true;
            this.btnImageHidari.Click += new System.EventHandler(this.btnImageHidari_Click);
            // 
            // btnImageDai
            // 
            this.btnImageDai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImageDai.Location = new System.Drawing.Point(156, 9);
            this.btnImageDai.Name = "btnImageDai";
            this.btnImageDai.Size = new System.Drawing.Size(21, 21);
            this.btnImageDai.TabIndex = 2;
            this.btnImageDai.TabStop = false;
            this.btnImageDai.Text = "大";
            this.toolTip1.SetToolTip(this.btnImageDai, "拡大(Ctrl+E)");
            this.btnImageDai.UseVisualStyleBackColor = true;
            this.btnImageDai.Click += new System.EventHandler(this.btnImageDai_Click);
            // 
            // btnImageUe
            // 
            this.btnImageUe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImageUe.Location = new System.Drawing.Point(132, 9);
            this.btnImageUe.Name = "btnImageUe";
            this.btnImageUe.Size = new System.Drawing.Size(21, 21);
            this.btnImageUe.TabIndex = 1;
            this.btnImageUe.TabStop = false;
            this.btnImageUe.Text = "↑";
            this.toolTip1.SetToolTip(this.btnImageUe, "上へ(Ctrl+W)");
            this.btnImageUe.UseVisualStyleBackColor = true;
            this.btnImageUe.Click += new System.EventHandler(this.btnImageUe_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stlX,
            this.stlY,
            this.stlV,
            this.stlH,
            this.stlBairitu});
            this.statusStrip1.Location = new System.Drawing.Point(0, 78);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.statusStrip1.Size = new System.Drawing.Size(180, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stlX
            // 
            this.stlX.Name = "stlX";
            this.stlX.Size = new System.Drawing.Size(22, 17);
            this.stlX.Text = "X:  ";
            // 
            // stlY
            // 
            this.stlY.Name = "stlY";
            this.stlY.Size = new System.Drawing.Size(18, 17);
            this.stlY.Text = "Y: ";
            // 
            // stlV
            // 
            this.stlV.Name = "stlV";
            this.stlV.Size = new System.Drawing.Size(35, 17);
            this.stlV.Text = "緯度：";
            // 
            // stlH
            // 
            this.stlH.Name = "stlH";
            this.stlH.Size = new System.Drawing.Size(35, 17);
            this.stlH.Text = "経度：";
            // 
            // stlBairitu
            // 
            this.stlBairitu.Name = "stlBairitu";
            this.stlBairitu.Size = new System.Drawing.Size(31, 17);
            this.stlBairitu.Text = "倍率:";
            // 
            // pnlGazou
            // 
            this.pnlGazou.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGazou.Controls.Add(this.panel2);
            this.pnlGazou.Controls.Add(this.panel4);
            this.pnlGazou.Location = new System.Drawing.Point(392, 3);
            this.pnlGazou.Margin = new System.Windows.Forms.Padding(2);
            this.pnlGazou.Name = "pnlGazou";
            this.pnlGazou.Size = new System.Drawing.Size(172, 120);
            this.pnlGazou.TabIndex = 11;
            this.pnlGazou.Visible = false;
            this.pnlGazou.VisibleChanged += new System.EventHandler(this.pnlGazou_VisibleChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlGazouBtn);
            this.panel2.Controls.Add(this.gbxGazou);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(168, 99);
            this.panel2.TabIndex = 1;
            //
            // pnlGazouBtn
            //
            this.pnlGazouBtn.Controls.Add(this.btnGazouCancel);
            this.pnlGazouBtn.Controls.Add(this.btnGazouHozon);
            this.pnlGazouBtn.Controls.Add(this.lblSelectGazou);
            this.pnlGazouBtn.Controls.Add(this.lblGazousuu);
            this.pnlGazouBtn.Controls.Add(this.btnGazouSakujo);
            this.pnlGazouBtn.Controls.Add(this.btnGazouMigi);
            this.pnlGazouBtn.Controls.Add(this.btnGazouHidari);
            this.pnlGazouBtn.Controls.Add(this.btnGazouOK);
            this.pnlGazouBtn.Controls.Add(this.btnGazouTuika);
            this.pnlGazouBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlGazouBtn.Location = new System.Drawing.Point(25, 0);
            this.pnlGazouBtn.Name = "pnlGazouBtn";
            this.pnlGazouBtn.Size = new System.Drawing.Size(143, 99);
            this.pnlGazouBtn.TabIndex = 20;
            // 
            // btnGazouCancel
            // 
            this.btnGazouCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGazouCancel.Location = new System.Drawing.Point(96, 34);
            this.btnGazouCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnGazouCancel.Name = "btnGazouCancel";
            this.btnGazouCancel.Size = new System.Drawing.Size(40, 30);
            this.btnGazouCancel.TabIndex = 6;
            this.btnGazouCancel.Text = "取消";
            this.toolTip1.SetToolTip(this.btnGazouCancel, "変更を保存せずに終了");
            this.btnGazouCancel.UseVisualStyleBackColor = true;
            this.btnGazouCancel.Click += new System.EventHandler(this.btnGazouCancel_Click);
            // 
            // btnGazouHozon
            // 
            this.btnGazouHozon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGazouHozon.Location = new System.Drawing.Point(96, 2);
            this.btnGazouHozon.Margin = new System.Windows.Forms.Padding(2);
            this.btnGazouHozon.Name = "btnGazouHozon";
            this.btnGazouHozon.Size = new System.Drawing.Size(40, 30);
            this.btnGazouHozon.TabIndex = 5;
            this.btnGazouHozon.Text = "保存";
            this.toolTip1.SetToolTip(this.btnGazouHozon, "編集中のデータを保存");
            this.btnGazouHozon.UseVisualStyleBackColor = true;
            this.btnGazouHozon.Click += new System.EventHandler(this.btnGazouHozon_Click);
            //
            // lblSelectGazou
            //
            this.lblSelectGazou.AutoSize = true;
            this.lblSelectGazou.Location = new System.Drawing.Point(29, 41);
            this.lblSelectGazou.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSelectGazou.Name = "lblSelectGazou";
            this.lblSelectGazou.Size = new System.Drawing.Size(21, 12);
            this.lblSelectGazou.TabIndex = 23;
            this.lblSelectGazou.Text = "0 /";
            //
            // lblGazousuu
            //
            this.lblGazousuu.AutoSize = true;
            this.lblGazousuu.Location = new System.Drawing.Point(51, 41);
            this.lblGazousuu.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblGazousuu.Name = "lblGazousuu";
            this.lblGazousuu.Size = new System.Drawing.Size(17, 12);
            this.lblGazousuu.TabIndex = 22;
            this.lblGazousuu.Text = "00";
            // 
            // btnGazouSakujo
            // 
            this.btnGazouSakujo.Location = new System.Drawing.Point(46, 63);
            this.btnGazouSakujo.Margin = new System.Windows.Forms.Padding(2);
            this.btnGazouSakujo.Name = "btnGazouSakujo";
            this.btnGazouSakujo.Size = new System.Drawing.Size(39, 23);
            this.btnGazouSakujo.TabIndex = 4;
            this.btnGazouSakujo.Text = "削除";
            this.toolTip1.SetToolTip(this.btnGazouSakujo, "画像リストから画像候補を削除します");
            this.btnGazouSakujo.UseVisualStyleBackColor = true;
            this.btnGazouSakujo.Click += new System.EventHandler(this.btnGazouSakujo_Click);
            // 
            // btnGazouMigi
            // 
            this.btnGazouMigi.Location = new System.Drawing.Point(48, 9);
            this.btnGazouMigi.Margin = new System.Windows.Forms.Padding(2);
            this.btnGazouMigi.Name = "btnGazouMigi";
            this.btnGazouMigi.Size = new System.Drawing.Size(39, 23);
            this.btnGazouMigi.TabIndex = 2;
            this.btnGazouMigi.Text = "－＞";
            this.toolTip1.SetToolTip(this.btnGazouMigi, "画像リストを右にずらします");
            this.btnGazouMigi.UseVisualStyleBackColor = true;
            this.btnGazouMigi.Click += new System.EventHandler(this.btnGazouMigi_Click);
            // 
            // btnGazouHidari
            // 
            this.btnGazouHidari.Location = new System.Drawing.Point(7, 9);
            this.btnGazouHidari.Margin = new System.Windows.Forms.Padding(2);
            this.btnGazouHidari.Name = "btnGazouHidari";
            this.btnGazouHidari.Size = new System.Drawing.Size(39, 23);
            this.btnGazouHidari.TabIndex = 1;
            this.btnGazouHidari.Text = "＜－";
            this.toolTip1.SetToolTip(this.btnGazouHidari, "画像リストを左にずらします");
            this.btnGazouHidari.UseVisualStyleBackColor = true;
            this.btnGazouHidari.Click += new System.EventHandler(this.btnGazouHidari_Click);
            // 
            // btnGazouOK
            // 
            this.btnGazouOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGazouOK.Location = new System.Drawing.Point(96, 66);
            this.btnGazouOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnGazouOK.Name = "btnGazouOK";
            this.btnGazouOK.Size = new System.Drawing.Size(40, 30);
            this.btnGazouOK.TabIndex = 7;
            this.btnGazouOK.Text = "OK";
            this.toolTip1.SetToolTip(this.btnGazouOK, "変更を保存して終了");
            this.btnGazouOK.UseVisualStyleBackColor = true;
            this.btnGazouOK.Click += new System.EventHandler(this.btnGazouOK_Click);
            // 
            // btnGazouTuika
            // 
            this.btnGazouTuika.Location = new System.Drawing.Point(5, 63);
            this.btnGazouTuika.Margin = new System.Windows.Forms.Padding(2);
            this.btnGazouTuika.Name = "btnGazouTuika";
            this.btnGazouTuika.Size = new System.Drawing.Size(39, 23);
            this.btnGazouTuika.TabIndex = 3;
            this.btnGazouTuika.Text = "追加";
            this.toolTip1.SetToolTip(this.btnGazouTuika, "画像リストに画像候補を追加します");
            this.btnGazouTuika.UseVisualStyleBackColor = true;
            this.btnGazouTuika.Click += new System.EventHandler(this.btnGazouTuika_Click);
            //
            // gbxGazou
            // 
            this.gbxGazou.Controls.Add(this.pctGazou5);
            this.gbxGazou.Controls.Add(this.pctGazou4);
            this.gbxGazou.Controls.Add(this.pctGazou3);
            this.gbxGazou.Controls.Add(this.pctGazou2);
            this.gbxGazou.Controls.Add(this.pctGazou1);
            this.gbxGazou.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxGazou.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbxGazou.Location = new System.Drawing.Point(0, 0);
            this.gbxGazou.Margin = new System.Windows.Forms.Padding(2);
            this.gbxGazou.Name = "gbxGazou";
            this.gbxGazou.Padding = new System.Windows.Forms.Padding(2);
            this.gbxGazou.Size = new System.Drawing.Size(168, 99);
            this.gbxGazou.TabIndex = 2;
            this.gbxGazou.TabStop = false;
            this.gbxGazou.Text = "画像リスト";
            this.toolTip1.SetToolTip(this.gbxGazou, "画像候補を左クリックで中央に新規作成\u3000右クリックでメニュー");
            this.gbxGazou.SizeChanged += new System.EventHandler(this.gbxGazou_SizeChanged);
            // 
            // pctGazou5
            // 
            this.pctGazou5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pctGazou5.Location = new System.Drawing.Point(302, 13);
            this.pctGazou5.Margin = new System.Windows.Forms.Padding(2);
            this.pctGazou5.Name = "pctGazou5";
            this.pctGazou5.Size = new System.Drawing.Size(75, 77);
            this.pctGazou5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctGazou5.TabIndex = 13;
            this.pctGazou5.TabStop = false;
            this.pctGazou5.Tag = "5";
            this.pctGazou5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pctGazou_MouseClick);
            // 
            // pctGazou4
            // 
            this.pctGazou4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pctGazou4.Location = new System.Drawing.Point(227, 13);
            this.pctGazou4.Margin = new System.Windows.Forms.Padding(2);
            this.pctGazou4.Name = "pctGazou4";
            this.pctGazou4.Size = new System.Drawing.Size(75, 77);
            this.pctGazou4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctGazou4.TabIndex = 3;
            this.pctGazou4.TabStop = false;
            this.pctGazou4.Tag = "4";
            this.pctGazou4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pctGazou_MouseClick);
            // 
            // pctGazou3
            // 
            this.pctGazou3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pctGazou3.Location = new System.Drawing.Point(152, 13);
            this.pctGazou3.Margin = new System.Windows.Forms.Padding(2);
            this.pctGazou3.Name = "pctGazou3";
            this.pctGazou3.Size = new System.Drawing.Size(75, 77);
            this.pctGazou3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctGazou3.TabIndex = 2;
            this.pctGazou3.TabStop = false;
            this.pctGazou3.Tag = "3";
            this.pctGazou3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pctGazou_MouseClick);
            // 
            // pctGazou2
            // 
            this.pctGazou2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pctGazou2.Location = new System.Drawing.Point(77, 13);
            this.pctGazou2.Margin = new System.Windows.Forms.Padding(2);
            this.pctGazou2.Name = "pctGazou2";
            this.pctGazou2.Size = new System.Drawing.Size(75, 77);
            this.pctGazou2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctGazou2.TabIndex = 1;
            this.pctGazou2.TabStop = false;
            this.pctGazou2.Tag = "2";
            this.pctGazou2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pctGazou_MouseClick);
            // 
            // pctGazou1
            // 
            this.pctGazou1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pctGazou1.Location = new System.Drawing.Point(2, 13);
            this.pctGazou1.Margin = new System.Windows.Forms.Padding(2);
            this.pctGazou1.Name = "pctGazou1";
            this.pctGazou1.Size = new System.Drawing.Size(75, 77);
            this.pctGazou1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctGazou1.TabIndex = 0;
            this.pctGazou1.TabStop = false;
            this.pctGazou1.Tag = "1";
            this.pctGazou1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pctGazou_MouseClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblGazou);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(168, 17);
            this.panel4.TabIndex = 6;
            // 
            // lblGazou
            // 
            this.lblGazou.BackColor = System.Drawing.SystemColors.Info;
            this.lblGazou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGazou.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGazou.Location = new System.Drawing.Point(0, 0);
            this.lblGazou.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblGazou.Name = "lblGazou";
            this.lblGazou.Size = new System.Drawing.Size(168, 17);
            this.lblGazou.TabIndex = 7;
            // 
            // pnlZahyou
            // 
            this.pnlZahyou.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZahyou.Controls.Add(this.label21);
            this.pnlZahyou.Controls.Add(this.gbxZahyou3);
            this.pnlZahyou.Controls.Add(this.gbxZahyou2);
            this.pnlZahyou.Controls.Add(this.gbxZahyou1);
            this.pnlZahyou.Controls.Add(this.pnlZahyouL);
            this.pnlZahyou.Controls.Add(this.pnlZahyouT);
            this.pnlZahyou.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.pnlZahyou.Location = new System.Drawing.Point(10, 2);
            this.pnlZahyou.Margin = new System.Windows.Forms.Padding(2);
            this.pnlZahyou.Name = "pnlZahyou";
            this.pnlZahyou.Size = new System.Drawing.Size(177, 136);
            this.pnlZahyou.TabIndex = 8;
            this.pnlZahyou.Visible = false;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 116);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(513, 12);
            this.label21.TabIndex = 7;
            this.label21.Text = "各欄には数値を入れてください\u3000ただし、「度」 「分」 欄が空の場合、「秒」 欄の文字列を度分秒に変換します";
            // 
            // gbxZahyou3
            // 
            this.gbxZahyou3.Controls.Add(this.label17);
            this.gbxZahyou3.Controls.Add(this.label27);
            this.gbxZahyou3.Controls.Add(this.tbxJihoku2);
            this.gbxZahyou3.Controls.Add(this.label29);
            this.gbxZahyou3.Controls.Add(this.tbxJihoku1);
            this.gbxZahyou3.Enabled = false;
            this.gbxZahyou3.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbxZahyou3.Location = new System.Drawing.Point(434, 19);
            this.gbxZahyou3.Margin = new System.Windows.Forms.Padding(2);
            this.gbxZahyou3.Name = "gbxZahyou3";
            this.gbxZahyou3.Padding = new System.Windows.Forms.Padding(2);
            this.gbxZahyou3.Size = new System.Drawing.Size(100, 95);
            this.gbxZahyou3.TabIndex = 3;
            this.gbxZahyou3.TabStop = false;
            this.gbxZahyou3.Text = "磁北の西へのずれ";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 42);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 39);
            this.label17.TabIndex = 9;
            this.label17.Text = "0°～45°の範囲で入力してください";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label27.Location = new System.Drawing.Point(74, 21);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(18, 12);
            this.label27.TabIndex = 8;
            this.label27.Text = "分";
            // 
            // tbxJihoku2
            // 
            this.tbxJihoku2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxJihoku2.Location = new System.Drawing.Point(48, 17);
            this.tbxJihoku2.Margin = new System.Windows.Forms.Padding(2);
            this.tbxJihoku2.Name = "tbxJihoku2";
            this.tbxJihoku2.Size = new System.Drawing.Size(23, 18);
            this.tbxJihoku2.TabIndex = 2;
            this.toolTip1.SetToolTip(this.tbxJihoku2, "磁北の西偏を入力します");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label29.Location = new System.Drawing.Point(31, 21);
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(18, 12);
            this.label29.TabIndex = 6;
            this.label29.Text = "度";
            // 
            // tbxJihoku1
            // 
            this.tbxJihoku1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxJihoku1.Location = new System.Drawing.Point(4, 17);
            this.tbxJihoku1.Margin = new System.Windows.Forms.Padding(2);
            this.tbxJihoku1.Name = "tbxJihoku1";
            this.tbxJihoku1.Size = new System.Drawing.Size(23, 18);
            this.tbxJihoku1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tbxJihoku1, "磁北の西偏を入力します");
            // 
            // gbxZahyou2
            // 
            this.gbxZahyou2.Controls.Add(this.label9);
            this.gbxZahyou2.Controls.Add(this.tbxSKeido3);
            this.gbxZahyou2.Controls.Add(this.label10);
            this.gbxZahyou2.Controls.Add(this.tbxSKeido2);
            this.gbxZahyou2.Controls.Add(this.label11);
            this.gbxZahyou2.Controls.Add(this.tbxSKeido1);
            this.gbxZahyou2.Controls.Add(this.label12);
            this.gbxZahyou2.Controls.Add(this.label13);
            this.gbxZahyou2.Controls.Add(this.tbxSIdo3);
            this.gbxZahyou2.Controls.Add(this.label14);
            this.gbxZahyou2.Controls.Add(this.tbxSIdo2);
            this.gbxZahyou2.Controls.Add(this.label15);
            this.gbxZahyou2.Controls.Add(this.tbxSIdo1);
            this.gbxZahyou2.Controls.Add(this.label16);
            this.gbxZahyou2.Enabled = false;
            this.gbxZahyou2.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbxZahyou2.Location = new System.Drawing.Point(0, 67);
            this.gbxZahyou2.Margin = new System.Windows.Forms.Padding(2);
            this.gbxZahyou2.Name = "gbxZahyou2";
            this.gbxZahyou2.Padding = new System.Windows.Forms.Padding(2);
            this.gbxZahyou2.Size = new System.Drawing.Size(430, 46);
            this.gbxZahyou2.TabIndex = 2;
            this.gbxZahyou2.TabStop = false;
            this.gbxZahyou2.Text = "最後の座標";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(353, 4);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "秒（文字列）";
            // 
            // tbxSKeido3
            // 
            this.tbxSKeido3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxSKeido3.Location = new System.Drawing.Point(327, 18);
            this.tbxSKeido3.Margin = new System.Windows.Forms.Padding(2);
            this.tbxSKeido3.Name = "tbxSKeido3";
            this.tbxSKeido3.Size = new System.Drawing.Size(68, 18);
            this.tbxSKeido3.TabIndex = 6;
            this.toolTip1.SetToolTip(this.tbxSKeido3, "最後の点の経度を入力します");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(319, 4);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "分";
            // 
            // tbxSKeido2
            // 
            this.tbxSKeido2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxSKeido2.Location = new System.Drawing.Point(288, 18);
            this.tbxSKeido2.Margin = new System.Windows.Forms.Padding(2);
            this.tbxSKeido2.Name = "tbxSKeido2";
            this.tbxSKeido2.Size = new System.Drawing.Size(36, 18);
            this.tbxSKeido2.TabIndex = 5;
            this.toolTip1.SetToolTip(this.tbxSKeido2, "最後の点の経度を入力します");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(278, 4);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 12);
            this.label11.TabIndex = 9;
            this.label11.Text = "度";
            // 
            // tbxSKeido1
            // 
            this.tbxSKeido1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxSKeido1.Location = new System.Drawing.Point(249, 18);
            this.tbxSKeido1.Margin = new System.Windows.Forms.Padding(2);
            this.tbxSKeido1.Name = "tbxSKeido1";
            this.tbxSKeido1.Size = new System.Drawing.Size(36, 18);
            this.tbxSKeido1.TabIndex = 4;
            this.toolTip1.SetToolTip(this.tbxSKeido1, "最後の点の経度を入力します");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(208, 19);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 14);
            this.label12.TabIndex = 7;
            this.label12.Text = "東経";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(152, 4);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "秒（文字列）";
            // 
            // tbxSIdo3
            // 
            this.tbxSIdo3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxSIdo3.Location = new System.Drawing.Point(125, 18);
            this.tbxSIdo3.Margin = new System.Windows.Forms.Padding(2);
            this.tbxSIdo3.Name = "tbxSIdo3";
            this.tbxSIdo3.Size = new System.Drawing.Size(68, 18);
            this.tbxSIdo3.TabIndex = 3;
            this.toolTip1.SetToolTip(this.tbxSIdo3, "最後の点の緯度を入力します");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(117, 4);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(18, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "分";
            // 
            // tbxSIdo2
            // 
            this.tbxSIdo2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxSIdo2.Location = new System.Drawing.Point(86, 18);
            this.tbxSIdo2.Margin = new System.Windows.Forms.Padding(2);
            this.tbxSIdo2.Name = "tbxSIdo2";
            this.tbxSIdo2.Size = new System.Drawing.Size(36, 18);
            this.tbxSIdo2.TabIndex = 2;
            this.toolTip1.SetToolTip(this.tbxSIdo2, "最後の点の緯度を入力します");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(76, 4);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "度";
            // 
            // tbxSIdo1
            // 
            this.tbxSIdo1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxSIdo1.Location = new System.Drawing.Point(47, 18);
            this.tbxSIdo1.Margin = new System.Windows.Forms.Padding(2);
            this.tbxSIdo1.Name = "tbxSIdo1";
            this.tbxSIdo1.Size = new System.Drawing.Size(36, 18);
            this.tbxSIdo1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tbxSIdo1, "最後の点の緯度を入力します");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new System.Drawing.Point(9, 19);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = "北緯";
            // 
            // gbxZahyou1
            // 
            this.gbxZahyou1.Controls.Add(this.label5);
            this.gbxZahyou1.Controls.Add(this.tbxFKeido3);
            this.gbxZahyou1.Controls.Add(this.label6);
            this.gbxZahyou1.Controls.Add(this.tbxFKeido2);
            this.gbxZahyou1.Controls.Add(this.label7);
            this.gbxZahyou1.Controls.Add(this.tbxFKeido1);
            this.gbxZahyou1.Controls.Add(this.label8);
            this.gbxZahyou1.Controls.Add(this.label4);
            this.gbxZahyou1.Controls.Add(this.tbxFIdo3);
            this.gbxZahyou1.Controls.Add(this.label3);
            this.gbxZahyou1.Controls.Add(this.tbxFIdo2);
            this.gbxZahyou1.Controls.Add(this.label2);
            this.gbxZahyou1.Controls.Add(this.tbxFIdo1);
            this.gbxZahyou1.Controls.Add(this.label1);
            this.gbxZahyou1.Enabled = false;
            this.gbxZahyou1.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gbxZahyou1.Location = new System.Drawing.Point(0, 17);
            this.gbxZahyou1.Margin = new System.Windows.Forms.Padding(2);
            this.gbxZahyou1.Name = "gbxZahyou1";
            this.gbxZahyou1.Padding = new System.Windows.Forms.Padding(2);
            this.gbxZahyou1.Size = new System.Drawing.Size(430, 46);
            this.gbxZahyou1.TabIndex = 1;
            this.gbxZahyou1.TabStop = false;
            this.gbxZahyou1.Text = "最初の座標";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(353, 4);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "秒（文字列）";
            // 
            // tbxFKeido3
            // 
            this.tbxFKeido3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxFKeido3.Location = new System.Drawing.Point(327, 18);
            this.tbxFKeido3.Margin = new System.Windows.Forms.Padding(2);
            this.tbxFKeido3.Name = "tbxFKeido3";
            this.tbxFKeido3.Size = new System.Drawing.Size(68, 18);
            this.tbxFKeido3.TabIndex = 6;
            this.toolTip1.SetToolTip(this.tbxFKeido3, "最初の点の経度を入力します");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(319, 4);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "分";
            // 
            // tbxFKeido2
            // 
            this.tbxFKeido2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxFKeido2.Location = new System.Drawing.Point(288, 18);
            this.tbxFKeido2.Margin = new System.Windows.Forms.Padding(2);
            this.tbxFKeido2.Name = "tbxFKeido2";
            this.tbxFKeido2.Size = new System.Drawing.Size(36, 18);
            this.tbxFKeido2.TabIndex = 5;
            this.toolTip1.SetToolTip(this.tbxFKeido2, "最初の点の経度を入力します");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(278, 4);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "度";
            // 
            // tbxFKeido1
            // 
            this.tbxFKeido1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxFKeido1.Location = new System.Drawing.Point(249, 18);
            this.tbxFKeido1.Margin = new System.Windows.Forms.Padding(2);
            this.tbxFKeido1.Name = "tbxFKeido1";
            this.tbxFKeido1.Size = new System.Drawing.Size(36, 18);
            this.tbxFKeido1.TabIndex = 4;
            this.toolTip1.SetToolTip(this.tbxFKeido1, "最初の点の経度を入力します");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(208, 19);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 14);
            this.label8.TabIndex = 7;
            this.label8.Text = "東経";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(152, 4);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "秒（文字列）";
            // 
            // tbxFIdo3
            // 
            this.tbxFIdo3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxFIdo3.Location = new System.Drawing.Point(125, 18);
            this.tbxFIdo3.Margin = new System.Windows.Forms.Padding(2);
            this.tbxFIdo3.Name = "tbxFIdo3";
            this.tbxFIdo3.Size = new System.Drawing.Size(68, 18);
            this.tbxFIdo3.TabIndex = 3;
            this.toolTip1.SetToolTip(this.tbxFIdo3, "最初の点の緯度を入力します");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(117, 4);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "分";
            // 
            // tbxFIdo2
            // 
            this.tbxFIdo2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxFIdo2.Location = new System.Drawing.Point(86, 18);
            this.tbxFIdo2.Margin = new System.Windows.Forms.Padding(2);
            this.tbxFIdo2.Name = "tbxFIdo2";
            this.tbxFIdo2.Size = new System.Drawing.Size(36, 18);
            this.tbxFIdo2.TabIndex = 2;
            this.toolTip1.SetToolTip(this.tbxFIdo2, "最初の点の緯度を入力します");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(76, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "度";
            // 
            // tbxFIdo1
            // 
            this.tbxFIdo1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxFIdo1.Location = new System.Drawing.Point(47, 18);
            this.tbxFIdo1.Margin = new System.Windows.Forms.Padding(2);
            this.tbxFIdo1.Name = "tbxFIdo1";
            this.tbxFIdo1.Size = new System.Drawing.Size(36, 18);
            this.tbxFIdo1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tbxFIdo1, "最初の点の緯度を入力します");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(9, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "北緯";
            // 
            // pnlZahyouL
            // 
            this.pnlZahyouL.Controls.Add(this.btnZahyouNG);
            this.pnlZahyouL.Controls.Add(this.btnZahyouOk);
            this.pnlZahyouL.Controls.Add(this.btnZahyouKesu);
            this.pnlZahyouL.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlZahyouL.Location = new System.Drawing.Point(117, 17);
            this.pnlZahyouL.Margin = new System.Windows.Forms.Padding(2);
            this.pnlZahyouL.Name = "pnlZahyouL";
            this.pnlZahyouL.Size = new System.Drawing.Size(56, 115);
            this.pnlZahyouL.TabIndex = 4;
            // 
            // btnZahyouNG
            // 
            this.btnZahyouNG.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnZahyouNG.Location = new System.Drawing.Point(8, 42);
            this.btnZahyouNG.Margin = new System.Windows.Forms.Padding(2);
            this.btnZahyouNG.Name = "btnZahyouNG";
            this.btnZahyouNG.Size = new System.Drawing.Size(40, 30);
            this.btnZahyouNG.TabIndex = 2;
            this.btnZahyouNG.Text = "取消";
            this.toolTip1.SetToolTip(this.btnZahyouNG, "変更を保存せずに終了");
            this.btnZahyouNG.UseVisualStyleBackColor = true;
            this.btnZahyouNG.Click += new System.EventHandler(this.btnZahyouNG_Click);
            // 
            // btnZahyouOk
            // 
            this.btnZahyouOk.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnZahyouOk.Location = new System.Drawing.Point(8, 79);
            this.btnZahyouOk.Margin = new System.Windows.Forms.Padding(2);
            this.btnZahyouOk.Name = "btnZahyouOk";
            this.btnZahyouOk.Size = new System.Drawing.Size(40, 30);
            this.btnZahyouOk.TabIndex = 3;
            this.btnZahyouOk.Text = "OK";
            this.toolTip1.SetToolTip(this.btnZahyouOk, "変更を保存して終了");
            this.btnZahyouOk.UseVisualStyleBackColor = true;
            this.btnZahyouOk.Click += new System.EventHandler(this.btnZahyouOk_Click);
            // 
            // btnZahyouKesu
            // 
            this.btnZahyouKesu.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnZahyouKesu.Location = new System.Drawing.Point(8, 5);
            this.btnZahyouKesu.Margin = new System.Windows.Forms.Padding(2);
            this.btnZahyouKesu.Name = "btnZahyouKesu";
            this.btnZahyouKesu.Size = new System.Drawing.Size(40, 30);
            this.btnZahyouKesu.TabIndex = 1;
            this.btnZahyouKesu.Text = "消す";
            this.toolTip1.SetToolTip(this.btnZahyouKesu, "データの数値をすべて消します");
            this.btnZahyouKesu.UseVisualStyleBackColor = true;
            this.btnZahyouKesu.Click += new System.EventHandler(this.btnZahyouKesu_Click);
            // 
            // pnlZahyouT
            // 
            this.pnlZahyouT.Controls.Add(this.lblNavi1);
            this.pnlZahyouT.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlZahyouT.Location = new System.Drawing.Point(0, 0);
            this.pnlZahyouT.Margin = new System.Windows.Forms.Padding(2);
            this.pnlZahyouT.Name = "pnlZahyouT";
            this.pnlZahyouT.Size = new System.Drawing.Size(173, 17);
            this.pnlZahyouT.TabIndex = 6;
            // 
            // lblNavi1
            // 
            this.lblNavi1.BackColor = System.Drawing.SystemColors.Info;
            this.lblNavi1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNavi1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNavi1.Location = new System.Drawing.Point(0, 0);
            this.lblNavi1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNavi1.Name = "lblNavi1";
            this.lblNavi1.Size = new System.Drawing.Size(173, 17);
            this.lblNavi1.TabIndex = 7;
            // 
            // pnlShakudo
            // 
            this.pnlShakudo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlShakudo.Controls.Add(this.lblKyoriPerIdo);
            this.pnlShakudo.Controls.Add(this.label20);
            this.pnlShakudo.Controls.Add(this.label19);
            this.pnlShakudo.Controls.Add(this.tbxIdo);
            this.pnlShakudo.Controls.Add(this.rdoKyori);
            this.pnlShakudo.Controls.Add(this.label36);
            this.pnlShakudo.Controls.Add(this.tbxShukushaku);
            this.pnlShakudo.Controls.Add(this.rdoIdo);
            this.pnlShakudo.Controls.Add(this.btnShukushakuNG);
            this.pnlShakudo.Controls.Add(this.btnShukushakuOk);
            this.pnlShakudo.Controls.Add(this.lblNavi2);
            this.pnlShakudo.Location = new System.Drawing.Point(191, 158);
            this.pnlShakudo.Margin = new System.Windows.Forms.Padding(2);
            this.pnlShakudo.Name = "pnlShakudo";
            this.pnlShakudo.Size = new System.Drawing.Size(175, 70);
            this.pnlShakudo.TabIndex = 9;
            this.pnlShakudo.Visible = false;
            // 
            // lblKyoriPerIdo
            // 
            this.lblKyoriPerIdo.AutoSize = true;
            this.lblKyoriPerIdo.Location = new System.Drawing.Point(395, 22);
            this.lblKyoriPerIdo.Name = "lblKyoriPerIdo";
            this.lblKyoriPerIdo.Size = new System.Drawing.Size(9, 12);
            this.lblKyoriPerIdo.TabIndex = 17;
            this.lblKyoriPerIdo.Text = " ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 44);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(498, 12);
            this.label20.TabIndex = 16;
            this.label20.Text = "緯度基準の距離\u3000地球平均：1852m\u3000緯度35度：1849.2ｍ 正確に合わせるにはこの値を調整してください";
            this.label20.UseMnemonic = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(132, 22);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 12);
            this.label19.TabIndex = 15;
            this.label19.Text = "m として計算";
            // 
            // tbxIdo
            // 
            this.tbxIdo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxIdo.Location = new System.Drawing.Point(78, 19);
            this.tbxIdo.Margin = new System.Windows.Forms.Padding(2);
            this.tbxIdo.Name = "tbxIdo";
            this.tbxIdo.Size = new System.Drawing.Size(50, 19);
            this.tbxIdo.TabIndex = 2;
            this.toolTip1.SetToolTip(this.tbxIdo, "緯度一分分の距離をメートルで指示します");
            this.tbxIdo.TextChanged += new System.EventHandler(this.tbxIdo_TextChanged);
            // 
            // rdoKyori
            // 
            this.rdoKyori.AutoSize = true;
            this.rdoKyori.Location = new System.Drawing.Point(215, 20);
            this.rdoKyori.Margin = new System.Windows.Forms.Padding(2);
            this.rdoKyori.Name = "rdoKyori";
            this.rdoKyori.Size = new System.Drawing.Size(114, 16);
            this.rdoKyori.TabIndex = 3;
            this.rdoKyori.Text = "点間の距離を指定";
            this.rdoKyori.UseVisualStyleBackColor = true;
            this.rdoKyori.CheckedChanged += new System.EventHandler(this.rdoKyori_CheckedChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label36.Location = new System.Drawing.Point(382, 22);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(14, 12);
            this.label36.TabIndex = 12;
            this.label36.Text = "m";
            // 
            // tbxShukushaku
            // 
            this.tbxShukushaku.Enabled = false;
            this.tbxShukushaku.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbxShukushaku.Location = new System.Drawing.Point(326, 19);
            this.tbxShukushaku.Margin = new System.Windows.Forms.Padding(2);
            this.tbxShukushaku.Name = "tbxShukushaku";
            this.tbxShukushaku.Size = new System.Drawing.Size(50, 19);
            this.tbxShukushaku.TabIndex = 4;
            this.toolTip1.SetToolTip(this.tbxShukushaku, "指定した点の間の距離をメートルで指示します");
            this.tbxShukushaku.TextChanged += new System.EventHandler(this.tbxShukushaku_TextChanged);
            // 
            // rdoIdo
            // 
            this.rdoIdo.AutoSize = true;
            this.rdoIdo.Checked = true;
            this.rdoIdo.Location = new System.Drawing.Point(8, 20);
            this.rdoIdo.Margin = new System.Windows.Forms.Padding(2);
            this.rdoIdo.Name = "rdoIdo";
            this.rdoIdo.Size = new System.Drawing.Size(74, 16);
            this.rdoIdo.TabIndex = 1;
            this.rdoIdo.TabStop = true;
            this.rdoIdo.Text = "緯度1分を";
            this.rdoIdo.UseVisualStyleBackColor = true;
            this.rdoIdo.CheckedChanged += new System.EventHandler(this.rdoKyori_CheckedChanged);
            // 
            // btnShukushakuNG
            // 
            this.btnShukushakuNG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShukushakuNG.Location = new System.Drawing.Point(81, 22);
            this.btnShukushakuNG.Margin = new System.Windows.Forms.Padding(2);
            this.btnShukushakuNG.Name = "btnShukushakuNG";
            this.btnShukushakuNG.Size = new System.Drawing.Size(40, 40);
            this.btnShukushakuNG.TabIndex = 5;
            this.btnShukushakuNG.Text = "取消";
            this.toolTip1.SetToolTip(this.btnShukushakuNG, "変更を保存せずに終了");
            this.btnShukushakuNG.UseVisualStyleBackColor = true;
            this.btnShukushakuNG.Click += new System.EventHandler(this.btnShukushakuNG_Click);
            // 
            // btnShukushakuOk
            // 
            this.btnShukushakuOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShukushakuOk.Location = new System.Drawing.Point(125, 22);
            this.btnShukushakuOk.Margin = new System.Windows.Forms.Padding(2);
            this.btnShukushakuOk.Name = "btnShukushakuOk";
            this.btnShukushakuOk.Size = new System.Drawing.Size(40, 40);
            this.btnShukushakuOk.TabIndex = 6;
            this.btnShukushakuOk.Text = "OK";
            this.toolTip1.SetToolTip(this.btnShukushakuOk, "変更を保存して終了");
            this.btnShukushakuOk.UseVisualStyleBackColor = true;
            this.btnShukushakuOk.Click += new System.EventHandler(this.btnShukushakuOk_Click);
            // 
            // lblNavi2
            // 
            this.lblNavi2.BackColor = System.Drawing.SystemColors.Info;
            this.lblNavi2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNavi2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNavi2.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNavi2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblNavi2.Location = new System.Drawing.Point(0, 0);
            this.lblNavi2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNavi2.Name = "lblNavi2";
            this.lblNavi2.Size = new System.Drawing.Size(171, 17);
            this.lblNavi2.TabIndex = 0;
            // 
            // pnlHyoujiSettei
            // 
            this.pnlHyoujiSettei.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHyoujiSettei.Controls.Add(this.tolHyoujisettei);
            this.pnlHyoujiSettei.Controls.Add(this.label18);
            this.pnlHyoujiSettei.Controls.Add(this.panel1);
            this.pnlHyoujiSettei.Location = new System.Drawing.Point(191, 111);
            this.pnlHyoujiSettei.Margin = new System.Windows.Forms.Padding(2);
            this.pnlHyoujiSettei.Name = "pnlHyoujiSettei";
            this.pnlHyoujiSettei.Size = new System.Drawing.Size(177, 44);
            this.pnlHyoujiSettei.TabIndex = 10;
            this.pnlHyoujiSettei.Visible = false;
            // 
            // tolHyoujisettei
            // 
            this.tolHyoujisettei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tolHyoujisettei.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chkJihoku,
            this.chkKeiIsen,
            this.chkMemori,
            this.chkGazou,
            this.chkKigou,
            this.chkZukei,
            this.chkMoji,
            this.chkTen,
            this.toolStripSeparator23,
            this.chkSen,
            this.toolStripSeparator4,
            this.chkClear,
            this.chkZenbu,
            this.toolStripSeparator7,
            this.btnUtility});
            this.tolHyoujisettei.Location = new System.Drawing.Point(0, 15);
            this.tolHyoujisettei.Name = "tolHyoujisettei";
            this.tolHyoujisettei.Size = new System.Drawing.Size(74, 25);
            this.tolHyoujisettei.TabIndex = 0;
            this.tolHyoujisettei.Text = "toolStrip2";
            // 
            // chkJihoku
            // 
            this.chkJihoku.CheckOnClick = true;
            this.chkJihoku.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkJihoku.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chkJihoku.Image = (System.Drawing.Image)(resources.GetObject("chkJihoku.Image"));
            this.chkJihoku.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkJihoku.Name = "chkJihoku";
            this.chkJihoku.Size = new System.Drawing.Size(33, 22);
            this.chkJihoku.Tag = "";
            this.chkJihoku.Text = "磁北";
            this.chkJihoku.ToolTipText = "磁北線の表示切替";
            this.chkJihoku.Click += new System.EventHandler(this.HyoujiChkChenge_Click);
            // 
            // chkKeiIsen
            // 
            this.chkKeiIsen.CheckOnClick = true;
            this.chkKeiIsen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkKeiIsen.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chkKeiIsen.Image = (System.Drawing.Image)(resources.GetObject("chkKeiIsen.Image"));
            this.chkKeiIsen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkKeiIsen.Name = "chkKeiIsen";
            this.chkKeiIsen.Size = new System.Drawing.Size(33, 16);
            this.chkKeiIsen.Tag = "";
            this.chkKeiIsen.Text = "経緯";
            this.chkKeiIsen.ToolTipText = "経緯線の表示切替";
            this.chkKeiIsen.Click += new System.EventHandler(this.HyoujiChkChenge_Click);
            // 
            // chkMemori
            // 
            this.chkMemori.CheckOnClick = true;
            this.chkMemori.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkMemori.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chkMemori.Image = (System.Drawing.Image)(resources.GetObject("chkMemori.Image"));
            this.chkMemori.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkMemori.Name = "chkMemori";
            this.chkMemori.Size = new System.Drawing.Size(33, 16);
            this.chkMemori.Tag = "";
            this.chkMemori.Text = "縮尺";
            this.chkMemori.ToolTipText = "縮尺の表示切替";
            this.chkMemori.Click += new System.EventHandler(this.HyoujiChkChenge_Click);
            // 
            // chkGazou
            // 
            this.chkGazou.CheckOnClick = true;
            this.chkGazou.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkGazou.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chkGazou.Image = (System.Drawing.Image)(resources.GetObject("chkGazou.Image"));
            this.chkGazou.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkGazou.Name = "chkGazou";
            this.chkGazou.Size = new System.Drawing.Size(33, 16);
            this.chkGazou.Tag = "";
            this.chkGazou.Text = "画像";
            this.chkGazou.ToolTipText = "画像の表示切替";
            this.chkGazou.Click += new System.EventHandler(this.HyoujiChkChenge_Click);
            // 
            // chkKigou
            // 
            this.chkKigou.CheckOnClick = true;
            this.chkKigou.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkKigou.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chkKigou.Image = (System.Drawing.Image)(resources.GetObject("chkKigou.Image"));
            this.chkKigou.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkKigou.Name = "chkKigou";
            this.chkKigou.Size = new System.Drawing.Size(33, 16);
            this.chkKigou.Tag = "";
            this.chkKigou.Text = "記号";
            this.chkKigou.ToolTipText = "地図記号の表示切替";
            this.chkKigou.Click += new System.EventHandler(this.HyoujiChkChenge_Click);
            // 
            // chkZukei
            // 
            this.chkZukei.CheckOnClick = true;
            this.chkZukei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkZukei.Enabled = false;
            this.chkZukei.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chkZukei.Image = (System.Drawing.Image)(resources.GetObject("chkZukei.Image"));
            this.chkZukei.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkZukei.Name = "chkZukei";
            this.chkZukei.Size = new System.Drawing.Size(33, 16);
            this.chkZukei.Tag = "";
            this.chkZukei.Text = "図形";
            this.chkZukei.ToolTipText = "図形の表示切替";
            this.chkZukei.Click += new System.EventHandler(this.HyoujiChkChenge_Click);
            // 
            // chkMoji
            // 
            this.chkMoji.CheckOnClick = true;
            this.chkMoji.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkMoji.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chkMoji.Image = (System.Drawing.Image)(resources.GetObject("chkMoji.Image"));
            this.chkMoji.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkMoji.Name = "chkMoji";
            this.chkMoji.Size = new System.Drawing.Size(33, 16);
            this.chkMoji.Tag = "";
            this.chkMoji.Text = "文字";
            this.chkMoji.ToolTipText = "文字の表示切替";
            this.chkMoji.Click += new System.EventHandler(this.HyoujiChkChenge_Click);
            // 
            // chkTen
            // 
            this.chkTen.CheckOnClick = true;
            this.chkTen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkTen.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chkTen.Image = (System.Drawing.Image)(resources.GetObject("chkTen.Image"));
            this.chkTen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkTen.Name = "chkTen";
            this.chkTen.Size = new System.Drawing.Size(23, 16);
            this.chkTen.Tag = "";
            this.chkTen.Text = "点";
            this.chkTen.ToolTipText = "点の表示切替";
            this.chkTen.Click += new System.EventHandler(this.HyoujiChkChenge_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 25);
            // 
            // chkSen
            // 
            this.chkSen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkSen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSen.Image = (System.Drawing.Image)(resources.GetObject("chkSen.Image"));
            this.chkSen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkSen.Name = "chkSen";
            this.chkSen.Size = new System.Drawing.Size(23, 16);
            this.chkSen.Tag = "";
            this.chkSen.Text = "線";
            this.chkSen.ToolTipText = "表示する線を選択";
            this.chkSen.Click += new System.EventHandler(this.chkSen_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // chkClear
            // 
            this.chkClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkClear.Image = (System.Drawing.Image)(resources.GetObject("chkClear.Image"));
            this.chkClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkClear.Name = "chkClear";
            this.chkClear.Size = new System.Drawing.Size(57, 16);
            this.chkClear.Text = "選択解除";
            this.chkClear.ToolTipText = "磁北から点までを非表示";
            this.chkClear.Click += new System.EventHandler(this.chkClear_Click);
            // 
            // chkZenbu
            // 
            this.chkZenbu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.chkZenbu.Image = (System.Drawing.Image)(resources.GetObject("chkZenbu.Image"));
            this.chkZenbu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkZenbu.Name = "chkZenbu";
            this.chkZenbu.Size = new System.Drawing.Size(45, 16);
            this.chkZenbu.Text = "全選択";
            this.chkZenbu.ToolTipText = "磁北から点までを表示";
            this.chkZenbu.Click += new System.EventHandler(this.chkAll_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnUtility
            // 
            this.btnUtility.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnUtility.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHanigaiSakujo,
            this.mnuLayerSakujo,
            this.mnuLinkChenge,
            this.mnuBynaryData});
            this.btnUtility.Image = (System.Drawing.Image)(resources.GetObject("btnUtility.Image"));
            this.btnUtility.ImageTransparentColor = System.Drawing.Color.Magenta;
            }
            #endregion
        }
    }
