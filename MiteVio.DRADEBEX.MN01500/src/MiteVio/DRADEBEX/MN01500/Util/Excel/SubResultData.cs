/*
 * Holds one result record as plain properties. It can be filled by hand through the parameterless
 * constructor or from one of two query row types. The SQL_SEL0b0bUnit constructor copies round,
 * kumi, lane, competitor and event fields. The SQL_SEL0d10Unit constructor copies only the event
 * name, the two kubun values, the record and two extension strings, and leaves the rest at 0 or
 * null. Both turn a text value into TOKUTEN and fall back to 0 when it is not an integer. Neither
 * sets COMMENT or SYUKKETU, so callers must assign those through the properties.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01500.Util.Excel
{
    public class SubResultData
    {

        #region メンバ変数
        private int roundno;
        private int kumino;
        private int lane;
        private int kyogisyano;
        private int syumokuno;
        private string syumokumei;
        private string syumokukana;
        private int syumokukubun;
        private int kirokukubun;
        private decimal kiroku;
        private int jyuni;
        private string comment;
        private string furyoku;
        private string sokutei;
        private int seibetu;
        private int tokuten;
        private int syukketu;
        #endregion メンバ変数

        #region プロパティ

        public int ROUNDNO
        {
            get { return roundno; }
            set { roundno = value; }
        }
        public int KUMINO
        {
            get { return kumino; }
            set { kumino = value; }
        }
        public int LANE
        {
            get { return lane; }
            set { lane = value; }
        }
        public int KYOGISYANO
        {
            get { return kyogisyano; }
            set { kyogisyano = value; }
        }
        public int SYUMOKUNO
        {
            get { return syumokuno; }
            set { syumokuno = value; }
        }
        public string SYUMOKUMEI
        {
            get { return syumokumei; }
            set { syumokumei = value; }
        }
        public string SYUMOKUKANA
        {
            get { return syumokukana; }
            set { syumokukana = value; }
        }
        public int SYUMOKUKUBUN
        {
            get { return syumokukubun; }
            set { syumokukubun = value; }
        }
        public int KIROKUKUBUN
        {
            get { return kirokukubun; }
            set { kirokukubun = value; }
        }
        public decimal KIROKU
        {
            get { return kiroku; }
            set { kiroku = value; }
        }
        public int JYUNI
        {
            get { return jyuni; }
            set { jyuni = value; }
        }
        public string COMMENT
        {
            get { return comment; }
            set { comment = value; }
        }
        public string FURYOKU
        {
            get { return furyoku; }
            set { furyoku = value; }
        }
        public string SOKUTEI
        {
            get { return sokutei; }
            set { sokutei = value; }
        }
        public int SEIBETU
        {
            get { return seibetu; }
            set { seibetu = value; }
        }
        public int TOKUTEN
        {
            get { return tokuten; }
            set { tokuten = value; }
        }

        public int SYUKKETU
        {
            get { return syukketu; }
            set { syukketu = value; }
        }
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// Leaves every field at its default (ints 0, kiroku 0m, strings null) so callers can set
        /// the properties one by one.
        /// </summary>
        public SubResultData()
        {
        }

        /// <summary>
        /// 記録データ構造体のコンストラクタです。
        /// </summary>
        public SubResultData(SQL_SEL0b0bUnit unit)
        {
            this.roundno = unit.ROUNDNO;
            this.kumino = unit.KUMINO;
            this.lane = unit.LANE;
            this.kyogisyano = unit.KYOGISYANO;
            // SYUMOKUNO is taken from the row's KONSEINO, not from a column of the same name.
            this.syumokuno = unit.KONSEINO;
            this.syumokumei = unit.SYUMOKUMEI;
            this.syumokukana = unit.SYUMOKUKANA;
            this.syumokukubun = unit.SYUMOKUKUBUN;
            this.kirokukubun = unit.KIROKUKUBUN;
            this.kiroku = unit.KIROKU;
            this.jyuni = unit.JYUNI;
            // The generic EXTEND1 and EXTEND2 columns become FURYOKU and SOKUTEI here.
            this.furyoku = unit.EXTEND1;
            this.sokutei = unit.EXTEND2;
            this.seibetu = unit.SEIBETU;

            // On failure TryParse already writes 0, and the explicit reset keeps that fallback
            // visible. "12" gives 12 and "-3" gives -3, while null, empty, "1.5" or text beyond
            // the Int32 range all give 0.
            if (!Int32.TryParse(unit.EXTEND3, out tokuten))
            {
                tokuten = 0;
            }
        }

        /// <summary>
        /// 記録データ構造体のコンストラクタです。
        /// </summary>
        public SubResultData(SQL_SEL0d10Unit unit)
        {
            // Only six values are copied here, so ROUNDNO, KUMINO, LANE, KYOGISYANO, SYUMOKUNO,
            // JYUNI and SEIBETU stay 0 and SYUMOKUKANA stays null.
            this.syumokumei = unit.SYUMOKUMEI;
            this.syumokukubun = unit.SYUMOKUKUBUN;
            this.kirokukubun = unit.KIROKUKUBUN;
            this.kiroku = unit.KIROKU;
            // This row type fills FURYOKU from KAZE, whereas the other row type fills it from
            // EXTEND1.
            this.furyoku = unit.KAZE;
            this.sokutei = unit.EXTEND2;

            // TOKUTEN is text in this row type too, so the same parse with a fallback to zero
            // applies.
            if (!Int32.TryParse(unit.TOKUTEN, out tokuten))
            {
                tokuten = 0;
            }
        }
        #endregion コンストラクタ

    }
}
