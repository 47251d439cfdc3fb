using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_SELb782

	/// <remarks />
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELb782 : QueryEvaluator, IEnumerable<SQL_SELb782Unit> {
		
		private SQL_SELb782Unit[] itemsField;
		private SQL_SELb782Parameters parameters;
		protected DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb782Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}


		public override string Id {
			get { return "SQL_SELb782"; }
		}
		public override string Query {
			get { return 	"SELECT * FROM TBL_KYOGISYA_EXTE WHERE TAIKAINO = @TAIKAINO AND EXTEND8 IS NOT NULL AND EXTEND8 != ''"; }
		}

		public SQL_SELb782Parameters Parameters {
			get { return this.parameters; }
			set { this.parameters = value; }
		}

		public DataSet ResultSet {
			get { return this.resultSet; }
		}

		#region インデクサ

			/// <summary>
			/// SQL_SELb782[i]で、クエリ結果データを1行参照する
			/// </summary>
			public SQL_SELb782Unit this[int index] {
				get { return this.Items[index]; }
			}

		#endregion

		#region IEnumerable<SQL_SELb782Unit> メンバ

		IEnumerator<SQL_SELb782Unit> IEnumerable<SQL_SELb782Unit>.GetEnumerator() {
			foreach (var x in this.Items) {
				yield return x;
			}
		}

		#endregion

		#region IEnumerable メンバ

		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELb782Unit>)this).GetEnumerator();
		}

		#endregion

		public SQL_SELb782(SQL_SELb782Parameters parameters) {
			this.parameters = parameters;
		}

		#region 実行

		public override int ExecuteQuery() {
			this.resultSet = new DataSet();
			try {
				var adapter = new SqlDataAdapter(this.Query, this.Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				SqlParameterCollection parameters = command.Parameters;
					parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				adapter.Fill(this.resultSet);
				var arr = new List<SQL_SELb782Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow dr in this.resultSet.Tables[0].Rows) {
						var x = new SQL_SELb782Unit();
						arr.Add(x);
						x.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
						x.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
						x.KYOGISYAMEI_E = ConvertToString(dr["KYOGISYAMEI_E"]);
						x.KOJINSYOZOKUTIMEI_E = ConvertToString(dr["KOJINSYOZOKUTIMEI_E"]);
						x.COUNTRY = ConvertToString(dr["COUNTRY"]);
						x.EXTEND1 = ConvertToInt32(dr["EXTEND1"]);
						x.EXTEND2 = ConvertToInt32(dr["EXTEND2"]);
						x.EXTEND3 = ConvertToInt32(dr["EXTEND3"]);
						x.EXTEND4 = ConvertToDecimal(dr["EXTEND4"]);
						x.EXTEND5 = ConvertToDecimal(dr["EXTEND5"]);
						x.EXTEND6 = ConvertToDecimal(dr["EXTEND6"]);
						x.EXTEND7 = ConvertToString(dr["EXTEND7"]);
						x.EXTEND8 = ConvertToString(dr["EXTEND8"]);
						x.EXTEND9 = ConvertToString(dr["EXTEND9"]);

					}
					this.Items = arr.ToArray();
				}
			} catch(Exception) {
				throw;
			}
			return 0;
		}

		#endregion
	}

	#endregion
}
