/*
 * Selects TBL_RESULT rows for one round, left-joined through TBL_LANE to TBL_KYOGISYA and from
 * there to TBL_SYOZOKU. The rows are limited to up to three PLUS values and sorted by PLUS then
 * RANK. Each row becomes a SQL_SELa207Unit. The caller fills SQL_SELa207Parameters, constructs the
 * evaluator with it and calls ExecuteQuery, after which Items exposes the units.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public partial class SQL_SELa207
    {
        public SQL_SELa207(SQL_SELa207Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = Transaction;

            SqlParameterCollection sqlParameters = command.Parameters;
            sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
            sqlParameters.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
            sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
            // A null PLUS_n is sent as DBNull, and under standard SQL comparison A.PLUS = NULL is
            // never true, so that slot matches nothing. With PLUS_1 = 1, PLUS_2 = 2 and PLUS_3
            // null, only rows whose PLUS is 1 or 2 are returned; leaving all three null returns no
            // rows.
            sqlParameters.Add("@PLUS_1", SqlDbType.Int).Value =
                parameters.PLUS_1.HasValue ? (object)parameters.PLUS_1.Value : DBNull.Value;
            sqlParameters.Add("@PLUS_2", SqlDbType.Int).Value =
                parameters.PLUS_2.HasValue ? (object)parameters.PLUS_2.Value : DBNull.Value;
            sqlParameters.Add("@PLUS_3", SqlDbType.Int).Value =
                parameters.PLUS_3.HasValue ? (object)parameters.PLUS_3.Value : DBNull.Value;

            adapter.Fill(resultSet);

            List<SQL_SELa207Unit> units = new List<SQL_SELa207Unit>();
            if (resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    SQL_SELa207Unit unit = new SQL_SELa207Unit();
                    units.Add(unit);
                    unit.RANK = ConvertToInt32(row["RANK"]);
                    unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                    unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                    unit.LANE = ConvertToInt32(row["LANE"]);
                    unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                    // NUMBER1 through SYOZOKUMEI come from the left-joined tables, so they are
                    // null in the row when a result has no matching TBL_LANE or TBL_KYOGISYA row.
                    // How that null lands in the unit depends on the base class's converters.
                    unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                    unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                    unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                    unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                    unit.SEINEN = ConvertToString(row["SEINEN"]);
                    unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                    unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                    unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                    unit.PLUS = ConvertToInt32(row["PLUS"]);
                }
                // Rows are appended in the order the DataTable holds them, so Items follows the
                // query's ORDER BY PLUS, RANK.
                Items = units.ToArray();
            }
            return 0;
        }
    }

    public class SQL_SELa207Parameters
    {
        private int TAIKAINO_;    // INT型
        private int KYOGINO_;     // INT型
        private int ROUNDNO_;     // INT型
        private int SUBNO_;       // INT型
        /// <summary>
        /// These three are nullable, unlike the four keys above, so an unused PLUS slot can be left
        /// out of the filter instead of matching 0.
        /// </summary>
        private int? PLUS_1_;      // INT型（Nullable）
        private int? PLUS_2_;      // INT型（Nullable）
        private int? PLUS_3_;      // INT型（Nullable）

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

        public int? PLUS_1
        {
            get { return PLUS_1_; }
            set { PLUS_1_ = value; }
        }

        public int? PLUS_2
        {
            get { return PLUS_2_; }
            set { PLUS_2_ = value; }
        }

        public int? PLUS_3
        {
            get { return PLUS_3_; }
            set { PLUS_3_ = value; }
        }
    }
}
