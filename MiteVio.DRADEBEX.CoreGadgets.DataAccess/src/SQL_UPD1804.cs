/*
 * Writes one row of TBL_RSYUKEI_KEKKA matched on seven integer keys, TAIKAINO, CATEGORYNO,
 * KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE, and stamps UPDATE_DATE. SQL_UPD1804 holds the SQL text
 * and a SQL_UPD1804Parameters object, and ExecuteQuery binds them onto a SqlCommand and returns
 * the affected row count. Only JYUNI, OPENFLG and RCOMMENT can be written as NULL; KIROKU,
 * NETTIME, SYUKKETU and KIROKUKUBUN are non-nullable and are always sent as values.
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
    public class SQL_UPD1804 : QueryEvaluator
    {

       
        public SQL_UPD1804(SQL_UPD1804Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// This field is read at execution time, so replacing it through Parameters before the run
        /// changes what is bound; a null set throws NullReferenceException.
        /// </summary>
        private SQL_UPD1804Parameters parameters;

        public override string Id { get{return @"SQL_UPD1804"; } }
        
        /// <summary>
        /// UPDATE_DATE is set with GETDATE(), so the timestamp comes from the database server's
        /// clock and no parameter carries it.
        /// </summary>
        public override string Query { get { return @"UPDATE TBL_RSYUKEI_KEKKA SET JYUNI = @JYUNI, KIROKU = @KIROKU, NETTIME = @NETTIME, SYUKKETU = @SYUKKETU, OPENFLG = @OPENFLG, KIROKUKUBUN = @KIROKUKUBUN, RCOMMENT = @RCOMMENT, UPDATE_DATE = GETDATE() WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO AND KYOGINO = @KYOGINO AND SUBNO= @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; } }
        
        public SQL_UPD1804Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Binds fourteen named parameters on the inherited Connection and Transaction and returns
        /// ExecuteNonQuery's row count, which is 0 when no row matches all seven keys.
        /// </summary>
        public override int ExecuteQuery()
        {
            int result;
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection sqlParameters = command.Parameters;
                // An empty JYUNI is bound as DBNull.Value, clearing the rank column.
                if (parameters.JYUNI.HasValue)
                {
                    sqlParameters.Add("@JYUNI", System.Data.SqlDbType.Int).Value = parameters.JYUNI;
                }
                else
                {
                    sqlParameters.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // KIROKU, NETTIME and SYUKKETU have no NULL path; a value that is never assigned
                // is written as 0.
                sqlParameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
                sqlParameters.Add("@NETTIME", System.Data.SqlDbType.Decimal).Value = parameters.NETTIME;
                sqlParameters.Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = parameters.SYUKKETU;
                // OPENFLG follows the same HasValue rule as JYUNI.
                if (parameters.OPENFLG.HasValue)
                {
                    sqlParameters.Add("@OPENFLG", System.Data.SqlDbType.Int).Value = parameters.OPENFLG;
                }
                else
                {
                    sqlParameters.Add("@OPENFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // KIROKUKUBUN is a decimal bound as SqlDbType.Decimal, and like KIROKU it is
                // always written.
                sqlParameters.Add("@KIROKUKUBUN", System.Data.SqlDbType.Decimal).Value = parameters.KIROKUKUBUN;
                // RCOMMENT is a string, so only a null reference becomes NULL.
                if (parameters.RCOMMENT != null)
                {
                    sqlParameters.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = parameters.RCOMMENT;
                }
                else
                {
                    sqlParameters.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // CATEGORYNO sits between TAIKAINO and KYOGINO as an extra key; binding is by
                // name, so this order does not affect the SQL.
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameters.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = parameters.CATEGORYNO;
                sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                sqlParameters.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                result = command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the stack trace.
                throw;
            }
            return result;
        }
    }

    /// <summary>
    /// バインド変数セット
    /// </summary>
    public class SQL_UPD1804Parameters
    {
        /// <summary>
        /// JYUNI and OPENFLG are the only nullable numeric members.
        /// </summary>
        private Nullable<int> JYUNI_;
        public Nullable<int> JYUNI 
        {
            get { return JYUNI_; }
            set { JYUNI_ = value; }
        }
        /// <summary>
        /// KIROKU, NETTIME, SYUKKETU and KIROKUKUBUN are plain value types and default to 0 if
        /// never set.
        /// </summary>
        private decimal KIROKU_;
        public decimal KIROKU 
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }
        private decimal NETTIME_;
        public decimal NETTIME 
        {
            get { return NETTIME_; }
            set { NETTIME_ = value; }
        }
        private int SYUKKETU_;
        public int SYUKKETU 
        {
            get { return SYUKKETU_; }
            set { SYUKKETU_ = value; }
        }
        private Nullable<int> OPENFLG_;
        public Nullable<int> OPENFLG 
        {
            get { return OPENFLG_; }
            set { OPENFLG_ = value; }
        }
        private decimal KIROKUKUBUN_;
        public decimal KIROKUKUBUN 
        {
            get { return KIROKUKUBUN_; }
            set { KIROKUKUBUN_ = value; }
        }
        /// <summary>
        /// This is the only string member; null maps to NULL.
        /// </summary>
        private string RCOMMENT_;
        public string RCOMMENT 
        {
            get { return RCOMMENT_; }
            set { RCOMMENT_ = value; }
        }
        /// <summary>
        /// The keys default to 0, so an unset one matches rows whose column is 0.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO 
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        /// <summary>
        /// CATEGORYNO is the key that sets this table apart from the other result tables.
        /// </summary>
        private int CATEGORYNO_;
        public int CATEGORYNO 
        {
            get { return CATEGORYNO_; }
            set { CATEGORYNO_ = value; }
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
    }

}
