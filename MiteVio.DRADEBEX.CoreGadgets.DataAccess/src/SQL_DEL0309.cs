/*
 * Deletes the TBL_RESULT_SIGI rows that match all four keys: TAIKAINO, KYOGINO, SUBNO and ROUNDNO.
 * The keys come in a SQL_DEL0309Parameters object, passed to the constructor or replaced later
 * through Parameters. ExecuteQuery reads them only when it runs, binds each one as an Int
 * parameter and executes the DELETE on the Connection and Transaction inherited from
 * QueryEvaluator. It returns the number of rows removed, so 0 means that no row matched.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0309 : QueryEvaluator
    {
        private SQL_DEL0309Parameters parameters;
        public override string Id
        {
            get { return "SQL_DEL0309"; }
        }
        public override string Query
        {
            get { return "DELETE" +
                         " FROM TBL_RESULT_SIGI" +
                         " WHERE TAIKAINO = @TAIKAINO" +
                         " AND KYOGINO = @KYOGINO" +
                         " AND SUBNO = @SUBNO" +
                         " AND ROUNDNO = @ROUNDNO"; }
        }
        public SQL_DEL0309Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_DEL0309(SQL_DEL0309Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// The parameters object must not be null. If it is, the first read below throws
        /// NullReferenceException after the command has been built.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection commandparams = command.Parameters;
                
                // The keys are plain ints and can't be NULL, so a key left unset binds 0 and
                // deletes only rows with 0 in that column.
                commandparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                commandparams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                commandparams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                commandparams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_DEL0309Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;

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
    }
}
