using System;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Diagnostics;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELf10b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf10bUnit>, System.Collections.IEnumerable {
		
		private SQL_SELf10bUnit[] itemsField;
		
		private SQL_SELf10bParameters parameters;
		
		protected DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf10bUnit[] Items
		{
			get { return this.itemsField; }
			set { this.itemsField = value; }
		}
		
		/// <remarks/>
		public override string Id
		{
			get 
			{
				return "SQL_SELf10b";
			}
		}
		
		/// <remarks/>
		public override string Query
		{
			get 
			{
				return "SELECT REKIDAINO, KYOGINO, SABUNO, KIROKU, SENSYUMEI, SYOZOKUMEI, HIDUKE, SOKUTEI, KOJINSYOZOKUTIMEI, COMMENTNO FROM TBL_REKIDAI WHERE TAIKAINO = @TAIKAINO";
			}
		}
		
		/// <remarks/>
		public SQL_SELf10bParameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}
		
		/// <remarks/>
		public DataSet ResultSet
		{
			get { return this.resultSet; }
		}

		/// <remarks/>
		public SQL_SELf10bUnit this[int index] 
		{
			get {
				return this.Items[index];
			}
		}

		IEnumerator<SQL_SELf10bUnit> IEnumerable<SQL_SELf10bUnit>.GetEnumerator() 
		{
			foreach (SQL_SELf10bUnit unit in this.Items) yield return unit;
		}
		
		IEnumerator IEnumerable.GetEnumerator() 
		{
			return ((IEnumerable<SQL_SELf10bUnit>)this).GetEnumerator();
		}
		
		public SQL_SELf10b(SQL_SELf10bParameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			this.resultSet = new DataSet();
			try
			{
				SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				SqlParameterCollection parameters = command.Parameters;
				parameters.Add("@TAIKAINO",SqlDbType.Int).Value = this.parameters.TAIKAINO;
				adapter.Fill(this.resultSet);
				List<SQL_SELf10bUnit> items = new List<SQL_SELf10bUnit>();
				if (resultSet.Tables.Count > 0) { 
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELf10bUnit pItem = new SQL_SELf10bUnit();
						items.Add(pItem);
						pItem.REKIDAINO = (int)QueryEvaluator.ConvertToInt32(row["REKIDAINO"]);
						pItem.KYOGINO = (int)QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
						pItem.SABUNO = (int)QueryEvaluator.ConvertToInt32(row["SABUNO"]);
						pItem.KIROKU = (decimal)QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
						pItem.SENSYUMEI = (string)QueryEvaluator.ConvertToString(row["SENSYUMEI"]);
						pItem.SYOZOKUMEI = (string)QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
						pItem.HIDUKE = (string)QueryEvaluator.ConvertToString(row["HIDUKE"]);
						pItem.SOKUTEI = (int)QueryEvaluator.ConvertToInt32(row["SOKUTEI"]);
						pItem.KOJINSYOZOKUTIMEI = (string)QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						pItem.COMMENTNO = (int)QueryEvaluator.ConvertToInt32(row["COMMENTNO"]);
					}
					this.Items = items.ToArray();
				}
				return 0;
			}
			catch (System.Exception)
			{
				throw;
			}
		}
	}
}
