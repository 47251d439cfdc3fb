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
	public class SQL_SELf134 : QueryEvaluator, IEnumerable<SQL_SELf134Unit> {
		
		private SQL_SELf134Parameters parameters;
		protected DataSet resultSet = null;
		private SQL_SELf134Unit[] itemsField;

		public override string Id {
			get {return "SQL_SELf134";}
		}

		public override string Query {
			get {
				string queryString;
queryString  = "SELECT KY.KYOGIMEI, KY.KYOGIKANA, KY.SEIBETUNO, R.ROUNDMEI, R.KUMISUU, ";
queryString += "R.TYAKUDORI, R.PLUS, R.HIDUKE, R.KAISI AS ROUNDKAISI, R.SYOSYU AS ROUNDSYOSYU, ";
queryString += "K.KUMINO, K.KAISI AS KUMIKAISI, K.SYOSYU AS KUMISYOSYU, K.KYOGIFLG, SM.SYUMOKUMEI, ";
queryString += "SM.SYUMOKUKUBUN, SM.KIROKUKUBUN, SMS.SYUMOKUMEI AS SUBSYUMOKUMEI, ";
queryString += "SMS.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, SMS.KIROKUKUBUN AS SUBKIROKUKUBUN, ";
queryString += "SB.SYUBETUMEI, RS.EXTEND1 AS FURYOKU FROM TBL_KUMI AS K LEFT JOIN TBL_ROUND ";
queryString += "AS R ON R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO AND ";
queryString += "R.SUBNO = K.SUBNO AND R.ROUNDNO = K.ROUNDNO LEFT JOIN TBL_KYOGI AS KY ON ";
queryString += "KY.TAIKAINO = K.TAIKAINO AND KY.KYOGINO = K.KYOGINO LEFT JOIN ";
queryString += "TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KY.SYUMOKUNO LEFT JOIN ";
queryString += "TBL_SYUMOKU_MASTER AS SMS ON SMS.SYUMOKUNO = K.SUBNO LEFT JOIN TBL_SYUBETU AS ";
queryString += "SB ON SB.SYUBETUNO = KY.SYUBETUNO LEFT JOIN TBL_RESULT AS RS ON ";
queryString += "RS.TAIKAINO = K.TAIKAINO AND RS.KYOGINO = K.KYOGINO AND RS.SUBNO = K.SUBNO AND ";
queryString += "RS.ROUNDNO = K.ROUNDNO AND RS.KUMINO = K.KUMINO AND RS.LANE = ";
queryString += "(SELECT MIN(LANE) FROM TBL_RESULT WHERE EXTEND1 != '' AND TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND ";
queryString += "KUMINO = @KUMINO ) WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO AND K.SUBNO = @SUBNO AND ";
queryString += "K.ROUNDNO = @ROUNDNO AND K.KUMINO = @KUMINO;";
				return queryString;
			}
		}

		public SQL_SELf134Parameters Parameters {
			get {return parameters;}
			set {parameters = value;}
		}

		public DataSet ResultSet {
			get {return resultSet;}
		}

		public SQL_SELf134Unit this[int index] {
			get {
				return Items[index];
			}
		}

		IEnumerator<SQL_SELf134Unit> IEnumerable<SQL_SELf134Unit>.GetEnumerator() {
			foreach (SQL_SELf134Unit thisUnit in Items) {yield return thisUnit;}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELf134Unit>)this).GetEnumerator();
		}

		public SQL_SELf134(SQL_SELf134Parameters parameters) {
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
				List<SQL_SELf134Unit> tmpItems = new List<SQL_SELf134Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow dataRow in resultSet.Tables[0].Rows) {
						SQL_SELf134Unit thisUnit = new SQL_SELf134Unit();
						tmpItems.Add(thisUnit);

						thisUnit.KYOGIMEI = ConvertToString(dataRow["KYOGIMEI"]);
						thisUnit.KYOGIKANA = ConvertToString(dataRow["KYOGIKANA"]);
						thisUnit.SEIBETUNO = ConvertToInt32(dataRow["SEIBETUNO"]);
						thisUnit.ROUNDMEI = ConvertToString(dataRow["ROUNDMEI"]);
						thisUnit.KUMISUU = ConvertToInt32(dataRow["KUMISUU"]);
						thisUnit.TYAKUDORI = ConvertToInt32(dataRow["TYAKUDORI"]);
						thisUnit.PLUS = ConvertToInt32(dataRow["PLUS"]);
						thisUnit.HIDUKE = ConvertToString(dataRow["HIDUKE"]);
						thisUnit.ROUNDKAISI = ConvertToString(dataRow["ROUNDKAISI"]);
						thisUnit.ROUNDSYOSYU = ConvertToString(dataRow["ROUNDSYOSYU"]);
						thisUnit.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
						thisUnit.KUMIKAISI = ConvertToString(dataRow["KUMIKAISI"]);
						thisUnit.KUMISYOSYU = ConvertToString(dataRow["KUMISYOSYU"]);
						thisUnit.KYOGIFLG = ConvertToInt32(dataRow["KYOGIFLG"]);
						thisUnit.SYUMOKUMEI = ConvertToString(dataRow["SYUMOKUMEI"]);
						thisUnit.SYUMOKUKUBUN = ConvertToInt32(dataRow["SYUMOKUKUBUN"]);
						thisUnit.KIROKUKUBUN = ConvertToInt32(dataRow["KIROKUKUBUN"]);
						thisUnit.SUBSYUMOKUMEI = ConvertToString(dataRow["SUBSYUMOKUMEI"]);
						thisUnit.SUBSYUMOKUKUBUN = ConvertToInt32(dataRow["SUBSYUMOKUKUBUN"]);
						thisUnit.SUBKIROKUKUBUN = ConvertToInt32(dataRow["SUBKIROKUKUBUN"]);
						thisUnit.SYUBETUMEI = ConvertToString(dataRow["SYUBETUMEI"]);
						thisUnit.FURYOKU = ConvertToString(dataRow["FURYOKU"]);
					}
					Items = tmpItems.ToArray();
				}

				return 0;
			}
			catch (Exception) {
				throw;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf134Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
}
