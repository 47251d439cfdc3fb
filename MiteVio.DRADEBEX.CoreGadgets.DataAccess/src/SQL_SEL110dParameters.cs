/*
 * Carries a single integer parameter value, DENKONO, with no validation on set.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL110dParameters {
        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        private int DENKONO_;

         public int DENKONO {
            get {
                return DENKONO_;
            }
            set {
                DENKONO_ = value;
            }
        }
 
    }

}
