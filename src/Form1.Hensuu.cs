using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;


using Microsoft.Win32;

using PublicUser;

namespace QuaveLio
{
    public partial class Form1 : Form
    {//クラス
        #region 定数
        /// <summary>
        /// ウインドウの表題
        /// </summary>
        const string AppHyouki = "地図作成";
        /// <summary>
        /// 線レイヤの数(0は作業用)
        /// </summary>
        const int SenSum = 100;
        /// <summary>
        /// 緯度1分の長さ(km)
        /// </summary>
        const double NagasaIdo0 = 1.8492;
        /// <summary>
        /// 画像一覧のPictureBoxの名前の頭
        /// </summary>
        const string pctGazouStr = "pctGazou";
        /// <summary>
        /// 画像(JPEG)出力の時の目盛り等の倍率
        /// </summary>
        float JpgBairitu = 1.0f;
        /// <summary>
        /// 印刷枠の表題、注記の文字の大きさ
        /// </summary>
        float MojiSizeDai = 20f;
        #endregion

        #region 枠のつまみ
        /// <summary>
        /// 回転する枠のつまみの番号(FlameViewの番号)
        /// Nullは枠の中(つまみなし)
        /// </summary>
        enum EGEXRect : byte
        {
            Null = 0,
            右中 = 1,
            右上 = 2,
            中上 = 3,
            左上 = 4,
            左中 = 5,
            左下 = 6,
            中下 = 7,
            右下 = 8
        }
        #endregion

