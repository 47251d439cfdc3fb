using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region SQL_SELb789

	/// <remarks />
	[GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	[XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class SQL_SELb789 : QueryEvaluator, IEnumerable<SQL_SELb789Unit> {
		
		private SQL_SELb789Unit[] itemsField;

		protected DataSet resultSet;

		#region プロパティ

		/// <remarks/>
		[XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb789Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		public override string Id {
			get { return "SQL_SELb789"; }
		}

		public override string Query {
			get { return "SELECT COLUMN_ID, MAX_LENGTH FROM SYS.COLUMNS WHERE OBJECT_ID = (SELECT OBJECT_ID FROM SYS.TABLES WHERE NAME = 'TBL_TAIKAI_EXTE')"; }
		}

		public DataSet ResultSet {
			get { return this.resultSet; }
		}

		#endregion

		#region インデクサ

		/// <summary>
		/// SQL_SELb789[i]で、クエリ結果データを1行参照する
		/// </summary>
		public SQL_SELb789Unit this[int index] {
			get { return this.Items[index]; }
		}

		#endregion

		#region IEnumerable<SQL_SELb789Unit> メンバ

		IEnumerator<SQL_SELb789Unit> IEnumerable<SQL_SELb789Unit>.GetEnumerator() {
			foreach (var x in this.Items) {
				yield return x;
			}
		}

		#endregion

		#region IEnumerable メンバ

		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELb789Unit>)this).GetEnumerator();
		}

		#endregion

		#region 実行

		public override int ExecuteQuery() {
			this.resultSet = new DataSet();
			try {
				var adapter = new SqlDataAdapter(this.Query, this.Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				adapter.Fill(this.resultSet);
				var arr = new List<SQL_SELb789Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow dr in this.resultSet.Tables[0].Rows) {
						var x = new SQL_SELb789Unit();
						arr.Add(x);
						x.COLUMN_ID = ConvertToInt32(dr["COLUMN_ID"]);
						x.MAX_LENGTH = ConvertToInt32(dr["MAX_LENGTH"]);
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
