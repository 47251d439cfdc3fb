/*
 * Sets KYOGIFLG in TBL_KUMI for rows matched on five integer keys: TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO and KUMINO. There is no LANE key, so one call covers every row that shares those five
 * values. SQL_UPD0627 holds the SQL text and a SQL_UPD0627Parameters object, and ExecuteQuery
 * binds them onto a SqlCommand and returns the affected row count. An empty KYOGIFLG is written as
 * NULL.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

//自動生成 C#/SQL の生成を部課で切り替えますのでこのコメントの削除、停止はしないでください。by 生成ツール

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// A QueryEvaluator with a constant Id and Query; its only state is its parameter set.
    /// </summary>
    public class SQL_UPD0627 : QueryEvaluator
    {

       
        public SQL_UPD0627(SQL_UPD0627Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// This field is read when ExecuteQuery runs, not when the object is built, so a set
        /// replaced through Parameters takes effect; a null set throws NullReferenceException.
        /// </summary>
        private SQL_UPD0627Parameters parameters;

        public override string Id { get{return @"SQL_UPD0627"; } }
        
        public override string Query { get { return @"UPDATE TBL_KUMI SET KYOGIFLG = @KYOGIFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; } }
        
        public SQL_UPD0627Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Uses the inherited Connection and Transaction and returns ExecuteNonQuery's row count;
        /// for example, if three rows share the five keys, the result is 3.
        /// </summary>
        public override int ExecuteQuery()
        {
            int result;
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection sqlParameters = command.Parameters;
                // An empty KYOGIFLG is bound as DBNull.Value, so the flag column is cleared.
                if (parameters.KYOGIFLG.HasValue)
                {
                    sqlParameters.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = parameters.KYOGIFLG;
                }
                else
                {
                    sqlParameters.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // These key values are always bound as numbers; they have no NULL path.
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                result = command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original stack trace.
                throw;
            }
            return result;
        }
    }

    /// <summary>
    /// バインド変数セット
    /// </summary>
    public class SQL_UPD0627Parameters
    {
        /// <summary>
        /// This is the only nullable member and the only column the statement writes.
        /// </summary>
        private Nullable<int> KYOGIFLG_;
        public Nullable<int> KYOGIFLG 
        {
            get { return KYOGIFLG_; }
            set { KYOGIFLG_ = value; }
        }
        /// <summary>
        /// An unset key stays 0 and is compared as 0 in the WHERE clause.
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
    }

}
