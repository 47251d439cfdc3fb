using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public partial class SQL_SEL030a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL030aUnit>, System.Collections.IEnumerable {
		
		private SQL_SEL030aUnit[] itemsField;
		
		private SQL_SEL030aParameters parameters;
		
		protected DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL030aUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
		/// <remarks/>
		public override string Id {
			get { return "SQL_SEL030a"; }
		}
		
		/// <remarks/>
		public override string Query {
			get { return "SELECT LA.KUMINO , LA.LANE , K.KYOGISYANO , K.KYOGISYAMEI , K.KYOGISYAKANA , K.GAKUNEN , K.SEINEN , K.KOJINSYOZOKUTIMEI , K.NUMBER1 , K.NUMBER2 , S.SYOZOKUNO , S.SYOZOKUMEI , S.SYOZOKUKANA , ST.SYOZOKUTINO , ST.SYOZOKUTIMEI , SK.KIROKU , SK.OPENFLG , SK.KIROKUFLG FROM TBL_LANE AS LA , TBL_SANKAKYOGI AS SK , TBL_KYOGISYA AS K , TBL_SYOZOKU AS S , TBL_SYOZOKUTI AS ST WHERE LA.TAIKAINO = SK.TAIKAINO AND LA.KYOGINO = SK.KYOGINO AND LA.KYOGISYANO = SK.KYOGISYANO AND LA.KYOGISYANO = K.KYOGISYANO AND K.SYOZOKUNO1 = S.SYOZOKUNO AND SK.TAIKAINO = K.TAIKAINO AND K.TAIKAINO = S.TAIKAINO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO ORDER BY LA.KUMINO, LA.LANE"; }
		}
		
		/// <remarks/>
		public SQL_SEL030aParameters Parameters {
			get { return this.parameters; }
			set { this.parameters = value; }
		}
		
		/// <remarks/>
		public DataSet ResultSet {
			get { return this.resultSet; }
		}
		
		/// <remarks/>
		public SQL_SEL030aUnit this[int index] {
			get { return this.Items[index]; }
		}
		
		#region IEnumerable<SQL_SEL030aUnit> インターフェイスのインラインイテレータメソッド
		global::System.Collections.Generic.IEnumerator<SQL_SEL030aUnit> global::System.Collections.Generic.IEnumerable<SQL_SEL030aUnit>.GetEnumerator() {
			foreach (SQL_SEL030aUnit item in this.Items) {
				yield return item;
			}
		}
		#endregion
		
		#region IEnumerable インターフェイスのインラインイテレータメソッド
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
			return ((global::System.Collections.Generic.IEnumerable<SQL_SEL030aUnit>)this).GetEnumerator();
		}
		#endregion
		
		public SQL_SEL030a(SQL_SEL030aParameters parameters) {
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
				cmdparams.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				cmdparams.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
				cmdparams.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
				adapter.Fill(this.resultSet);
				
				List<SQL_SEL030aUnit> aList = new List<SQL_SEL030aUnit>();
				
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL030aUnit item = new SQL_SEL030aUnit();
						aList.Add(item);
						
						item.KUMINO = ConvertToInt32(row["KUMINO"]);
						item.LANE = ConvertToInt32(row["LANE"]);
						item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						item.SEINEN = ConvertToString(row["SEINEN"]);
						item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						item.NUMBER1 = ConvertToString(row["NUMBER1"]);
						item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						item.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
						item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						item.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
						item.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
						item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
						item.KIROKU = ConvertToDecimal(row["KIROKU"]);
						item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
						item.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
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
