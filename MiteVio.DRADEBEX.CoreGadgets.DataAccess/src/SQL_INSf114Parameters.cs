/*
 * A plain data holder for one TBL_LANE row, which SQL_INSf114.ExecuteQuery reads. Its properties
 * store and return their backing fields without validation.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_INSf114Parameters {
        /// <summary>
        /// These six ints default to 0 on a new instance, and SQL_INSf114 inserts that 0 if a
        /// caller forgets to set one.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        /// <summary>
        /// Nullable, so callers can leave these unset. In SQL_INSf114, null becomes SQL NULL, which
        /// is different from 0.
        /// </summary>
        private System.Nullable<int> SYUKKETU_;
        private System.Nullable<int> KYOGISYANO_;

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

        /// <summary>
        /// Assigning null clears the value, and SQL_INSf114 checks HasValue to decide between the
        /// value and DBNull.
        /// </summary>
        public System.Nullable<int> SYUKKETU {
            get {
                return this.SYUKKETU_;
            }
            set {
                this.SYUKKETU_ = value;
            }
        }

        public System.Nullable<int> KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
    }
}
