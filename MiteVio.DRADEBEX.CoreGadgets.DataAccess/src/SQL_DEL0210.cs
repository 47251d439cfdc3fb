/*
 * Deletes the TBL_SANKAKYOGI rows of one TAIKAINO whose KYOGISYANO belongs to a TBL_KYOGISYA row
 * with the same TAIKAINO and the given KYOGISYAFLG. Values come from the held
 * SQL_DEL0210Parameters object, read when ExecuteQuery builds its command on the inherited
 * Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0210 : QueryEvaluator
    {
        private SQL_DEL0210Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_DEL0210";
            }
        }

        public override string Query
        {
            get
            {
                // @TAIKAINO appears in both the outer filter and the subquery; the one parameter
                // added below binds both, so the two filters always use the same value.
                return @"DELETE FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO IN (SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE KYOGISYAFLG = @KYOGISYAFLG AND TAIKAINO = @TAIKAINO)";
            }
        }

        public SQL_DEL0210Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public SQL_DEL0210(SQL_DEL0210Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            try
            {
                #region QUERY
                SqlCommand command = new SqlCommand(
                    this.Query,
                    this.Connection,
                    this.Transaction);
                #endregion

                #region PARAMETERS
                SqlParameterCollection sqlParameters = command.Parameters;

                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                // A null KYOGISYAFLG is sent as DBNull; under the default ANSI_NULLS ON,
                // KYOGISYAFLG = NULL matches no row, so the subquery is empty and nothing is
                // deleted.
                if (this.parameters.KYOGISYAFLG.HasValue)
                {
                    sqlParameters.Add("@KYOGISYAFLG", SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
                }
                else
                {
                    sqlParameters.Add("@KYOGISYAFLG", SqlDbType.Int).Value = DBNull.Value;
                }
                #endregion

                // Returns the number of TBL_SANKAKYOGI rows deleted.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
