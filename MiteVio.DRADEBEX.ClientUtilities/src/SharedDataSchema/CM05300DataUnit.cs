namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

    /// <summary>
    /// Holds one lap split row. It can be built empty or from a lap query row.
    /// </summary>
    public class CM05300DataUnit
    {
        /// <summary>
        /// ラップ№
        /// </summary>
        private int mLapno;

        /// <summary>
        /// ID
        /// </summary>
        private int mLapid;

        /// <summary>
        /// ラップ名称
        /// </summary>
        private string mLapmei;

        /// <summary>
        /// 背番
        /// </summary>
        private string mNumber;

        /// <summary>
        /// 記録
        /// </summary>
        private decimal mKiroku;

        /// <summary>
        /// フラグ
        /// </summary>
        private int mKyogiflg2;



        /// <summary>
        /// ラップ№ アクセサ
        /// </summary>
        public int LAPNO
        {
            get { return mLapno; }
            set { mLapno = value; }
        }

        /// <summary>
        /// ID アクセサ
        /// </summary>
        public int ID
        {
            // ID is backed by mLapid. The row constructor below does not copy a lap ID, so ID is
            // set only through this setter.
            get { return mLapid; }
            set { mLapid = value; }
        }

        /// <summary>
        /// ラップ名称 アクセサ
        /// </summary>
        public string LAPMEI
        {
            get { return mLapmei; }
            set { mLapmei = value; }
        }

        /// <summary>
        /// 背番 アクセサ
        /// </summary>
        public string NUMBER
        {
            get { return mNumber; }
            set { mNumber = value; }
        }

        /// <summary>
        /// 記録 アクセサ
        /// </summary>
        public decimal KIROKU
        {
            get { return mKiroku; }
            set { mKiroku = value; }
        }

        /// <summary>
        /// フラグ アクセサ
        /// </summary>
        public int KYOGIFLG2
        {
            get { return mKyogiflg2; }
            set { mKyogiflg2 = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM05300DataUnit()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="unit">引数は リザルト情報データ、のデータクラスインスタンス</param>
        public CM05300DataUnit(SQL_SEL0606Unit unit)
        {
            // Copies lap number, name, bib, record and flag from the row. KIROKU keeps the row's
            // decimal unchanged.
            this.mLapno = unit.LAPNO;
            this.mLapmei = unit.LAPMEI;
            this.mNumber = unit.NUMBER;
            // The record is held as a decimal, so its unit and scale follow the query row.
            this.mKiroku = unit.KIROKU;
            this.mKyogiflg2 = unit.KYOGIFLG2;

        }



    }
}
