using System;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType=true)]
	[XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SELb714 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb714Unit> {
		private SQL_SELb714Parameters parameters;
		protected DataSet resultSet;
		
		private SQL_SELb714Unit[] itemsField;
		
		public override string Id {
			get {
				return "SQL_SELb714";
			}
		}

		public override string Query {
			get {
				return
"SELECT R.TAIKAINO , K.SEIBETUNO , SM.PRINTNO , SB.PRINTNO , 0 " +
"AS ID , R.KYOGINO , R.SUBNO , K.KYOGIMEI + \'\' AS KYOGIMEI , S" +
"M.SYUMOKUKUBUN , SM.KIROKUKUBUN FROM TBL_ROUND AS R LEFT OUTER" +
" JOIN TBL_KYOGI AS K ON R.TAIKAINO = K.TAIKAINO AND R.KYOGINO " +
"= K.KYOGINO AND K.GATTAIFLG <> 1 INNER JOIN TBL_SYUBETU AS SB " +
"ON K.SYUBETUNO = SB.SYUBETUNO INNER JOIN TBL_SYUMOKU_MASTER AS" +
" SM ON K.SYUMOKUNO = SM.SYUMOKUNO WHERE R.TAIKAINO = @TAIKAINO" +
" AND R.KYOGINO = @KYOGINO AND R.SUBNO = 0 UNION SELECT R.TAIKA" +
"INO , K.SEIBETUNO , SM_OYA.PRINTNO , SB.PRINTNO , SMK.ID , R.KY" +
"OGINO , R.SUBNO , K.KYOGIMEI + SM_KO.SYUMOKUMEI AS KYOGIMEI , S" +
"M_KO.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN , SM_KO.KIROKUKUBUN AS SUB" +
"KIROKUKUBUN FROM TBL_ROUND AS R LEFT OUTER JOIN TBL_KYOGI AS K " +
"ON R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO AND K.GATT" +
"AIFLG <> 1 INNER JOIN TBL_SYUBETU AS SB ON K.SYUBETUNO = SB.SYU" +
"BETUNO INNER JOIN TBL_KONSEI_MASTER AS SMK ON R.SUBNO = SMK.KON" +
"SEINO AND K.SYUMOKUNO = SMK.SYUMOKUNO INNER JOIN TBL_SYUMOKU_MAS" +
"TER AS SM_KO ON SMK.KONSEINO = SM_KO.SYUMOKUNO INNER JOIN TBL_SY" +
"UMOKU_MASTER AS SM_OYA ON K.SYUMOKUNO = SM_OYA.SYUMOKUNO WHERE R" +
".TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SU" +
"BNO ORDER BY K.SEIBETUNO , SB.PRINTNO , SM.PRINTNO , ID";
			}
		}

		public SQL_SELb714Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public DataSet ResultSet {
			get { return resultSet; }
		}

		public SQL_SELb714Unit this[int index] { 
			get { return this.Items[index]; }
		}

        #region IEnumerable<SQL_SELb714Unit> Members

        IEnumerator<SQL_SELb714Unit> IEnumerable<SQL_SELb714Unit>.GetEnumerator() {
			foreach (SQL_SELb714Unit unit in this.Items) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb714Unit>)this).GetEnumerator();
        }
		#endregion

		public SQL_SELb714(SQL_SELb714Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			resultSet = new DataSet();
			SqlDataAdapter adapter = null;
			SqlCommand command = null;
			SqlParameterCollection sqlParameters = null;
			List<SQL_SELb714Unit> unitList = null;
			SQL_SELb714Unit unit = null;
			int retValue = 0;
			try {
				adapter = new SqlDataAdapter(this.Query, this.Connection);
				command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				sqlParameters = command.Parameters;
				sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				adapter.Fill(resultSet);
				unitList = new List<SQL_SELb714Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						unit = new SQL_SELb714Unit();
						unitList.Add(unit);
						unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
						unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
						unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
						unit.PRINTNO1 = ConvertToInt32(row["PRINTNO1"]);
						unit.ID = ConvertToInt32(row["ID"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.SUBNO = ConvertToInt32(row["SUBNO"]);
						unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
						unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
					}
					this.Items = unitList.ToArray();
				}				 
				return retValue;
			} catch (Exception) {
				throw; 
			}
		}

		/// <remarks/>
		[XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb714Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	public class SQL_SELb714Parameters {
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		public int TAIKAINO {
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
		public int KYOGINO {
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}
		public int SUBNO {
			get { return this.SUBNO_; }
			set { this.SUBNO_ = value; }
		}
	}
}
