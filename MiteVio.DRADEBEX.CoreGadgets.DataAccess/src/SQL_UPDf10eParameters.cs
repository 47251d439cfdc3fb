/*
 * Holds the values that SQL_UPDf10e writes to TBL_CONDITION: ten strings for the updated columns,
 * plus the integer ID and TAIKAINO that select the row. The properties only store and return their
 * fields, so every rule about nulls is applied in SQL_UPDf10e.ExecuteQuery.
 */
using System.Security;
using System.Security.Permissions;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPDf10eParameters
    {
        /// <summary>
        /// HIDUKE and JIKOKU have no null fallback when bound. Both must be assigned before
        /// ExecuteQuery, or the command fails on an unsupplied parameter.
        /// </summary>
        private string HIDUKE_;
        private string JIKOKU_;
        /// <summary>
        /// TENKI, KION, SITUDO, FUSOKU, FUKO, KIATU, BASYO and WBGT are all strings bound as
        /// VarChar. A null in any of them clears that column to NULL.
        /// </summary>
        private string TENKI_;
        private string KION_;
        private string SITUDO_;
        private string FUSOKU_;
        private string FUKO_;
        private string KIATU_;
        private string BASYO_;
        private string WBGT_;
        /// <summary>
        /// ID and TAIKAINO are non-nullable. If they are left unassigned, both are 0, and the
        /// update targets only a row keyed by ID 0 and TAIKAINO 0.
        /// </summary>
        private int ID_;
        private int TAIKAINO_;

        /// <summary>
        /// Bound as it stands, so a null here makes the UPDATE fail rather than write NULL.
        /// </summary>
        public string HIDUKE
        {
            get
            {
                return this.HIDUKE_;
            }
            set
            {
                this.HIDUKE_ = value;
            }
        }

        /// <summary>
        /// Like HIDUKE, this is bound without a null check.
        /// </summary>
        public string JIKOKU
        {
            get
            {
                return this.JIKOKU_;
            }
            set
            {
                this.JIKOKU_ = value;
            }
        }

        public string TENKI
        {
            get
            {
                return this.TENKI_;
            }
            set
            {
                this.TENKI_ = value;
            }
        }

        public string KION
        {
            get
            {
                return this.KION_;
            }
            set
            {
                this.KION_ = value;
            }
        }

        public string SITUDO
        {
            get
            {
                return this.SITUDO_;
            }
            set
            {
                this.SITUDO_ = value;
            }
        }

        public string FUSOKU
        {
            get
            {
                return this.FUSOKU_;
            }
            set
            {
                this.FUSOKU_ = value;
            }
        }

        public string FUKO
        {
            get
            {
                return this.FUKO_;
            }
            set
            {
                this.FUKO_ = value;
            }
        }

        public string KIATU
        {
            get
            {
                return this.KIATU_;
            }
            set
            {
                this.KIATU_ = value;
            }
        }

        public string BASYO
        {
            get
            {
                return this.BASYO_;
            }
            set
            {
                this.BASYO_ = value;
            }
        }

        public string WBGT
        {
            get
            {
                return this.WBGT_;
            }
            set
            {
                this.WBGT_ = value;
            }
        }

        public int ID
        {
            get
            {
                return this.ID_;
            }
            set
            {
                this.ID_ = value;
            }
        }

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
	}
}
