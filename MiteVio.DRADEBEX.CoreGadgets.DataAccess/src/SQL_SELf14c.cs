using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELf14c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf14cUnit>
    {
        private SQL_SELf14cParameters parameters;
        protected DataSet resultSet;
        private SQL_SELf14cUnit[] itemsField;
        public override string Id { get { return "SQL_SELf14c"; } }
        public override string Query { get { return "SELECT R.KUMINO AS KUMINO, R.LANE AS LANE, RS.SIGINO AS SIGINO, R.KIROKU AS KIROKU, RS.KIROKU AS SIGIKIROKU, RS.EXTEND1 AS EXTEND1, RS.EXTEND2 AS EXTEND2 FROM TBL_RESULT R LEFT OUTER JOIN TBL_RESULT_SIGI RS ON R.TAIKAINO = RS.TAIKAINO AND R.KYOGINO = RS.KYOGINO AND R.SUBNO = RS.SUBNO AND R.ROUNDNO = RS.ROUNDNO AND R.KUMINO = RS.KUMINO AND R.LANE = RS.LANE WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO AND R.ROUNDNO = @ROUNDNO AND R.KUMINO = @KUMINO AND R.LANE = @LANE  ORDER BY SIGIKIROKU DESC, SIGINO"; } }
        public SQL_SELf14cParameters Parameters { get { return parameters; } set { parameters = value; } }
        public DataSet ResultSet { get { return resultSet; } }
        public SQL_SELf14cUnit this[int index] { get { return Items[index]; } }
        System.Collections.Generic.IEnumerator<SQL_SELf14cUnit>  System.Collections.Generic.IEnumerable<SQL_SELf14cUnit>.GetEnumerator()
        {
            foreach (SQL_SELf14cUnit unit in this.Items)
            {
                yield return unit;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELf14cUnit>).GetEnumerator();	
        }
        public SQL_SELf14c(SQL_SELf14cParameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            SqlDataAdapter dataAdapter = null;
            try
            {
                dataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = dataAdapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection parameters = cmd.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                dataAdapter.Fill(resultSet);
                List<SQL_SELf14cUnit> unitList = new List<SQL_SELf14cUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf14cUnit item = new SQL_SELf14cUnit();
                        unitList.Add(item);
                        item.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        item.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        item.SIGINO = QueryEvaluator.ConvertToInt32(row["SIGINO"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        item.SIGIKIROKU = QueryEvaluator.ConvertToDecimal(row["SIGIKIROKU"]);
                        item.EXTEND1 = QueryEvaluator.ConvertToString(row["EXTEND1"]);
                        item.EXTEND2 = QueryEvaluator.ConvertToString(row["EXTEND2"]);
                    }
                    this.Items = unitList.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf14cUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
}
