/*
 * Holds one summary entry from a SQL_SEL1008Unit row. Four columns are copied as they are, and
 * STATUSCODE, which has no source column, starts at zero. Every property has a plain setter, so
 * any field can change after construction.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM07000
{
    /// <summary>
    /// 集計情報データ
    /// </summary>
    public class SummaryDataUnit
    {
        public SummaryDataUnit(SQL_SEL1008Unit unit)
        {
            this.HOUHOU = unit.HOUHOU;
            this.SYUKEIMEI = unit.SYUKEIMEI;
            this.TAIKOSENNO = unit.TAIKOSENNO;
            this.SENTAKU = unit.SENTAKU;
            // Zero is the start value for each new unit and is not read from the row.
            this.STATUSCODE = 0;
        }

        private string syukeimei;
        public string SYUKEIMEI
        {
            get { return this.syukeimei; }
            set { this.syukeimei = value; }
        }

        private int taikosenNo;
        public int TAIKOSENNO
        {
            get { return this.taikosenNo; }
            set { this.taikosenNo = value; }
        }

        private int houhou;
        /// <summary>
        /// HOUHOU keeps the row's value as an int, the same type as the codes held in
        /// SummaryMethods.
        /// </summary>
        public int HOUHOU
        {
            get { return this.houhou; }
            set { this.houhou = value; }
        }

        private int sentaku;
        public int SENTAKU
        {
            get { return this.sentaku; }
            set { this.sentaku = value; }
        }

        private int statusCode;
        public int STATUSCODE
        {
            get { return this.statusCode; }
            set { this.statusCode = value; }
        }
    }
}
