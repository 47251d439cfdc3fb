using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SEL0b0aUnit
	{

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDMEI
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMISUU
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool KUMISUUSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINONINZUU
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool KUMINONINZUUSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string HIDUKE
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDKAISI
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDSYOSYU
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KUMIKAISI
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KUMISYOSYU
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TYAKUDORI
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool TYAKUDORISpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PLUS
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool PLUSSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDBASYO
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KUMIBASYO
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal TUKAKIROKU
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool TUKAKIROKUSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMIWAKEFLG
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool KUMIWAKEFLGSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDROLLCALLFLG
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool ROUNDROLLCALLFLGSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDKYOGIFLG
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool ROUNDKYOGIFLGSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDHOST
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMIROLLCALLFLG
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool KUMIROLLCALLFLGSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMIKYOGIFLG
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool KUMIKYOGIFLGSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KUMIHOST
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal STARTTIME
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool STARTTIMESpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIMEI
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIKANA
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SEIBETUNO
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUNO
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYUMOKUMEI
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUKUBUN
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool KIROKUKUBUNSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUKUBUN
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool SYUMOKUKUBUNSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO1
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool SUBNO1Specified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SUBMEI
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBKIROKUKUBUN
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool SUBKIROKUKUBUNSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBSYUMOKUKUBUN
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool SUBSYUMOKUKUBUNSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KINOUFLG
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool KINOUFLGSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LAPFLG
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool LAPFLGSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KONSEIID
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool KONSEIIDSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYUBETUMEI
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PRINTNO
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool PRINTNOSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int GATTAIFLG
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool GATTAIFLGSpecified
		{
			get;
			set;
		}

		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISEISIKI
		{
			get;
			set;
		}
	}
}
