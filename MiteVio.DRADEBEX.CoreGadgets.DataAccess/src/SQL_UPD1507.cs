/*
 * Updates seven columns of TBL_RESULT_LAP for the row matched on TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO, KUMINO and LAPNO: KIROKU, NUMBER, RCOMMENT, KYOGIFLG, HOST, KYOGIFLG2 and HOST2.
 * SQL_UPD1507 holds the SQL text and a SQL_UPD1507Parameters object. ExecuteQuery binds each SET
 * value, or DBNull.Value when it is empty, then the six keys, and returns the affected row count.
 * Every written column can be set to NULL, because each SET value is nullable or a reference
 * string.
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
    public class SQL_UPD1507 : QueryEvaluator
    {

       
        public SQL_UPD1507(SQL_UPD1507Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// This field is read when ExecuteQuery runs, so a set replaced through Parameters before
        /// then is the one bound; a null set throws NullReferenceException.
        /// </summary>
        private SQL_UPD1507Parameters parameters;

        public override string Id { get{return @"SQL_UPD1507"; } }
        
        /// <summary>
        /// Every SET column is overwritten on each call, so a caller that wants to change only one
        /// column still has to supply the current values of the other six; any of them left null
        /// becomes NULL.
        /// </summary>
        public override string Query { get { return @"UPDATE TBL_RESULT_LAP SET KIROKU = @KIROKU, NUMBER = @NUMBER, RCOMMENT = @RCOMMENT, KYOGIFLG = @KYOGIFLG, HOST = @HOST, KYOGIFLG2 = @KYOGIFLG2, HOST2 = @HOST2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LAPNO = @LAPNO"; } }
        
        public SQL_UPD1507Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Binds thirteen named parameters on the inherited Connection and Transaction and returns
        /// ExecuteNonQuery's row count, which is 0 when no row has that LAPNO under the other keys.
        /// </summary>
        public override int ExecuteQuery()
        {
            int result;
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection sqlParameters = command.Parameters;
                // The nullable numeric members (KIROKU, KYOGIFLG, KYOGIFLG2) are tested with
                // HasValue; the string members are compared to null.
                if (parameters.KIROKU.HasValue)
                {
                    sqlParameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else
                {
                    sqlParameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                // NUMBER is a string sent as VarChar; only a null reference becomes NULL.
                if (parameters.NUMBER != null)
                {
                    sqlParameters.Add("@NUMBER", System.Data.SqlDbType.VarChar).Value = parameters.NUMBER;
                }
                else
                {
                    sqlParameters.Add("@NUMBER", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (parameters.RCOMMENT != null)
                {
                    sqlParameters.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = parameters.RCOMMENT;
                }
                else
                {
                    sqlParameters.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // KYOGIFLG and KYOGIFLG2 are bound separately, so one can be set while the other
                // is cleared, for example KYOGIFLG = 1 with an empty KYOGIFLG2 writes 1 and NULL.
                if (parameters.KYOGIFLG.HasValue)
                {
                    sqlParameters.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = parameters.KYOGIFLG;
                }
                else
                {
                    sqlParameters.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // HOST and HOST2 go through the same null check as NUMBER and RCOMMENT.
                if (parameters.HOST != null)
                {
                    sqlParameters.Add("@HOST", System.Data.SqlDbType.VarChar).Value = parameters.HOST;
                }
                else
                {
                    sqlParameters.Add("@HOST", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (parameters.KYOGIFLG2.HasValue)
                {
                    sqlParameters.Add("@KYOGIFLG2", System.Data.SqlDbType.Int).Value = parameters.KYOGIFLG2;
                }
                else
                {
                    sqlParameters.Add("@KYOGIFLG2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.HOST2 != null)
                {
                    sqlParameters.Add("@HOST2", System.Data.SqlDbType.VarChar).Value = parameters.HOST2;
                }
                else
                {
                    sqlParameters.Add("@HOST2", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // The keys are plain int and are always bound as values; LAPNO replaces the LANE
                // key that other result updates use.
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                sqlParameters.Add("@LAPNO", System.Data.SqlDbType.Int).Value = parameters.LAPNO;
                result = command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace; no handling happens here.
                throw;
            }
            return result;
        }
    }

    /// <summary>
    /// バインド変数セット
    /// </summary>
    public class SQL_UPD1507Parameters
    {
        /// <summary>
        /// The seven members down to HOST2 correspond to the SET list; each can be empty and be
        /// written as NULL.
        /// </summary>
        private Nullable<decimal> KIROKU_;
        public Nullable<decimal> KIROKU 
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }
        private string NUMBER_;
        public string NUMBER 
        {
            get { return NUMBER_; }
            set { NUMBER_ = value; }
        }
        private string RCOMMENT_;
        public string RCOMMENT 
        {
            get { return RCOMMENT_; }
            set { RCOMMENT_ = value; }
        }
        private Nullable<int> KYOGIFLG_;
        public Nullable<int> KYOGIFLG 
        {
            get { return KYOGIFLG_; }
            set { KYOGIFLG_ = value; }
        }
        private string HOST_;
        public string HOST 
        {
            get { return HOST_; }
            set { HOST_ = value; }
        }
        /// <summary>
        /// The second flag, independent of KYOGIFLG.
        /// </summary>
        private Nullable<int> KYOGIFLG2_;
        public Nullable<int> KYOGIFLG2 
        {
            get { return KYOGIFLG2_; }
            set { KYOGIFLG2_ = value; }
        }
        private string HOST2_;
        public string HOST2 
        {
            get { return HOST2_; }
            set { HOST2_ = value; }
        }
        /// <summary>
        /// The keys default to 0, so an unset one makes the update look for 0 in that column.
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
        /// <summary>
        /// LAPNO is the key that picks the lap row within the heat.
        /// </summary>
        private int LAPNO_;
        public int LAPNO 
        {
            get { return LAPNO_; }
            set { LAPNO_ = value; }
        }
    }

}
