/*
 * Fetches SYOZOKUTIKANA from TBL_SYOZOKUTI for one SYOZOKUTINO taken from the parameters object.
 * It fills Items with one SQL_SEL1128Unit per returned row and keeps the raw DataSet in resultSet.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    public partial class SQL_SEL1128
    {
        public SQL_SEL1128(SQL_SEL1128Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = Transaction;
            // This local collection shadows the parameters field, so the next line has to reach
            // the field through this.parameters.
            SqlParameterCollection parameters = command.Parameters;
            parameters.Add("@SYOZOKUTINO", SqlDbType.Int).Value = this.parameters.SYOZOKUTINO;

            try
            {
                adapter.Fill(resultSet);

                List<SQL_SEL1128Unit> unitList = new List<SQL_SEL1128Unit>();
                // A query that matches nothing still produces an empty table, so Items becomes an
                // empty array rather than keeping its earlier value.
                if (resultSet.Tables.Count > 0)
                {
            		foreach(DataRow row in resultSet.Tables[0].Rows)
            		{
            			SQL_SEL1128Unit unit = new SQL_SEL1128Unit();
            			unitList.Add(unit);
            			unit.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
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
