/*
 * Inserts one row into TBL_ANY_TIMERACE with two int keys and two text values taken from an
 * SQL_INS0e02Parameters object. ExecuteQuery binds the ints directly and maps each null string to
 * DBNull.Value so that column receives SQL NULL. It then runs the insert on the inherited
 * Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0e02 : QueryEvaluator
    {
        public SQL_INS0e02(SQL_INS0e02Parameters parameters)
        {
            this.parameters = parameters;
        }

        private SQL_INS0e02Parameters parameters;

        /// <summary>
        /// Parameters
        /// </summary>
        public SQL_INS0e02Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public override string Id
        {
            get { return "SQL_INS0e02"; }
        }

        public override string Query
        {
            get
            {
                // Four columns and four @names in matching order; each name must also appear in a
                // prms.Add call below.
                return "INSERT INTO TBL_ANY_TIMERACE (TAIKAINO, SYUKEINO, SYUKEIMEI, SYUKEIMEI_E) VALUES (@TAIKAINO, @SYUKEINO, @SYUKEIMEI, @SYUKEIMEI_E)";
            }
        }

        public override int ExecuteQuery()
        {
            // 戻り値
            int result = -1;
            #region ExecuteQuery
            // ExecuteQuery
            try
            {
                // 準備処理
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prms.Add("@SYUKEINO", SqlDbType.Int).Value = this.parameters.SYUKEINO;
                // A SqlParameter with a null Value counts as not supplied and the command fails,
                // so a null SYUKEIMEI becomes DBNull.Value; only a null reference is mapped, and
                // any other string is sent as given.
                if (this.parameters.SYUKEIMEI != null)
                {
                    // No Size is set on this VarChar parameter, so SqlClient infers the length
                    // from the value.
                    prms.Add("@SYUKEIMEI", SqlDbType.VarChar).Value = this.parameters.SYUKEIMEI;
                }
                else
                {
                    prms.Add("@SYUKEIMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // The same null-to-DBNull rule as SYUKEIMEI, checked on its own, so either text
                // column may be NULL while the other holds text.
                if (this.parameters.SYUKEIMEI_E != null)
                {
                    prms.Add("@SYUKEIMEI_E", SqlDbType.VarChar).Value = this.parameters.SYUKEIMEI_E;
                }
                else
                {
                    prms.Add("@SYUKEIMEI_E", SqlDbType.VarChar).Value = DBNull.Value;
                }

                // クエリの実行
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows the original exception with its stack trace.
                throw;
            }
            #endregion
            // 戻り値を返す
            return result;
        }
    }

    public class SQL_INS0e02Parameters
    {
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int TAIKAINO_;

        public int SYUKEINO
        {
            get { return SYUKEINO_; }
            set { SYUKEINO_ = value; }
        }
        private int SYUKEINO_;

        public string SYUKEIMEI
        {
            get { return SYUKEIMEI_; }
            set { SYUKEIMEI_ = value; }
        }
        private string SYUKEIMEI_;

        public string SYUKEIMEI_E
        {
            get { return SYUKEIMEI_E_; }
            set { SYUKEIMEI_E_ = value; }
        }
        private string SYUKEIMEI_E_;
    }
}
