/*
 * Holds five integer keys, TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO, as plain get/set
 * properties over private fields.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DELf113Parameters
    {
        /// <summary>
        /// Each field is a non-nullable Int32 that starts at 0, so any key left unset reads as 0,
        /// never as missing.
        /// </summary>
        private Int32 TAIKAINO_;
        private Int32 KYOGINO_;
        private Int32 SUBNO_;
        private Int32 ROUNDNO_;
        private Int32 KUMINO_;
        public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        public Int32 KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
        public Int32 SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
        public Int32 ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
        public Int32 KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
    }
}
