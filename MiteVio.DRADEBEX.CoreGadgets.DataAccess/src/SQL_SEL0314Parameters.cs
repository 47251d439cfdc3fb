/*
 * Holds the filters that SQL_SEL0314.ExecuteQuery binds: TAIKAINO and KYOGISYAFLG as Int, and
 * NUMBER1 as VarChar.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0314Parameters
    {
        private int TAIKAINO_;
        /// <summary>
        /// Nullable so it can be left unset, and ExecuteQuery then binds DBNull.Value instead of a
        /// number.
        /// </summary>
        private int? KYOGISYAFLG_;
        /// <summary>
        /// A null string is likewise bound as DBNull.Value.
        /// </summary>
        private string NUMBER1_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int? KYOGISYAFLG {
            get {
                return this.KYOGISYAFLG_;
            }
            set {
                this.KYOGISYAFLG_ = value;
            }
        }

        public string NUMBER1 {
            get {
                return this.NUMBER1_;
            }
            set {
                this.NUMBER1_ = value;
            }
        }

        public SQL_SEL0314Parameters() {
        }
    }
}
