/*
 * Creates blank TBL_RESULT rows for one KUMINO by copying the key columns and LANE of every
 * matching TBL_LANE row. The remaining result columns are filled with zeros and empty strings. The
 * five keys come from an SQL_INS0603Parameters object and are bound as Int parameters on a new
 * SqlCommand that uses the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0603 : QueryEvaluator
    {
        SQL_INS0603Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_INS0603";
            }
        }

        public override string Query
        {
            get
            {
                // INSERT with SELECT writes one TBL_RESULT row per selected TBL_LANE row, so the
                // count follows the lanes. If TBL_LANE holds 8 rows for the given keys, 8 rows are
                // inserted and ExecuteQuery returns 8. With no matching rows it inserts nothing
                // and returns 0.
                return "INSERT INTO TBL_RESULT( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, " +
                    "RCOMMENT, PLUS, RANK, SANKOKIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5 ) SELECT TAIKAINO, " +
                    "KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, 0,0,'',0,0,0,'','','','','' FROM TBL_LANE WHERE TAIKAINO = " +
                    "@TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }

        public SQL_INS0603Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_INS0603(SQL_INS0603Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            SqlConnection currentConnection = this.Connection;
            SqlTransaction currentTransaction = this.Transaction;

            SqlCommand command;
            SqlParameterCollection parameters;

            int returnValue;

            try
            {
                command = new SqlCommand();

                command.Connection = currentConnection;
                command.Transaction = currentTransaction;

                command.CommandText = this.Query;
                parameters = command.Parameters;
                // All five keys must match in the WHERE clause. They are plain ints, so none is
                // ever sent as NULL.
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

                returnValue = command.ExecuteNonQuery();

            }catch(Exception){
				throw;
            }

            //成功
            return returnValue;
            
        }
    }
}