        #region 案内文
        /// <summary>
        /// 画像パネルを開いた時の案内
        /// </summary>
        string GazouHenshuu1 = "[追加]で画像を読み込み、下の一覧の画像をクリックすると地図の中央に置きます";
        /// <summary>
        /// 画像編集中の案内
        /// </summary>
        string GazouHenshuu2 = "画像にカーソルを合わせてドラッグで移動・変形、右クリックで編集メニューが出ます";
        /// <summary>
        /// 記号パネルを開いた時の案内
        /// </summary>
        string KigouHenshuu1 = "下の一覧の記号をクリックすると地図の中央に置きます";
        /// <summary>
        /// 記号編集中の案内
        /// </summary>
        string KigouHenshuu2 = "記号にカーソルを合わせてドラッグで移動・変形、右クリックで編集メニューが出ます";
        /// <summary>
        /// 文パネルの案内
        /// </summary>
        string BunHenshuu1 = "[新規]で文を追加します。文の上で右クリックすると編集メニューが出ます";
        /// <summary>
        /// 文の入力中の案内
        /// </summary>
        string BunHenshuu2 = "文字を入力・変更し、[終了]で確定します。枠はドラッグで移動・変形できます";
        /// <summary>
        /// 矢をまだ付けていない時の案内
        /// </summary>
        string BunHenshuu3 = "文の枠のつまみをダブルクリックすると、そこから矢を引きます";
        /// <summary>
        /// 矢元を決める時の案内
        /// </summary>
        string BunHenShuu4 = "矢元にする枠のつまみをダブルクリックしてください。矢の上で右クリックすると矢編集メニューが出ます";
        /// <summary>
        /// 矢先を決める時の案内
        /// </summary>
        string BunHenShuu5 = "矢先にする位置をダブルクリックしてください";
        /// <summary>
        /// 文の編集を始めた時の案内
        /// </summary>
        string BunHenshuu6 = "文字や書式を変更し、[終了]で確定、[破棄]で元に戻します";
        /// <summary>
        /// 線パネルを開いた時の案内
        /// </summary>
        string SenHenshuu1 = "[新規]で線を追加します。線の上で右クリックすると編集メニューが出ます";
        /// <summary>
        /// 線の操作の後の案内
        /// </summary>
        string SenHenshuu2 = "線にカーソルを合わせて右クリックすると編集メニューが出ます";
        /// <summary>
        /// 線のレイヤ移動の案内
        /// </summary>
        string SenHenshuu3 = "線を移動・複写する先のレイヤを選んでください";
        /// <summary>
        /// 線の編集中の案内
        /// </summary>
        string SenHenshuu5 = "線を編集中です。点や線の上で右クリックするとメニューが出ます。[終了]で確定します";
        /// <summary>
        /// 線の上のメニューの案内
        /// </summary>
        string SenHenshuu8 = "線の上に点を追加できます";
        /// <summary>
        /// 線の点の上のメニューの案内
        /// </summary>
        string SenHenshuu9 = "点の削除、線の分割・結合、座標の変更ができます";
        /// <summary>
        /// 点パネルの案内
        /// </summary>
        string TenHenShuu1 = "[新規]で点を追加します。点の上で右クリックすると編集メニューが出ます";
        /// <summary>
        /// 点の操作の後の案内
        /// </summary>
        string TenHenShuu2 = "点にカーソルを合わせてドラッグで移動、右クリックで編集します";
        /// <summary>
        /// 新しい点の書式を変えた時の案内
        /// </summary>
        string TenHenShuu3 = "新しく追加する点の書式を変更しました";
        /// <summary>
        /// 編集中の点の書式を変えた時の案内
        /// </summary>
        string TenHenShuu4 = "編集中の点を変更しました。[終了]で確定します";
        /// <summary>
        /// 印刷パネルを開いた時の案内
        /// </summary>
        string Insatu1 = "印刷枠はドラッグで移動します。[ページ設定]で用紙と縮尺を設定してください";
        /// <summary>
        /// 印刷枠を掴んだだけの時の案内
        /// </summary>
        string Insatu3 = "印刷枠や表題はドラッグで移動できます";
        /// <summary>
        /// 角度を数値で入れる時の案内
        /// </summary>
        string KakudoSuu = "角度を数値で入力してください";
        /// <summary>
        /// 角度をマウスで決める時の案内
        /// </summary>
        string KakudoZuS = "マウスで角度を合わせ、ダブルクリックで決定します";
        /// <summary>
        /// 移動できる物の上にカーソルがある時の案内
        /// </summary>
        string IdouKaisiBn = "ドラッグすると移動します";
        /// <summary>
        /// 移動が終わった時の案内
        /// </summary>
        string IdouOwariBn = "移動しました";
        /// <summary>
        /// 移動中の案内
        /// </summary>
        string IdousakiBn = "移動先までドラッグしてボタンを離してください";
        /// <summary>
        /// 形を変えている時の案内
        /// </summary>
        string HenkeisakiBn = "形を変える位置までドラッグしてボタンを離してください";
        /// <summary>
        /// 大きさを変えている時の案内
        /// </summary>
        string SizeHenkousakiBn = "大きさを変える位置までドラッグしてボタンを離してください";
        /// <summary>
        /// メニューを開いた時の案内
        /// </summary>
        string MnuSelectBn = "メニューから選んでください";
        /// <summary>
        /// 右クリックでメニューが出せる時の案内
        /// </summary>
        string MnuOpenBn = "右クリックでメニューが出ます";
        #endregion

