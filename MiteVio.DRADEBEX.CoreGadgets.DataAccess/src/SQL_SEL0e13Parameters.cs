/*
 * Carries the four values that SQL_SEL0e13.ExecuteQuery binds to its query.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0e13Parameters {
        int TAIKAINO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        int SYUKEINO_;
        public int SYUKEINO {
            get { return SYUKEINO_; }
            set { SYUKEINO_ = value; }
        }
        /// <summary>
        /// Nullable. A null is bound as DBNull, so the B.SYUKKETU equality then matches no row.
        /// </summary>
        int? SYUKKETU_;
        public int? SYUKKETU {
            get { return SYUKKETU_; }
            set { SYUKKETU_ = value; }
        }

        /// <summary>
        /// Nullable. A null limits the results to rows whose C.OPENFLG is NULL.
        /// </summary>
        int? OPENFLG_;

        public int? OPENFLG
        {
            get { return OPENFLG_; }
            set { OPENFLG_ = value; }
        }
    }
}
