/*
 * Inserts one row into TBL_TAIKOU_KYOGI from the three integers held in a SQL_INS1003Parameters
 * object. The caller supplies that object through the constructor or the Parameters setter, then
 * calls ExecuteQuery. ExecuteQuery binds the values onto a command built from the inherited
 * Connection and Transaction.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INS1003 : QueryEvaluator {
        
        private SQL_INS1003Parameters parameters;

        public override string Id {
            get {
                return "SQL_INS1003";
            }
        }
        
        public override string Query {
            get {
                return "INSERT INTO TBL_TAIKOU_KYOGI (TAIKAINO, TAIKOSENNO, KYOGINO) VALUES(@TAIKAINO" +
                    ",@TAIKOSENNO,@KYOGINO)";
            }
        }
        
        public SQL_INS1003Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <summary>
        /// The object is stored without a null check and is first read in ExecuteQuery, so it can
        /// still be replaced until the query runs.
        /// </summary>
        public SQL_INS1003(SQL_INS1003Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                // Each placeholder in Query needs exactly one Add call with the same name. All
                // three are bound straight as Int, with no null branch, because the source
                // properties are plain ints.
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKOSENNO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                // Returns the affected-row count that ExecuteNonQuery reports.
                return command.ExecuteNonQuery();
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