        #region ファイル
        /// <summary>
        /// 保存データ(ファイルの中身)
        /// </summary>
        AppDatas AppDatas1;
        /// <summary>
        /// 地図のイメージ
        /// </summary>
        Bitmap Bitm1;
        /// <summary>
        /// 地図の画像ファイル名
        /// </summary>
        string ImageFileName = string.Empty;
        /// <summary>
        /// 新しく選んだ地図の画像ファイル名
        /// </summary>
        string NewImageFileName = string.Empty;
        /// <summary>
        /// 地図の画像ファイル名(フォルダなし)
        /// </summary>
        string IFNOnly = string.Empty;
        /// <summary>
        /// データファイル名
        /// </summary>
        string WmmFileName = string.Empty;
        /// <summary>
        /// 前のデータファイル名
        /// </summary>
        string WmmFileOld = string.Empty;
        /// <summary>
        /// データファイルのフォルダ
        /// </summary>
        string WmmFilePath = string.Empty;
        /// <summary>
        /// コマンドラインで指定されたファイル名
        /// </summary>
        string WmmComLine = string.Empty;
        /// <summary>
        /// コマンドラインにファイルがあった
        /// </summary>
        bool ComLineFrg = false;
        /// <summary>
        /// 別のファイルを開いた(最近使ったファイルを更新する)
        /// </summary>
        bool WmmHozanFrg = false;
        /// <summary>
        /// 実行ファイルのフォルダ
        /// </summary>
        string ExePath = string.Empty;
        /// <summary>
        /// 画像を読み込んだフォルダのファイル名
        /// </summary>
        string GazouFileName = string.Empty;
        /// <summary>
        /// 線データCSVファイル名
        /// </summary>
        string CSVSenFileName = string.Empty;
        /// <summary>
        /// 点データCSVファイル名
        /// </summary>
        string CSVTenFileName = string.Empty;
        /// <summary>
        /// 線データ出力ファイル名
        /// </summary>
        string SenFileName = string.Empty;
        /// <summary>
        /// 点データ出力ファイル名
        /// </summary>
        string TenFileName = string.Empty;
        /// <summary>
        /// 線のKMLファイル名
        /// </summary>
        string KMLSenFileName = string.Empty;
        /// <summary>
        /// 点のKMLファイル名
        /// </summary>
        string KMLTenFileName = string.Empty;
        /// <summary>
        /// バイナリデータのファイル名
        /// </summary>
        string DataSaveFileName = string.Empty;
        /// <summary>
        /// ファイルから読んだリンクマーカー
        /// </summary>
        byte[] GetLM;
        /// <summary>
        /// データファイルが開けなかった
        /// </summary>
        bool DataOpenErrFrg = false;
        /// <summary>
        /// 画像ファイルが開けなかった
        /// </summary>
        bool ImageOpenErrFrg = false;
        /// <summary>
        /// 最初のファイルを開く前
        /// </summary>
        bool FirstOpenFrg = true;
        /// <summary>
        /// エラーの後、ファイル画面を再表示しない
        /// </summary>
        bool NonReplayFrg = false;
        /// <summary>
        /// 保存していない変更がある(全体)
        /// </summary>
        bool AllChangeFrg = false;
        /// <summary>
        /// 保存していない変更がある(パネル)
        /// </summary>
        bool DataChangeFrg = false;
        /// <summary>
        /// アクセスキーが正しい
        /// </summary>
        bool AppAccessKeyFrg = false;
        /// <summary>
        /// 待ち表示のスレッド
        /// </summary>
        System.Threading.Thread Thread2;
        /// <summary>
        /// 待ち表示を続ける
        /// </summary>
        volatile bool DoThread2Frg = false;
        /// <summary>
        /// 待ち表示の文
        /// </summary>
        volatile string TheadText = string.Empty;
        /// <summary>
        /// 用紙設定中
        /// </summary>
        bool DoThread1Frg = false;
        #endregion

        #region 白黒化
        /// <summary>
        /// 白黒化する
        /// </summary>
        bool SiroKuroFrg = false;
        /// <summary>
        /// 白黒化の閾値
        /// </summary>
        double ShikiiTi = 0.0;
        /// <summary>
        /// 明るさの分布
        /// </summary>
        int[] Kosa;
        /// <summary>
        /// 白黒化で残す色
        /// </summary>
        Color[] NokosuCols;
        /// <summary>
        /// 残す色を選ぶボタン
        /// </summary>
        ToolStripButton ColSetBtn;
        /// <summary>
        /// ファイル画面の描画先
        /// </summary>
        Graphics Grap2;
        /// <summary>
        /// ファイル画面の表示位置
        /// </summary>
        Rectangle VRect2;
        /// <summary>
        /// ファイル画面の表示倍率
        /// </summary>
        double FileHyoujiBairitu = 1.0;
        /// <summary>
        /// ファイル画面の移動方向
        /// </summary>
        IdouHoukou FileGamenIdou = IdouHoukou.Ue;
        #endregion

