/*
 * Plain holder for six integer values, each exposed through a property that reads and writes its
 * own private field with no checks or conversion.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System;

    public class SQL_SELa309Parameters
    {
        /// <summary>
        /// These are non-nullable Int32 values, so any value a caller never sets reads back as 0
        /// rather than null and cannot be told apart from an explicit 0.
        /// </summary>
        private System.Int32 TAIKAINO_;
        public System.Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        private System.Int32 KYOGINO_;
        public System.Int32 KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
        private System.Int32 SUBNO_;
        public System.Int32 SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
        private System.Int32 ROUNDNO_;
        public System.Int32 ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
        private System.Int32 KUMINO_;
        public System.Int32 KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
        private System.Int32 LANE_;
        public System.Int32 LANE { get { return LANE_; } set { LANE_ = value; } }
    }
}
