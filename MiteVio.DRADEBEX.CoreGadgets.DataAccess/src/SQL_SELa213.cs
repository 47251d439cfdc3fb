using System;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[XmlTypeAttribute(AnonymousType=true)]
	[XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SELa213 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa213Unit> {
		private SQL_SELa213Parameters parameters;
		protected DataSet resultSet;
		
		private SQL_SELa213Unit[] itemsField;
		
		public override string Id {
			get {
				return "SQL_SELa213";
			}
		}

		public override string Query {
			get {
				return
"SELECT (COUNT(A.ID)) AS LAPSU FROM TBL_LAP AS A LEFT JOIN TBL_K" +
"YOGI AS B ON B.SYUMOKUNO = A.SYUMOKUNO WHERE B.TAIKAINO = @TAIKA" +
"INO AND B.KYOGINO = @KYOGINO";
			}
		}

		public SQL_SELa213Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public DataSet ResultSet {
			get { return resultSet; }
		}

		public SQL_SELa213Unit this[int index] { 
			get { return this.Items[index]; }
		}

        #region IEnumerable<SQL_SELa213Unit> Members

        IEnumerator<SQL_SELa213Unit> IEnumerable<SQL_SELa213Unit>.GetEnumerator() {
			foreach (SQL_SELa213Unit unit in this.Items) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa213Unit>)this).GetEnumerator();
        }
		#endregion

		public SQL_SELa213(SQL_SELa213Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			resultSet = new DataSet();
			SqlDataAdapter adapter = null;
			SqlCommand command = null;
			SqlParameterCollection sqlParameters = null;
			List<SQL_SELa213Unit> unitList = null;
			SQL_SELa213Unit unit = null;
			int retValue = 0;
			try {
				adapter = new SqlDataAdapter(this.Query, this.Connection);
				command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				sqlParameters = command.Parameters;
				sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				adapter.Fill(resultSet);
				unitList = new List<SQL_SELa213Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						unit = new SQL_SELa213Unit();
						unitList.Add(unit);
						unit.LAPSU = ConvertToInt32(row["LAPSU"]);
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
		public SQL_SELa213Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	public class SQL_SELa213Parameters {
		private int TAIKAINO_;
		private int KYOGINO_;
		public int TAIKAINO {
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
		public int KYOGINO {
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}
	}
}
