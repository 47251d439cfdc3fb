/*
 * Removes every TBL_LANE row for one TAIKAINO, KYOGINO, SUBNO and ROUNDNO, read from a
 * SQL_DEL0305Parameters object. ExecuteQuery builds a SqlCommand on the inherited Connection and
 * Transaction, binds the four keys as Int parameters and returns the count of deleted rows.
 */
using System;
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0305 : QueryEvaluator
    {
        private SQL_DEL0305Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DEL0305";
            }
        }

        public override string Query
        {
            get
            {
                // The trailing space after @KYOGINO matters. Without it, the joined string would
                // read @KYOGINOAND, an undeclared parameter, and the command would fail.
                return "DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO " +
                       "AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_DEL0305Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_DEL0305(SQL_DEL0305Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameterCollection = command.Parameters;
                // Parameters are matched by name, so the order of these Add calls need not follow
                // the placeholders in Query; each name must still match one.
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;

                // Returns the number of lane rows deleted, 0 if none match. Errors from SQL Server
                // are rethrown unchanged by the catch below.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// All four properties are plain ints that default to 0. Nothing here checks their range, so a
    /// negative number passes straight into the WHERE clause.
    /// </summary>
    public class SQL_DEL0305Parameters
    {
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


    }

}
