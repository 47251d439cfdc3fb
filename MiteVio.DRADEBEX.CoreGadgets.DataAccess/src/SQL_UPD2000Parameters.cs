/*
 * Carries the values that SQL_UPD2000 binds into its UPDATE: ID picks the row, and the other ten
 * fields become its new column values. Each property only stores and returns its backing field,
 * with no checks.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD2000Parameters
    {

        /// <summary>
        /// TAIKAINO and CATEGORYNO are non-nullable, so an unset one is 0, and 0 is written to the
        /// row.
        /// </summary>
        private System.Int32 TAIKAINO_;
        private System.Int32 CATEGORYNO_;
        private System.String JIKOKU_;
        /// <summary>
        /// TENKI through BASYO default to null, which SQL_UPD2000 sends as SQL NULL, so those
        /// columns are cleared unless they are set.
        /// </summary>
        private System.String TENKI_;
        private System.String KION_;
        private System.String SITUDO_;
        private System.String FUSOKU_;
        private System.String FUKO_;
        private System.String KIATU_;
        private System.String BASYO_;
        /// <summary>
        /// Defaults to 0 when never set, and the update then targets the row with ID 0.
        /// </summary>
        private System.Int32 ID_;

        public System.Int32 TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public System.Int32 CATEGORYNO {
            get { return this.CATEGORYNO_; }
            set { this.CATEGORYNO_ = value; }
        }

        public System.String JIKOKU {
            get { return this.JIKOKU_; }
            set { this.JIKOKU_ = value; }
        }

        public System.String TENKI {
            get { return this.TENKI_; }
            set { this.TENKI_ = value; }
        }

        public System.String KION {
            get { return this.KION_; }
            set { this.KION_ = value; }
        }

        public System.String SITUDO {
            get { return this.SITUDO_; }
            set { this.SITUDO_ = value; }
        }

        public System.String FUSOKU {
            get { return this.FUSOKU_; }
            set { this.FUSOKU_ = value; }
        }

        public System.String FUKO {
            get { return this.FUKO_; }
            set { this.FUKO_ = value; }
        }

        public System.String KIATU {
            get { return this.KIATU_; }
            set { this.KIATU_ = value; }
        }

        public System.String BASYO {
            get { return this.BASYO_; }
            set { this.BASYO_ = value; }
        }

        public System.Int32 ID {
            get { return this.ID_; }
            set { this.ID_ = value; }
        }
    }
}