        #region 表示
        /// <summary>
        /// 地図の描画先
        /// </summary>
        Graphics Grap1;
        /// <summary>
        /// 地図の表示位置と大きさ
        /// </summary>
        Rectangle VRect;
        /// <summary>
        /// 印刷前の表示位置
        /// </summary>
        Rectangle VRectBk;
        /// <summary>
        /// 表示倍率
        /// </summary>
        float SRate = 1.0f;
        /// <summary>
        /// 印刷前の表示倍率
        /// </summary>
        float SRateBk = 1.0f;
        /// <summary>
        /// 表示倍率の番号
        /// </summary>
        int ScRIndex = -1;
        /// <summary>
        /// 地図を表示するパネルの大きさ(X,Yは0)
        /// </summary>
        Rectangle CliSize;
        /// <summary>
        /// 窓枠の幅
        /// </summary>
        int thnWidth;
        /// <summary>
        /// 窓枠の高さ(表題を含む)
        /// </summary>
        int thnHeight;
        /// <summary>
        /// 倍率メニューの一項目の高さ
        /// </summary>
        int MHeight;
        /// <summary>
        /// 文字の高さ+5
        /// </summary>
        int Fh5;
        /// <summary>
        /// 倍率を変える中心
        /// </summary>
        Point BirituP;
        /// <summary>
        /// 表示位置の移動量X
        /// </summary>
        int VCRX;
        /// <summary>
        /// 表示位置の移動量Y
        /// </summary>
        int VCRY;
        /// <summary>
        /// マウスの位置
        /// </summary>
        Point MP;
        /// <summary>
        /// 表示位置の記憶
        /// </summary>
        ViewPoint[] ViewItchi;
        /// <summary>
        /// 表示設定のチェック
        /// </summary>
        bool[] HyoujiCheck;
        /// <summary>
        /// 線レイヤの表示の控え
        /// </summary>
        bool[] SenHyoujiBuf;
        /// <summary>
        /// 再描画を1回止める
        /// </summary>
        bool rutinStopFrg = false;
        /// <summary>
        /// カーソルの当たった物を描いた
        /// </summary>
        bool ReDrawFrg = false;
        /// <summary>
        /// 経緯線のピッチの番号
        /// </summary>
        int PitchNo;
        /// <summary>
        /// 経緯線のピッチ(0が最小)
        /// </summary>
        ZahyouPitch[] Genten;
        /// <summary>
        /// 座標文字の高さ
        /// </summary>
        int ZahyouFontH;
        /// <summary>
        /// 座標文字の幅
        /// </summary>
        int ZahyouFontW;
        /// <summary>
        /// 経緯線ピッチの倍率
        /// </summary>
        float ZahyouPitchRate = 1.0f;
        /// <summary>
        /// 目盛りの幅
        /// </summary>
        int MemoriW = 0;
        #endregion

