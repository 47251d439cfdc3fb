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
	public class SQL_SEL0624 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0624Unit>, System.Collections.IEnumerable {
		
		private SQL_SEL0624Unit[] itemsField;

		private SQL_SEL0624Parameters parameters;
		
		protected System.Data.DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0624Unit[] Items {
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
			return "SQL_SEL0624";
		}
		}
		
		public override string Query
		{
		get
		{
			return "SELECT TKU.KYOGIFLG, TKU.ROLLCALLFLG, TKU.KINOUFLG, TRO.KUMIWAKEFLG FROM TBL" +
				"_KUMI AS TKU, TBL_ROUND AS TRO WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.KYOGINO =" +
				" @KYOGINO AND TKU.SUBNO = @SUBNO AND TRO.TAIKAINO = TKU.TAIKAINO AND TRO.KYOGINO" +
				" = TKU.KYOGINO AND TRO.SUBNO = TKU.SUBNO AND TRO.ROUNDNO = TKU.ROUNDNO";
		}
		}
		
		/// <remarks/>
		public SQL_SEL0624Parameters Parameters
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
		public SQL_SEL0624Unit this[int index]
		{
		get
		{
			return Items[index];
		}
		}
		///======================
		///		IEnumerable<SQL_SEL0624Unit>の実装
		///======================
		IEnumerator<SQL_SEL0624Unit> IEnumerable<SQL_SEL0624Unit>.GetEnumerator() {
            foreach (SQL_SEL0624Unit value in this.Items) {
                yield return value;
            }
		}

		///======================
		/// IEnumerableの実装
		///======================
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0624Unit>)(this)).GetEnumerator();
		}

		/// <remarks/>
		public SQL_SEL0624(SQL_SEL0624Parameters parameters)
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
			
				adapter.Fill(this.resultSet);

				// 結果の処理
				var items = new List<SQL_SEL0624Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						var unit = new SQL_SEL0624Unit();
						items.Add(unit);
						unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
						unit.ROLLCALLFLG = QueryEvaluator.ConvertToInt32(row["ROLLCALLFLG"]);
						unit.KINOUFLG = QueryEvaluator.ConvertToInt32(row["KINOUFLG"]);
						unit.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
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
