using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// SQL_SELa72aデータ格納用クラス
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELa72aUnit {
		
		private int tAIKAINOField;

		private int kYOGINOField;

		private int sUBNOField;

		private int rOUNDNOField;

		private int kUMINOField;

		private bool kUMINOFieldSpecified;

		private string rOUNDMEIField;

		private int kUMISUUField;

		private bool kUMISUUFieldSpecified;

		private int tYAKUDORIField;

		private bool tYAKUDORIFieldSpecified;

		private int pLUSField;

		private bool pLUSFieldSpecified;

		private decimal tUKAKIROKUField;

		private bool tUKAKIROKUFieldSpecified;

		private int lANEField;

		private bool lANEFieldSpecified;

		private string nUMBER1Field;

		private int nUMBER2Field;

		private bool nUMBER2FieldSpecified;

		private string kYOGISYAMEIField;

		private string kYOGISYAKANAField;

		private string gAKUNENField;

		private string sEINENField;

		private string kOJINSYOZOKUTIMEIField;

		private string sYOZOKUMEIField;

		private decimal sANKAKYOGI_KIROKUField;

		private bool sANKAKYOGI_KIROKUFieldSpecified;

		private int sANKAKYOGI_KIROKUFLGField;

		private bool sANKAKYOGI_KIROKUFLGFieldSpecified;

		private decimal kIROKUField;

		private bool kIROKUFieldSpecified;

		private string kIROKUFLGField;

		private int sYUKKETUField;

		private bool sYUKKETUFieldSpecified;

		private string eXTEND7Field;
		
		private string eXTEND8Field;

		private int tOKUTENField;

		private bool tOKUTENFieldSpecified;

		private decimal uCHIWAKE_KIROKUField;

		private bool uCHIWAKE_KIROKUFieldSpecified;

		private int uCHIWAKE_KIROKU_FLGField;

		private bool uCHIWAKE_KIROKU_FLGFieldSpecified;

		private int uCHIWAKE_SYUMOKUKUBUNField;

		private bool uCHIWAKE_SYUMOKUKUBUNFieldSpecified;

		private int uCHIWAKE_KIROKUKUBUNField;

		private bool uCHIWAKE_KIROKUKUBUNFieldSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TAIKAINO {
			get {
				return this.tAIKAINOField;
			}
			set {
				this.tAIKAINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO {
			get {
				return this.kYOGINOField;
			}
			set {
				this.kYOGINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO {
			get {
				return this.sUBNOField;
			}
			set {
				this.sUBNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO {
			get {
				return this.rOUNDNOField;
			}
			set {
				this.rOUNDNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO {
			get {
				return this.kUMINOField;
			}
			set {
				this.kUMINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUMINOSpecified {
			get {
				return this.kUMINOFieldSpecified;
			}
			set {
				this.kUMINOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDMEI {
			get {
				return this.rOUNDMEIField;
			}
			set {
				this.rOUNDMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMISUU {
			get {
				return this.kUMISUUField;
			}
			set {
				this.kUMISUUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUMISUUSpecified {
			get {
				return this.kUMISUUFieldSpecified;
			}
			set {
				this.kUMISUUFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TYAKUDORI {
			get {
				return this.tYAKUDORIField;
			}
			set {
				this.tYAKUDORIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TYAKUDORISpecified {
			get {
				return this.tYAKUDORIFieldSpecified;
			}
			set {
				this.tYAKUDORIFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PLUS {
			get {
				return this.pLUSField;
			}
			set {
				this.pLUSField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PLUSSpecified {
			get {
				return this.pLUSFieldSpecified;
			}
			set {
				this.pLUSFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal TUKAKIROKU {
			get {
				return this.tUKAKIROKUField;
			}
			set {
				this.tUKAKIROKUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TUKAKIROKUSpecified {
			get {
				return this.tUKAKIROKUFieldSpecified;
			}
			set {
				this.tUKAKIROKUFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LANE {
			get {
				return this.lANEField;
			}
			set {
				this.lANEField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LANESpecified {
			get {
				return this.lANEFieldSpecified;
			}
			set {
				this.lANEFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NUMBER1 {
			get {
				return this.nUMBER1Field;
			}
			set {
				this.nUMBER1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int NUMBER2 {
			get {
				return this.nUMBER2Field;
			}
			set {
				this.nUMBER2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NUMBER2Specified {
			get {
				return this.nUMBER2FieldSpecified;
			}
			set {
				this.nUMBER2FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAMEI {
			get {
				return this.kYOGISYAMEIField;
			}
			set {
				this.kYOGISYAMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAKANA {
			get {
				return this.kYOGISYAKANAField;
			}
			set {
				this.kYOGISYAKANAField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GAKUNEN {
			get {
				return this.gAKUNENField;
			}
			set {
				this.gAKUNENField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SEINEN {
			get {
				return this.sEINENField;
			}
			set {
				this.sEINENField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI {
			get {
				return this.kOJINSYOZOKUTIMEIField;
			}
			set {
				this.kOJINSYOZOKUTIMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI {
			get {
				return this.sYOZOKUMEIField;
			}
			set {
				this.sYOZOKUMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal SANKAKYOGI_KIROKU {
			get {
				return this.sANKAKYOGI_KIROKUField;
			}
			set {
				this.sANKAKYOGI_KIROKUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SANKAKYOGI_KIROKUSpecified {
			get {
				return this.sANKAKYOGI_KIROKUFieldSpecified;
			}
			set {
				this.sANKAKYOGI_KIROKUFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SANKAKYOGI_KIROKUFLG {
			get {
				return this.sANKAKYOGI_KIROKUFLGField;
			}
			set {
				this.sANKAKYOGI_KIROKUFLGField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SANKAKYOGI_KIROKUFLGSpecified {
			get {
				return this.sANKAKYOGI_KIROKUFLGFieldSpecified;
			}
			set {
				this.sANKAKYOGI_KIROKUFLGFieldSpecified = value;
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
		public string KIROKUFLG {
			get {
				return this.kIROKUFLGField;
			}
			set {
				this.kIROKUFLGField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUKKETU {
			get {
				return this.sYUKKETUField;
			}
			set {
				this.sYUKKETUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUKKETUSpecified {
			get {
				return this.sYUKKETUFieldSpecified;
			}
			set {
				this.sYUKKETUFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND7 {
			get {
				return this.eXTEND7Field;
			}
			set {
				this.eXTEND7Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND8 {
			get {
				return this.eXTEND8Field;
			}
			set {
				this.eXTEND8Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TOKUTEN {
			get {
				return this.tOKUTENField;
			}
			set {
				this.tOKUTENField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TOKUTENSpecified {
			get {
				return this.tOKUTENFieldSpecified;
			}
			set {
				this.tOKUTENFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal UCHIWAKE_KIROKU {
			get {
				return this.uCHIWAKE_KIROKUField;
			}
			set {
				this.uCHIWAKE_KIROKUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool UCHIWAKE_KIROKUSpecified {
			get {
				return this.uCHIWAKE_KIROKUFieldSpecified;
			}
			set {
				this.uCHIWAKE_KIROKUFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int UCHIWAKE_KIROKU_FLG {
			get {
				return this.uCHIWAKE_KIROKU_FLGField;
			}
			set {
				this.uCHIWAKE_KIROKU_FLGField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool UCHIWAKE_KIROKU_FLGSpecified {
			get {
				return this.uCHIWAKE_KIROKU_FLGFieldSpecified;
			}
			set {
				this.uCHIWAKE_KIROKU_FLGFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int UCHIWAKE_SYUMOKUKUBUN {
			get {
				return this.uCHIWAKE_SYUMOKUKUBUNField;
			}
			set {
				this.uCHIWAKE_SYUMOKUKUBUNField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool UCHIWAKE_SYUMOKUKUBUNSpecified {
			get {
				return this.uCHIWAKE_SYUMOKUKUBUNFieldSpecified;
			}
			set {
				this.uCHIWAKE_SYUMOKUKUBUNFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int UCHIWAKE_KIROKUKUBUN {
			get {
				return this.uCHIWAKE_KIROKUKUBUNField;
			}
			set {
				this.uCHIWAKE_KIROKUKUBUNField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool UCHIWAKE_KIROKUKUBUNSpecified {
			get {
				return this.uCHIWAKE_KIROKUKUBUNFieldSpecified;
			}
			set {
				this.uCHIWAKE_KIROKUKUBUNFieldSpecified = value;
			}
		}
	}
}
