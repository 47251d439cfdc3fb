/*
 * Plain holder for six int query inputs with no checks of its own; the first five name the same
 * key columns that SQL_SEL0b0a uses to join TBL_KUMI to TBL_ROUND.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0d13Parameters
    {
        /// <summary>
        /// Every member is a non-nullable int, so any one left unset reads as 0; nothing here tells
        /// an omitted key from an explicit 0.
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
        /// LANE is the only member with no counterpart among the columns SQL_SEL0b0a joins on.
        /// </summary>
        private int LANE_;
        public int LANE
        {
            get
            {
                return LANE_;
            }

            set
            {
                LANE_ = value;
            }
        }
    }
}
