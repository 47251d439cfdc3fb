/*
 * Wraps an existing SQL_SEL0e04Unit result row in a subclass that carries the same values plus one
 * extra integer, SYUKEIJYUNI. A caller passes a row to the constructor, which assigns the listed
 * properties one by one onto the new object. The caller then sets SYUKEIJYUNI separately.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01300
{
    /// <summary>
    /// SQL_SEL0e04 ビューから得られる型指定されたデータクラス
    /// </summary>
    internal class SQL_SEL0e04UnitEX : SQL_SEL0e04Unit
    {
        #region フィールド

        /// <summary>
        /// Backs SYUKEIJYUNI; it holds 0 until a caller sets it.
        /// </summary>
        private int mSyukeiJyuni;

        #endregion

        #region メソッド

        /// <summary>
        /// 型指定された結果クラスから、型指定されたデータクラスをインスタンスを構築する
        /// </summary>
        /// <param name="unit">結果クラス</param>
        public SQL_SEL0e04UnitEX(SQL_SEL0e04Unit unit)
        {
            // A null unit throws NullReferenceException here, before any property is assigned;
            // SYUKEIJYUNI is not taken from the unit and stays 0.
            this.EXTEND1 = unit.EXTEND1;
            this.EXTEND2 = unit.EXTEND2;
            this.FURYOKU = unit.FURYOKU;
            this.GAKUNEN = unit.GAKUNEN;
            this.JYUNI = unit.JYUNI;
            this.KIROKU = unit.KIROKU;
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            this.KUMINO = unit.KUMINO;
            this.KYOGINO = unit.KYOGINO;
            this.KYOGISYAKANA = unit.KYOGISYAKANA;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.KYOGISYANO = unit.KYOGISYANO;
            this.LANE = unit.LANE;
            this.NUMBER1 = unit.NUMBER1;
            this.NUMBER2 = unit.NUMBER2;
            this.OPENFLG = unit.OPENFLG;
            this.RCOMMENT = unit.RCOMMENT;
            this.ROUNDNO = unit.ROUNDNO;
            this.SEINEN = unit.SEINEN;
            this.SUBNO = unit.SUBNO;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYUKKETU = unit.SYUKKETU;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 集計順位
        /// </summary>
        public int SYUKEIJYUNI
        {
            // Any int is accepted, including negatives, since neither accessor checks the value.
            get { return mSyukeiJyuni; }
            set { mSyukeiJyuni = value; }
        }

        #endregion
    }
}
