/*
 * Plain holder for three integer values, each exposed through a property over its own private
 * field with no validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System;

    public class SQL_SELa506Parameters
    {
        /// <summary>
        /// Unset values stay at the Int32 default of 0.
        /// </summary>
        private System.Int32 TAIKAINO_;
        public System.Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
        private System.Int32 KYOGINO_;
        public System.Int32 KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
        private System.Int32 SUBNO_;
        public System.Int32 SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
    }
}
