/*
 * Holds the two integer keys that SQL_SEL1303.ExecuteQuery binds as SqlDbType.Int to @DENKONO and
 * @SYUBETUNO when the query runs, not when the evaluator is constructed.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <summary>
    /// Both fields default to 0, so a key left unset still filters and matches only rows holding 0
    /// there.
    /// </summary>
    public class SQL_SEL1303Parameters {
        
        private Int32 DENKONO_;
        
        private Int32 SYUBETUNO_;
        
        public Int32 DENKONO {
            get {
                return this.DENKONO_;
            }
            set {
                this.DENKONO_ = value;
            }
        }
        
        public Int32 SYUBETUNO {
            get {
                return this.SYUBETUNO_;
            }
            set {
                this.SYUBETUNO_ = value;
            }
        }
    }
}
