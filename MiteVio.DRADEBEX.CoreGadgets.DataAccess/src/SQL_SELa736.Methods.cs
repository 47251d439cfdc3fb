/*
 * Reads KYOGISYAMEI and KYOGISYAKANA from TBL_KYOGISYA for one TAIKAINO and KYOGISYANO pair, and
 * stores each row as a unit in Items. It follows the same flow as SQL_SELa714: the constructor
 * stores the parameters, and ExecuteQuery binds them, fills a DataSet and maps the rows.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Executes the query <b>SQL_SELa736</b> against the NANS21 Database.
    /// </summary>
    public partial class SQL_SELa736 : QueryEvaluator
    {
        #region Constructor

        /// <summary>
        /// Creates the query with its parameters.
        /// </summary>
        public SQL_SELa736(SQL_SELa736Parameters parameters)
        {
            // Parameters must be set before ExecuteQuery runs, because ExecuteQuery dereferences
            // them while binding.
            this.parameters = parameters;
        }
        #endregion

        #region ExecuteQuery method

        /// <summary>
        /// ExecuteQuery method
        /// </summary>
        /// <returns>Always returns 0.</returns>
        public override int ExecuteQuery()
        {
            // A new DataSet per call keeps rows from earlier runs out of ResultSet.
            resultSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(Query, this.Connection);
            SqlCommand cmd = adapter.SelectCommand;
            cmd.Transaction = this.Transaction;
            SqlParameterCollection parms = cmd.Parameters;
            parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            parms.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
            // Fill opens a closed connection for the call and closes it again afterwards.
            adapter.Fill(resultSet);

            List<SQL_SELa736Unit> units = new List<SQL_SELa736Unit>();
            if (resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    SQL_SELa736Unit unit = new SQL_SELa736Unit();
                    units.Add(unit);
                    unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                    unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                }
                Items = units.ToArray();
            }
            // A caller learns whether any row matched from Items, not from this value.
            return 0; // select does not affect rows, no count.
        }
        #endregion
    }
}
