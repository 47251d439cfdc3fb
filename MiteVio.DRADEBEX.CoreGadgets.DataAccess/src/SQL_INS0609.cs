/*
 * Inserts one TBL_RESULT_LAP row from a SQL_INS0609Parameters object. The six int keys are always
 * bound as Int values. NUMBER, KIROKU and KYOGIFLG2 are optional and are bound as DBNull.Value
 * when absent, so their columns get SQL NULL. ExecuteQuery reads the values when it runs, executes
 * the INSERT on the inherited Connection and Transaction, and returns the rows affected.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0609 : QueryEvaluator
    {
        private SQL_INS0609Parameters parameters;
        public override string Id
        {
            get { return "SQL_INS0609"; }
        }
        public override string Query
        {
            // The column list and the VALUES list pair up by position. Adding a column means
            // adding its placeholder at the same spot and a matching Add in ExecuteQuery.
            get { return "INSERT INTO TBL_RESULT_LAP" +
                         " ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LAPNO" +
                         ", NUMBER, KIROKU, KYOGIFLG2 )" +
                         " VALUES" +
                         " ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LAPNO" +
                         ", @NUMBER, @KIROKU, @KYOGIFLG2 )" + ";"; }
        }
        public SQL_INS0609Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_INS0609(SQL_INS0609Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection commandparams = command.Parameters;

                // The key values are plain ints, so unlike the three optional values below they
                // can never be NULL; an unset key is inserted as 0.
                commandparams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                commandparams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                commandparams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                commandparams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                commandparams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                commandparams.Add("@LAPNO", SqlDbType.Int).Value = parameters.LAPNO;

                // SqlClient treats a parameter whose Value is null as not supplied, and the
                // command then fails, so a missing NUMBER is sent as DBNull.Value. An empty string
                // is not null and is stored as an empty string.
                if (parameters.NUMBER != null)
                {
                    commandparams.Add("@NUMBER", SqlDbType.VarChar).Value = parameters.NUMBER;
                }
                else
                {
                    commandparams.Add("@NUMBER", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // For example, a KIROKU of 12.34 binds as Decimal 12.34, while a KIROKU with no
                // value binds DBNull.Value and the column is stored as NULL.
                if (parameters.KIROKU.HasValue)
                {
                    commandparams.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else
                {
                    commandparams.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
                }
                // KYOGIFLG2 follows the same rule: a value such as 1 binds as Int, and no value
                // stores NULL.
                if (parameters.KYOGIFLG2.HasValue)
                {
                    commandparams.Add("@KYOGIFLG2", SqlDbType.Int).Value = parameters.KYOGIFLG2;
                }
                else
                {
                    commandparams.Add("@KYOGIFLG2", SqlDbType.Int).Value = DBNull.Value;
                }

                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // The same exception reaches the caller with its original stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// Holds one row's values. The setters store them unchecked, and a Nullable left unset stays
    /// without a value, which ExecuteQuery turns into NULL.
    /// </summary>
    public class SQL_INS0609Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LAPNO_;
        private string NUMBER_;
        private Nullable<decimal> KIROKU_;
        private Nullable<int> KYOGIFLG2_;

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
        public int LAPNO
        {
            get { return LAPNO_; }
            set { LAPNO_ = value; }
        }
        public string NUMBER
        {
            get { return NUMBER_; }
            set { NUMBER_ = value; }
        }
        public Nullable<decimal> KIROKU
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }
        public Nullable<int> KYOGIFLG2
        {
            get { return KYOGIFLG2_; }
            set { KYOGIFLG2_ = value; }
        }
    }
}
