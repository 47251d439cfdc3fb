/*
 * Inserts one row into TBL_FREELAYOUT from a SQL_INS1101Parameters object holding two required
 * integers, an optional string and an optional integer. ExecuteQuery reads the parameters object
 * at call time and binds each value onto a command built from the inherited Connection and
 * Transaction. It returns the ExecuteNonQuery count. Null inputs are sent as SQL NULL rather than
 * being left out.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INS1101 : QueryEvaluator {
        
        private SQL_INS1101Parameters parameters;

        public override string Id {
            get {
                return "SQL_INS1101";
            }
        }
        
        public override string Query {
            get {
                // BODY_ is written as a literal NULL in the SQL text, so it has no placeholder
                // here and no property in SQL_INS1101Parameters.
                return "INSERT INTO TBL_FREELAYOUT (DENKONO, LAYOUTNO, LAYOUTMEI, BGCOLOR, BODY_) V" +
                    "ALUES (@DENKONO, @LAYOUTNO, @LAYOUTMEI, @BGCOLOR, NULL)";
            }
        }
        
        public SQL_INS1101Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public SQL_INS1101(SQL_INS1101Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@DENKONO", System.Data.SqlDbType.Int).Value = this.parameters.DENKONO;
                parameters.Add("@LAYOUTNO", System.Data.SqlDbType.Int).Value = this.parameters.LAYOUTNO;
                // A null string is swapped for DBNull.Value because SqlClient treats a null
                // parameter Value as not supplied. Only null is checked, so an empty LAYOUTMEI is
                // sent as an empty string.
                if ((this.parameters.LAYOUTMEI != null)) {
                    parameters.Add("@LAYOUTMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.LAYOUTMEI;
                }
                else {
                    parameters.Add("@LAYOUTMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // With BGCOLOR set to, say, 5, the boxed int 5 is sent; with HasValue false the
                // else branch sends NULL instead.
                if (this.parameters.BGCOLOR.HasValue) {
                    parameters.Add("@BGCOLOR", System.Data.SqlDbType.Int).Value = this.parameters.BGCOLOR;
                }
                else {
                    parameters.Add("@BGCOLOR", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                return command.ExecuteNonQuery();
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
