/*
 * Holds the four values that SQL_SELa703.ExecuteQuery binds as SQL Int parameters.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System;

    public class SQL_SELa703Parameters
    {
        /// <summary>
        /// A null value goes out as DBNull, which matches no B.SYUMOKUKUBUN, so each CASE falls to
        /// ELSE and C's columns are not used.
        /// </summary>
        private System.Int32? SYUMOKUKUBUN_KON_;
        public System.Int32? SYUMOKUKUBUN_KON { get { return SYUMOKUKUBUN_KON_; } set { SYUMOKUKUBUN_KON_ = value; } }
        private System.Int32 SYUMOKUNO_SUB_;
        public System.Int32 SYUMOKUNO_SUB { get { return SYUMOKUNO_SUB_; } set { SYUMOKUNO_SUB_ = value; } }
        private System.Int32 TAIKAINO_;
        public System.Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        private System.Int32 KYOGINO_;
        public System.Int32 KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
    }
}
