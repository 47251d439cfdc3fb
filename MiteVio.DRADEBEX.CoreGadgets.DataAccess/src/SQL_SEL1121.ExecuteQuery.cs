/*
 * Runs the fixed, parameterless SELECT over TBL_COMMENT and turns each row of the first result
 * table into a SQL_SEL1121Unit, storing them in Items while keeping the raw DataSet in resultSet.
 * Connection and Transaction are not set here and must be ready before ExecuteQuery is called.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    public partial class SQL_SEL1121
    {
        /// <summary>
        /// クエリ実行
        /// 正常の場合は0を返し、エラー発生時は例外を投げる。
        /// </summary>
        /// <returns>エラーコード(0なら正常)</returns>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
            SqlCommand command = adapter.SelectCommand;
            // Binds the command to the caller's transaction, because SqlCommand refuses to run on
            // a connection with a pending local transaction unless this is set.
            command.Transaction = Transaction;

            try
            {
                adapter.Fill(resultSet);

                List<SQL_SEL1121Unit> unitList = new List<SQL_SEL1121Unit>();
                // With no result table, Items keeps whatever it held before this call.
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1121Unit unit = new SQL_SEL1121Unit();
                        unitList.Add(unit);
                        unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.BUNRUI = ConvertToString(row["BUNRUI"]);
                        unit.UTIWAKE = ConvertToInt32(row["UTIWAKE"]);
                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
                    }
                    Items = unitList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
