/*
 * Updates KINOUNO, TAIKAINO and UPDATE_DATE in TBL_PRINT_OBSERVER for rows matched on PRINTNO,
 * TYPENO and STATUS. SQL_UPD1903 holds the SQL text and a SQL_UPD1903Parameters object, and
 * ExecuteQuery binds them onto a SqlCommand and returns the affected row count. Unlike the other
 * evaluators, TAIKAINO is a written column here, not a key, and two of the three keys are
 * nullable.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

//自動生成 C#/SQL の生成を部課で切り替えますのでこのコメントの削除、停止はしないでください。by 生成ツール

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// A QueryEvaluator with a constant Id and Query; its only state is the parameter set.
    /// </summary>
    public class SQL_UPD1903 : QueryEvaluator
    {

       
        public SQL_UPD1903(SQL_UPD1903Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// This field is read when ExecuteQuery runs, so a set replaced through Parameters is the
        /// one used; a null set throws NullReferenceException.
        /// </summary>
        private SQL_UPD1903Parameters parameters;

        public override string Id { get{return @"SQL_UPD1903"; } }
        
        /// <summary>
        /// UPDATE_DATE takes the database server's clock through GETDATE(). The WHERE clause uses
        /// =, so with SQL Server's default ANSI_NULLS behaviour a NULL bound for TYPENO or STATUS
        /// matches no row.
        /// </summary>
        public override string Query { get { return @"UPDATE TBL_PRINT_OBSERVER SET KINOUNO = @KINOUNO, TAIKAINO = @TAIKAINO, UPDATE_DATE = GETDATE() WHERE PRINTNO = @PRINTNO AND TYPENO = @TYPENO AND STATUS = @STATUS;"; } }
        
        public SQL_UPD1903Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Binds five named parameters on the inherited Connection and Transaction and returns
        /// ExecuteNonQuery's row count, which is 0 when no observer row matches.
        /// </summary>
        public override int ExecuteQuery()
        {
            int result;
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection sqlParameters = command.Parameters;
                // KINOUNO and TAIKAINO are SET values, so an empty one writes NULL into the row.
                if (parameters.KINOUNO.HasValue)
                {
                    sqlParameters.Add("@KINOUNO", System.Data.SqlDbType.Int).Value = parameters.KINOUNO;
                }
                else
                {
                    sqlParameters.Add("@KINOUNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.TAIKAINO.HasValue)
                {
                    sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                }
                else
                {
                    sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // PRINTNO is the only key that is always bound as a number.
                sqlParameters.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = parameters.PRINTNO;
                // An empty TYPENO is sent as NULL, which, as noted for the WHERE clause, leaves
                // the result at 0.
                if (parameters.TYPENO.HasValue)
                {
                    sqlParameters.Add("@TYPENO", System.Data.SqlDbType.Int).Value = parameters.TYPENO;
                }
                else
                {
                    sqlParameters.Add("@TYPENO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // STATUS is a Nullable<int>, so comparing it to null is the same test as
                // !HasValue.
                if (parameters.STATUS != null)
                {
                    sqlParameters.Add("@STATUS", System.Data.SqlDbType.Int).Value = parameters.STATUS;
                }
                else
                {
                    sqlParameters.Add("@STATUS", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                result = command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace.
                throw;
            }
            return result;
        }
    }

    /// <summary>
    /// バインド変数セット
    /// </summary>
    public class SQL_UPD1903Parameters
    {
        private Nullable<int> KINOUNO_;
        public Nullable<int> KINOUNO 
        {
            get { return KINOUNO_; }
            set { KINOUNO_ = value; }
        }
        /// <summary>
        /// TAIKAINO is nullable here, unlike the key TAIKAINO in the other parameter sets.
        /// </summary>
        private Nullable<int> TAIKAINO_;
        public Nullable<int> TAIKAINO 
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        /// <summary>
        /// The only non-nullable member; it defaults to 0 if never set.
        /// </summary>
        private int PRINTNO_;
        public int PRINTNO 
        {
            get { return PRINTNO_; }
            set { PRINTNO_ = value; }
        }
        private Nullable<int> TYPENO_;
        public Nullable<int> TYPENO 
        {
            get { return TYPENO_; }
            set { TYPENO_ = value; }
        }
        /// <summary>
        /// STATUS is a key, not a SET column, so it only decides which rows change.
        /// </summary>
        private Nullable<int> STATUS_;
        public Nullable<int> STATUS 
        {
            get { return STATUS_; }
            set { STATUS_ = value; }
        }
    }

}
