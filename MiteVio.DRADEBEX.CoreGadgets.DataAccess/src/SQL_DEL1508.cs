/*
 * Deletes the TBL_KUMI rows that match TAIKAINO, KYOGINO, SUBNO, ROUNDNO and KUMINO all at once. A
 * SQL_DEL1508Parameters object carries the five ints; it comes in through the constructor and can
 * be replaced through Parameters. ExecuteQuery binds the current values as Int parameters, runs
 * the DELETE on the Connection and Transaction from QueryEvaluator and returns the number of rows
 * removed, 0 when nothing matched.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL1508 : QueryEvaluator
    {
        private SQL_DEL1508Parameters parameters;
        public override string Id
        {
            get { return "SQL_DEL1508"; }
        }
        public override string Query
        {
            get { return "DELETE" +
                         " FROM TBL_KUMI" +
                         " WHERE TAIKAINO = @TAIKAINO" +
                         " AND KYOGINO = @KYOGINO" +
                         " AND SUBNO = @SUBNO" +
                         " AND ROUNDNO = @ROUNDNO" +
                         " AND KUMINO = @KUMINO"; }
        }
        public SQL_DEL1508Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_DEL1508(SQL_DEL1508Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// The parameters object must be non-null when this runs, because its values are read here
        /// and not when the object is constructed.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection commandparams = command.Parameters;

                // Every key has to be equal for a row to go. With KUMINO 2, a row that matches the
                // other four keys but has KUMINO 1 is kept. An unset key binds 0.
                commandparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                commandparams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                commandparams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                commandparams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                commandparams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // throw; rethrows the same exception with its original stack trace.
                throw;
            }
        }
    }

    public class SQL_DEL1508Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
    }
}
