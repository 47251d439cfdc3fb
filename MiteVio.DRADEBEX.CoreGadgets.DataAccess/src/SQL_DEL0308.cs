/*
 * Deletes the TBL_FURYOKU rows matching one TAIKAINO, KYOGINO, SUBNO and ROUNDNO combination.
 * SQL_DEL0308Parameters holds the four keys as nullable ints. SQL_DEL0308 binds each key as an Int
 * parameter, sending DBNull when the key is null, and runs the delete on the inherited Connection
 * and Transaction, returning the affected row count.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0308Parameters
    {
        /// <summary>
        /// Each key is nullable, so an unset key stays null instead of defaulting to 0.
        /// </summary>
        private int? TAIKAINO_;
        public int? TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int? KYOGINO_;
        public int? KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        private int? SUBNO_;
        public int? SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        private int? ROUNDNO_;
        public int? ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
    }

    public class SQL_DEL0308 : QueryEvaluator
    {
        private SQL_DEL0308Parameters parameters;

        public override string Id { get { return "SQL_DEL0308"; } }
        public override string Query { get { return @"DELETE FROM TBL_FURYOKU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO"; } }

        public SQL_DEL0308Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        
        /// <summary>
        /// Only the reference is kept. A null argument fails on the first key check in
        /// ExecuteQuery, not here.
        /// </summary>
        public SQL_DEL0308(SQL_DEL0308Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection p = command.Parameters;

                // A null key is bound as DBNull. Under the default ANSI_NULLS ON setting, "column
                // = NULL" is never true, so any null key makes the delete match and return 0 rows.
                // For example, keys (5, 2, 0, null) delete nothing.
                if (parameters.TAIKAINO != null)
                    p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                else
                    p.Add("@TAIKAINO", SqlDbType.Int).Value = DBNull.Value;

                if (parameters.KYOGINO != null)
                    p.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                else
                    p.Add("@KYOGINO", SqlDbType.Int).Value = DBNull.Value;

                if (parameters.SUBNO != null)
                    p.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                else
                    p.Add("@SUBNO", SqlDbType.Int).Value = DBNull.Value;

                // All four parameters are always added, whatever their values, so every
                // placeholder in Query is bound before execution.
                if(parameters.ROUNDNO !=null)
                    p.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                else
                    p.Add("@ROUNDNO", SqlDbType.Int).Value = DBNull.Value;

                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
