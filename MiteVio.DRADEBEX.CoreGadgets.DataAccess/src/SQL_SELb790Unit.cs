using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SQL_SELb790Unit
    {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIMEI { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIMEI_E { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND1 { get; set; }
        
        [XmlIgnore()]
        public bool EXTEND1Specified { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND2 { get; set; }
        
        [XmlIgnore()]
        public bool EXTEND2Specified { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND3 { get; set; }
        
        [XmlIgnore()]
        public bool EXTEND3Specified { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND4 { get; set; }
        
        [XmlIgnore()]
        public bool EXTEND4Specified { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND5 { get; set; }
        
        [XmlIgnore()]
        public bool EXTEND5Specified { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND6 { get; set; }
        
        [XmlIgnore()]
        public bool EXTEND6Specified { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND7 { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND8 { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND9 { get; set; }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISHUTSURYOKU_KB { get; set; }
        
        [XmlIgnore()]
        public bool KUMISHUTSURYOKU_KBSpecified { get; set; }
    }
}
