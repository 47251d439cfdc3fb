using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Collections;


using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0255 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0255Unit>  {
		
		private SQL_SEL0255Unit[] itemsField;
		
		private SQL_SEL0255Parameters parameters;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0255Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
		public override string Id {
			get {
				return "SQL_SEL0255";
			}
		}

		public override string Query {
			get {
				return "SELECT COUNT(*) AS COUNT FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO IN ( SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYAFLG = 1 )";
			}
		}
		
		public SQL_SEL0255Parameters Parameters {
			get {
				return this.parameters;
			}
			set {
				this.parameters = value;
			}
		}
		
		protected System.Data.DataSet resultSet;
		public System.Data.DataSet ResultSet {
			get { return this.resultSet; }
		}
		
		public SQL_SEL0255Unit this[int index] {
			get {
				return this.Items[index];
			}
		}
		
		// Wrapped (managed) collection of units
		#region System.Collections.Generic.IEnumerable<SQL_SEL0255Unit> Members
		
		System.Collections.Generic.IEnumerator<SQL_SEL0255Unit> System.Collections.Generic.IEnumerable<SQL_SEL0255Unit>.GetEnumerator() {
			foreach (SQL_SEL0255Unit item in this.Items)
				yield return item;
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0255Unit>)this).GetEnumerator();
		}
		
		#endregion
		
		public SQL_SEL0255(SQL_SEL0255Parameters parameters) {
			this.parameters = parameters;
		}
		
		public override int ExecuteQuery() {
			this.resultSet = new DataSet();
			
			try {
				
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand cmd = adapter.SelectCommand;
				cmd.Transaction = Transaction;
				SqlParameterCollection cl = cmd.Parameters;
				
				System.Data.SqlClient.SqlParameter param = null;
				
				param = cl.Add("@TAIKAINO", System.Data.SqlDbType.Int);
				param.Value = parameters.TAIKAINO;
				
				adapter.Fill(this.resultSet);
				
				var items = new List<SQL_SEL0255Unit>();
				
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL0255Unit item = new SQL_SEL0255Unit();
						items.Add(item);

                        item.COUNT = ConvertToInt32(row["COUNT"]);
						
					}
					this.Items = items.ToArray();
				}
				
				return 0;
				
			} catch (Exception) {
				throw;
			}
		}
		
	}
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL0255Unit {
		
		private int cOUNTField;
		
		private bool cOUNTFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int COUNT {
			get {
				return this.cOUNTField;
			}
			set {
				this.cOUNTField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool COUNTSpecified {
			get {
				return this.cOUNTFieldSpecified;
			}
			set {
				this.cOUNTFieldSpecified = value;
			}
		}
	}
}
