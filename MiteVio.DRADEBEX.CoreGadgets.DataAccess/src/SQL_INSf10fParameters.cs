/*
 * A plain data holder for one TBL_CONDITION row, which SQL_INSf10f.ExecuteQuery reads. Each
 * property only stores and returns its backing field, with no validation or conversion.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_INSf10fParameters {
        /// <summary>
        /// A new instance starts with ID and TAIKAINO at 0, and SQL_INSf10f sends that 0 as is,
        /// never NULL.
        /// </summary>
        private int ID_;
        private int TAIKAINO_;
        /// <summary>
        /// Kept as strings, so no date or time format is checked here. SQL_INSf10f binds them
        /// without a null check, so they must be non-null before the insert.
        /// </summary>
        private string HIDUKE_;
        private string JIKOKU_;
        /// <summary>
        /// The remaining eight fields are all strings whatever the column holds. A null one is
        /// written as SQL NULL by SQL_INSf10f.
        /// </summary>
        private string TENKI_;
        private string KION_;
        private string SITUDO_;
        private string FUSOKU_;
        private string FUKO_;
        private string KIATU_;
        private string WBGT_;
        private string BASYO_;

        /// <summary>
        /// The setter accepts any int. A duplicate or unsuitable ID is only reported by the
        /// database, as a SqlException, when the insert runs.
        /// </summary>
        public int ID {
            get {
                return this.ID_;
            }
            set {
                this.ID_ = value;
            }
        }

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public string HIDUKE {
            get {
                return this.HIDUKE_;
            }
            set {
                this.HIDUKE_ = value;
            }
        }

        public string JIKOKU {
            get {
                return this.JIKOKU_;
            }
            set {
                this.JIKOKU_ = value;
            }
        }

        public string TENKI {
            get {
                return this.TENKI_;
            }
            set {
                this.TENKI_ = value;
            }
        }

        public string KION {
            get {
                return this.KION_;
            }
            set {
                this.KION_ = value;
            }
        }

        public string SITUDO {
            get {
                return this.SITUDO_;
            }
            set {
                this.SITUDO_ = value;
            }
        }

        public string FUSOKU {
            get {
                return this.FUSOKU_;
            }
            set {
                this.FUSOKU_ = value;
            }
        }

        public string FUKO {
            get {
                return this.FUKO_;
            }
            set {
                this.FUKO_ = value;
            }
        }

        public string KIATU {
            get {
                return this.KIATU_;
            }
            set {
                this.KIATU_ = value;
            }
        }

        public string WBGT {
            get {
                return this.WBGT_;
            }
            set {
                this.WBGT_ = value;
            }
        }

        public string BASYO {
            get {
                return this.BASYO_;
            }
            set {
                this.BASYO_ = value;
            }
        }
    }
}
