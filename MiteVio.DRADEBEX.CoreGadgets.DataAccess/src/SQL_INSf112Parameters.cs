/*
 * Carries the values for one TBL_KUMI insert done by SQL_INSf112. The five int keys are always
 * bound and default to 0 when never set. The string and Nullable fields default to null, which
 * SQL_INSf112.ExecuteQuery turns into SQL NULL. For example, an object with only TAIKAINO = 3 set
 * inserts 3, zeros for KYOGINO, SUBNO, ROUNDNO and KUMINO, and NULL in the other nine columns.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;

    public class SQL_INSf112Parameters
    {

        /// <summary>
        /// Plain int backing fields cannot hold null, so the five key columns never receive NULL
        /// from this class.
        /// </summary>
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }

        private int KYOGINO_;

        public int KYOGINO
        {
            get
            {
                return KYOGINO_;
            }
            set
            {

                KYOGINO_ = value;
            }
        }

        private int SUBNO_;

        public int SUBNO
        {
            get
            {
                return SUBNO_;
            }
            set
            {
                SUBNO_ = value;

            }
        }

        private int ROUNDNO_;

        public int ROUNDNO
        {
            get
            {
                return ROUNDNO_;

            }
            set
            {
                ROUNDNO_ = value;
            }
        }

        private int KUMINO_;

        public int KUMINO
        {
            get
            {
                return KUMINO_;
            }
            set
            {

                KUMINO_ = value;
            }
        }

        /// <summary>
        /// String values are stored as given. An empty string is not null, so it is sent as an
        /// empty VarChar rather than NULL.
        /// </summary>
        private string KAISI_;
        public string KAISI
        {
            get
            {
                return KAISI_;
            }
            set
            {

                KAISI_ = value;
            }
        }

        private string SYOSYU_;
        public string SYOSYU
        {
            get
            {
                return SYOSYU_;
            }
            set
            {

                SYOSYU_ = value;
            }
        }

        private string BASYO_;
        public string BASYO
        {
            get
            {
                return BASYO_;
            }
            set
            {

                BASYO_ = value;
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; lets a value be left unset. An explicit 0 is bound as 0, while an
        /// unset value becomes NULL.
        /// </summary>
        private Nullable<int> ROLLCALLFLG_;
        public Nullable<int> ROLLCALLFLG
        {
            get
            {
                return ROLLCALLFLG_;
            }
            set
            {

                ROLLCALLFLG_ = value;
            }
        }

        private Nullable<int> KYOGIFLG_;
        public Nullable<int> KYOGIFLG
        {
            get
            {
                return KYOGIFLG_;
            }
            set
            {

                KYOGIFLG_ = value;
            }
        }

        private string HOST_;
        public string HOST
        {
            get
            {
                return HOST_;
            }
            set
            {

                HOST_ = value;
            }
        }

        /// <summary>
        /// Bound as SqlDbType.Decimal by SQL_INSf112; null here becomes a NULL STARTTIME column.
        /// </summary>
        private Nullable<decimal> STARTTIME_;
        public Nullable<decimal> STARTTIME
        {
            get
            {
                return STARTTIME_;
            }
            set
            {

                STARTTIME_ = value;
            }
        }

        private Nullable<int> LAPFLG_;
        public Nullable<int> LAPFLG
        {
            get
            {
                return LAPFLG_;
            }
            set
            {

                LAPFLG_ = value;
            }
        }

        private Nullable<int> KINOUFLG_;
        public Nullable<int> KINOUFLG
        {
            get
            {
                return KINOUFLG_;
            }
            set
            {

                KINOUFLG_ = value;
            }
        }
    }
}
