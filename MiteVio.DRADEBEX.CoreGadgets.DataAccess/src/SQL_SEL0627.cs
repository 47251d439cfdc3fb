using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SQL_SEL0627 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0627Unit>, System.Collections.IEnumerable {
		
		private SQL_SEL0627Unit[] itemsField;

		private SQL_SEL0627Parameters parameters;
		
		protected System.Data.DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0627Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		public override string Id
		{
		get
		{
			return "SQL_SEL0627";
		}
		}
		
		public override string Query
		{
		get
		{
			return "SELECT TRL.LAPNO, TRL.KYOGIFLG, TRL.HOST FROM TBL_RESULT_LAP AS TRL WHERE TRL." +
				"TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KYOGINO AND TRL.SUBNO = @SUBNO AND TRL.R" +
				"OUNDNO = @ROUNDNO AND TRL.KUMINO = @KUMINO";
		}
		}
		
		/// <remarks/>
		public SQL_SEL0627Parameters Parameters
		{
		get
		{
			return parameters;
		}
		set
		{
			parameters = value;
		}
		}

		public System.Data.DataSet ResultSet
		{
			get
			{
				return resultSet;
			}
		}
		
		
		// Indexer
		public SQL_SEL0627Unit this[int index]
		{
		get
		{
			return Items[index];
		}
		}
		///======================
		///		IEnumerable<SQL_SEL0627Unit>の実装
		///======================
		IEnumerator<SQL_SEL0627Unit> IEnumerable<SQL_SEL0627Unit>.GetEnumerator() {
            foreach (SQL_SEL0627Unit value in this.Items) {
                yield return value;
            }
		}

		///======================
		/// IEnumerableの実装
		///======================
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0627Unit>)(this)).GetEnumerator();
		}

		/// <remarks/>
		public SQL_SEL0627(SQL_SEL0627Parameters parameters)
		{
		this.parameters = parameters;
		}
		
		public override int ExecuteQuery()
		{
			 
			this.resultSet = new System.Data.DataSet();

			try
			{
				var adapter = new SqlDataAdapter(Query, Connection);
				var command = adapter.SelectCommand;
				command.Transaction = Transaction;
				var commandParameters =command.Parameters;
				commandParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				commandParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
				commandParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
				commandParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
				commandParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
			
				adapter.Fill(this.resultSet);

				// 結果の処理
				var items = new List<SQL_SEL0627Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						var unit = new SQL_SEL0627Unit();
						items.Add(unit);
						unit.LAPNO = QueryEvaluator.ConvertToInt32(row["LAPNO"]);
						unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
						unit.HOST = QueryEvaluator.ConvertToString(row["HOST"]);
					}
					this.Items = items.ToArray();
				}

				return 0;
			}
			catch (Exception exception)
 			{
				throw;
			}
		}
	}
}
