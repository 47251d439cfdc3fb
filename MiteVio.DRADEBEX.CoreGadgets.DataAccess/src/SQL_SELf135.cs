using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELf135 : QueryEvaluator, IEnumerable<SQL_SELf135Unit> {
		private SQL_SELf135Unit[] itemsField;
		
		private SQL_SELf135Parameters parameters;
		protected DataSet resultSet = null;
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf135Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		public override string Id {
			get {return "SQL_SELf135";}
		}

		public override string Query {
			get {
				string queryString;
queryString  = "SELECT L.LANE, L.SYUKKETU, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, ";
queryString += "K.KYOGISYAKANA, K.KOJINSYOZOKUTIMEI, K.GAKUNEN, K.SEINEN, ";
queryString += "SK.OPENFLG, S.SYOZOKUMEI, S.SYOZOKUKANA, ST.SYOZOKUTIMEI, (CASE WHEN R.JYUNI = 0 OR R.JYUNI IS NULL THEN 2147483647 ELSE R.JYUNI END) ";
queryString += "AS JYUNI, (CASE WHEN R.KIROKU = 0 OR R.KIROKU IS NULL THEN 2147483647 ELSE R.KIROKU END) AS KIROKU, R.RCOMMENT, R.EXTEND1 AS FURYOKU, ";
queryString += "R.EXTEND2 AS SOKUTEI, R.EXTEND3 AS TOKUTEN FROM TBL_LANE AS L ";
queryString += "LEFT JOIN TBL_KYOGISYA AS K ON K.TAIKAINO = L.TAIKAINO AND ";
queryString += "K.KYOGISYANO = L.KYOGISYANO LEFT JOIN TBL_SANKAKYOGI AS SK ON ";
queryString += "SK.TAIKAINO = L.TAIKAINO AND SK.KYOGINO = L.KYOGINO AND SK.KYOGISYANO = K.KYOGISYANO LEFT JOIN ";
queryString += "TBL_SYOZOKU AS S ON S.TAIKAINO = K.TAIKAINO AND ";
queryString += "S.SYOZOKUNO = K.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS ST ON ";
queryString += "ST.SYOZOKUTINO = S.SYOZOKUTINO LEFT JOIN TBL_RESULT AS R ON ";
queryString += "R.TAIKAINO = L.TAIKAINO AND R.KYOGINO = L.KYOGINO AND ";
queryString += "R.SUBNO = L.SUBNO AND R.ROUNDNO = L.ROUNDNO AND R.KUMINO = L.KUMINO ";
queryString += "AND R.LANE = L.LANE WHERE L.TAIKAINO = @TAIKAINO AND ";
queryString += "L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.ROUNDNO = @ROUNDNO ";
queryString += "AND L.KUMINO = @KUMINO ORDER BY JYUNI, KIROKU, L.SYUKKETU, ";
queryString += "SK.OPENFLG, L.LANE;";
				return queryString;
			}
		}

		public SQL_SELf135Parameters Parameters {
			get {return parameters;}
			set {parameters = value;}
		}

		public DataSet ResultSet {
			get {return resultSet;}
		}

		public SQL_SELf135Unit this[int index] {
			get {
				return Items[index];
			}
		}

		IEnumerator<SQL_SELf135Unit> IEnumerable<SQL_SELf135Unit>.GetEnumerator() {
			foreach (SQL_SELf135Unit thisUnit in Items) {yield return thisUnit;}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELf135Unit>)this).GetEnumerator();
		}

		public SQL_SELf135(SQL_SELf135Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			resultSet = new DataSet();
			try {
				SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
				SqlCommand selectCommand = dataAdapter.SelectCommand;
				selectCommand.Transaction = Transaction;
				
				SqlParameterCollection parms = selectCommand.Parameters;
				parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				parms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				parms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				parms.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				
				dataAdapter.Fill(resultSet);
				List<SQL_SELf135Unit> tmpItems = new List<SQL_SELf135Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow dataRow in resultSet.Tables[0].Rows) {
						SQL_SELf135Unit thisUnit = new SQL_SELf135Unit();
						tmpItems.Add(thisUnit);

						thisUnit.LANE = ConvertToInt32(dataRow["LANE"]);
						thisUnit.SYUKKETU = ConvertToInt32(dataRow["SYUKKETU"]);
						thisUnit.NUMBER1 = ConvertToString(dataRow["NUMBER1"]);
						thisUnit.NUMBER2 = ConvertToInt32(dataRow["NUMBER2"]);
						thisUnit.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
						thisUnit.KYOGISYAKANA = ConvertToString(dataRow["KYOGISYAKANA"]);
						thisUnit.KOJINSYOZOKUTIMEI = ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);
						thisUnit.GAKUNEN = ConvertToString(dataRow["GAKUNEN"]);
						thisUnit.SEINEN = ConvertToString(dataRow["SEINEN"]);
						thisUnit.OPENFLG = ConvertToInt32(dataRow["OPENFLG"]);
						thisUnit.SYOZOKUMEI = ConvertToString(dataRow["SYOZOKUMEI"]);
						thisUnit.SYOZOKUKANA = ConvertToString(dataRow["SYOZOKUKANA"]);
						thisUnit.SYOZOKUTIMEI = ConvertToString(dataRow["SYOZOKUTIMEI"]);
						thisUnit.JYUNI = ConvertToInt32(dataRow["JYUNI"]);
						thisUnit.KIROKU = ConvertToDecimal(dataRow["KIROKU"]);
						thisUnit.RCOMMENT = ConvertToString(dataRow["RCOMMENT"]);
						thisUnit.FURYOKU = ConvertToString(dataRow["FURYOKU"]);
						thisUnit.SOKUTEI = ConvertToString(dataRow["SOKUTEI"]);
						thisUnit.TOKUTEN = ConvertToString(dataRow["TOKUTEN"]);
					}
					Items = tmpItems.ToArray();
				}

				return 0;
			}
			catch (Exception) {
				throw;
			}
		}
	}
}
