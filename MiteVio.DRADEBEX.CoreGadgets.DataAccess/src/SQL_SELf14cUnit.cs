using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Xml;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
						/// <remarks/>
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
						[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
						[System.SerializableAttribute()]
						[System.Diagnostics.DebuggerStepThroughAttribute()]
						[System.ComponentModel.DesignerCategoryAttribute("code")]
						public partial class SQL_SELf14cUnit
						{
							
							private int kUMINOField;
							
							private int lANEField;
							
							private int sIGINOField;
							
							private decimal kIROKUField;
							
							private decimal sIGIKIROKUField;
							
							private string eXTEND1Field;
							
							private string eXTEND2Field;
							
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
							public int SIGINO {
								get {
									return this.sIGINOField;
								}
								set {
									this.sIGINOField = value;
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
							[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
							public decimal SIGIKIROKU {
								get {
									return this.sIGIKIROKUField;
								}
								set {
									this.sIGIKIROKUField = value;
								}
							}
							
							/// <remarks/>
							[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
							public string EXTEND1 {
								get {
									return this.eXTEND1Field;
								}
								set {
									this.eXTEND1Field = value;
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
						}
}