        #region 座標と縮尺
        /// <summary>
        /// 座標が設定されている
        /// </summary>
        bool ZahyouInFrg = false;
        /// <summary>
        /// 磁北が設定されている
        /// </summary>
        bool JihokuInFrg = false;
        /// <summary>
        /// 縮尺が設定されている
        /// </summary>
        bool ShukushakuInFrg = false;
        /// <summary>
        /// 縮尺を緯度の距離から決めた
        /// </summary>
        bool IdoKyoriFrg = false;
        /// <summary>
        /// 2点をダブルクリックで指定中
        /// </summary>
        bool PointSetFrg = false;
        /// <summary>
        /// 編集前の座標設定
        /// </summary>
        bool MaeZahyouInFrg = false;
        /// <summary>
        /// 編集前の磁北設定
        /// </summary>
        bool MaeJihokuInFrg = false;
        /// <summary>
        /// 編集前の縮尺設定
        /// </summary>
        bool MaeShukushakuInFrg = false;
        /// <summary>
        /// 編集前の緯度距離
        /// </summary>
        bool MaeIdoKyoriFrg = false;
        /// <summary>
        /// 入力中の値を変えない
        /// </summary>
        bool NoChengeFrg = false;
        /// <summary>
        /// 地図の四隅の座標
        /// </summary>
        Zahyou ZLeftTop;
        Zahyou ZLeftBtm;
        Zahyou ZRightTop;
        Zahyou ZRightBtm;
        /// <summary>
        /// 座標を決める2点
        /// </summary>
        ZahyouPlus Zahyou1;
        ZahyouPlus Zahyou2;
        /// <summary>
        /// 縮尺を決める2点
        /// </summary>
        ZahyouPlus Shukushaku1;
        ZahyouPlus Shukushaku2;
        /// <summary>
        /// 編集前の2点
        /// </summary>
        ZahyouPlus Mae1;
        ZahyouPlus Mae2;
        /// <summary>
        /// 編集前の磁北
        /// </summary>
        float Mae3;
        /// <summary>
        /// 磁北の角度
        /// </summary>
        float Jihoku = 0f;
        /// <summary>
        /// 2点間の距離(km)
        /// </summary>
        double Nagasa = 0.0;
        /// <summary>
        /// 緯度1分の長さ(km)
        /// </summary>
        double NagasaIdo = NagasaIdo0;
        /// <summary>
        /// 1ドットの距離(km)
        /// </summary>
        double KMperPoint = 0.0;
        /// <summary>
        /// 1ドットの緯度
        /// </summary>
        double IDOperPoint = 0.0;
        /// <summary>
        /// 1ドットの経度
        /// </summary>
        double KEIDOperPoint = 0.0;
        /// <summary>
        /// 2点間のドット数
        /// </summary>
        double PointNagasa = 0.0;
        /// <summary>
        /// 編集前の値
        /// </summary>
        double MaeNagasa;
        double MaeNagasaIdo;
        double MaeKMperPoint;
        double MaePointNagasa;
        #endregion

        #region マウスと枠
        /// <summary>
        /// 画面の状態(どのパネル)
        /// </summary>
        GMode GM = GMode.Nashi;
        /// <summary>
        /// マウスの状態
        /// </summary>
        EMode EM = EMode.Nashi;
        /// <summary>
        /// メニューを開く前のマウスの状態
        /// </summary>
        EMode EMBack = EMode.Nashi;
        /// <summary>
        /// ダブルクリック中(押しを無視する)
        /// </summary>
        bool DoubleClickFrg = false;
        /// <summary>
        /// シフトキーを押している
        /// </summary>
        bool ShiftDownFrg = false;
        /// <summary>
        /// ドラッグの起点など
        /// </summary>
        Point pntmove0;
        Point pntmove1;
        Point pntmove2;
        /// <summary>
        /// 編集中の枠
        /// </summary>
        AngleRect GEXRect;
        /// <summary>
        /// 回転中の枠
        /// </summary>
        AngleRect KakudoR;
        /// <summary>
        /// 変形後の枠(画面座標)
        /// </summary>
        AngleRect EditViewRect;
        /// <summary>
        /// 掴んだ点と枠の左上の差
        /// </summary>
        Point Grip0XY;
        /// <summary>
        /// 枠のどこにマウスがあるか(0:中 1～8:つまみ 10:外)
        /// </summary>
        byte WakuBlockMousePosition = 10;
        /// <summary>
        /// 変形の時に動かないつまみ
        /// </summary>
        int EditRectGenten;
        /// <summary>
        /// 枠の幅の半分の成分
        /// </summary>
        int RHWw;
        int RHWh;
        /// <summary>
        /// 枠の高さの半分の成分
        /// </summary>
        int RHHw;
        int RHHh;
        /// <summary>
        /// つまみの大きさの成分
        /// </summary>
        int BHWw;
        int BHWh;
        /// <summary>
        /// 編集中の番号
        /// </summary>
        int EditIndex = -1;
        /// <summary>
        /// カーソルが当たっている物の番号
        /// </summary>
        int MouseOnSelectIndex = -1;
        /// <summary>
        /// 選んだ一覧の番号
        /// </summary>
        int ProSetLNo;
        /// <summary>
        /// 地図に置く時の大きさ
        /// </summary>
        Rectangle GsRect;
        #endregion

