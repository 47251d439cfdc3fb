/*
 * Carries the values SQL_SEL020d binds to its query: TAIKAINO filters every joined table, and
 * either string's LIKE match on affiliation name or kana keeps a row.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL020dParameters {
        private int TAIKAINO_;

        /// <summary>
        /// 大会ｺｰﾄﾞ
        /// </summary>
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }


        /// <summary>
        /// Passed to LIKE unchanged, so the caller adds any wildcards; a null value is sent as
        /// DBNull.Value.
        /// </summary>
        private string SYOZOKUMEI_;

        /// <summary>
        /// 所属名
        /// </summary>
        public string SYOZOKUMEI {
            get {
                return SYOZOKUMEI_;
            }
            set {
                this.SYOZOKUMEI_ = value;
            }
        }


        private string SYOZOKUKANA_;

        /// <summary>
        /// 所属かな
        /// </summary>
        public string SYOZOKUKANA {
            get {
                return SYOZOKUKANA_;
            }
            set {
                this.SYOZOKUKANA_ = value;
            }
        }
    }
}
