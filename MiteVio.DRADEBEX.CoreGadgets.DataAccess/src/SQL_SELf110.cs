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
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELf110 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf110Unit>, System.Collections.IEnumerable {
		
		private SQL_SELf110Unit[] itemsField;
		
		private SQL_SELf110Parameters parameters;
		
		protected DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf110Unit[] Items
		{
			get { return this.itemsField; }
			set { this.itemsField = value; }
		}
		
		/// <remarks/>
		public override string Id
		{
			get 
			{
				return "SQL_SELf110";
			}
		}
		
		/// <remarks/>
		public override string Query
		{
			get 
			{
				return "SELECT ID, HIDUKE, JIKOKU, TENKI, KION, SITUDO, FUSOKU, FUKO,  WBGT, KIATU, BASYO FROM TBL_CONDITION WHERE TAIKAINO = @TAIKAINO";
			}
		}
		
		/// <remarks/>
		public SQL_SELf110Parameters Parameters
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
		public SQL_SELf110Unit this[int index] 
		{
			get {
				return this.Items[index];
			}
		}

		IEnumerator<SQL_SELf110Unit> IEnumerable<SQL_SELf110Unit>.GetEnumerator() 
		{
			foreach (SQL_SELf110Unit unit in this.Items) yield return unit;
		}
		
		IEnumerator IEnumerable.GetEnumerator() 
		{
			return ((IEnumerable<SQL_SELf110Unit>)this).GetEnumerator();
		}
		
		public SQL_SELf110(SQL_SELf110Parameters parameters) {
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
				List<SQL_SELf110Unit> items = new List<SQL_SELf110Unit>();
				if (resultSet.Tables.Count > 0) { 
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELf110Unit pItem = new SQL_SELf110Unit();
						items.Add(pItem);
						pItem.ID = (int)QueryEvaluator.ConvertToInt32(row["ID"]);
						pItem.HIDUKE = (string)QueryEvaluator.ConvertToString(row["HIDUKE"]);
						pItem.JIKOKU = (string)QueryEvaluator.ConvertToString(row["JIKOKU"]);
						pItem.TENKI = (string)QueryEvaluator.ConvertToString(row["TENKI"]);
						pItem.KION = (string)QueryEvaluator.ConvertToString(row["KION"]);
						pItem.SITUDO = (string)QueryEvaluator.ConvertToString(row["SITUDO"]);
						pItem.FUSOKU = (string)QueryEvaluator.ConvertToString(row["FUSOKU"]);
						pItem.FUKO = (string)QueryEvaluator.ConvertToString(row["FUKO"]);
						pItem.WBGT = (string)QueryEvaluator.ConvertToString(row["WBGT"]);
						pItem.KIATU = (string)QueryEvaluator.ConvertToString(row["KIATU"]);						
						pItem.BASYO = (string)QueryEvaluator.ConvertToString(row["BASYO"]);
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
