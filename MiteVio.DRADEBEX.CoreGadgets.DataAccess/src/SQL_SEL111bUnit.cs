using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
//====================================================================================================================================
//================================================= 名前空間／クラス定義 =============================================================
//------------------------------------------------- <名前空間> -----------------------------------------------------------------------
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 代表選参加条件／集計条件の内容を保持するクラス
    /// </summary>
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL111bUnit {
        //================================================= データメンバ ==================================================================
		private int tAIKOSENNOField;

        private int hOUHOUField;

        private bool hOUHOUFieldSpecified;

        private string kOJINSYOZOKUTIMEIField;

        private int sYUKEINOField;

        private bool sYUKEINOFieldSpecified;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private decimal tOKUTENField;

        private bool tOKUTENFieldSpecified;

        private decimal bONUSField;

        private bool bONUSFieldSpecified;

        private decimal sANKAField;

        private bool sANKAFieldSpecified;

        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        //================================================= プロパティ =====================================================================
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKOSENNO {
			get {return this.tAIKOSENNOField;}
			set {this.tAIKOSENNOField = value;}
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int HOUHOU {
			get {return this.hOUHOUField;}
			set {this.hOUHOUField = value;}
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool HOUHOUSpecified {
			get {return this.hOUHOUFieldSpecified;}
			set {this.hOUHOUFieldSpecified = value;}
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI {
			get {return this.kOJINSYOZOKUTIMEIField;}
			set {this.kOJINSYOZOKUTIMEIField = value;}
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUKEINO {
			get {return this.sYUKEINOField;}
			set {this.sYUKEINOField = value;}
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool SYUKEINOSpecified {
			get {return this.sYUKEINOFieldSpecified;}
			set {this.sYUKEINOFieldSpecified = value;}
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int JYUNI {
			get {return this.jYUNIField;}
			set {this.jYUNIField = value;}
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool JYUNISpecified {
			get {return this.jYUNIFieldSpecified;}
			set {this.jYUNIFieldSpecified = value;}
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal TOKUTEN {
			get {return this.tOKUTENField;}
			set {this.tOKUTENField = value;}
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool TOKUTENSpecified {
			get {return this.tOKUTENFieldSpecified;}
			set {this.tOKUTENFieldSpecified = value;}
        }
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal BONUS {
			get {return this.bONUSField;}
			set {this.bONUSField = value;}
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool BONUSSpecified {
			get {return this.bONUSFieldSpecified;}
			set {this.bONUSFieldSpecified = value;}
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal SANKA {
			get {return this.sANKAField;}
			set {this.sANKAField = value;}
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool SANKASpecified {
			get {return this.sANKAFieldSpecified;}
			set {this.sANKAFieldSpecified = value;}
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PRINTNO {
			get {return this.pRINTNOField;}
			set {this.pRINTNOField = value;}
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool PRINTNOSpecified {
			get {return this.pRINTNOFieldSpecified;}
			set {this.pRINTNOFieldSpecified = value;}
        }
    }
}
