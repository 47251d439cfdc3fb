/*
 * Holds the one integer key that SQL_SEL1306.ExecuteQuery binds to @DENKONO in its TBL_FREELAYOUT
 * select when the query runs.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1306Parameters {
        
        /// <summary>
        /// Defaults to 0 when never set.
        /// </summary>
        private Int32 DENKONO_;
        
        public Int32 DENKONO {
            get {
                return this.DENKONO_;
            }
            set {
                this.DENKONO_ = value;
            }
        }
    }
}
