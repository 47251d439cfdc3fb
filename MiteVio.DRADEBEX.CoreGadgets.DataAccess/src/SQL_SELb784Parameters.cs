/*
 * Holds eight values behind plain get/set properties, seven numeric and one string, and each
 * setter stores its argument unchanged.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SELb784Parameters
    {
        /// <summary>
        /// This is a plain int, so an unset COUNTMAX reads as 0, and nothing here rejects zero or
        /// negative values.
        /// </summary>
        private int COUNTMAX_;
        /// <summary>
        /// The FROM and TO bounds are 64-bit longs, so they can hold values beyond int range.
        /// Nothing here checks that FROM is not greater than TO, so a reversed pair such as FROM 20
        /// and TO 10 is stored as given.
        /// </summary>
        private long LOG_DATETIME_FROM_;
        private long LOG_DATETIME_TO_;
        /// <summary>
        /// TAIKAINO, KINOU_CATEGORY_KB, SOUSA_KB and KYOGINO are non-nullable ints, so each one
        /// defaults to 0 when it is not assigned.
        /// </summary>
        private int TAIKAINO_;
        private int KINOU_CATEGORY_KB_;
        private int SOUSA_KB_;
        private int KYOGINO_;
        /// <summary>
        /// This is the only reference-type value: if it is never assigned it stays null, unlike the
        /// numeric fields, which default to 0.
        /// </summary>
        private string LOG_NAIYOU_;

        /// <remarks/>
        public int COUNTMAX
        {
            get
            {
                return this.COUNTMAX_;
            }
            set
            {
                this.COUNTMAX_ = value;
            }
        }

        /// <remarks/>
        public long LOG_DATETIME_FROM
        {
            get
            {
                return this.LOG_DATETIME_FROM_;
            }
            set
            {
                this.LOG_DATETIME_FROM_ = value;
            }
        }

        /// <remarks/>
        public long LOG_DATETIME_TO
        {
            get
            {
                return this.LOG_DATETIME_TO_;
            }
            set
            {
                this.LOG_DATETIME_TO_ = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        public int KINOU_CATEGORY_KB
        {
            get
            {
                return this.KINOU_CATEGORY_KB_;
            }
            set
            {
                this.KINOU_CATEGORY_KB_ = value;
            }
        }

        /// <remarks/>
        public int SOUSA_KB
        {
            get
            {
                return this.SOUSA_KB_;
            }
            set
            {
                this.SOUSA_KB_ = value;
            }
        }

        /// <remarks/>
        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }

        /// <remarks/>
        public string LOG_NAIYOU
        {
            get
            {
                return this.LOG_NAIYOU_;
            }
            set
            {
                this.LOG_NAIYOU_ = value;
            }
        }
    }
}