        #region カーソル
        /// <summary>
        /// カーソルのアイコン
        /// </summary>
        Icon[] icn;
        /// <summary>
        /// 物の上にある時のカーソル
        /// </summary>
        System.Windows.Forms.Cursor MoveOnCur = Cursors.Default;
        /// <summary>
        /// 動かしている時のカーソル
        /// </summary>
        System.Windows.Forms.Cursor MovingCur = Cursors.Default;
        /// <summary>
        /// 掴む
        /// </summary>
        System.Windows.Forms.Cursor GripCur;
        /// <summary>
        /// 離す
        /// </summary>
        System.Windows.Forms.Cursor HanasuCur;
        /// <summary>
        /// 線の上
        /// </summary>
        System.Windows.Forms.Cursor SenjouCur;
        /// <summary>
        /// 線を掴む
        /// </summary>
        System.Windows.Forms.Cursor SenTukamuCur;
        /// <summary>
        /// 点の上
        /// </summary>
        System.Windows.Forms.Cursor TenjouCur;
        /// <summary>
        /// 点を掴む
        /// </summary>
        System.Windows.Forms.Cursor TenTukamuCur;
        /// <summary>
        /// 移動
        /// </summary>
        System.Windows.Forms.Cursor IdouCur;
        /// <summary>
        /// 移動で掴む
        /// </summary>
        System.Windows.Forms.Cursor IdouTukamuCur;
        /// <summary>
        /// 角(回転に合わせて選ぶ)
        /// </summary>
        System.Windows.Forms.Cursor KadoCur;
        /// <summary>
        /// 角を掴む(回転に合わせて選ぶ)
        /// </summary>
        System.Windows.Forms.Cursor KadoTukamuCur;
        /// <summary>
        /// 角 0°,45°,90°,135°
        /// </summary>
        System.Windows.Forms.Cursor k0Cur;
        System.Windows.Forms.Cursor k1Cur;
        System.Windows.Forms.Cursor k2Cur;
        System.Windows.Forms.Cursor k3Cur;
        /// <summary>
        /// 角を掴む 0°,45°,90°,135°
        /// </summary>
        System.Windows.Forms.Cursor kt0Cur;
        System.Windows.Forms.Cursor kt1Cur;
        System.Windows.Forms.Cursor kt2Cur;
        System.Windows.Forms.Cursor kt3Cur;
        #endregion

        #region 画像
        /// <summary>
        /// 読み込んだ画像(保存済み)
        /// </summary>
        List<TuikaImage> ImgList;
        /// <summary>
        /// 読み込んだ画像(編集中)
        /// </summary>
        List<TuikaImage> AddImg;
        /// <summary>
        /// 地図に置いた画像(保存済み)
        /// </summary>
        List<GamenImage> OnMapImgList;
        /// <summary>
        /// 地図に置いた画像(編集中)
        /// </summary>
        List<GamenImage> AddImgList;
        /// <summary>
        /// 画像一覧に並べられる数
        /// </summary>
        int GazouSumCount = -1;
        /// <summary>
        /// 画像一覧の選択枠の位置
        /// </summary>
        int SelectGBox = -1;
        /// <summary>
        /// 画像一覧で選んだ画像
        /// </summary>
        int SelectIList = -1;
        #endregion

        #region 記号
        /// <summary>
        /// 地図記号の一覧
        /// </summary>
        List<TizuKigouImage> KigouList;
        /// <summary>
        /// 地図に置いた記号(保存済み)
        /// </summary>
        List<GamenImage> OnMapKigouList;
        /// <summary>
        /// 地図に置いた記号(編集中)
        /// </summary>
        List<GamenImage> AddKigouList;
        /// <summary>
        /// 記号の透明色
        /// </summary>
        System.Drawing.Imaging.ImageAttributes KigouAttr;
        #endregion

