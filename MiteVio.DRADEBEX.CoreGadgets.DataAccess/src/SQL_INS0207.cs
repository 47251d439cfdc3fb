/*
 * Inserts one entry row into TBL_SANKAKYOGI, taking the three key values and the optional KIROKU
 * and OPENFLG from the parameters object given at construction or through Parameters. ExecuteQuery
 * builds a new SqlCommand on the Connection and Transaction inherited from QueryEvaluator, so both
 * must be set before it is called, and commit or rollback stays with the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Exception = System.Exception;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0207 : QueryEvaluator
    {
        /// <summary>
        /// Read only when ExecuteQuery runs, so replacing it through Parameters after construction
        /// changes what the next call inserts.
        /// </summary>
        SQL_INS0207Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_INS0207";
            }
        }

        public override string Query
        {
            get{
                // One entry per TAIKAINO, KYOGINO and KYOGISYANO; KIROKU and OPENFLG may be NULL.
                return String.Concat("INSERT INTO TBL_SANKAKYOGI ", 
                    "( TAIKAINO, KYOGINO, KYOGISYANO, KIROKU, OPENFLG ) ",
                    "VALUES ( @TAIKAINO, @KYOGINO, @KYOGISYANO, @KIROKU, @OPENFLG )");
            }
        }

        public SQL_INS0207Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_INS0207(SQL_INS0207Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Runs inside the caller's transaction and returns rows affected, normally 1.
        /// </summary>
        public override int ExecuteQuery()
        {
            SqlConnection currentConnection = this.Connection;
            SqlTransaction currentTransaction = this.Transaction;

            SqlCommand command;
            SqlParameterCollection parameters;

            int returnValue;

            try
            {
                command = new SqlCommand();

                command.Connection = currentConnection;
                // SqlClient rejects a command that lacks the connection's pending transaction, so
                // this must carry the caller's transaction whenever one has been begun.
                command.Transaction = currentTransaction;

                command.CommandText = this.Query;
                parameters = command.Parameters;
                // The three keys are bound with no null check, so they are always sent exactly as
                // given.
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                // A null KIROKU is stored as NULL, which is distinct from a record of 0.
                if( this.parameters.KIROKU != null ){
                    parameters.Add("@KIROKU", SqlDbType.Decimal).Value = this.parameters.KIROKU;
                }else{
					parameters.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value;
                }
                // OPENFLG follows the same rule: null gives NULL, and any int, including 0, is
                // stored as given.
                if( this.parameters.OPENFLG != null ){
                    parameters.Add("@OPENFLG", SqlDbType.Int).Value = this.parameters.OPENFLG;
                }else{
					parameters.Add("@OPENFLG", SqlDbType.Int).Value = DBNull.Value;
                }
                                
                // A duplicate key or any other SQL error reaches the caller unchanged, because the
                // catch below only rethrows.
                returnValue = command.ExecuteNonQuery();

            }catch(Exception){
				throw;
            }

            //成功
            return returnValue;
            
        }
    }
}
