/*
 * Holds the input for one SQL_UPDf10a update. It has three nullable values, where null becomes SQL
 * NULL, and three non-nullable integer keys that select the TBL_REKIDAI_LAP row. The read-only
 * Parameters property always hands back this same instance and cannot be reassigned.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    public class SQL_UPDf10aParameters
    {
        /// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
        public SQL_UPDf10aParameters Parameters {
            get { return this; }
        }

        #region Private Fields
        private int? ID_;
        private decimal? KIROKU_;
        private int? SOKUTEI_;
        /// <summary>
        /// Key fields default to 0 when never set, and SQL_UPDf10a then matches rows whose keys are
        /// 0.
        /// </summary>
        private int TAIKAINO_;
        private int REKIDAINO_;
        private int LAPNO_;
        #endregion

        #region Public Properties
        public int? ID
        {
            get { return ID_; }
            set { ID_ = value; }
        }

        public decimal? KIROKU
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }

        public int? SOKUTEI
        {
            get { return SOKUTEI_; }
            set { SOKUTEI_ = value; }
        }

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int REKIDAINO
        {
            get { return REKIDAINO_; }
            set { REKIDAINO_ = value; }
        }

        public int LAPNO
        {
            get { return LAPNO_; }
            set { LAPNO_ = value; }
        }

        #endregion
    }

}
