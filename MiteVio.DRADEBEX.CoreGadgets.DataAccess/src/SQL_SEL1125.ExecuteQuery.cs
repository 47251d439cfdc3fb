/*
 * Selects SYOZOKUKANA for the TBL_SYOZOKU rows joined to a TBL_KYOGISYA row through SYOZOKUNO1 or
 * SYOZOKUNO2. It binds @TAIKAINO and @KYOGISYANO from the parameters object given to the
 * constructor and stores one SQL_SEL1125Unit per row in Items.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    public partial class SQL_SEL1125
    {
        /// <summary>
        /// Stores the reference as given, so it must be non-null by the time ExecuteQuery reads it,
        /// which happens before the try block.
        /// </summary>
        public SQL_SEL1125(SQL_SEL1125Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = Transaction;
            SqlParameterCollection parameters = command.Parameters;
            parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
            parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;

            try
            {
                adapter.Fill(resultSet);

                List<SQL_SEL1125Unit> unitList = new List<SQL_SEL1125Unit>();
                if (resultSet.Tables.Count > 0)
                {
            		// For example, a competitor whose SYOZOKUNO1 is 3 and SYOZOKUNO2 is 5 yields
            		// two rows, and so two units, when both numbers exist in TBL_SYOZOKU.
            		foreach(DataRow row in resultSet.Tables[0].Rows)
            		{
            			SQL_SEL1125Unit unit = new SQL_SEL1125Unit();
            			unitList.Add(unit);
            			unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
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
