/*
 * Inserts one row into TBL_LAP_MASTER from a SQL_INSf105Parameters object. ExecuteQuery builds a
 * command on the inherited Connection and Transaction, binds the six values in the column order of
 * the INSERT, and returns the affected-row count from ExecuteNonQuery. The two int values are
 * bound directly. The three strings and the nullable PRINTNO each go through a null check so that
 * a missing value reaches the table as SQL NULL. The parameters object is read only when
 * ExecuteQuery runs, so it must be set by then.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INSf105 : QueryEvaluator {
        
        private SQL_INSf105Parameters parameters;

        public override string Id {
            get {
                return "SQL_INSf105";
            }
        }
        
        public override string Query {
            get {
                return "INSERT INTO TBL_LAP_MASTER (LAPNO, LAPMEI, LAPKANA, KUBUNFLG, BIKOU, PRINT" +
                    "NO) VALUES (@LAPNO, @LAPMEI, @LAPKANA, @KUBUNFLG, @BIKOU, @PRINTNO)";
            }
        }
        
        public SQL_INSf105Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public SQL_INSf105(SQL_INSf105Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@LAPNO", System.Data.SqlDbType.Int).Value = this.parameters.LAPNO;
                // Strings are checked against null only, so an empty LAPMEI, LAPKANA or BIKOU is
                // stored as an empty string, not as NULL.
                if ((this.parameters.LAPMEI != null)) {
                    parameters.Add("@LAPMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.LAPMEI;
                }
                else {
                    parameters.Add("@LAPMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if ((this.parameters.LAPKANA != null)) {
                    parameters.Add("@LAPKANA", System.Data.SqlDbType.VarChar).Value = this.parameters.LAPKANA;
                }
                else {
                    parameters.Add("@LAPKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                parameters.Add("@KUBUNFLG", System.Data.SqlDbType.Int).Value = this.parameters.KUBUNFLG;
                if ((this.parameters.BIKOU != null)) {
                    parameters.Add("@BIKOU", System.Data.SqlDbType.VarChar).Value = this.parameters.BIKOU;
                }
                else {
                    parameters.Add("@BIKOU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // PRINTNO is bound from the int? itself: a value such as 3 boxes to the plain int
                // 3. With no value, the else branch sends DBNull instead.
                if (this.parameters.PRINTNO.HasValue) {
                    parameters.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = this.parameters.PRINTNO;
                }
                else {
                    parameters.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                return command.ExecuteNonQuery();
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
