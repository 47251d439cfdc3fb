/*
 * Deletes the TBL_RESULT_SENSYUTU rows that match five keys together: TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO and KUMINO. The values travel in a SQL_DEL0606Parameters object, given to the
 * constructor or swapped through Parameters. ExecuteQuery reads them at run time, binds each as an
 * Int parameter and runs the DELETE on the inherited Connection and Transaction. It returns the
 * count of deleted rows, which is 0 when no row has all five values.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0606 : QueryEvaluator
    {
        private SQL_DEL0606Parameters parameters;
        public override string Id
        {
            get { return "SQL_DEL0606"; }
        }
        public override string Query
        {
            get { return "DELETE" +
                         " FROM TBL_RESULT_SENSYUTU" +
                         " WHERE TAIKAINO = @TAIKAINO" +
                         " AND KYOGINO = @KYOGINO" +
                         " AND SUBNO = @SUBNO" +
                         " AND ROUNDNO = @ROUNDNO" +
                         " AND KUMINO = @KUMINO"; }
        }
        /// <summary>
        /// Setting this after construction changes what the next ExecuteQuery binds, because the
        /// values are read only when that method runs.
        /// </summary>
        public SQL_DEL0606Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_DEL0606(SQL_DEL0606Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection commandparams = command.Parameters;
                
                // Each name must match a placeholder in Query exactly. An unset int binds 0, not
                // NULL: for example, leaving KUMINO unset deletes only rows whose KUMINO is 0.
                commandparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                commandparams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                commandparams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                commandparams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                // With TAIKAINO 1, KYOGINO 2, SUBNO 1, ROUNDNO 1 and KUMINO 3, a row with KUMINO 4
                // stays.
                commandparams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_DEL0606Parameters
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
