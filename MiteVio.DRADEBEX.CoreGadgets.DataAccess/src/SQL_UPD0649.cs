/*
 * Sets EXTEND1 in TBL_KUMI_EXTE for rows matched on five integer keys: TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO and KUMINO. SQL_UPD0649 holds the SQL text and a SQL_UPD0649Parameters object, and
 * ExecuteQuery binds them onto a SqlCommand and returns the affected row count. Here EXTEND1 is a
 * nullable integer bound as Int, and it is written as NULL when empty.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

//自動生成 C#/SQL の生成を部課で切り替えますのでこのコメントの削除、停止はしないでください。by 生成ツール

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// A QueryEvaluator with a constant Id and Query; it keeps no state besides its parameter set.
    /// </summary>
    public class SQL_UPD0649 : QueryEvaluator
    {

       
        public SQL_UPD0649(SQL_UPD0649Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// This field is read at execution time, so a set swapped in through Parameters is the one
        /// used; a null set throws NullReferenceException.
        /// </summary>
        private SQL_UPD0649Parameters parameters;

        public override string Id { get{return @"SQL_UPD0649"; } }
        
        public override string Query { get { return @"UPDATE TBL_KUMI_EXTE SET EXTEND1 = @EXTEND1 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; } }
        
        public SQL_UPD0649Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Runs on the inherited Connection and Transaction and returns the number of rows updated,
        /// which is 0 when the five keys match nothing.
        /// </summary>
        public override int ExecuteQuery()
        {
            int result;
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection sqlParameters = command.Parameters;
                // Unlike the string EXTEND1 of SQL_UPD0616, this one is tested with HasValue and
                // sent as SqlDbType.Int.
                if (parameters.EXTEND1.HasValue)
                {
                    sqlParameters.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = parameters.EXTEND1;
                }
                else
                {
                    sqlParameters.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // Parameters are matched by name, so the order of these calls does not matter to
                // the SQL.
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                result = command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows the exception with its stack trace intact.
                throw;
            }
            return result;
        }
    }

    /// <summary>
    /// バインド変数セット
    /// </summary>
    public class SQL_UPD0649Parameters
    {
        /// <summary>
        /// A Nullable&lt;int&gt;; when empty, ExecuteQuery sends NULL.
        /// </summary>
        private Nullable<int> EXTEND1_;
        public Nullable<int> EXTEND1 
        {
            get { return EXTEND1_; }
            set { EXTEND1_ = value; }
        }
        /// <summary>
        /// A key left unset stays 0 and is matched as 0.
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
