namespace QuaveLio
{ /// <summary>
/// 座標ピッチ
/// </summary>
    public struct ZahyouPitch
    {   /// <summary>
        /// 緯度方向
        /// </summary>
        public double H;
        /// <summary>
        /// 経度方向
        /// </summary>
        public double V;
        /// <summary>
        /// 緯度方向(V)＝経度方向(H) * PITCH
        /// </summary>
        public double Pitch;
    }
    /// <summary>
    /// 10進法度分秒構造体
    /// </summary>
    public struct DoFunByou
    {   /// <summary>
        /// 度
        /// </summary>
        public int D;
        /// <summary>
        /// 分
        /// </summary>
        public int F;
        /// <summary>
        /// 秒
        /// </summary>
        public double B;
    }
    /// <summary>
    /// 10進法度分秒構造体(印刷用)
    /// </summary>
    public struct DoFunByouStr
    {   /// <summary>
        /// 度
        /// </summary>
        public string D;
        /// <summary>
        /// 分
        /// </summary>
        public string F;
        /// <summary>
        /// 秒
        /// </summary>
        public string B;
        /// <summary>
        /// 方位記号
        /// </summary>
        public string A;
        /// <summary>
        /// 経緯度種別(経度/緯度)
        /// </summary>
        public string K;

    }
    /// <summary>
    /// 動作区分
    /// </summary>
    public enum DousaBetu
    {
        /// <summary>
        /// Nasi comes first, so it has the value 0 and is the default for an unset field or array
        /// slot of this type.
        /// </summary>
        Nasi, Undo, Redo
    }
    /// <summary>
    /// プリンタメーカー
    /// </summary>
    public enum PrinterMaker
    {
        /// <summary>
        /// HOKA is the last member, value 2. A new maker added after it keeps the existing numbers
        /// unchanged.
        /// </summary>
        EPSON, CANON, HOKA
    }
    /// <summary>
    /// Line-edit action kinds. Nasi is 0, so a default value means no action.
    /// </summary>
    public enum SenDousa
    {
        /// <summary>
        /// Must stay first so a default-initialised value reads as no action.
        /// </summary>
        Nasi,//何も
        Tuika,//追加
        Sakujo,//削除
        Idou,//移動
        Bunkatu,//分割
        Ketugou,//結合
        Matomete//まとめて
    }
    /// <summary>
    /// プリンタ印刷用線描画情報
    /// </summary>
    public struct PrintRect
    {
        /// <summary>
        /// 画像上の位置
        /// </summary>
        public System.Drawing.RectangleF ImgRect;
        /// <summary>
        /// プリンタ上の位置
        /// </summary>
        public System.Drawing.RectangleF PrnRect;
        /// <summary>
        /// 枠線の種類
        /// </summary>
        public PrnWakuSen WakuSen;
        /// <summary>
        /// ランドスケープ
        /// </summary>
        public bool Landscape;
    }
    /// <summary>
    /// 線の追加方法の指定オプション
    /// </summary>
    public enum STAdd
    {
        /// <summary>
        /// 線の始点終点を指定して追加
        /// </summary>
        Sen,
        /// <summary>
        /// 交点を始点終点を指定して追加
        /// </summary>
        Ten,
        /// <summary>
        /// 上辺の線
        /// </summary>
        SenJou,
        /// <summary>
        /// 上辺の交点
        /// </summary>
        TenJou,
        /// <summary>
        /// その他
        /// </summary>
        Other,
    }
    /// <summary>
    /// 分割方法オプション
    /// </summary>
    public enum BunkatuHou
    {
        /// <summary>
        /// 左上-左下で分割
        /// </summary>
        TT,
        /// <summary>
        /// 左上-右上で分割
        /// </summary>
        TB,
        /// <summary>
        /// 右上-右下で分割
        /// </summary>
        BB,
        /// <summary>
        /// 左下-右下で分割
        /// </summary>
        BT
    }
    /// <summary>
    /// 矢印形状種別
    /// </summary>
    public enum YaKeijou
    {
        /// <summary>
        /// 丸
        /// </summary>
        Maru,
        /// <summary>
        /// 細矢印
        /// </summary>
        Yajirusi,
    }
    /// <summary>
    /// 印刷枠線線種
    /// </summary>
    public enum PrnWakuSen
    {
        /// <summary>
        /// Border variants take implicit values 0 to 13 in this order. Nasi, value 0, is what a
        /// default PrintRect.WakuSen holds.
        /// </summary>
        Nasi,
        Ue,
        Sita,
        Hidari,
        Migi,
        UeHidari,
        UeMigi,
        SitaHidari,
        SitaMigi,
        UeSitaHidari,
        UeSitaMigi,
        HidariMigiUe,
        HidariMigiSita,
        /// <summary>
        /// ZenShuu is the highest value. A comparison or loop that runs up to it would miss any
        /// member added after it.
        /// </summary>
        ZenShuu,
    }
}
