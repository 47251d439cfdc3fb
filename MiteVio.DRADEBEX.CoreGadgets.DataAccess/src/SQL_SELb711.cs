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
	public class SQL_SELb711 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb711Unit> {
		private SQL_SELb711Parameters parameters;
		protected DataSet resultSet;
		
		private SQL_SELb711Unit[] itemsField;
		
		public override string Id {
			get {
				return "SQL_SELb711";
			}
		}

		public override string Query {
			get {
				return
"SELECT TR.KUMI , TR.LANE , TR.JYUNI , TR.KIROKU , TR.SENSYUNO ," +
" TR.KYOGINO , KG.KYOGIMEI , KS.KYOGISYAMEI FROM TBL_TIMERACE TR" +
" INNER JOIN TBL_KYOGI KG ON TR.TAIKAINO = KG.TAIKAINO AND TR.KY" +
"OGINO = KG.KYOGINO INNER JOIN TBL_KYOGISYA KS ON TR.TAIKAINO = K" +
"S.TAIKAINO AND TR.KYOGINO = KG.KYOGINO AND TR.SENSYUNO = KS.KYOG" +
"ISYANO WHERE TR.TAIKAINO = @TAIKAINO AND TR.KYOGINO = @KYOGINO A" +
"ND TR.SENSYUNO = @SENSYUNO";
			}
		}

		public SQL_SELb711Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public DataSet ResultSet {
			get { return resultSet; }
		}

		public SQL_SELb711Unit this[int index] { 
			get { return this.Items[index]; }
		}

        #region IEnumerable<SQL_SELb711Unit> Members

        IEnumerator<SQL_SELb711Unit> IEnumerable<SQL_SELb711Unit>.GetEnumerator() {
			foreach (SQL_SELb711Unit unit in this.Items) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb711Unit>)this).GetEnumerator();
        }
		#endregion

		public SQL_SELb711(SQL_SELb711Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			resultSet = new DataSet();
			SqlDataAdapter adapter = null;
			SqlCommand command = null;
			SqlParameterCollection sqlParameters = null;
			List<SQL_SELb711Unit> unitList = null;
			SQL_SELb711Unit unit = null;
			int retValue = 0;
			try {
				adapter = new SqlDataAdapter(this.Query, this.Connection);
				command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				sqlParameters = command.Parameters;
				sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				sqlParameters.Add("@SENSYUNO", SqlDbType.Int).Value = parameters.SENSYUNO;
				adapter.Fill(resultSet);
				unitList = new List<SQL_SELb711Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						unit = new SQL_SELb711Unit();
						unitList.Add(unit);
						unit.KUMI = ConvertToInt32(row["KUMI"]);
						unit.LANE = ConvertToInt32(row["LANE"]);
						unit.JYUNI = ConvertToInt32(row["JYUNI"]);
						unit.KIROKU = ConvertToString(row["KIROKU"]);
						unit.SENSYUNO = ConvertToInt32(row["SENSYUNO"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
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
		public SQL_SELb711Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	public class SQL_SELb711Parameters {
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SENSYUNO_;
		public int TAIKAINO {
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
		public int KYOGINO {
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}
		public int SENSYUNO {
			get { return this.SENSYUNO_; }
			set { this.SENSYUNO_ = value; }
		}
	}
}
