/*
 * Deletes rows of TBL_SHUPPATSU_KAKUNIN that match four integer keys held in a
 * SQL_DEL019bParameters object. ExecuteQuery binds each key as a typed Int parameter on the
 * inherited Connection and Transaction and returns what ExecuteNonQuery reports.
 */
using System;
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL019b : QueryEvaluator
    {
        private SQL_DEL019bParameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DEL019b";
            }
        }

        public override string Query
        {
            get
            {
                // The four conditions are joined with AND, so a row is removed only when TAIKAINO,
                // KYOGINO, SUBNO and ROUNDNO all match. No other column narrows the match, so
                // every matching row goes in one statement.
                return "DELETE FROM TBL_SHUPPATSU_KAKUNIN WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_DEL019bParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_DEL019b(SQL_DEL019bParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameterCollection = command.Parameters;
                // Each name given to Add must match an @ placeholder in Query exactly, or SQL
                // Server rejects the command. A null parameters object throws
                // NullReferenceException at this first read.
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;

                // Returns the number of rows deleted, or 0 when nothing matches.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Holds the four keys. Each defaults to 0, so a property the caller forgets to set filters on
    /// 0 instead of being left out of the WHERE clause.
    /// </summary>
    public class SQL_DEL019bParameters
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
