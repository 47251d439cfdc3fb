/*
 * Updates the TBL_SYUMOKU_MASTER rows whose SYUMOKUNO matches, setting six columns from a
 * SQL_UPD0101Parameters instance. That instance comes from the constructor or the Parameters
 * property and must be set before ExecuteQuery runs. ExecuteQuery binds every placeholder on a
 * command tied to the inherited Connection and Transaction, and returns the affected-row count
 * from ExecuteNonQuery.
 */
using System; 
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    public class SQL_UPD0101 : QueryEvaluator
    {
        private SQL_UPD0101Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_UPD0101";
            }
        }

        public override string Query
        {
            get
            {
                return "UPDATE TBL_SYUMOKU_MASTER SET SYUMOKUMEI = @SYUMOKUMEI, SYUMOKUKANA = @SYUMOKUKANA, KONSEIFLG = @KONSEIFLG, KIROKUKUBUN = @KIROKUKUBUN, SYUMOKUKUBUN =@SYUMOKUKUBUN, KONSEISYUMOKUSUU = @KONSEISYUMOKUSUU WHERE SYUMOKUNO = @SYUMOKUNO";
            }
        }

        public SQL_UPD0101Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public SQL_UPD0101(SQL_UPD0101Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            int returnValue;
            try {
                // Passing Transaction enlists the update in the caller's transaction. Nothing here
                // commits or rolls back.
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection sqlParams = command.Parameters;
                // A null string is bound as DBNull.Value because a parameter whose Value is null
                // is not sent, and the statement would then fail. With DBNull.Value the column is
                // set to NULL instead.
                if (this.parameters.SYUMOKUMEI!= null) {
                    sqlParams.Add("@SYUMOKUMEI", SqlDbType.VarChar).Value = this.parameters.SYUMOKUMEI;
                } else {
                    sqlParams.Add("@SYUMOKUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.SYUMOKUKANA!= null) {
                    sqlParams.Add("@SYUMOKUKANA", SqlDbType.VarChar).Value = this.parameters.SYUMOKUKANA;
                } else {
                    sqlParams.Add("@SYUMOKUKANA", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // For the int? values, != null tests HasValue. For example, KONSEIFLG = null
                // writes NULL, while KONSEIFLG = 1 sends 1.
                if (this.parameters.KONSEIFLG != null) {
                    sqlParams.Add("@KONSEIFLG", SqlDbType.Int).Value = this.parameters.KONSEIFLG;
                } else {
                    sqlParams.Add("@KONSEIFLG", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.KIROKUKUBUN != null) {
                    sqlParams.Add("@KIROKUKUBUN", SqlDbType.Int).Value = this.parameters.KIROKUKUBUN;
                } else {
                    sqlParams.Add("@KIROKUKUBUN", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.SYUMOKUKUBUN != null) {
                    sqlParams.Add("@SYUMOKUKUBUN", SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN;
                } else {
                    sqlParams.Add("@SYUMOKUKUBUN", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.KONSEISYUMOKUSUU != null){
                    sqlParams.Add("@KONSEISYUMOKUSUU", SqlDbType.Int).Value = this.parameters.KONSEISYUMOKUSUU;
                } else {
                    sqlParams.Add("@KONSEISYUMOKUSUU", SqlDbType.Int).Value = DBNull.Value;
                }
                // SYUMOKUNO is a plain int and is always bound. If it is left unset it is 0, so
                // the update targets rows with SYUMOKUNO 0.
                sqlParams.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                // Returns the number of rows changed, or 0 when no row has that SYUMOKUNO.
                returnValue = command.ExecuteNonQuery();
            } catch(Exception e) {
                throw;
            }
            return returnValue;
        }

    }

}
