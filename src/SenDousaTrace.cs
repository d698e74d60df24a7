/*
 * Records one line operation: a line number, a position, the number of the object's line, the
 * operation, its kind, a split direction and a name, with reset, copy, field-by-field equality and
 * ordering.
 */
using System;
namespace QuaveLio {
    /// <summary>
    /// 線動作トレースデータ構造体
    /// </summary>
    public class SenDousaTrace : IEquatable<SenDousaTrace>, IComparable<SenDousaTrace> {
        public int No;          //線番号
        public ZahyouJikoku Iti;       //場所
        public int SenNo;       //線引きをしたオブジェクトの線番号
        public SenDousa Dousa;      //動作
        public DousaBetu Betu;      //動作の別
        public BunkatuHou Hou;      //分割の場合の方向
        public string Namae;    //名前

        public SenDousaTrace() {
            No = -1;
            Iti = new ZahyouJikoku();
            SenNo = -1;
            Dousa = SenDousa.Nasi;
            Betu = DousaBetu.Nasi;
            Hou = BunkatuHou.BT;
            Namae = string.Empty;
        }

        public bool Equals(SenDousaTrace other) {
            return No.Equals(other.No) & Iti.Equals(other.Iti) & SenNo.Equals(other.SenNo) & Dousa.Equals(other.Dousa) & Betu.Equals(other.Betu) & Hou.Equals(other.Hou) & Namae.Equals(other.Namae);
        }

        /// <summary>
        /// Orders by No and then only by Iti.X, ignoring Y; No 3 at X 4, Y 1 against No 3 at X 4, Y
        /// 9 returns 0, and No 2 against No 3 returns -1.
        /// </summary>
        public int CompareTo(SenDousaTrace other) {
            if (this.No > other.No) { return 1; } else if (this.No == other.No) {
                if (this.Iti.X > other.Iti.X) { return 1; } else if (this.Iti.X == other.Iti.X) { return 0; } else { return -1; }
            } else { return -1; }
        }

        public void Clear() {
            No = -1;
            Iti.Clear();
            SenNo = -1;
            Dousa = SenDousa.Nasi;
            Betu = DousaBetu.Nasi;
            Hou = BunkatuHou.BT;
            Namae = string.Empty;
        }

        /// <summary>
        /// Unlike GamenTen.Copy, this does not call Clear first, and Iti is updated in place
        /// through its own Copy.
        /// </summary>
        public void Copy(SenDousaTrace other) {
            No = other.No;
            Iti.Copy(other.Iti);
            SenNo = other.SenNo;
            Dousa = other.Dousa;
            Betu = other.Betu;
            Hou = other.Hou;
            Namae = other.Namae;
        }
    }
}
