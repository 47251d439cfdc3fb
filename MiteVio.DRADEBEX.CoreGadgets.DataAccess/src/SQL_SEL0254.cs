using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public partial class SQL_SEL0254 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0254Unit>, System.Collections.IEnumerable {
		
		private SQL_SEL0254Unit[] itemsField;
		
		private SQL_SEL0254Parameters parameters;
		
		protected DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0254Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
		/// <remarks/>
		public override string Id {
			get { return "SQL_SEL0254"; }
		}
		
		/// <remarks/>
		public override string Query {
			get { return "SELECT COUNT(*) AS COUNT FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO IN ( SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYAFLG = 1 )"; }
		}
		
		/// <remarks/>
		public SQL_SEL0254Parameters Parameters {
			get { return this.parameters; }
			set { this.parameters = value; }
		}
		
		/// <remarks/>
		public DataSet ResultSet {
			get { return this.resultSet; }
		}
		
		/// <remarks/>
		public SQL_SEL0254Unit this[int index] {
			get { return this.Items[index]; }
		}
		
		#region IEnumerable<SQL_SEL0254Unit> インターフェイスのインラインイテレータメソッド
		global::System.Collections.Generic.IEnumerator<SQL_SEL0254Unit> global::System.Collections.Generic.IEnumerable<SQL_SEL0254Unit>.GetEnumerator() {
			foreach (SQL_SEL0254Unit item in this.Items) {
				yield return item;
			}
		}
		#endregion
		
		#region IEnumerable インターフェイスのインラインイテレータメソッド
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
			return ((global::System.Collections.Generic.IEnumerable<SQL_SEL0254Unit>)this).GetEnumerator();
		}
		#endregion
		
		public SQL_SEL0254(SQL_SEL0254Parameters parameters) {
			this.parameters = parameters;
		}
		
		public override int ExecuteQuery() {
			this.resultSet = new DataSet();
			try {
				
				SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
				SqlCommand cmd = adapter.SelectCommand;
				cmd.Transaction = this.Transaction;
				SqlParameterCollection cmdparams = cmd.Parameters;
				cmdparams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				adapter.Fill(this.resultSet);
				
				List<SQL_SEL0254Unit> aList = new List<SQL_SEL0254Unit>();
				
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL0254Unit item = new SQL_SEL0254Unit();
						aList.Add(item);
						
						item.COUNT = ConvertToInt32(row["COUNT"]);
						}
					
					this.Items = aList.ToArray();
					}
				
				return 0; 
			} catch (Exception) {
				throw; 
			}
		}
	}
}
