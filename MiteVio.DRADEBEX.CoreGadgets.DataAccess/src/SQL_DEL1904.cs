/*
 * Deletes the TBL_SANKAKYOGI_EXTE rows that match TAIKAINO, KYOGISYANO and KYOGINO together. The
 * three ints come from a SQL_DEL1904Parameters object, supplied by the constructor or replaced
 * through Parameters. ExecuteQuery reads them at run time, binds them as Int parameters on the
 * inherited Connection and Transaction, and returns the number of rows removed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1904 : QueryEvaluator
    {
        private SQL_DEL1904Parameters parameters;
        public override string Id
        {
            get { return "SQL_DEL1904"; }
        }
        public override string Query
        {
            get { return "DELETE" +
                         " FROM TBL_SANKAKYOGI_EXTE" +
                         " WHERE TAIKAINO = @TAIKAINO" +
                         " AND KYOGISYANO = @KYOGISYANO" +
                         " AND KYOGINO = @KYOGINO"; }
        }
        public SQL_DEL1904Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_DEL1904(SQL_DEL1904Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection commandparams = command.Parameters;

                // SqlClient binds these by name, so the order of the Add calls need not follow the
                // WHERE clause, but each name must appear in Query. An unset field binds 0.
                commandparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                commandparams.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                commandparams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                // Returns 0, with no error, when no row has all three values.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_DEL1904Parameters
    {
        private int TAIKAINO_;
        private int KYOGISYANO_;
        private int KYOGINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
    }
}
