/*
 * Holds the seven values that SQL_UPD0625 binds: a nullable decimal KIROKU and six integer keys.
 * Each sits behind a plain get/set property with its own backing field, with no checks.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0625Parameters
    {
        // KIROKU
        private Decimal? KIROKU_;
        /// <summary>
        /// Nullable so that a caller can clear the column; SQL_UPD0625 turns null into
        /// DBNull.Value.
        /// </summary>
        public Decimal? KIROKU
        {
            set { this.KIROKU_ = value; }
            get { return this.KIROKU_; }
        }
        // TAIKAINO
        private Int32 TAIKAINO_;
        /// <summary>
        /// The six Int32 keys cannot be null. A key left unset stays 0 and is bound as 0, so the
        /// update then only hits rows whose key column is 0.
        /// </summary>
        public Int32 TAIKAINO
        {
            set { this.TAIKAINO_ = value; }
            get { return this.TAIKAINO_; }
        }
        // KYOGINO
        private Int32 KYOGINO_;
        public Int32 KYOGINO
        {
            set { this.KYOGINO_ = value; }
            get { return this.KYOGINO_; }
        }
        // SUBNO
        private Int32 SUBNO_;
        public Int32 SUBNO
        {
            set { this.SUBNO_ = value; }
            get { return this.SUBNO_; }
        }
        // ROUNDNO
        private Int32 ROUNDNO_;
        public Int32 ROUNDNO
        {
            set { this.ROUNDNO_ = value; }
            get { return this.ROUNDNO_; }
        }
        // KUMINO
        private Int32 KUMINO_;
        public Int32 KUMINO
        {
            set { this.KUMINO_ = value; }
            get { return this.KUMINO_; }
        }
        // SIGINO
        private Int32 SIGINO_;
        public Int32 SIGINO
        {
            set { this.SIGINO_ = value; }
            get { return this.SIGINO_; }
        }
    }
}
