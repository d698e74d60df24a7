/*
 * Converts positions and sizes between three coordinate spaces used by the form: view pixels,
 * image points and geographic H/V values. It also draws rotated frames with small blocks along
 * their edges. View and image points are linked by the shared scale SRate and offset VRect (view =
 * point × SRate + VRect). Image points are linked to H/V through the origin ZLeftTop and the
 * per-point steps KEIDOperPoint and IDOperPoint, with V decreasing as y grows. Geographic
 * conversions return -9999 sentinels whenever ZahyouInFrg is false, while view/image conversions
 * wrap failures in a new Exception. Rect2AngleRect stores rotated half-extents in RHWw, RHWh, RHHw
 * and RHHh, and FlameView or DrawFlame then set BHWw and BHWh, which the block helpers read, so
 * these calls must run in that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace QuaveLio
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	/// 
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Thirteen ascending factors from 0.02 to 20, with 1 at index 6.
		/// </summary>
		float[] ScaleRates = new float[] { 0.02F, 0.06F, 0.15F, 0.35F, 0.7F, 0.9F, 1F, 1.5F, 2F, 3.5F, 6.5F, 12.0F, 20F};
		
		Color ColSelect = Color.Red;
		Color ColPreSelect = Color.Pink;
		Color ColGazouSelect = Color.Red;
		Color ColMojiSelect = Color.DarkRed;
		Color ColYa = Color.DarkBlue;
		Color ColYaSelect = Color.Blue;
		
		Color ColFontOrg = Color.Black;
		
		Color ColInsatuFlame = Color.FromArgb(255, 192, 192); //薄い赤
		Color ColInsatuFlameSelect = Color.Black;
		Color ColRed = Color.Red;
		Color ColBlk = Color.Black;
		Color ColBlu = Color.Blue;
		Color ColWht = Color.White;
		
		int Off0 = 27; //メニューバーとフレームの上部のあいだの余白

		Byte[] lnkMarker = new Byte[] { 0x44, 0x41, 0x54, 0x41 };  //DATA
        
		/// <summary>
		/// The (double) cast on the numerator makes these real divisions; without it 1/3600 and
		/// 1/60 would be integer division and yield 0.
		/// </summary>
		double Byou1 = (double)1/3600;
		double Byou5 = (double)5/3600;
		double Byou10 = (double)10/3600;
		double Fun1 = (double)1/60;
		double Fun5 = (double)5/60;
		double Fun10 = (double)10/60;
		
		/// <summary>
		/// Seventeen ascending lengths in a 1–5 pattern from 0.0001 to 10000. GetUseMemoriNo scans
		/// them in order and returns an index into this array, so the entries must stay ascending.
		/// </summary>
		double[] KMDots = new double[] { 0.0001, 0.0005, 0.001, 0.005, 0.01, 0.05, 0.1, 0.5, 1D, 5D, 10D, 50D, 100D, 500D,
			1000D, 5000D, 10000D
		};
		int[] MemoriHeights = new int[] { 25, 12, 8, 4 };
		
		int[] SenFutosaA = new int[] { 1, 2, 4, 6, 8 };
		int[] SenFutosaR = new int[] { 2, 5, 7, 10, 12 };

		private char[] sc = new char[] { '\n' };
		float[] HoushaPitch = new float[] { 0.0f, 0.5f, 1.0f, 1.5f, 3.0f, 6.0f, 9.0f, 12.0f, 15.0f, 18.0f, 24.0f, 30.0f, 36.0f, 45.0f};

		int MinWidth = 700;   //フォーム最小幅
		int MinHeight = 500;  //フォーム最小高さ
        
		String AccessKey = "YOUR_ACCESS_KEY";
		Color BufferColor = Color.Black;

		public Form1()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Maps a V value to an image y as (ZLeftTop.V - v) / IDOperPoint, so a larger V gives a
		/// smaller y. Example: ZLeftTop.V 35.0, v 34.99 and IDOperPoint 0.0001 give 100. Returns
		/// -9999 when ZahyouInFrg is false or when Convert.ToInt32 throws on an infinite, NaN or
		/// out-of-range quotient.
		/// </summary>
		int Ido2Point(double v) {
			if (!ZahyouInFrg) { return -9999; }
			try {
				double Dot = (ZLeftTop.V - v) / IDOperPoint;
				return Convert.ToInt32(Dot);
			} catch {
				return -9999;
			}
		}
		
		/// <summary>
		/// Mirror of Ido2Point for x, computed as (h - ZLeftTop.H) / KEIDOperPoint, so H grows to
		/// the right. It gives the same -9999 result when the flag is off or the conversion throws.
		/// </summary>
		int Keido2Point(double h) {
			if (!ZahyouInFrg) { return -9999; }
			try {
				double Dot = (h - ZLeftTop.H) / KEIDOperPoint;
				return Convert.ToInt32(Dot);
			} catch {
				return -9999;
			}
		}
		
		/// <summary>
		/// Inverse of Ido2Point with no rounding: y = 100 with the numbers above returns 34.99
		/// again.
		/// </summary>
		double Point2Ido(int y) {
			//y軸上の画素を緯度に変換
			if (!ZahyouInFrg) { return -9999d; }
			try {
				return ZLeftTop.V - IDOperPoint * y;
			} catch {
				return -9999d;
			}
		}
		
		double Point2KEIdo(int x) {
			//x軸上の画素を経度に変換
			if (!ZahyouInFrg) { return -9999d; }
			try {
				return ZLeftTop.H + KEIDOperPoint * x;
			} catch {
				return -9999d;
			}
		}
		
		Zahyou Point2KeiIdo(Point VPoint) {
			return Point2KeiIdo(VPoint.X, VPoint.Y);
		}
		
		/// <summary>
		/// Fills both the image (X, Y) and the geographic (H, V) fields of one Zahyou. Callers must
		/// tell the outcomes apart: with ZahyouInFrg false, X and Y are -9999 but H and V stay 0,
		/// while an exception leaves H and V at -1.
		/// </summary>
		Zahyou Point2KeiIdo(int X, int Y) {
			
			//画素座標を緯度経度に変換
			Zahyou ZV = new Zahyou();
			ZV.X = -9999; ZV.Y = -9999; ZV.H = 0; ZV.V = 0;
			if (!ZahyouInFrg) { return ZV; }
			try {
				ZV.X = X; ZV.Y = Y;
				ZV.V = ZLeftTop.V - ZV.Y * IDOperPoint;
				ZV.H= ZLeftTop.H + ZV.X * KEIDOperPoint;
				return ZV;
			} catch {
				ZV.X = -9999; ZV.Y = -9999; ZV.H = -1; ZV.V = -1;
				return ZV;
			}
			
		}
		
		//画素から画像座標に変換
		void View2Point(int x, int y, ref Point refPoint)//画面座標から画像座標に変換
		{
			// Inverse of Point2View: subtract the VRect offset, then divide by SRate, rounding
			// with Convert.ToInt32 (halves go to the even neighbour). Example: x 170, VRect.X 20
			// and SRate 1.5 give 100. Point is a struct, so the result is written through ref to
			// reach the caller's variable.
			try {
				refPoint.X = Convert.ToInt32((x - VRect.X) / SRate);
				refPoint.Y = Convert.ToInt32((y - VRect.Y) / SRate);
			} catch {
				// Any failure is rethrown as a new plain Exception carrying this message, so
				// callers cannot catch by the original exception type.
				Exception ex = new Exception("表示座標を画像座標に変換できませんでした");
				throw ex;
			}
		}
		
		void View2Point(Point px, ref Point refPoint)//画面座標から画像座標に変換
		{
			try {
				View2Point(px.X, px.Y, ref refPoint);
			} catch {
				Exception ex = new Exception("表示座標を画像座標に変換できませんでした");
				throw ex;
			}
		}

		/// <summary>
		/// Same arithmetic as the ref overload, but returns a new Point instead.
		/// </summary>
		Point View2Point(int x, int y) //画面座標から画像座標に変換、値で渡す
		{
			Point pPoint = new Point();
			try {
				pPoint.X = Convert.ToInt32((x - VRect.X) / SRate);
				pPoint.Y = Convert.ToInt32((y - VRect.Y) / SRate);
				return pPoint;
			} catch {
				Exception ex = new Exception("表示座標を画像座標に変換できませんでした");
				throw ex;
			}
		}
		
		Point View2Point(Point px) //画面座標から画像座標に変換、値で渡す
		{
			try {
				return View2Point(px.X, px.Y);
			} catch {
				Exception ex = new Exception("表示座標を画像座標に変換できませんでした");
				throw ex;
			}
		}
		
		/// <summary>
		/// Converts both axis differences to image units in double before taking the root, so
		/// rounding happens only once, at the end. Example: SRate 2 and points (0,0) and (60,80)
		/// give 30 and 40, a length of 50. There is no catch, so an overflowing result propagates
		/// from Convert.ToInt32.
		/// </summary>
		int View2PointLength(Point pA, Point pB) //画面座標の距離から画像座標の距離に変換
		{
			double dX = Math.Abs(pA.X - pB.X) / (double)SRate;
			double dY = Math.Abs(pA.Y - pB.Y) / (double)SRate;
			int iL = Convert.ToInt32(Math.Pow(Math.Pow(dX, 2) + Math.Pow(dY, 2), 0.5));
			return iL;
		}
		
		/// <summary>
		/// Rounds with Convert.ToInt32, which sends halves to the even neighbour: L 5 at SRate 2
		/// gives 2.5, returned as 2. The Y variant below is identical because one SRate serves both
		/// axes.
		/// </summary>
		int View2PointLengthX(int L) //画面座標のＸ距離から画像座標の距離に変換
		{
			double dX = L / (double)SRate;
			return Convert.ToInt32(dX);
		}
		
		int View2PointLengthY(int L) //画面座標のＹ距離から画像座標の距離に変換
		{
			double dX = L / (double)SRate;
			return Convert.ToInt32(dX);
		}
		
		int View2X(int x) //画面Ｘから画像Ｘ
		{
			try {
				return Convert.ToInt32((x - VRect.X) / SRate);
			} catch {
				Exception ex = new Exception("表示座標Xを画像座標Xに変換できませんでした");
				throw ex;
			}
		}
		
		int View2Y(int y) // 画面Ｙから画像Ｙ
		{
			try {
				return Convert.ToInt32((y - VRect.Y) / SRate);
			} catch {
				Exception ex = new Exception("表示座標Yを画像座標Yに変換できませんでした");
				throw ex;
			}
		}

		/// <summary>
		/// Converts the origin with both offset and scale, but the width and height with scale
		/// only, since sizes carry no offset. Example: view rect (20,20,150,90) with VRect at
		/// (20,20) and SRate 1.5 becomes (0,0,100,60).
		/// </summary>
		Rectangle View2PointRect(Rectangle ViewRect) // 画面座標の四角から画像座標の四角に変換
		{
			Rectangle PointRect = new Rectangle();
			try {
				PointRect.X = Convert.ToInt32((ViewRect.X - VRect.X) / SRate);
				PointRect.Y = Convert.ToInt32((ViewRect.Y - VRect.Y) / SRate);
				PointRect.Width = Convert.ToInt32((ViewRect.Width) / SRate);
				PointRect.Height = Convert.ToInt32((ViewRect.Height) / SRate);
				return PointRect;
			} catch {
				Exception ex = new Exception("表示座標の四角を画像座標に変換できませんでした");
				throw ex;
			}
		}

		/// <summary>
		/// Writes into a caller-supplied Rectangle through ref, using the same arithmetic as the
		/// returning overload.
		/// </summary>
		void View2PointRect(Rectangle ViewRect, ref Rectangle PointRect) // 画面座標の四角から画像座標の四角に変換
		{
			try {
				PointRect.X = Convert.ToInt32((ViewRect.X - VRect.X) / SRate);
				PointRect.Y = Convert.ToInt32((ViewRect.Y - VRect.Y) / SRate);
				PointRect.Width = Convert.ToInt32((ViewRect.Width) / SRate);
				PointRect.Height = Convert.ToInt32((ViewRect.Height) / SRate);
			} catch {
				Exception ex = new Exception("表示座標の四角を画像座標に変換できませんでした");
				throw ex;
			}
		}
		
		/// <summary>
		/// The (int) casts truncate the float values before conversion, so X 10.9 is taken as 10.
		/// Any exception from the delegated call is then wrapped again.
		/// </summary>
		void View2PointRect(RectangleF ViewRect, ref Rectangle PointRect) // 画面座標の四角から画像座標の四角に変換
		{
			try {
				Rectangle Rect = new Rectangle();
				Rect.X = (int)ViewRect.X;
				Rect.Y = (int)ViewRect.Y;
				Rect.Width = (int)ViewRect.Width;
				Rect.Height = (int)ViewRect.Height;
				View2PointRect(Rect, ref PointRect);
			} catch {
				Exception ex = new Exception("表示座標の四角を画像座標に変換できませんでした");
				throw ex;
			}
		}
		
		/// <summary>
		/// Only the location moves to image space; Width and Height are copied unchanged in view
		/// units.
		/// </summary>
		Rectangle View2PointRectPos(Rectangle ViewRect) // 画面座標の四角から画像座標の四角の位置だけに変換
		{
			Rectangle PointRect = new Rectangle();
			try {
				PointRect.X = Convert.ToInt32((ViewRect.X - VRect.X) / SRate);
				PointRect.Y = Convert.ToInt32((ViewRect.Y - VRect.Y) / SRate);
				PointRect.Width = ViewRect.Width;
				PointRect.Height = ViewRect.Height;
				return PointRect;
			} catch {
				Exception ex = new Exception("表示座標の四角を位置だけ画像座標に変換できませんでした");
				throw ex;
			}
		}

		void View2PointRectPos(Rectangle ViewRect, ref Rectangle PointRect) // 画面座標の四角から画像座標の四角の位置だけに変換
		{
			try {
				PointRect.X = Convert.ToInt32((ViewRect.X - VRect.X) / SRate);
				PointRect.Y = Convert.ToInt32((ViewRect.Y - VRect.Y) / SRate);
				PointRect.Width = ViewRect.Width;
				PointRect.Height = ViewRect.Height;
			} catch {
				Exception ex = new Exception("表示座標の四角を位置だけ画像座標に変換できませんでした");
				throw ex;
			}
		}
		
		/// <summary>
		/// Computes view = image × SRate + VRect offset, rounded half to even. Example: x 100,
		/// SRate 1.5 and VRect.X 20 give 170, which View2Point maps back to 100.
		/// </summary>
		Point Point2View(int x, int y) //画像座標から画面座標に変換、値で渡す
		{
			Point pPoint = new Point();
			try {
				pPoint.X = Convert.ToInt32(x * SRate + VRect.X);
				pPoint.Y = Convert.ToInt32(y * SRate + VRect.Y);
				return pPoint;
			} catch {
				Exception ex = new Exception("画像座標を表示座標に変換できませんでした");
				throw ex;
			}
		}
		
		Point Point2View(Point px) //画像座標から画面座標に変換、値で渡す
		{
			return Point2View(px.X, px.Y);
		}
		
		void Point2View(int x, int y, ref Point p)
		{
			try {
				p.X = Convert.ToInt32(x * SRate + VRect.X);
				p.Y = Convert.ToInt32(y * SRate + VRect.Y);
			} catch {
				Exception ex = new Exception("画像座標を表示座標に変換できませんでした");
				throw ex;
			}
		}
		
		void Point2View(Point px, ref Point p) //画像座標から画面座標に変換
		{
			Point2View(px.X, px.Y, ref p);
		}
		
		/// <summary>
		/// Same Pythagorean form as View2PointLength, but multiplies by SRate: an image difference
		/// of (30,40) at SRate 2 gives 100.
		/// </summary>
		int Point2ViewLength(Point pA, Point pB) //画像座標の距離から画面座標の距離に変換
		{
			double dX = Math.Abs(pA.X - pB.X) * SRate;
			double dY = Math.Abs(pA.Y - pB.Y) * SRate;
			int iL = Convert.ToInt32(Math.Pow(Math.Pow(dX, 2) + Math.Pow(dY, 2), 0.5));
			return iL;
		}
		
		/// <summary>
		/// Truncates with an (int) cast instead of rounding: L 5 at SRate 1.5 gives 7.5, returned
		/// as 7, whereas Convert.ToInt32 would return 8.
		/// </summary>
		int Point2ViewLengthX(int L) //画像座標のＸ距離から画面座標の距離に変換
		{
			return (int)(L * SRate);
		}
		
		int Point2ViewLengthY(int L) //画像座標のＹ距離から画面座標の距離に変換
		{
			return (int)(L * SRate);
		}
		
		int PointX2ViewX(int x) //画像Ｘから画面Ｘ
		{
			int v;
			try {
				v = Convert.ToInt32(x * SRate + VRect.X);
				return v;
			} catch {
				Exception ex = new Exception("画像座標Xを表示座標Xに変換できませんでした");
				throw ex;
			}
		}

		int PointY2ViewY(int y) //画像Ｙから画面Ｙ
		{
			int v;
			try {
				v = Convert.ToInt32(y * SRate + VRect.Y);
				return v;
			} catch {
				Exception ex = new Exception("画像座標Yを表示座標Yに変換できませんでした");
				throw ex;
			}
		}

		/// <summary>
		/// The position gets scale plus the VRect offset, and the size gets scale only; this is the
		/// inverse of View2PointRect up to rounding.
		/// </summary>
		Rectangle Point2ViewRect(int x, int y, int w, int h) // 画像座標の四角から画面座標の四角に変換 値で渡す
		{
			Rectangle PointRect = new Rectangle();
			try {
				PointRect.X = Convert.ToInt32(x * SRate + VRect.X);
				PointRect.Y = Convert.ToInt32(y * SRate + VRect.Y);
				PointRect.Width = Convert.ToInt32(w * SRate);
				PointRect.Height = Convert.ToInt32(h * SRate);
				return PointRect;
			} catch {
				Exception ex = new Exception("画像座標の四角を表示座標に変換できませんでした");
				throw ex;;
			}
		}
		
		void Point2ViewRect(int x, int y, int w, int h, ref Rectangle ViewRect) //画像座標の四角から画面座標の四角に変換
		{
			try {
				ViewRect.X = Convert.ToInt32(x * SRate + VRect.X);
				ViewRect.Y = Convert.ToInt32(y * SRate + VRect.Y);
				ViewRect.Width = Convert.ToInt32(w * SRate);
				ViewRect.Height = Convert.ToInt32(h * SRate);
			} catch {
				Exception ex = new Exception("画像座標の四角を表示座標に変換できませんでした");
				throw ex;
			}
		}
		
		Rectangle Point2ViewRect(Rectangle PointRect) //画像座標の四角から画面座標の四角に変換 値で渡す
		{
			Rectangle Rp;
			try {
				Rp = Point2ViewRect(PointRect.X, PointRect.Y, PointRect.Width, PointRect.Height);
				return Rp;
			} catch {
				Exception ex = new Exception("画像座標の四角を表示座標に変換できませんでした");
				throw ex;
			}
		}
		
		void Point2ViewRect(Rectangle PointRect, ref Rectangle ViewRect) //画像座標の四角から画面座標の四角に変換
		{
			try {
				Point2ViewRect(PointRect.X, PointRect.Y, PointRect.Width, PointRect.Height,
				               ref ViewRect);
			} catch {
				Exception ex = new Exception("画像座標の四角を表示座標に変換できませんでした");
				throw ex;
			}
		}

		/// <summary>
		/// Moves only the position into view space; the size passes through unchanged, the reverse
		/// of View2PointRectPos.
		/// </summary>
		Rectangle Point2ViewRectPos(int X, int Y, int Width, int Height) // 画像座標の四角から画面座標の四角の位置だけに変換 値で渡す
		{
			Rectangle PointRect = new Rectangle();
			try {
				PointRect.X = Convert.ToInt32(X * SRate + VRect.X);
				PointRect.Y = Convert.ToInt32(Y * SRate + VRect.Y);
				PointRect.Width = Width;
				PointRect.Height = Height;
				return PointRect;
			} catch {
				Exception ex = new Exception("画像座標の四角を位置だけ表示座標に変換できませんでした");
				throw ex;
			}
		}

		Rectangle Point2ViewRectPos(Rectangle PointRect) //画像座標の四角から画面座標の四角の位置だけに変換 値で渡す
		{
			Rectangle Rp = new Rectangle();
			try {
				Rp.X = Convert.ToInt32(PointRect.X * SRate + VRect.X);
				Rp.Y = Convert.ToInt32(PointRect.Y * SRate + VRect.Y);
				Rp.Width = PointRect.Width;
				Rp.Height = PointRect.Height;
				return Rp;
			} catch {
				Exception ex = new Exception("画像座標の四角を位置だけ表示座標に変換できませんでした");
				throw ex;
			}
		}
		
		void Point2ViewRectPos(Rectangle PointRect, ref Rectangle ViewRect) //画像座標の四角から画面座標の四角の位置だけに変換
		{
			try {
				ViewRect.X = Convert.ToInt32(PointRect.X * SRate + VRect.X);
				ViewRect.Y = Convert.ToInt32(PointRect.Y * SRate + VRect.Y);
				ViewRect.Width = PointRect.Width;
				ViewRect.Height = PointRect.Height;
			} catch {
				Exception ex = new Exception("画像座標の四角を位置だけ表示座標に変換できませんでした");
				throw ex;
			}
		}

		/// <summary>
		/// Chains two steps: H/V to a fractional image point, then scale and offset to view,
		/// rounding only at the end. Example: image point (100, 40) at SRate 2 with VRect at (10,
		/// 10) gives (210, 90). Returns (-9999, -9999) when ZahyouInFrg is false, but (-9999, -1)
		/// when a conversion throws.
		/// </summary>
		Point KeiIdo2View(double v, double h) //経緯度から表示座標に変換
		{
			Point Pv = new Point();
			Pv.X = -9999;
			Pv.Y = -9999;
			if (!ZahyouInFrg) { return Pv; }
			try {
				double yb = (ZLeftTop.V - v) / IDOperPoint;
				double xb = (h - ZLeftTop.H) / KEIDOperPoint;
				Pv.X = Convert.ToInt32(xb * SRate + VRect.X);
				Pv.Y = Convert.ToInt32(yb * SRate + VRect.Y);
				return Pv;
			} catch {
				Pv.X = -9999;
				Pv.Y = -1;
				return Pv;
			}
		}
		
		/// <summary>
		/// The same two steps for x alone. Here -9999 signals either an unset flag or a failed
		/// conversion.
		/// </summary>
		int Keido2View(double h) //計算済みの経度から表示座標Ｘに変換
		{
			if (!ZahyouInFrg) { return -9999; }
			try {
				double x = (h - ZLeftTop.H) / KEIDOperPoint;
				int xx = Convert.ToInt32(x * SRate + VRect.X);
				return xx;
			} catch {
				return -9999;
			}
		}
		
		/// <summary>
		/// A ZahyouHenkan result of exactly -1000 is treated as failure and reported as -9999
		/// before any conversion takes place.
		/// </summary>
		int Keido2View(DoFunByou dfb) //DoFunByouを経度に変換して表示座標Ｘに変換
		{
			double h = Dosuu.ZahyouHenkan(dfb);
			if (h == -1000) { return -9999; }
			return Keido2View(h);
		}
		
		/// <summary>
		/// Like Keido2View, but for y: V is subtracted from ZLeftTop.V, so a larger V gives a
		/// smaller view y.
		/// </summary>
		int Ido2View(double v) //計算済みの緯度から表示座標Ｙに変換
		{
			if (!ZahyouInFrg) { return -9999; }
			try {
				double y = (ZLeftTop.V - v) / IDOperPoint;
				int yy = Convert.ToInt32(y * SRate + VRect.Y);
				return yy;
			} catch {
				return -9999;
			}
		}
		
		int Ido2View(DoFunByou dfb) //DoFunByouを緯度に変換して表示座標Ｙに変換
		{
			double v = Dosuu.ZahyouHenkan(dfb);
			if (v == -1000) { return -9999; }
			return Ido2View(v);
		}

		Zahyou View2KeiIdo(Point VPoint) {
			return View2KeiIdo(VPoint.X, VPoint.Y);
		}
		
		/// <summary>
		/// Keeps the unrounded image coordinates Xki and Yki for H and V, so geographic precision
		/// is not lost to the integer rounding applied to ZV.X and ZV.Y. The sentinels match
		/// Point2KeiIdo: -9999 with H/V 0 when the flag is off, and H/V -1 on failure.
		/// </summary>
		Zahyou View2KeiIdo(int X, int Y) {
			
			//表示座標を緯度経度に変換
			Zahyou ZV = new Zahyou();
			ZV.X = -9999; ZV.Y = -9999; ZV.H = 0; ZV.V = 0;
			if (!ZahyouInFrg) { return ZV; }
			try {
				double Xki = (X - VRect.X) / SRate;
				double Yki = (Y - VRect.Y) / SRate;
				ZV.X = Convert.ToInt32(Xki);
				ZV.Y = Convert.ToInt32(Yki);
				ZV.V = ZLeftTop.V - Yki * IDOperPoint;
				ZV.H= ZLeftTop.H + Xki * KEIDOperPoint;
				return ZV;
			} catch {
				ZV.X = -9999; ZV.Y = -9999; ZV.H = -1; ZV.V = -1;
				return ZV;
			}
			
		}
		
		/// <summary>
		/// Combines View2Y and Point2Ido without intermediate rounding. Returns -9999 when
		/// ZahyouInFrg is false and -9998 if the calculation throws, so callers can tell the two
		/// apart.
		/// </summary>
		double View2Ido(int y) //ｙ座標から現在のキャンバス上の緯度を求める
		{
			if (!ZahyouInFrg) { return -9999; }
			try {
				return ZLeftTop.V - (y - VRect.Y) / SRate * IDOperPoint;
			} catch {
				return -9998;
			}
		}

		double View2Keido(int x) //ｘ座標から現在のキャンバス上の経度を求める
		{
			if (!ZahyouInFrg) { return -9999; }
			try {
				return ZLeftTop.H + (x - VRect.X) / SRate * KEIDOperPoint;
			} catch {
				return -9998;
			}
		}

		double View2KM(int P1X, int P1Y, int P2X, int P2Y) //表示座標２点間の距離ｋｍを求める
		{
			return View2KM(new Point(P1X, P1Y), new Point(P2X, P2Y));
		}
		
		/// <summary>
		/// Converts both points to image units, takes the straight-line distance and scales it by
		/// KMperPoint, so one value per point serves both axes. Example: SRate 2 and view points
		/// (0,0) and (60,80) give 50 image points; at 0.01 km per point that is 0.5 km.
		/// </summary>
		double View2KM(Point AP, Point BP) //表示座標２点間の距離ｋｍを求める
		{
			double Xk;
			double Yk;
			double Xt;
			double Yt;
			double L;
			try {
				Xk = (AP.X - VRect.X) / SRate;
				Yk = (AP.Y - VRect.Y) / SRate;
				Xt = (BP.X - VRect.X) / SRate;
				Yt = (BP.Y - VRect.Y) / SRate;
				Xk -= Xt;
				Yk -= Yt;
				L = Math.Pow(Math.Pow(Xk, 2) + Math.Pow(Yk, 2), 0.5);
				L *= KMperPoint;
				return L;
			} catch {
				Exception ex = new Exception("表示座標の２点間距離が計算できません");
				throw ex;
			}
		}

		/// <summary>
		/// A length in km divided by KMperPoint gives image points, and multiplying by SRate gives
		/// view dots, unrounded. Example: 1 km at 0.01 km per point and SRate 2 gives 200. A result
		/// of -100000 marks failure.
		/// </summary>
		double KM2ViewDotX(double KM) //距離KMから表示座標のＸサイズＤＯＴ
		{
			double R = -100000;
			try {
				R = KM / KMperPoint * SRate;
				return R;
			} catch {
				return -100000;
			}
		}

		double KM2ViewDotY(double KM) //距離KMから表示座標のＹサイズＤＯＴ
		{
			double R = -100000;
			try {
				R = KM / KMperPoint * SRate;
				return R;
			} catch {
				return -100000;
			}
		}
		
		/// <summary>
		/// Returns image points only, with no SRate. It returns -100000 when the result does not
		/// fit in an int.
		/// </summary>
		int KM2Point(double KM) //距離KMから画像座標のＤＯＴ数に変換
		{
			try {
				double R = KM / KMperPoint;
				return Convert.ToInt32(R);
			} catch {
				return -100000;
			}
		}
		
		/// <summary>
		/// Below 1 km the value is shown in whole metres, so 0.25 gives "250m"; negative input also
		/// takes this branch. Otherwise one decimal is shown only when the fractional part exceeds
		/// 0.1, so 2.5 gives "2.5km" but 3.05 gives "3km".
		/// </summary>
		String KMMoji(double km) {
			if (km < 1) {
				return String.Format("{0:0m}", km * 1000);
			}
			if (km % 1 > 0.1) {
				return String.Format("{0:0.0km}", km);
			} else {
				return String.Format("{0:0km}", km);
			}
		}
		
		int GetUseMemoriNo(int SizeX, int SizeY) //大きさからメモリ番号を取得する
		{
			return GetUseMemoriNo(SizeX, SizeY, false);
		}
		
		/// <summary>
		/// Picks the largest KMDots entry whose length still fits the shorter side (SizeY when
		/// SizeX is larger, else SizeX). The length is measured in image points when PointFrg is
		/// true and in view dots otherwise. The scan stops at the first entry that exceeds the side
		/// and returns the one before it. Index 0 is returned even if that entry already exceeds
		/// the side, and the last index if none does. Example: at 0.01 km per point, SRate 1 and a
		/// shorter side of 300, 1 km is 100 dots and 5 km is 500, so index 8 (1 km) is returned. -1
		/// means an exception occurred.
		/// </summary>
		int GetUseMemoriNo(int SizeX, int SizeY, bool PointFrg) //大きさからメモリ番号を取得する
		{
			try {
				int UseMemoriNo = KMDots.Length - 1;
				int A = SizeX;
				int B = SizeY;
				if (A > B) {
					for (int i = 0; i < KMDots.Length; i++) {
						if (PointFrg) {
							if (KM2Point(KMDots[i]) > B) {
								if (i == 0) {
									UseMemoriNo = 0;
								} else {
									UseMemoriNo = i - 1;
								}
								break;
							}
						} else {
							if (KM2ViewDotY(KMDots[i]) > B) {
								if (i == 0) {
									UseMemoriNo = 0;
								} else {
									UseMemoriNo = i - 1;
								}
								break;
							}
						}
					}
				} else {
					for (int i = 0; i < KMDots.Length; i++) {
						if (PointFrg) {
							if (KM2Point(KMDots[i]) > A) {
								if (i == 0) {
									UseMemoriNo = 0;
								} else {
									UseMemoriNo = i - 1;
								}
								break;
							}
						} else {
							if (KM2ViewDotX(KMDots[i]) > A) {
								if (i == 0) {
									UseMemoriNo = 0;
								} else {
									UseMemoriNo = i - 1;
								}
								break;
							}
						}
					}
				}
				return UseMemoriNo;
			} catch {
				return -1;
			}
		}
		
		/// <summary>
		/// Rotates the rectangle about its top-left corner P1. Because screen y points down, P2 =
		/// P1 + (w·cos, −w·sin), P4 = P1 + (h·sin, h·cos) and P3 = P2 + P4 − P1. Example: 100×60 at
		/// zero radians gives P2 (X+100, Y), P3 (X+100, Y+60) and P4 (X, Y+60). Half-extents are
		/// rounded and then doubled, so an odd width of 5 becomes 4. The four half-extents are
		/// stored in form fields that FlameView and DrawFlame reuse afterwards.
		/// </summary>
		Points4 Rect2AngleRect(Rectangle Rect, float Kakudo) {
			float Rad = KakudoK.Dosuu2Rad(Kakudo);
			
			RHWw = Convert.ToInt32((Rect.Width / 2f) * Math.Cos(Rad));
			RHWh = Convert.ToInt32((Rect.Width / 2f) * Math.Sin(Rad));
			RHHw = Convert.ToInt32((Rect.Height / 2f) * Math.Sin(Rad));
			RHHh = Convert.ToInt32((Rect.Height / 2f) * Math.Cos(Rad));

			Points4 Ps = new Points4();
			
			Ps.P1.X = Rect.X;
			Ps.P1.Y = Rect.Y;
			Ps.P2.X = Rect.X + RHWw * 2;
			Ps.P2.Y = Rect.Y - RHWh * 2;
			Ps.P3.X = Rect.X + (RHWw + RHHw) * 2;
			Ps.P3.Y = Rect.Y - (RHWh - RHHh) * 2;
			Ps.P4.X = Rect.X + RHHw * 2;
			Ps.P4.Y = Rect.Y + (RHHh) * 2;
			
			return Ps;
			
		}

		Points4 Rect2AngleRect(int X, int Y, int Width, int Height, float Kakudo) {
			Rectangle Rect = new Rectangle(X, Y, Width, Height);
			return Rect2AngleRect(Rect, Kakudo);
		}
		
		/// <summary>
		/// Builds the rotated outline, hit-tests it with gp.IsVisible(MP) and draws it only on a
		/// hit: the result is 10 for a miss and 0 for a hit. With Kakuari set and a hit, eight
		/// blocks are drawn. Each block containing MP overwrites the result with its number 1–8, so
		/// where blocks overlap the later one wins.
		/// </summary>
		byte FlameView(Rectangle FlPos, Color FlameColor, float Kakudo, bool Kakuari, Graphics Gr) {
			byte iRet = 10;
			float Rad = KakudoK.Dosuu2Rad(Kakudo);
			
			Points4 P = Rect2AngleRect(FlPos, Kakudo);
			Pen pen2 = new Pen(FlameColor);
			
			System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
			try {
				gp.StartFigure();
				gp.AddLine(P.P1, P.P2);
				gp.AddLine(P.P2, P.P3);
				gp.AddLine(P.P3, P.P4);
				gp.AddLine(P.P4, P.P1);
				gp.CloseFigure();
				if (gp.IsVisible(MP)) {
					iRet = 0;
					Gr.DrawPath(pen2, gp);
				}
			} finally {
				// Disposing in finally releases the path and pen even if hit-testing or drawing
				// throws.
				gp.Dispose();
				pen2.Dispose();
			}
			if (Kakuari && iRet == 0) {
				// BHWw and BHWh must be set here, before any fillwakusumi call, because that
				// method reads them to size each block. At zero rotation they are 3 and 0, which
				// gives 6-pixel squares.
				BHWw = Convert.ToInt32(3 * Math.Cos(Rad));
				BHWh = Convert.ToInt32(3 * Math.Sin(Rad));

				int BH = BHWh;
				int BW = BHWw;
				
				Rectangle BlockPosition = new Rectangle();
				BlockPosition.Width = 6;
				BlockPosition.Height = 6;

				// Each block offset combines the frame half-extents RH* with the block
				// half-extents BH*, so the blocks stay aligned with the frame as it rotates. The
				// same eight offsets appear in DrawFlame.
				BlockPosition.X = P.P2.X + RHHw - (BHWw + BH) * 2;
				BlockPosition.Y = P.P2.Y + RHHh - BW + BHWh * 2;
				if (fillwakusumi(BlockPosition, FlameColor, Gr)) { //左手前
				   	iRet = 1;
				}
				
				BlockPosition.X = P.P2.X - BHWw * 2;
				BlockPosition.Y = P.P2.Y + BHWh * 2;
				if (fillwakusumi(BlockPosition, FlameColor, Gr)) {// 　　　　　　左フルム
					iRet = 2;
				}
				
				BlockPosition.X = P.P1.X + RHWw - BHWw;
				BlockPosition.Y = P.P1.Y - RHWh + BHWh;
				if (fillwakusumi(BlockPosition, FlameColor, Gr)) {
					iRet = 3;
				}
				
				BlockPosition.X = P.P1.X;
				BlockPosition.Y = P.P1.Y;
				if (fillwakusumi(BlockPosition, FlameColor, Gr)) {// 　　　　　　左アスタ
					iRet = 4;
				}
				
				BlockPosition.X = P.P1.X + RHHw - BH;
				BlockPosition.Y = P.P1.Y + RHHh - BW;
				if (fillwakusumi(BlockPosition, FlameColor, Gr)) {
					iRet = 5;
				}
				
				BlockPosition.X = P.P4.X - BH * 2;
				BlockPosition.Y = P.P4.Y - BW * 2;
				if (fillwakusumi(BlockPosition, FlameColor, Gr)) {
					iRet = 6;
				}
				
				BlockPosition.X = P.P4.X + RHWw - BHWw - BH;
				BlockPosition.Y = P.P4.Y - RHWh - BW * 2;
				if (fillwakusumi(BlockPosition, FlameColor, Gr)) {
					iRet = 7;
				}
				
				BlockPosition.X = P.P3.X - (BHWw + BH) * 2;
				BlockPosition.Y = P.P3.Y + (BHWh - BW) * 2;
				if (fillwakusumi(BlockPosition, FlameColor, Gr)) {
					iRet = 8;
				}
				
			}
			return iRet;
		}

		/// <summary>
		/// Fills a small diamond with edge vectors (WW, −WH) and (WH, WW), which is the block
		/// rotated by the same angle as the frame, and reports whether MP falls inside it. It must
		/// be called after BHWw and BHWh are set for the current angle.
		/// </summary>
		bool fillwakusumi(Rectangle BlockPosition, Color FlameColor, Graphics Gr) {
			bool blnRet = false;
			int WW = BHWw * 2;
			int WH = BHWh * 2;
			SolidBrush hb2 = new SolidBrush(FlameColor);
			System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
			try {
				gp.StartFigure();
				gp.AddLine(BlockPosition.X, BlockPosition.Y, BlockPosition.X + WW, BlockPosition.Y - WH);
				gp.AddLine(BlockPosition.X + WW, BlockPosition.Y - WH, BlockPosition.X + WW + WH, BlockPosition.Y - WH + WW);
				gp.AddLine(BlockPosition.X + WW + WH, BlockPosition.Y - WH + WW, BlockPosition.X + WH, BlockPosition.Y + WW);
				gp.AddLine(BlockPosition.X + WH, BlockPosition.Y + WW, BlockPosition.X, BlockPosition.Y);
				gp.CloseFigure();
				Gr.FillPath(hb2, gp);
				blnRet = gp.IsVisible(MP);
			} finally {
				gp.Dispose();
				hb2.Dispose();
			}
			return blnRet;
		}
		
		
		/// <summary>
		/// Draws the same outline and blocks as FlameView, but always and without hit-testing. Any
		/// change to one set of block offsets should be copied to the other so that drawn blocks
		/// and hit-tested blocks stay in the same place.
		/// </summary>
		void DrawFlame(Rectangle FlPos, Color FlameColor, float Kakudo, bool Kakuari, Graphics Gr) {

			float Rad = KakudoK.Dosuu2Rad(Kakudo);
			
			Points4 P = Rect2AngleRect(FlPos, Kakudo);
			Pen pen2 = new Pen(FlameColor);
			
			System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
			try {
				gp.StartFigure();
				gp.AddLine(P.P1, P.P2);
				gp.AddLine(P.P2, P.P3);
				gp.AddLine(P.P3, P.P4);
				gp.AddLine(P.P4, P.P1);
				gp.CloseFigure();
				Gr.DrawPath(pen2, gp);
			} finally {
				gp.Dispose();
				pen2.Dispose();
			}
			
			if (Kakuari) {
				BHWw = Convert.ToInt32(3 * Math.Cos(Rad));
				BHWh = Convert.ToInt32(3 * Math.Sin(Rad));

				int BH = BHWh;
				int BW = BHWw;
				
				Rectangle BlockPosition = new Rectangle();
				BlockPosition.Width = 6;
				BlockPosition.Height = 6;

				BlockPosition.X = P.P2.X + RHHw - (BHWw + BH) * 2;
				BlockPosition.Y = P.P2.Y + RHHh - BW + BHWh * 2;
				DrawWakusumi(BlockPosition, FlameColor, Gr); //左手前
				
				
				BlockPosition.X = P.P2.X - (BHWw) * 2;
				BlockPosition.Y = P.P2.Y + BHWh * 2;
				DrawWakusumi(BlockPosition, FlameColor, Gr); //左フルム
				
				BlockPosition.X = P.P1.X + RHWw - BHWw;
				BlockPosition.Y = P.P1.Y - RHWh + BHWh;
				DrawWakusumi(BlockPosition, FlameColor, Gr); //右奥フルム
				
				BlockPosition.X = P.P1.X;
				BlockPosition.Y = P.P1.Y;
				DrawWakusumi(BlockPosition, FlameColor, Gr); //左アスタ
				
				
				BlockPosition.X = P.P1.X + RHHw - BH;
				BlockPosition.Y = P.P1.Y + RHHh - BW;
				DrawWakusumi(BlockPosition, FlameColor, Gr); // 座手前
				
				BlockPosition.X = P.P4.X - BH * 2;
				BlockPosition.Y = P.P4.Y - BW * 2;
				DrawWakusumi(BlockPosition, FlameColor, Gr); //手前ハンドル

				BlockPosition.X = P.P4.X + RHWw - BHWw - BH;
				BlockPosition.Y = P.P4.Y - RHWh - BW * 2;
				DrawWakusumi(BlockPosition, FlameColor, Gr); //右奥ハンドル
				
				BlockPosition.X = P.P3.X - (BHWw + BH) * 2;
				BlockPosition.Y = P.P3.Y + (BHWh - BW) * 2;
				DrawWakusumi(BlockPosition, FlameColor, Gr); //右フルム
			}
		}

		/// <summary>
		/// Drawing-only twin of fillwakusumi, sized by the BHWw and BHWh values most recently set
		/// by DrawFlame or FlameView.
		/// </summary>
		void DrawWakusumi(Rectangle BlockPosition, Color FlameColor, Graphics Gr) {
			int WW = BHWw * 2;
			int WH = BHWh * 2;
			SolidBrush hb2 = new SolidBrush(FlameColor);
			System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
			try {
				gp.StartFigure();
				gp.AddLine(BlockPosition.X, BlockPosition.Y, BlockPosition.X + WW, BlockPosition.Y - WH);
				gp.AddLine(BlockPosition.X + WW, BlockPosition.Y - WH, BlockPosition.X + WW + WH, BlockPosition.Y - WH + WW);
				gp.AddLine(BlockPosition.X + WW + WH, BlockPosition.Y - WH + WW, BlockPosition.X + WH, BlockPosition.Y + WW);
				gp.AddLine(BlockPosition.X + WH, BlockPosition.Y + WW, BlockPosition.X, BlockPosition.Y);
				gp.CloseFigure();
				Gr.FillPath(hb2, gp);
			} finally {
				gp.Dispose();
				hb2.Dispose();
			}
		}
		
	}
}
