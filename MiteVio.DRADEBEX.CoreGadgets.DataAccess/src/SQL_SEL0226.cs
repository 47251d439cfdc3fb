namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Data;
	using System.ComponentModel;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0226 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0226Unit>
	{
		
		private SQL_SEL0226Parameters parameters;

		protected System.Data.DataSet resultSet;

		private SQL_SEL0226Unit[] itemsField;
		

		public override string Id
		{
			get { return "SQL_SEL0226"; }
		}

		public override string Query { get { 
				return @"SELECT LM.LAPMEI AS MEI, RL.KIROKU, SM.KIROKUKUBUN, L.ID, RL.SOKUTEI FROM TBL_REKIDAI_LAP AS RL, TBL_LAP_MASTER AS LM, TBL_SYUMOKU_MASTER AS SM, TBL_LAP AS L, TBL_REKIDAI AS R, TBL_KYOGI AS K WHERE RL.LAPNO = LM.LAPNO AND LM.LAPNO = L.LAPNO AND L.SYUMOKUNO = SM.SYUMOKUNO AND RL.TAIKAINO = @TAIKAINO AND RL.REKIDAINO = @REKIDAINO AND RL.REKIDAINO = R.REKIDAINO AND RL.TAIKAINO = R.TAIKAINO AND R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO UNION SELECT SM.SYUMOKUMEI AS MEI, RK.KIROKU, SM.KIROKUKUBUN, KM.ID, RK.SOKUTEI FROM TBL_REKIDAI_KONSEI AS RK, TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM, TBL_REKIDAI AS R, TBL_KYOGI AS K WHERE RK.SYUMOKUNO = SM.SYUMOKUNO AND K.SYUMOKUNO = KM.SYUMOKUNO AND KM.KONSEINO = RK.SYUMOKUNO AND RK.TAIKAINO = @TAIKAINO AND RK.REKIDAINO = @REKIDAINO AND RK.REKIDAINO = R.REKIDAINO AND RK.TAIKAINO = R.TAIKAINO AND R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO ORDER BY ID"; 
			} }

		public SQL_SEL0226Parameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public DataSet ResultSet { get { return resultSet; } }
		
		public SQL_SEL0226Unit this[Int32 index]	{	
			get	{ return Items[index];}
		}
		
		System.Collections.Generic.IEnumerator<SQL_SEL0226Unit> System.Collections.Generic.IEnumerable<SQL_SEL0226Unit>.GetEnumerator() {
			foreach (SQL_SEL0226Unit item in this.Items) {
				yield return item;
			        }
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0226Unit>)this).GetEnumerator();
		}
		
		public SQL_SEL0226(SQL_SEL0226Parameters parameters)
		: base()
		{
			this.parameters = parameters;
		}
		
		public override Int32 ExecuteQuery() {
			resultSet = new System.Data.DataSet();
			
			try {
				
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Query,Connection);
				SqlCommand sqlCmd = sqlDataAdapter.SelectCommand;
				sqlCmd.Transaction = Transaction;
				SqlParameterCollection parms = sqlCmd.Parameters;
				parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				parms.Add("@REKIDAINO", System.Data.SqlDbType.Int).Value = parameters.REKIDAINO;
				sqlDataAdapter.Fill(resultSet);
				List<SQL_SEL0226Unit> items = new List<SQL_SEL0226Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL0226Unit __tmpItem = new SQL_SEL0226Unit();
						items.Add(__tmpItem);
						__tmpItem.MEI = ConvertToString(row["MEI"]);
						__tmpItem.KIROKU = ConvertToDecimal(row["KIROKU"]);
						__tmpItem.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
						__tmpItem.ID = ConvertToInt32(row["ID"]);
						__tmpItem.SOKUTEI = ConvertToInt32(row["SOKUTEI"]);
					}
					this.Items = items.ToArray();
				}
				
				return 0;
			} catch (Exception) {
				throw;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0226Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
	}



	public class SQL_SEL0226Parameters
	{
		private Int32 TAIKAINO_;
		private Int32 REKIDAINO_;

		public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value;}}
		
		public Int32 REKIDAINO { get { return REKIDAINO_; } set { REKIDAINO_ = value;}}
		
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL0226Unit {
		
		private string mEIField;
		
		private decimal kIROKUField;
		
		private bool kIROKUFieldSpecified;
		
		private int kIROKUKUBUNField;
		
		private bool kIROKUKUBUNFieldSpecified;
		
		private int idField;
		
		private bool idFieldSpecified;
		
		private int sOKUTEIField;
		
		private bool sOKUTEIFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string MEI {
			get {
				return this.mEIField;
			}
			set {
				this.mEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU {
			get {
				return this.kIROKUField;
			}
			set {
				this.kIROKUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUSpecified {
			get {
				return this.kIROKUFieldSpecified;
			}
			set {
				this.kIROKUFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUKUBUN {
			get {
				return this.kIROKUKUBUNField;
			}
			set {
				this.kIROKUKUBUNField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUKUBUNSpecified {
			get {
				return this.kIROKUKUBUNFieldSpecified;
			}
			set {
				this.kIROKUKUBUNFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ID {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IDSpecified {
			get {
				return this.idFieldSpecified;
			}
			set {
				this.idFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SOKUTEI {
			get {
				return this.sOKUTEIField;
			}
			set {
				this.sOKUTEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SOKUTEISpecified {
			get {
				return this.sOKUTEIFieldSpecified;
			}
			set {
				this.sOKUTEIFieldSpecified = value;
			}
		}
	}
	
	
}
