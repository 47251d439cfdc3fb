/*
 * Sets KYOGIFLG and ROLLCALLFLG on the TBL_KUMI rows matching four integer keys, taking the values
 * from SQL_UPD1508Parameters. The statement runs on the inherited Connection and Transaction, and
 * ExecuteQuery returns the row count from ExecuteNonQuery.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class SQL_UPD1508 : QueryEvaluator
    {
        private SQL_UPD1508Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD1508"; }
        }

        public override string Query
        {
            get
            {
                // No KUMINO or LANE condition appears, so one call updates every row sharing the
                // four keys. For example, with three such rows the return value is 3.
                return 
                    "UPDATE TBL_KUMI " +
                    "SET KYOGIFLG = @KYOGIFLG, " +
                    "ROLLCALLFLG = @ROLLCALLFLG " +
                    "WHERE TAIKAINO = @TAIKAINO " +
                    "AND KYOGINO = @KYOGINO " +
                    "AND SUBNO = @SUBNO " +
                    "AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_UPD1508Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD1508(SQL_UPD1508Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection list = command.Parameters;

                // An int? holding a value boxes to that int. An empty one is bound as
                // DBNull.Value, so passing null for either flag clears that column to NULL rather
                // than leaving it unchanged.
                if (parameters.KYOGIFLG != null)
                { list.Add("@KYOGIFLG", SqlDbType.Int).Value = parameters.KYOGIFLG; }
                else
                { list.Add("@KYOGIFLG", SqlDbType.Int).Value = DBNull.Value; }

                if (parameters.ROLLCALLFLG != null)
                { list.Add("@ROLLCALLFLG", SqlDbType.Int).Value = parameters.ROLLCALLFLG; }
                else
                { list.Add("@ROLLCALLFLG", SqlDbType.Int).Value = DBNull.Value; }

                list.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                list.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                list.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                // Every parameter the statement names is added before execution, since a name left
                // unbound would make the command fail.
                list.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
