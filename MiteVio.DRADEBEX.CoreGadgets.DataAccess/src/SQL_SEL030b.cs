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
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL030b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL030bUnit> {
		private SQL_SEL030bUnit[] itemsField;
		private SQL_SEL030bParameters parameters;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL030bUnit[] Items {
			get { return this.itemsField; }
			set { this.itemsField = value; }
		}
		
		public override string Id {
			get {
				return "SQL_SEL030b";
			}
		}

		public override string Query {
			get {
				return "SELECT LA.KUMINO, LA.LANE, KS.KYOGISYANO, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.GAKUNEN, KS.SEINEN, KS.NUMBER1, KS.NUMBER2, KS.KOJINSYOZOKUTIMEI, S.SYOZOKUNO, S.SYOZOKUMEI, S.SYOZOKUKANA, ST.SYOZOKUTINO, ST.SYOZOKUTIMEI, PRE_RE.KIROKU, PRE_RE.RANK, PRE_RE.EXTEND2, SK.OPENFLG FROM TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST, TBL_SANKAKYOGI AS SK, TBL_LANE AS LA LEFT OUTER JOIN (SELECT LA.KYOGISYANO, RE.KIROKU, RE.RANK, RE.EXTEND2 FROM TBL_RESULT AS RE, TBL_LANE AS LA WHERE RE.TAIKAINO = @TAIKAINO AND RE.KYOGINO = @KYOGINO AND RE.SUBNO = @SUBNO AND RE.ROUNDNO = @ROUNDNO_PRE AND RE.TAIKAINO = LA.TAIKAINO AND RE.KYOGINO = LA.KYOGINO AND RE.SUBNO = LA.SUBNO AND RE.ROUNDNO = LA.ROUNDNO AND RE.KUMINO = LA.KUMINO AND RE.LANE = LA.LANE) AS PRE_RE ON LA.KYOGISYANO = PRE_RE.KYOGISYANO WHERE LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGISYANO = KS.KYOGISYANO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND LA.TAIKAINO = SK.TAIKAINO AND LA.KYOGINO = SK.KYOGINO AND LA.KYOGISYANO = SK.KYOGISYANO AND LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO_NOW ORDER BY LA.KUMINO, LA.LANE;";
			}
		}
		
		
		public SQL_SEL030bParameters Parameters {
			get { return this.parameters; }
			set { this.parameters = value; }
		}
		
		protected System.Data.DataSet resultSet;
		public System.Data.DataSet ResultSet {
			get { return this.resultSet; }
		}
		
		public SQL_SEL030bUnit this[int index] {
			get {
				return this.Items[index];
			}
		}
		
		// Wrapped (managed) collection of units
		#region System.Collections.Generic.IEnumerable<SQL_SEL030bUnit> Members
		
		System.Collections.Generic.IEnumerator<SQL_SEL030bUnit> System.Collections.Generic.IEnumerable<SQL_SEL030bUnit>.GetEnumerator() {
			foreach (SQL_SEL030bUnit item in this.Items)
				yield return item;
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL030bUnit>)this).GetEnumerator();
		}
		
		#endregion
		
		public SQL_SEL030b(SQL_SEL030bParameters parameters) {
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
				
				param = cl.Add("@KYOGINO", System.Data.SqlDbType.Int);
				param.Value = parameters.KYOGINO;
				
				param = cl.Add("@SUBNO", System.Data.SqlDbType.Int);
				param.Value = parameters.SUBNO;
				
				param = cl.Add("@ROUNDNO_PRE", System.Data.SqlDbType.Int);
				param.Value = parameters.ROUNDNO_PRE;
				
				param = cl.Add("@ROUNDNO_NOW", System.Data.SqlDbType.Int);
				param.Value = parameters.ROUNDNO_NOW;
				
				adapter.Fill(this.resultSet);
				
				var items = new List<SQL_SEL030bUnit>();
				
				if (this.resultSet.Tables.Count > 0) {
					foreach (DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SEL030bUnit item = new SQL_SEL030bUnit();
						items.Add(item);
						
						item.KUMINO = ConvertToInt32(row["KUMINO"]);
						item.LANE = ConvertToInt32(row["LANE"]);
						
						item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						
						item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						item.SEINEN = ConvertToString(row["SEINEN"]);
						item.NUMBER1 = ConvertToString(row["NUMBER1"]);
						item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						
						item.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
						item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						item.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
						
						item.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
						item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
						
						
						item.KIROKU = ConvertToDecimal(row["KIROKU"]);
						item.RANK = ConvertToInt32(row["RANK"]);
						item.EXTEND2 = ConvertToString(row["EXTEND2"]);
						item.OPENFLG = ConvertToInt32(row["OPENFLG"]);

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
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL030bUnit {
		
		private int kUMINOField;
		
		private int lANEField;
		
		private int kYOGISYANOField;
		
		private string kYOGISYAMEIField;
		
		private string kYOGISYAKANAField;
		
		private string gAKUNENField;
		
		private string sEINENField;
		
		private string nUMBER1Field;
		
		private int nUMBER2Field;
		
		private bool nUMBER2FieldSpecified;
		
		private string kOJINSYOZOKUTIMEIField;
		
		private int sYOZOKUNOField;
		
		private string sYOZOKUMEIField;
		
		private string sYOZOKUKANAField;
		
		private int sYOZOKUTINOField;
		
		private string sYOZOKUTIMEIField;
		
		private decimal kIROKUField;
		
		private bool kIROKUFieldSpecified;
		
		private int rANKField;
		
		private bool rANKFieldSpecified;
		
		private string eXTEND2Field;
		
		private int oPENFLGField;
		
		private bool oPENFLGFieldSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO {
			get {
				return this.kUMINOField;
			}
			set {
				this.kUMINOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LANE {
			get {
				return this.lANEField;
			}
			set {
				this.lANEField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGISYANO {
			get {
				return this.kYOGISYANOField;
			}
			set {
				this.kYOGISYANOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAMEI {
			get {
				return this.kYOGISYAMEIField;
			}
			set {
				this.kYOGISYAMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAKANA {
			get {
				return this.kYOGISYAKANAField;
			}
			set {
				this.kYOGISYAKANAField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GAKUNEN {
			get {
				return this.gAKUNENField;
			}
			set {
				this.gAKUNENField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SEINEN {
			get {
				return this.sEINENField;
			}
			set {
				this.sEINENField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NUMBER1 {
			get {
				return this.nUMBER1Field;
			}
			set {
				this.nUMBER1Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int NUMBER2 {
			get {
				return this.nUMBER2Field;
			}
			set {
				this.nUMBER2Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NUMBER2Specified {
			get {
				return this.nUMBER2FieldSpecified;
			}
			set {
				this.nUMBER2FieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI {
			get {
				return this.kOJINSYOZOKUTIMEIField;
			}
			set {
				this.kOJINSYOZOKUTIMEIField = value;
			}
		}
		

		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYOZOKUNO {
			get {
				return this.sYOZOKUNOField;
			}
			set {
				this.sYOZOKUNOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI {
			get {
				return this.sYOZOKUMEIField;
			}
			set {
				this.sYOZOKUMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUKANA {
			get {
				return this.sYOZOKUKANAField;
			}
			set {
				this.sYOZOKUKANAField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYOZOKUTINO {
			get {
				return this.sYOZOKUTINOField;
			}
			set {
				this.sYOZOKUTINOField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUTIMEI {
			get {
				return this.sYOZOKUTIMEIField;
			}
			set {
				this.sYOZOKUTIMEIField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU {
			get {
				return this.kIROKUField;
			}
			set {
				this.kIROKUField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUSpecified {
			get {
				return this.kIROKUFieldSpecified;
			}
			set {
				this.kIROKUFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int RANK {
			get {
				return this.rANKField;
			}
			set {
				this.rANKField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RANKSpecified {
			get {
				return this.rANKFieldSpecified;
			}
			set {
				this.rANKFieldSpecified = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND2 {
			get {
				return this.eXTEND2Field;
			}
			set {
				this.eXTEND2Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int OPENFLG {
			get {
				return this.oPENFLGField;
			}
			set {
				this.oPENFLGField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OPENFLGSpecified {
			get {
				return this.oPENFLGFieldSpecified;
			}
			set {
				this.oPENFLGFieldSpecified = value;
			}
		}
	}
}
