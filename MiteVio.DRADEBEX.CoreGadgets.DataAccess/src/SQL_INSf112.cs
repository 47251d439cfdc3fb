/*
 * Inserts one row into TBL_KUMI from a SQL_INSf112Parameters object, binding each of the fourteen
 * columns to a named SQL parameter. The caller builds the parameters and passes them to the
 * constructor or the Parameters setter. It also sets Connection and Transaction through the
 * QueryEvaluator base before calling ExecuteQuery. Values left null in the parameters object are
 * sent as DBNull, so the matching column is written as SQL NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Schema;
    using System.ComponentModel.Design;
	using System.Windows.Forms;

    /// <summary>
    /// The instance keeps its parameters between calls, so each ExecuteQuery call runs the same
    /// insert again with the same values until Parameters is replaced.
    /// </summary>
    public class SQL_INSf112:
		QueryEvaluator
    {
        public override string Id
        {
            get
            {
                return "SQL_INSf112";
            }
        }

        public override string Query
        {
            get
            {
			
                // The column list and the VALUES list pair up by position. Each @name here must be
                // added to the command in ExecuteQuery, or SqlClient reports that parameter as not
                // supplied.
                return @"INSERT INTO TBL_KUMI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KAISI, SYOSYU, BASYO, ROLLCALLFLG, KYOGIFLG, HOST, STARTTIME, LAPFLG, KINOUFLG) VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @KAISI, @SYOSYU, @BASYO, @ROLLCALLFLG, @KYOGIFLG, @HOST, @STARTTIME, @LAPFLG, @KINOUFLG)";
            }
        }

        private SQL_INSf112Parameters parameters;
        public SQL_INSf112Parameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        /// <summary>
        /// The parameters are stored as given, with no null check. ExecuteQuery reads from them
        /// directly, so they must be set before that call.
        /// </summary>
        public SQL_INSf112(SQL_INSf112Parameters parameters)
        {
            this.parameters = parameters;
        }
		
        public override int ExecuteQuery()
        {
            try
            {
                // The command needs an open Connection. When a transaction is pending on that
                // connection, the command must be enlisted in it, which is why Transaction is
                // passed here.
                SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection sqlParams = cmd.Parameters;

                // The five key values are plain int, so they are always bound; one that was never
                // set goes in as 0.
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                sqlParams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

                sqlParams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;

                sqlParams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

                // A null string is swapped for DBNull.Value because SqlClient treats a parameter
                // whose Value is null as missing, not as SQL NULL.
                if (parameters.KAISI != null)
                {
                    sqlParams.Add("@KAISI", SqlDbType.VarChar).Value = parameters.KAISI;
                }

                else
                {
                    sqlParams.Add("@KAISI", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (parameters.SYOSYU != null)
                {
                    sqlParams.Add("@SYOSYU", SqlDbType.VarChar).Value = parameters.SYOSYU;
                }

                else
                {
                    sqlParams.Add("@SYOSYU", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (parameters.BASYO != null)
                {
                    sqlParams.Add("@BASYO", SqlDbType.VarChar).Value = parameters.BASYO;
                }

                else
                {
                    sqlParams.Add("@BASYO", SqlDbType.VarChar).Value = DBNull.Value;
                }

                // Nullable ints use the same pattern: without a value they compare equal to null
                // and become DBNull; otherwise the boxed int is sent.
                if (parameters.ROLLCALLFLG != null)
                {
                    sqlParams.Add("@ROLLCALLFLG", SqlDbType.Int).Value = parameters.ROLLCALLFLG;
                }

                else
                {
                    sqlParams.Add("@ROLLCALLFLG", SqlDbType.Int).Value = DBNull.Value;
                }

                if (parameters.KYOGIFLG != null)
                {
                    sqlParams.Add("@KYOGIFLG", SqlDbType.Int).Value = parameters.KYOGIFLG;
                }

                else
                {
                    sqlParams.Add("@KYOGIFLG", SqlDbType.Int).Value = DBNull.Value;
                }

                if (parameters.HOST != null)
                {
                    sqlParams.Add("@HOST", SqlDbType.VarChar).Value = parameters.HOST;
                }

                else
                {
                    sqlParams.Add("@HOST", SqlDbType.VarChar).Value = DBNull.Value;
                }

                if (parameters.STARTTIME != null)
                {
                    // STARTTIME is a nullable decimal, so 12.5 is sent as Decimal 12.5 and an
                    // unset value as NULL.
                    sqlParams.Add("@STARTTIME", SqlDbType.Decimal).Value = parameters.STARTTIME;
                }

                else
                {
                    sqlParams.Add("@STARTTIME", SqlDbType.Decimal).Value = DBNull.Value;
                }

                if (parameters.LAPFLG != null)
                {
                    sqlParams.Add("@LAPFLG", SqlDbType.Int).Value = parameters.LAPFLG;
                }

                else
                {
                    sqlParams.Add("@LAPFLG", SqlDbType.Int).Value = DBNull.Value;
                }

                if (parameters.KINOUFLG != null)
                {
                    sqlParams.Add("@KINOUFLG", SqlDbType.Int).Value = parameters.KINOUFLG;
                }

                else
                {
                    sqlParams.Add("@KINOUFLG", SqlDbType.Int).Value = DBNull.Value;
                }

				// Returns the affected-row count that ExecuteNonQuery reports, normally 1 for this
				// single-row insert.
				return cmd.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
			
				// The bare throw rethrows with the original stack trace. Nothing is rolled back
				// here, so transaction handling is left to whoever owns Transaction.
				throw;
            }

        }

    }
}
