/*
 * Rewrites nine value columns of the TBL_RSYUKEI_KOBETU rows matched by eight integer keys, and
 * stamps UPDATE_DATE. ExecuteQuery binds every value from SQL_UPD1805Parameters to a command on
 * the inherited Connection and Transaction. TUKAJYUNI, KUKANJYUNI and RCOMMENT are checked for
 * null and sent as DBNull.Value when empty; the other six values are bound directly as Decimal.
 * The method returns the affected-row count, and any exception is rethrown unchanged.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class SQL_UPD1805 : QueryEvaluator
    {
        private SQL_UPD1805Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD1805"; }
        }

        public override string Query
        {
            get
            {
                // UPDATE_DATE takes the database server's clock through GETDATE(), not a value
                // from the caller, so it needs no parameter.
                return 
                    "UPDATE TBL_RSYUKEI_KOBETU " +
                    "SET TUKAJYUNI = @TUKAJYUNI, " +
                    "TUKAKIROKU = @TUKAKIROKU, " +
                    "TUKAKIROKUKUBUN = @TUKAKIROKUKUBUN, " +
                    "TUKANETTIME = @TUKANETTIME, " +
                    "KUKANJYUNI = @KUKANJYUNI, " +
                    "KUKANKIROKU = @KUKANKIROKU, " +
                    "KUKANKIROKUKUBUN = @KUKANKIROKUKUBUN, " +
                    "JYUSHINJIKOKU = @JYUSHINJIKOKU, " +
                    "RCOMMENT = @RCOMMENT, " +
                    "UPDATE_DATE = GETDATE() " +
                    "WHERE TAIKAINO = @TAIKAINO " +
                    "AND CATEGORYNO = @CATEGORYNO " +
                    "AND KANMONNO = @KANMONNO " +
                    "AND KYOGINO = @KYOGINO " +
                    "AND SUBNO= @SUBNO " +
                    "AND KYOGINO = @KYOGINO " +
                    "AND SUBNO = @SUBNO " +
                    "AND ROUNDNO = @ROUNDNO " +
                    "AND KUMINO = @KUMINO " +
                    "AND LANE = @LANE";
            }
        }

        public SQL_UPD1805Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD1805(SQL_UPD1805Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection list = command.Parameters;

                // Each null check sends DBNull.Value when the value is null, so a missing rank
                // clears its column. Setting a null Value on the parameter instead would count as
                // not supplied.
                if (parameters.TUKAJYUNI != null)
                { list.Add("@TUKAJYUNI", SqlDbType.Int).Value = parameters.TUKAJYUNI; }
                else
                { list.Add("@TUKAJYUNI", SqlDbType.Int).Value = DBNull.Value; }

                // These Decimal values are assigned without a null check, so whatever the
                // parameters object holds is handed to SqlClient as it is.
                list.Add("@TUKAKIROKU", SqlDbType.Decimal).Value = parameters.TUKAKIROKU;
                list.Add("@TUKAKIROKUKUBUN", SqlDbType.Decimal).Value = parameters.TUKAKIROKUKUBUN;
                list.Add("@TUKANETTIME", SqlDbType.Decimal).Value = parameters.TUKANETTIME;

                if (parameters.KUKANJYUNI != null)
                { list.Add("@KUKANJYUNI", SqlDbType.Int).Value = parameters.KUKANJYUNI; }
                else
                { list.Add("@KUKANJYUNI", SqlDbType.Int).Value = DBNull.Value; }

                list.Add("@KUKANKIROKU", SqlDbType.Decimal).Value = parameters.KUKANKIROKU;
                list.Add("@KUKANKIROKUKUBUN", SqlDbType.Decimal).Value = parameters.KUKANKIROKUKUBUN;
                // JYUSHINJIKOKU is bound as Decimal like the other six directly assigned values,
                // not as a date type.
                list.Add("@JYUSHINJIKOKU", SqlDbType.Decimal).Value = parameters.JYUSHINJIKOKU;

                if (parameters.RCOMMENT != null)
                { list.Add("@RCOMMENT", SqlDbType.VarChar).Value = parameters.RCOMMENT; }
                else
                { list.Add("@RCOMMENT", SqlDbType.VarChar).Value = DBNull.Value; }

                // Key parameters are bound as Int, and a row is updated only when all eight key
                // columns equal the values given.
                list.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                list.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;
                list.Add("@KANMONNO", SqlDbType.Int).Value = parameters.KANMONNO;
                list.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                list.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                list.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                list.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                list.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                // The count is 0 when no row matches, which raises nothing here.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