        #region 文
        /// <summary>
        /// 地図に置いた文(保存済み)
        /// </summary>
        List<GamenStr> OnMapStrList;
        /// <summary>
        /// 地図に置いた文(編集中)
        /// </summary>
        List<GamenStr> AddStrList;
        /// <summary>
        /// 新しい文の書式(保存済み)
        /// </summary>
        GamenStr DefaultMoji;
        /// <summary>
        /// 新しい文の書式(編集中)
        /// </summary>
        GamenStr DefaultMojiStyle;
        /// <summary>
        /// 入力中の文
        /// </summary>
        GamenStr EdGStr;
        /// <summary>
        /// 文の枠の太さ
        /// </summary>
        int StrWakuFutosa = 1;
        /// <summary>
        /// フォント一覧の番号
        /// </summary>
        int FontIx;
        /// <summary>
        /// 線、点のデータを取り込む
        /// </summary>
        bool SenTenDataFrg = false;
        /// <summary>
        /// 新しい矢の形
        /// </summary>
        YaKeijou DefaultYaKeijou = YaKeijou.Yajirusi;
        /// <summary>
        /// 追加中の矢
        /// </summary>
        Yajirusi EditingYa;
        /// <summary>
        /// 編集中の矢の番号
        /// </summary>
        int StrYaEditIndex = -1;
        /// <summary>
        /// カーソルが矢の上にある
        /// </summary>
        bool OnStrYaFrg = false;
        /// <summary>
        /// 矢元の位置(画面座標)
        /// </summary>
        Point StrYaMoto;
        /// <summary>
        /// 矢元になる枠の8点
        /// </summary>
        Point[] YaMotoPoints;
        #endregion

        #region 線
        /// <summary>
        /// 線レイヤ(0は作業用)
        /// </summary>
        List<GamenLine> OnMapLineList;
        /// <summary>
        /// 線レイヤの名前
        /// </summary>
        string[] SenLayerNames;
        /// <summary>
        /// 表示する線レイヤ
        /// </summary>
        List<int> SenLayerVisible;
        /// <summary>
        /// 表示する線レイヤの控え
        /// </summary>
        List<int> SenLayerBackup;
        /// <summary>
        /// 他のレイヤへ移した線(取消用)
        /// </summary>
        List<SenLayerIdou> SenLayerIdouList;
        /// <summary>
        /// 元に戻す、やり直しの記録
        /// </summary>
        List<SenDousaTrace> SenDousaTraceList;
        /// <summary>
        /// 元に戻す、やり直しの作業用
        /// </summary>
        SenDousaTrace SDT;
        /// <summary>
        /// 元に戻す位置
        /// </summary>
        int UndoPointer = -1;
        /// <summary>
        /// 追加、編集中の線
        /// </summary>
        Senn AddSen = new Senn();
        /// <summary>
        /// 編集前のレイヤの控え
        /// </summary>
        GamenLine SenBuffer = new GamenLine();
        /// <summary>
        /// 移動中の線の影
        /// </summary>
        Senn KageSen;
        /// <summary>
        /// 移動中の点の影
        /// </summary>
        Point KageTen;
        /// <summary>
        /// 掴んだ点と線の差
        /// </summary>
        Point SouteiXY;
        /// <summary>
        /// シフトキーで固定する点
        /// </summary>
        Point KoteiP;
        /// <summary>
        /// 移動中の線(X)と点(Y)の番号
        /// </summary>
        Point SenMovingIndex;
        /// <summary>
        /// 移動中の点につながる線
        /// </summary>
        TenMoveLine TenLine = TenMoveLine.Ryou;
        /// <summary>
        /// カーソルの当たっている線、点
        /// </summary>
        STenData SenOnMouse;
        /// <summary>
        /// 前にカーソルの当たっていた線、点
        /// </summary>
        STenData SenOnMouseBack;
        /// <summary>
        /// 編集中の線の番号
        /// </summary>
        int SenEditIndex = -1;
        /// <summary>
        /// 選んでいる線レイヤ
        /// </summary>
        int SenNo = 1;
        /// <summary>
        /// 押した線ボタン
        /// </summary>
        ToolStripButton BtnSen;
        /// <summary>
        /// 押した線ボタンの番号(1～7)
        /// </summary>
        int BtnSenNo = 0;
        /// <summary>
        /// 他のレイヤの線にも合わせる
        /// </summary>
        bool TaSenFrg = false;
        /// <summary>
        /// CSVの列
        /// </summary>
        int IdoRetu = -1;
        int KeidoRetu = -1;
        int TakasaRetu = -1;
        int JikanRetu = -1;
        /// <summary>
        /// CSVの読まない行数
        /// </summary>
        int MusiGyou = 1;
        /// <summary>
        /// CSVの行を読まない
        /// </summary>
        bool MusiFrg = false;
        /// <summary>
        /// CSVがシフトJIS
        /// </summary>
        bool ShiftJISFrg = false;
        #endregion

