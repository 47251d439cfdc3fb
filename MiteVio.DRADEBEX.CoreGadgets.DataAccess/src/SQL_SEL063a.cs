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
	public class SQL_SEL063a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL063aUnit>, System.Collections.IEnumerable {
		
		private SQL_SEL063aUnit[] itemsField;

		private SQL_SEL063aParameters parameters;
		
		protected System.Data.DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL063aUnit[] Items {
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
			return "SQL_SEL063a";
		}
		}
		
		public override string Query
		{
		get
		{
			return "SELECT ROLLCALLFLG, KYOGIFLG, HOST, LAPFLG, KINOUFLG FROM TBL_KUMI WHERE TA" +
				"IKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUN" +
				"DNO AND KUMINO = @KUMINO";
		}
		}
		
		/// <remarks/>
		public SQL_SEL063aParameters Parameters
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
		public SQL_SEL063aUnit this[int index]
		{
		get
		{
			return Items[index];
		}
		}
		///======================
		///		IEnumerable<SQL_SEL063aUnit>の実装
		///======================
		IEnumerator<SQL_SEL063aUnit> IEnumerable<SQL_SEL063aUnit>.GetEnumerator() {
            foreach (SQL_SEL063aUnit value in this.Items) {
                yield return value;
            }
		}

		///======================
		/// IEnumerableの実装
		///======================
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL063aUnit>)(this)).GetEnumerator();
		}

		/// <remarks/>
		public SQL_SEL063a(SQL_SEL063aParameters parameters)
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
				var items = new List<SQL_SEL063aUnit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						var unit = new SQL_SEL063aUnit();
						items.Add(unit);
						unit.ROLLCALLFLG = QueryEvaluator.ConvertToInt32(row["ROLLCALLFLG"]);
						unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
						unit.HOST = QueryEvaluator.ConvertToString(row["HOST"]);
						unit.LAPFLG = QueryEvaluator.ConvertToInt32(row["LAPFLG"]);
						unit.KINOUFLG = QueryEvaluator.ConvertToInt32(row["KINOUFLG"]);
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
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SQL_SEL063aUnit {
		
		private int rOLLCALLFLGField;
		
		private bool rOLLCALLFLGFieldSpecified;
		
		private int kYOGIFLGField;
		
		private bool kYOGIFLGFieldSpecified;
		
		private string hOSTField;
		
		private int lAPFLGField;
		
		private bool lAPFLGFieldSpecified;
		
		private int kINOUFLGField;
		
		private bool kINOUFLGFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROLLCALLFLG {
			get {
				return this.rOLLCALLFLGField;
			}
			set {
				this.rOLLCALLFLGField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ROLLCALLFLGSpecified {
			get {
				return this.rOLLCALLFLGFieldSpecified;
			}
			set {
				this.rOLLCALLFLGFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGIFLG {
			get {
				return this.kYOGIFLGField;
			}
			set {
				this.kYOGIFLGField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KYOGIFLGSpecified {
			get {
				return this.kYOGIFLGFieldSpecified;
			}
			set {
				this.kYOGIFLGFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string HOST {
			get {
				return this.hOSTField;
			}
			set {
				this.hOSTField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LAPFLG {
			get {
				return this.lAPFLGField;
			}
			set {
				this.lAPFLGField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LAPFLGSpecified {
			get {
				return this.lAPFLGFieldSpecified;
			}
			set {
				this.lAPFLGFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KINOUFLG {
			get {
				return this.kINOUFLGField;
			}
			set {
				this.kINOUFLGField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KINOUFLGSpecified {
			get {
				return this.kINOUFLGFieldSpecified;
			}
			set {
				this.kINOUFLGFieldSpecified = value;
			}
		}
	}
}
