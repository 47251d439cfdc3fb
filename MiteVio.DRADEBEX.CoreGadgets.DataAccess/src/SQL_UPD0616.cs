/*
 * Writes KIROKU and EXTEND1 into TBL_RESULT_SIGI for the row matched on seven integer keys:
 * TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE and SIGINO. SQL_UPD0616 holds the SQL text and a
 * SQL_UPD0616Parameters object. ExecuteQuery binds the values onto a SqlCommand in the evaluator's
 * connection and transaction and returns the affected row count. Both written columns can become
 * NULL: an empty decimal or a null string is sent as DBNull.Value.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

//自動生成 C#/SQL の生成を部課で切り替えますのでこのコメントの削除、停止はしないでください。by 生成ツール

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// A QueryEvaluator with a constant Id and Query; it keeps no state besides the parameter set.
    /// </summary>
    public class SQL_UPD0616 : QueryEvaluator
    {

       
        public SQL_UPD0616(SQL_UPD0616Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// This field is read at execution time, so replacing it through Parameters before the run
        /// changes what is bound; if it is null, ExecuteQuery throws NullReferenceException.
        /// </summary>
        private SQL_UPD0616Parameters parameters;

        public override string Id { get{return @"SQL_UPD0616"; } }
        
        /// <summary>
        /// SIGINO is the key that sets this statement apart from the shared six-key pattern; all
        /// seven conditions are joined with AND, so a row must match every one of them.
        /// </summary>
        public override string Query { get { return @"UPDATE TBL_RESULT_SIGI SET KIROKU = @KIROKU, EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO;"; } }
        
        public SQL_UPD0616Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Binds two SET values and seven key values, then returns ExecuteNonQuery's row count,
        /// which is 0 when the key combination matches nothing.
        /// </summary>
        public override int ExecuteQuery()
        {
            int result;
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection sqlParameters = command.Parameters;
                // KIROKU is a Nullable<decimal>, so HasValue decides between sending the number
                // and sending NULL.
                if (parameters.KIROKU.HasValue)
                {
                    sqlParameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else
                {
                    sqlParameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                // EXTEND1 is a string, so it is checked against null rather than with HasValue;
                // only a null reference becomes NULL, and any other string is written as given.
                if (parameters.EXTEND1 != null)
                {
                    sqlParameters.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND1;
                }
                else
                {
                    sqlParameters.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Parameters are matched by name, so binding the keys after the SET values has no
                // effect on how the SQL uses them.
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                sqlParameters.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                sqlParameters.Add("@SIGINO", System.Data.SqlDbType.Int).Value = parameters.SIGINO;
                result = command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows the caught exception unchanged, keeping its stack trace.
                throw;
            }
            return result;
        }
    }

    /// <summary>
    /// バインド変数セット
    /// </summary>
    public class SQL_UPD0616Parameters
    {
        /// <summary>
        /// KIROKU and EXTEND1 are the only members that can be empty; all the others are keys.
        /// </summary>
        private Nullable<decimal> KIROKU_;
        public Nullable<decimal> KIROKU 
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }
        private string EXTEND1_;
        public string EXTEND1 
        {
            get { return EXTEND1_; }
            set { EXTEND1_ = value; }
        }
        /// <summary>
        /// Plain int keys default to 0, so one left unset makes the WHERE clause look for 0 in that
        /// column.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO 
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int KYOGINO_;
        public int KYOGINO 
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        private int SUBNO_;
        public int SUBNO 
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        private int ROUNDNO_;
        public int ROUNDNO 
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        private int KUMINO_;
        public int KUMINO 
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        private int LANE_;
        public int LANE 
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
        /// <summary>
        /// SIGINO is the seventh key, and it only appears in this evaluator's parameter set.
        /// </summary>
        private int SIGINO_;
        public int SIGINO 
        {
            get { return SIGINO_; }
            set { SIGINO_ = value; }
        }
    }

}
