/*
 * Copies the SYUKKETU value from one TBL_LANE row to another row with the same TAIKAINO and
 * KYOGISYANO. The _GATTAI key columns pick the source row and the _MOTO key columns pick the
 * target. ExecuteQuery binds ten parameters from an SQL_UPD1505Parameters object onto a SqlCommand
 * built on the inherited Connection and Transaction. It returns the number of target rows updated.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1505 : QueryEvaluator
    {
        // Binding parameter
        private SQL_UPD1505Parameters parameters;

        // Identifier
        public override String Id { get { return @"SQL_UPD1505"; } }

        // Query
        public override String Query
        {
            get
            {
                // The subquery supplies the new value for each target row. If no source row
                // matches, it yields NULL and SYUKKETU becomes NULL; if more than one matches, SQL
                // Server raises an error. Example: a source row at _GATTAI key (1,2,1,1) holding
                // V, with _MOTO key (3,1,1,1), makes the target row for that KYOGISYANO hold V.
                return @"UPDATE TBL_LANE SET SYUKKETU = (SELECT SYUKKETU FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO_GATTAI AND SUBNO = @SUBNO_GATTAI AND ROUNDNO = @ROUNDNO_GATTAI AND KUMINO = @KUMINO_GATTAI AND KYOGISYANO = @KYOGISYANO) WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO_MOTO AND SUBNO = @SUBNO_MOTO AND ROUNDNO = @ROUNDNO_MOTO AND KUMINO = @KUMINO_MOTO AND KYOGISYANO = @KYOGISYANO";

            }
        }

        // Parameters
        public SQL_UPD1505Parameters Parameters
        {
            set { this.parameters = value; }
            get { return this.parameters; }
        }

        // Constructor
        public SQL_UPD1505(SQL_UPD1505Parameters parameters)
        {
            this.parameters = parameters;
        }

        // Execution
        public override Int32 ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(this.Query , this.Connection , this.Transaction);
                SqlParameterCollection sqlParams = cmd.Parameters;

                // @TAIKAINO is added once but used in both the subquery and the outer WHERE, so
                // the source and target rows always share a TAIKAINO.
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

                sqlParams.Add("@KYOGINO_GATTAI", SqlDbType.Int).Value = this.parameters.KYOGINO_GATTAI;

                sqlParams.Add("@SUBNO_GATTAI", SqlDbType.Int).Value = this.parameters.SUBNO_GATTAI;

                sqlParams.Add("@ROUNDNO_GATTAI", SqlDbType.Int).Value = this.parameters.ROUNDNO_GATTAI;

                sqlParams.Add("@KUMINO_GATTAI", SqlDbType.Int).Value = this.parameters.KUMINO_GATTAI;

                // @KYOGISYANO is also used in both halves. A null is sent as DBNull.Value, and
                // under SQL Server's default ANSI_NULLS setting `= NULL` is never true, so no row
                // is updated.
                if (this.parameters.KYOGISYANO != null)
                {
                    sqlParams.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                }
                else
                {
                    sqlParams.Add("@KYOGISYANO", SqlDbType.Int).Value = System.DBNull.Value;
                }

                sqlParams.Add("@KYOGINO_MOTO", SqlDbType.Int).Value = this.parameters.KYOGINO_MOTO;

                sqlParams.Add("@SUBNO_MOTO", SqlDbType.Int).Value = this.parameters.SUBNO_MOTO;

                sqlParams.Add("@ROUNDNO_MOTO", SqlDbType.Int).Value = this.parameters.ROUNDNO_MOTO;

                sqlParams.Add("@KUMINO_MOTO", SqlDbType.Int).Value = this.parameters.KUMINO_MOTO;


                // Returns 0 when no row matches the _MOTO key.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
