/*
 * Holds six integer values (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE) and one string,
 * EXTEND2, as read-write properties over private fields. It has no validation and no query logic
 * of its own.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0605Parameters
    {
        /// <summary>
        /// The int properties are not nullable, so any value a caller never assigns reads as 0
        /// rather than signalling that it is absent.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int KYOGINO_;
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        private int SUBNO_;
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        private int ROUNDNO_;
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        private int KUMINO_;
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }

        private int LANE_;
        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }

        /// <summary>
        /// EXTEND2 reads as null until it is assigned, unlike the int properties.
        /// </summary>
        private string EXTEND2_;
        public string EXTEND2
        {
            get { return EXTEND2_; }
            set { EXTEND2_ = value; }
        }
    }
}
