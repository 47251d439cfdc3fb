/*
 * Carries a single integer parameter value, TAIKAINO, through a plain property over a private
 * field.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL110aParameters {
        /// <summary>
        /// Reads as 0 until set.
        /// </summary>
        private int TAIKAINO_;

         public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
 
    }

}
