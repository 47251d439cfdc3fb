/*
 * Holds eight integers, each behind a get/set property that stores and returns the value
 * unchanged, with no range or consistency checks. The set includes both ROUNDNO_OLD and
 * ROUNDNO_NEW alongside TAIKAINO, KYOGINO, SUBNO, KUMINO, LANE and SOUJUN. All are non-nullable
 * ints, so any left unassigned reads as 0.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD030bParameters
    {

        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        /// <summary>
        /// ROUNDNO_OLD and ROUNDNO_NEW are separate fields that a caller sets independently.
        /// Nothing here ties one to the other or rejects them being equal.
        /// </summary>
        private int ROUNDNO_OLD_;

        private int KUMINO_;

        /// <summary>
        /// LANE and SOUJUN, like the rest, accept any int value, including zero and negatives.
        /// </summary>
        private int LANE_;

        private int SOUJUN_;

        private int ROUNDNO_NEW_;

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

        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO_OLD
        {
            get
            {
                return this.ROUNDNO_OLD_;
            }
            set
            {
                this.ROUNDNO_OLD_ = value;
            }
        }

        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }

        public int LANE
        {
            get
            {
                return this.LANE_;
            }
            set
            {
                this.LANE_ = value;
            }
        }

        public int SOUJUN
        {
            get
            {
                return this.SOUJUN_;
            }
            set
            {
                this.SOUJUN_ = value;
            }
        }

        public int ROUNDNO_NEW
        {
            get
            {
                return this.ROUNDNO_NEW_;
            }
            set
            {
                this.ROUNDNO_NEW_ = value;
            }
        }
    }

}
