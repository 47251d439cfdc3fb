/*
 * Wraps a base extracted-record object in a subclass that adds a settable aggregate ranking value,
 * SYUKEIJYUNI. The constructor copies the listed properties one by one from the given record, so
 * the wrapper carries the same record data plus the extra ranking field.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01500
{
    /// <summary>
    /// 混合総合用個人記録抽出レコードクラス
    /// </summary>
    class SQL_SEL0e04UnitEX : SQL_SEL0e04Unit
    {
        /// <summary>
        /// Backing store for SYUKEIJYUNI. The constructor never assigns it, so it stays 0 until a
        /// caller sets it.
        /// </summary>
        int mSyukeiJyuni;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="unit"></param>
        public SQL_SEL0e04UnitEX(SQL_SEL0e04Unit unit)
        {
            // Properties not copied in this list keep whatever values the base constructor gives
            // them.
            EXTEND1 = unit.EXTEND1;
            EXTEND2 = unit.EXTEND2;
            FURYOKU = unit.FURYOKU;
            GAKUNEN = unit.GAKUNEN;
            JYUNI = unit.JYUNI;
            KIROKU = unit.KIROKU;
            KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;
            KUMINO = unit.KUMINO;
            KYOGINO = unit.KYOGINO;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYANO = unit.KYOGISYANO;
            LANE = unit.LANE;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            OPENFLG = unit.OPENFLG;
            RCOMMENT = unit.RCOMMENT;
            ROUNDNO = unit.ROUNDNO;
            SEINEN = unit.SEINEN;
            SUBNO = unit.SUBNO;
            SYOZOKUMEI = unit.SYOZOKUMEI;
            SYUKKETU = unit.SYUKKETU;
        }

        /// <summary>
        /// 記録集計順位
        /// </summary>
        public int SYUKEIJYUNI
        {
            get { return mSyukeiJyuni; }
            set { mSyukeiJyuni = value; }
        }
    }
}
