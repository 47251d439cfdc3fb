/*
 * Runs a one-parameter select on TBL_TAIKAI and copies each returned row into a SQL_SELa201Unit
 * with eleven string columns. The caller builds a SQL_SELa201Parameters, passes it to the
 * constructor, then calls ExecuteQuery. After that, Items, the indexer and enumeration expose the
 * units, and ResultSet exposes the raw DataSet. Connection and Transaction come from the
 * QueryEvaluator base.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public partial class SQL_SELa201
    {
        /// <summary>
        /// The parameters object is kept by reference, so changing TAIKAINO before ExecuteQuery
        /// changes what is queried.
        /// </summary>
        public SQL_SELa201(SQL_SELa201Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            // Each call builds a fresh DataSet, so rows from an earlier run are never mixed into
            // this one.
            resultSet = new DataSet();

            SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = Transaction;

            SqlParameterCollection sqlParameters = command.Parameters;
            // The key is typed as Int and sent as a parameter rather than spliced into the SQL
            // text.
            sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

            adapter.Fill(resultSet);

            List<SQL_SELa201Unit> units = new List<SQL_SELa201Unit>();
            if (resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    SQL_SELa201Unit unit = new SQL_SELa201Unit();
                    units.Add(unit);
                    unit.TAIKAIMEI = ConvertToString(row["TAIKAIMEI"]);
                    unit.SYOSAI = ConvertToString(row["SYOSAI"]);
                    unit.SOUMU = ConvertToString(row["SOUMU"]);
                    unit.SINPAN_TRACK = ConvertToString(row["SINPAN_TRACK"]);
                    unit.SINPAN_JUMP = ConvertToString(row["SINPAN_JUMP"]);
                    unit.SINPAN_THROW = ConvertToString(row["SINPAN_THROW"]);
                    unit.SINPAN_KONSEI = ConvertToString(row["SINPAN_KONSEI"]);
                    unit.SINPAN_KYOSO = ConvertToString(row["SINPAN_KYOSO"]);
                    unit.SINPAN_KYOHO = ConvertToString(row["SINPAN_KYOHO"]);
                    unit.SINPAN_SYOSYUJO = ConvertToString(row["SINPAN_SYOSYUJO"]);
                    unit.KIROKU_SYUNIN = ConvertToString(row["KIROKU_SYUNIN"]);
                }
                Items = units.ToArray();
            }
            return 0;
        }
    }

    public class SQL_SELa201Parameters
    {
        private int TAIKAINO_;    // INT型

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }
}
