namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1114Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sENSYUNOField;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private string kIROKUField;
        
        private string kAZEField;
        
        private int kUMIField;
        
        private bool kUMIFieldSpecified;
        
        private int lANEField;
        
        private bool lANEFieldSpecified;
        
        private int pREJYUNIField;
        
        private bool pREJYUNIFieldSpecified;
        
        private string rCOMMENTField;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private int sYOZOKUNO1Field;
        
        private bool sYOZOKUNO1FieldSpecified;
        
        private int sYOZOKUNO2Field;
        
        private bool sYOZOKUNO2FieldSpecified;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string sYOZOKUMEIField;
        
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
        public int SENSYUNO {
            get {
                return this.sENSYUNOField;
            }
            set {
                this.sENSYUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAZE {
            get {
                return this.kAZEField;
            }
            set {
                this.kAZEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMI {
            get {
                return this.kUMIField;
            }
            set {
                this.kUMIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISpecified {
            get {
                return this.kUMIFieldSpecified;
            }
            set {
                this.kUMIFieldSpecified = value;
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
        public int PREJYUNI {
            get {
                return this.pREJYUNIField;
            }
            set {
                this.pREJYUNIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PREJYUNISpecified {
            get {
                return this.pREJYUNIFieldSpecified;
            }
            set {
                this.pREJYUNIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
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
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO1 {
            get {
                return this.sYOZOKUNO1Field;
            }
            set {
                this.sYOZOKUNO1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNO1Specified {
            get {
                return this.sYOZOKUNO1FieldSpecified;
            }
            set {
                this.sYOZOKUNO1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO2 {
            get {
                return this.sYOZOKUNO2Field;
            }
            set {
                this.sYOZOKUNO2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNO2Specified {
            get {
                return this.sYOZOKUNO2FieldSpecified;
            }
            set {
                this.sYOZOKUNO2FieldSpecified = value;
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
    }
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL110fUnit {
        
        private string bODY_Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BODY_ {
            get {
                return this.bODY_Field;
            }
            set {
                this.bODY_Field = value;
            }
        }
    }
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1103Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private string lAPMEIField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string nUMBERField;
        
        private string nAMEField;
        
        private string sYOZOKUField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI {
            get {
                return this.lAPMEIField;
            }
            set {
                this.lAPMEIField = value;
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
        public string NUMBER {
            get {
                return this.nUMBERField;
            }
            set {
                this.nUMBERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKU {
            get {
                return this.sYOZOKUField;
            }
            set {
                this.sYOZOKUField = value;
            }
        }
    }
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1019Parameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        } // End of scalar parameter TAIKAINO
        private int KYOGINO_;
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        } // End of scalar parameter KYOGINO
        private int? SYUMOKUKUBUN_MIXED_;
        public int? SYUMOKUKUBUN_MIXED {
            get {
                return SYUMOKUKUBUN_MIXED_;
            }
            set {
                SYUMOKUKUBUN_MIXED_ = value;
            }
        } // End of scalar parameter SYUMOKUKUBUN_MIXED
    } // End of parameters class.
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1016Parameters {
        private int? JYUNI_;
        public int? JYUNI {
            get {
                return JYUNI_;
            }
            set {
                JYUNI_ = value;
            }
        } // End of scalar parameter JYUNI
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        } // End of scalar parameter TAIKAINO
        private int KYOGINO_;
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        } // End of scalar parameter KYOGINO
    } // End of parameters class.
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1015Unit {
        
        private int kYOGINOField;
        
        private string kYOGIMEIField;
        
        private int sYUBETUNOField;
        
        private bool sYUBETUNOFieldSpecified;
        
        private int sEIBETUNOField;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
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
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO {
            get {
                return this.sYUBETUNOField;
            }
            set {
                this.sYUBETUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUBETUNOSpecified {
            get {
                return this.sYUBETUNOFieldSpecified;
            }
            set {
                this.sYUBETUNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO {
            get {
                return this.sEIBETUNOField;
            }
            set {
                this.sEIBETUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
    }
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1013Parameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        } // End of scalar parameter TAIKAINO
        private int TAIKOSENNO_;
        public int TAIKOSENNO {
            get {
                return TAIKOSENNO_;
            }
            set {
                TAIKOSENNO_ = value;
            }
        } // End of scalar parameter TAIKOSENNO
        private int SYUKEINO_;
        public int SYUKEINO {
            get {
                return SYUKEINO_;
            }
            set {
                SYUKEINO_ = value;
            }
        } // End of scalar parameter SYUKEINO
    } // End of parameters class.
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1010Parameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        } // End of scalar parameter TAIKAINO
        private int KYOGINO_;
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        } // End of scalar parameter KYOGINO
        private int ROUNDNO_FINAL_;
        public int ROUNDNO_FINAL {
            get {
                return ROUNDNO_FINAL_;
            }
            set {
                ROUNDNO_FINAL_ = value;
            }
        } // End of scalar parameter ROUNDNO_FINAL
        private int? SYUMOKUKUBUN_MIXED_;
        public int? SYUMOKUKUBUN_MIXED {
            get {
                return SYUMOKUKUBUN_MIXED_;
            }
            set {
                SYUMOKUKUBUN_MIXED_ = value;
            }
        } // End of scalar parameter SYUMOKUKUBUN_MIXED
        private int? JYUNI_;
        public int? JYUNI {
            get {
                return JYUNI_;
            }
            set {
                JYUNI_ = value;
            }
        } // End of scalar parameter JYUNI
    } // End of parameters class.
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1009Parameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        } // End of scalar parameter TAIKAINO
        private int TAIKOSENNO_;
        public int TAIKOSENNO {
            get {
                return TAIKOSENNO_;
            }
            set {
                TAIKOSENNO_ = value;
            }
        } // End of scalar parameter TAIKOSENNO
    } // End of parameters class.
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1006Parameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        } // End of scalar parameter TAIKAINO
        private int TAIKOSENNO_;
        public int TAIKOSENNO {
            get {
                return TAIKOSENNO_;
            }
            set {
                TAIKOSENNO_ = value;
            }
        } // End of scalar parameter TAIKOSENNO
    } // End of parameters class.
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1004Unit {
        
        private string kOJINSYOZOKUTIMEIField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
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
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
    }
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL1003Parameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        } // End of scalar parameter TAIKAINO
    } // End of parameters class.
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0f05Parameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        } // End of scalar parameter TAIKAINO
    } // End of parameters class.
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0e12Unit {
        
        private int column1Field;
        
        private bool column1FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Column1 {
            get {
                return this.column1Field;
            }
            set {
                this.column1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Column1Specified {
            get {
                return this.column1FieldSpecified;
            }
            set {
                this.column1FieldSpecified = value;
            }
        }
    }
}
