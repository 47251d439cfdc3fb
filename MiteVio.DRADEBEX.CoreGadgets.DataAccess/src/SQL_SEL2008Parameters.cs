/*
 * Groups four integer keys, TAIKAINO, KYOGINO, SUBNO and ROUNDNO, as plain get/set properties that
 * check no value.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL2008Parameters
    {
        /// <summary>
        /// Each backing field starts at 0, so a key never set reads as 0, not null.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
        public int SUBNO
        {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }
        public int ROUNDNO
        {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }

    }
}
