/*
 * Inserts one row into TBL_RESULT_LAP from a SQL_INSf116Parameters object holding thirteen values.
 * ExecuteQuery creates a command on the inherited Connection and Transaction, binds each
 * placeholder of Query by name, and returns the affected-row count from ExecuteNonQuery. The first
 * six values are non-nullable ints and are bound directly. KIROKU, KYOGIFLG and KYOGIFLG2 are
 * nullable and the four strings may be null, so each of these seven goes through an if/else that
 * sends DBNull.Value when no value is present. The parameters object is read only at execution, so
 * it can be replaced through the Parameters setter until then.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INSf116 : QueryEvaluator {
        
        private SQL_INSf116Parameters parameters;

        public override string Id {
            get {
                return "SQL_INSf116";
            }
        }
        
        public override string Query {
            get {
                // The thirteen column names and thirteen placeholders are paired by position in
                // this text, and each placeholder must match one Add call by name below. Adding a
                // column means changing the SQL, the Add calls and SQL_INSf116Parameters together.
                return "INSERT INTO TBL_RESULT_LAP (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LAPN" +
                    "O, KIROKU, NUMBER, RCOMMENT, KYOGIFLG, HOST, KYOGIFLG2, HOST2) VALUES (@TAIKAINO" +
                    ", @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LAPNO, @KIROKU, @NUMBER, @RCOMMENT, @KYOG" +
                    "IFLG, @HOST, @KYOGIFLG2, @HOST2)";
            }
        }
        
        public SQL_INSf116Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public SQL_INSf116(SQL_INSf116Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                // The command takes the inherited Transaction as well as the Connection, so the
                // insert joins that transaction when one is set.
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LAPNO", System.Data.SqlDbType.Int).Value = this.parameters.LAPNO;
                // KIROKU is bound as Decimal: with a value such as 12.34 the boxed decimal is
                // sent, and with HasValue false the column gets NULL.
                if (this.parameters.KIROKU.HasValue) {
                    parameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = this.parameters.KIROKU;
                }
                else {
                    parameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                // A null NUMBER, RCOMMENT, HOST or HOST2 is mapped to DBNull.Value because
                // SqlClient treats a parameter whose Value is null as not supplied and fails the
                // command.
                if ((this.parameters.NUMBER != null)) {
                    parameters.Add("@NUMBER", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER;
                }
                else {
                    parameters.Add("@NUMBER", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if ((this.parameters.RCOMMENT != null)) {
                    parameters.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = this.parameters.RCOMMENT;
                }
                else {
                    parameters.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.KYOGIFLG.HasValue) {
                    parameters.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGIFLG;
                }
                else {
                    parameters.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.HOST != null)) {
                    parameters.Add("@HOST", System.Data.SqlDbType.VarChar).Value = this.parameters.HOST;
                }
                else {
                    parameters.Add("@HOST", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.KYOGIFLG2.HasValue) {
                    parameters.Add("@KYOGIFLG2", System.Data.SqlDbType.Int).Value = this.parameters.KYOGIFLG2;
                }
                else {
                    parameters.Add("@KYOGIFLG2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.HOST2 != null)) {
                    parameters.Add("@HOST2", System.Data.SqlDbType.VarChar).Value = this.parameters.HOST2;
                }
                else {
                    parameters.Add("@HOST2", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                return command.ExecuteNonQuery();
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
