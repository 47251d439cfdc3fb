/*
 * Inserts one row into TBL_FREELAYOUT from an SQL_INS1302Parameters object: two int keys, a
 * nullable text and a nullable int. ExecuteQuery turns each null into DBNull.Value, binds the
 * remaining values, and runs the insert on the inherited Connection and Transaction. The fifth
 * value is always the SQL literal NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS1302 : QueryEvaluator
    {
        public SQL_INS1302(SQL_INS1302Parameters parameters)
        {
            this.parameters = parameters;
        }

        private SQL_INS1302Parameters parameters;

        /// <summary>
        /// Parameters
        /// </summary>
        public SQL_INS1302Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public override string Id
        {
            get { return "SQL_INS1302"; }
        }

        public override string Query
        {
            get
            {
                // No column list is given, so the five values fill the table's columns in their
                // declared order; the count and order here must match the table definition, and
                // reordering its columns changes where each value lands.
                return "INSERT INTO TBL_FREELAYOUT VALUES(@DENKONO,@LAYOUTNO,@LAYOUTMEI,@BGCOLOR,NULL)";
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
                prms.Add("@DENKONO", SqlDbType.Int).Value = this.parameters.DENKONO;
                prms.Add("@LAYOUTNO", SqlDbType.Int).Value = this.parameters.LAYOUTNO;
                // A null LAYOUTMEI is stored as SQL NULL; any other string is sent as given.
                if (this.parameters.LAYOUTMEI != null)
                {
                    prms.Add("@LAYOUTMEI", SqlDbType.VarChar).Value = this.parameters.LAYOUTMEI;
                }
                else
                {
                    prms.Add("@LAYOUTMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // BGCOLOR is int?, so a value such as 255 binds as 255, while null becomes
                // DBNull.Value because a null Value would leave the parameter unsupplied.
                if (this.parameters.BGCOLOR != null)
                {
                    prms.Add("@BGCOLOR", SqlDbType.Int).Value = this.parameters.BGCOLOR;
                }
                else
                {
                    prms.Add("@BGCOLOR", SqlDbType.Int).Value = DBNull.Value;
                }

                // クエリの実行
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows unchanged.
                throw;
            }
            #endregion
            // 戻り値を返す
            return result;
        }
    }

    /// <summary>
    /// Property bag read by ExecuteQuery; DENKONO and LAYOUTNO default to 0 when not set, and
    /// LAYOUTMEI and BGCOLOR default to null.
    /// </summary>
    public class SQL_INS1302Parameters
    {
        public int DENKONO
        {
            get { return DENKONO_; }
            set { DENKONO_ = value; }
        }
        private int DENKONO_;

        public int LAYOUTNO
        {
            get { return LAYOUTNO_; }
            set { LAYOUTNO_ = value; }
        }
        private int LAYOUTNO_;

        public string LAYOUTMEI
        {
            get { return LAYOUTMEI_; }
            set { LAYOUTMEI_ = value; }
        }
        private string LAYOUTMEI_;

        public int? BGCOLOR
        {
            get { return BGCOLOR_; }
            set { BGCOLOR_ = value; }
        }
        private int? BGCOLOR_;
    }
}
