/*
 * Runs a two-parameter select through a data adapter and turns the first returned table into an
 * array of SQL_SELa714Unit objects held in Items. The constructor only stores the parameter
 * object. ExecuteQuery reads that object, binds both values as ints, fills a fresh DataSet and
 * then maps each row, so Items and ResultSet reflect the latest call.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Executes the query <b>SQL_SELa714</b> against the NANS21 Database.
    /// </summary>
    public partial class SQL_SELa714 : QueryEvaluator
    {
        #region Constructor

        /// <summary>
        /// Creates the query with its parameters.
        /// </summary>
        public SQL_SELa714(SQL_SELa714Parameters parameters)
        {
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
            resultSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(Query, this.Connection);
            SqlCommand cmd = adapter.SelectCommand;
            // SqlClient refuses to run a command on a connection with a pending local transaction
            // unless the command carries that transaction.
            cmd.Transaction = this.Transaction;
            SqlParameterCollection parms = cmd.Parameters;
            parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
            adapter.Fill(resultSet);

            List<SQL_SELa714Unit> units = new List<SQL_SELa714Unit>();
            // When Fill yields no table, Items keeps its previous value; an empty table gives an
            // empty array.
            if (resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    SQL_SELa714Unit unit = new SQL_SELa714Unit();
                    units.Add(unit);
                    unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                    unit.LAPNO = QueryEvaluator.ConvertToInt32(row["LAPNO"]);
                    unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                    // Marks ID as present so XmlSerializer writes it for every row.
                    unit.IDSpecified = true;
                    unit.LAPMEI = QueryEvaluator.ConvertToString(row["LAPMEI"]);
                    unit.LAPKANA = QueryEvaluator.ConvertToString(row["LAPKANA"]);
                    unit.BIKOU = QueryEvaluator.ConvertToString(row["BIKOU"]);
                }
                Items = units.ToArray();
            }
            return 0; // select does not affect rows, no count.
        }
        #endregion
    }
}
