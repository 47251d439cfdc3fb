/*
 * Carries the six keys that SQL_SEL1116.ExecuteQuery binds as SqlDbType.Int to same-named
 * parameters; together they select TBL_ORDER rows, joined to TBL_KYOGISYA and TBL_SYOZOKU, ordered
 * by SOUJUN.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;

    public class SQL_SEL1116Parameters
    {
        /// <summary>
        /// Every key appears in the WHERE clause, so an unset field is sent as 0, not NULL, and
        /// matches only rows holding 0.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;

        /// <summary>
        /// This filters C.TAIKAINO, and both joins also match on TAIKAINO, so the joined details
        /// come from the same TAIKAINO.
        /// </summary>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
        public int LANE {
            get {
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }
    }
}
