/*
 * Reads TBL_ROUND rows that match four integer keys and turns each row into a SQL_SELa204Unit
 * holding one string, three ints and one decimal. Construct it with SQL_SELa204Parameters, call
 * ExecuteQuery, then read Items or the indexer. The raw DataSet stays available through ResultSet.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public partial class SQL_SELa204
    {
        public SQL_SELa204(SQL_SELa204Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
            SqlCommand command = adapter.SelectCommand;
            // Binds the command to the base class's transaction, because SqlClient refuses to run
            // a command on a connection with a pending local transaction unless the command is
            // assigned to it.
            command.Transaction = Transaction;

            SqlParameterCollection sqlParameters = command.Parameters;
            // All four keys must match. With TAIKAINO 1, KYOGINO 2, ROUNDNO 1 and SUBNO 0, only
            // rows holding exactly those values come back, and an unset key is 0, not a wildcard.
            sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
            sqlParameters.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
            sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

            adapter.Fill(resultSet);

            List<SQL_SELa204Unit> units = new List<SQL_SELa204Unit>();
            if (resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    SQL_SELa204Unit unit = new SQL_SELa204Unit();
                    units.Add(unit);
                    unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                    unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                    unit.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
                    unit.PLUS = ConvertToInt32(row["PLUS"]);
                    unit.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                }
                Items = units.ToArray();
            }
            // The return value is 0 whatever the row count, so callers learn the count from Items.
            return 0;
        }
    }

    public class SQL_SELa204Parameters
    {
        private int TAIKAINO_;    // INT型
        private int KYOGINO_;     // INT型
        private int ROUNDNO_;     // INT型
        private int SUBNO_;       // INT型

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

        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
    }
}
