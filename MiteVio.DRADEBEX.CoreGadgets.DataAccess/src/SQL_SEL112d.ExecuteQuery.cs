/*
 * Reads KYOGIFLG from the TBL_KUMI rows that match five integer keys bound from a
 * SQL_SEL112dParameters object, and stores each value as a SQL_SEL112dUnit in Items. The
 * constructor only keeps the parameters reference, while ExecuteQuery builds a fresh adapter,
 * command and DataSet on every call.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    public partial class SQL_SEL112d
    {
        public SQL_SEL112d(SQL_SEL112dParameters parameters)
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
            // Each key is typed SqlDbType.Int and sent as a parameter rather than spliced into the
            // query text, and a key left unset is sent as 0.
            parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
            parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
            parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
            parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
            parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

            try
            {
                adapter.Fill(resultSet);

                List<SQL_SEL112dUnit> unitList = new List<SQL_SEL112dUnit>();
                if (resultSet.Tables.Count > 0)
                {
            		// KYOGIFLGSpecified is not set here and stays false on every unit.
            		foreach(DataRow row in resultSet.Tables[0].Rows)
            		{
            			SQL_SEL112dUnit unit = new SQL_SEL112dUnit();
            			unitList.Add(unit);
            			unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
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