        #region 点
        /// <summary>
        /// 地図に置いた点(保存済み)
        /// </summary>
        List<GamenTen> OnMapTenList;
        /// <summary>
        /// 地図に置いた点(編集中)
        /// </summary>
        List<GamenTen> AddTen;
        /// <summary>
        /// 新しい点の書式(保存済み)
        /// </summary>
        GamenTen DefaultTen;
        /// <summary>
        /// 新しい点の書式(編集中)
        /// </summary>
        GamenTen DefaultTenStyle;
        /// <summary>
        /// 編集中の点
        /// </summary>
        GamenTen EditTen;
        /// <summary>
        /// 編集中の点の番号
        /// </summary>
        int TenEditingIndex = -1;
        /// <summary>
        /// 点の形の画像
        /// </summary>
        Bitmap[] PointImages;
        /// <summary>
        /// 点パネルを開く前の点の表示
        /// </summary>
        bool chkTenHozonFrg = true;
        #endregion

        #region 印刷
        /// <summary>
        /// 印刷枠(保存済み)
        /// </summary>
        List<PrintWaku> OnMapPrnList;
        /// <summary>
        /// 印刷枠(編集中)
        /// </summary>
        List<PrintWaku> AddPrnList;
        /// <summary>
        /// 編集中の印刷枠
        /// </summary>
        PrintWaku InsatuWaku;
        /// <summary>
        /// 編集中の印刷枠の番号
        /// </summary>
        int InsatuWakuNo = 0;
        /// <summary>
        /// 印刷中の用紙の番号
        /// </summary>
        int InsatuPageNo = 0;
        /// <summary>
        /// 移動する物(枠、表題、注記)
        /// </summary>
        InsatuIdou InsatuIdouTaishou = InsatuIdou.Nashi;
        /// <summary>
        /// ページ設定
        /// </summary>
        System.Drawing.Printing.PageSettings PageSet1;
        /// <summary>
        /// 印刷枠(画面座標)
        /// </summary>
        Rectangle PWaku;
        /// <summary>
        /// 表題の枠(画面座標)
        /// </summary>
        Rectangle HyoudaiWaku;
        /// <summary>
        /// 注記の枠(画面座標)
        /// </summary>
        Rectangle RapTextWaku;
        /// <summary>
        /// 印刷する画像
        /// </summary>
        Bitmap PrintOutImage;
        /// <summary>
        /// 印刷の倍率
        /// </summary>
        float PrnRate = 1.0f;
        #endregion

        #region ダイアログ
        FormShikiiTi ShikiiTiDialog;
        FormKakudo KakudoDialog;
        FormSenLayerLink SenLayerLinkDialog;
        FormGaibuSen GaibuDataDialog;
        FormSenVisible SenVisibleDialog;
        FormLayerIdou LayerIdouDialog;
        FormLayerSakujo LayerSakujoDialog;
        FormBinarySave BinarySaveDialog;
        FormTextInput TextInputDialog;
        FormIdoKeido IdoKeidoDialog;
        FormInsatuYousi PrintPageDialog;
        Zahyou2Ten Zahyou2TenDialog;
        FormHanigaiSakujo HanigaiSakujoDialog;
        FormReadSelect ReadSelectDialog;
        FormLinkChange LinkChangeDialog;
        FormKeyInput KeyInputDialog;
        FormFontSize FontSizeDialog;
        FormToukaShoku TransColorDialog;
        FormWakuSenFutosa SenFutosaDialog;
        #endregion
    }
}
