/*
 * Writes PRINTNO into the TBL_SYOZOKUTI rows whose SYOZOKUTINO matches, either as a number or as
 * SQL NULL. A caller fills an SQL_UPD0106Parameters, passes it to the constructor or the
 * Parameters property, then calls ExecuteQuery, which runs the statement on the inherited
 * Connection and Transaction and returns the affected-row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0106 : QueryEvaluator
    {
        
        private SQL_UPD0106Parameters parameters;
        
        #region 読み書きプロパティ。

        public override string Id
        {
            get { return "SQL_UPD0106"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_SYOZOKUTI SET PRINTNO = @PRINTNO WHERE SYOZOKUTINO = @SYOZOKUTINO"; }
        }

        public SQL_UPD0106Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        

        #region コンストラクタ。メソッド。

        public SQL_UPD0106(SQL_UPD0106Parameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            SqlCommand cmd;
            SqlParameterCollection cParam;

            try
            {
                cmd = new SqlCommand(Query, Connection, Transaction);
                cParam = cmd.Parameters;
                // A null PRINTNO is sent as DBNull.Value because SqlClient treats a parameter
                // whose Value is C# null as not supplied and fails the command; with PRINTNO =
                // null the column becomes NULL, with PRINTNO = 3 it becomes 3.
                if (parameters.PRINTNO.HasValue)
                {
                    cParam.Add("@PRINTNO", SqlDbType.Int).Value = parameters.PRINTNO;
                }
                else
                {
                    cParam.Add("@PRINTNO", SqlDbType.Int).Value = DBNull.Value;
                }
                cParam.Add("@SYOZOKUTINO", SqlDbType.Int).Value = parameters.SYOZOKUTINO;

                // Returns the number of rows changed, so 0 means no row has that SYOZOKUTINO;
                // exceptions reach the caller unchanged through the rethrow below.
                return cmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
    public class SQL_UPD0106Parameters
    {
        private int? PRINTNO_;
        private int SYOZOKUTINO_;

        #region メンバ割り当てプロパティ。

        public int? PRINTNO
        {
            get { return this.PRINTNO_; }
            set { this.PRINTNO_ = value; }
        }

        public int SYOZOKUTINO
        {
            get { return this.SYOZOKUTINO_; }
            set { this.SYOZOKUTINO_ = value; }
        }

        #endregion

    }
}
