namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1504 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1504Unit> {

        private SQL_SEL1504Unit[] itemsField;
        
        private SQL_SEL1504Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1504Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL1504";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TAIKAINO, GATTAINO, KYOGINO, SUBNO, ROUNDNO FROM TBL_GATTAI WHERE TAIKAINO = " +
                    "@TAIKAINO AND GATTAINO = @GATTAINO";
            }
        }
        
        public SQL_SEL1504Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL1504Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1504Unit> System.Collections.Generic.IEnumerable<SQL_SEL1504Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1504Unit u in Items)
            {
                yield return u;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1504Unit>)this).GetEnumerator();
        }

        public SQL_SEL1504(SQL_SEL1504Parameters parameters):
                base() 
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() 
        {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand commandSelect = dataAdapter.SelectCommand;
                commandSelect.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection selectParams = commandSelect.Parameters;
            
                // Bind Parameters
                selectParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                selectParams.Add("@GATTAINO", System.Data.SqlDbType.Int).Value = this.parameters.GATTAINO;
            
                dataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL1504Unit> list = new System.Collections.Generic.List<SQL_SEL1504Unit>();
                if ((this.resultSet.Tables.Count > 0))
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1504Unit unit = new SQL_SEL1504Unit();
                        list.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.GATTAINO = ConvertToInt32(row["GATTAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1504Unit {
        
        private int tAIKAINOField;
        
        private int gATTAINOField;
        
        private int kYOGINOField;
        
        private bool kYOGINOFieldSpecified;
        
        private int sUBNOField;
        
        private bool sUBNOFieldSpecified;
        
        private int rOUNDNOField;
        
        private bool rOUNDNOFieldSpecified;
        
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
        public int GATTAINO {
            get {
                return this.gATTAINOField;
            }
            set {
                this.gATTAINOField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified {
            get {
                return this.kYOGINOFieldSpecified;
            }
            set {
                this.kYOGINOFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBNOSpecified {
            get {
                return this.sUBNOFieldSpecified;
            }
            set {
                this.sUBNOFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROUNDNOSpecified {
            get {
                return this.rOUNDNOFieldSpecified;
            }
            set {
                this.rOUNDNOFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1405Unit {
        
        private int sIGINOField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
        private string eXTEND3Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SIGINO {
            get {
                return this.sIGINOField;
            }
            set {
                this.sIGINOField = value;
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
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1306Unit {
        
        private int dENKONOField;
        
        private int lAYOUTNOField;
        
        private string lAYOUTMEIField;
        
        private int bGCOLORField;
        
        private bool bGCOLORFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DENKONO {
            get {
                return this.dENKONOField;
            }
            set {
                this.dENKONOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAYOUTNO {
            get {
                return this.lAYOUTNOField;
            }
            set {
                this.lAYOUTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAYOUTMEI {
            get {
                return this.lAYOUTMEIField;
            }
            set {
                this.lAYOUTMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BGCOLOR {
            get {
                return this.bGCOLORField;
            }
            set {
                this.bGCOLORField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BGCOLORSpecified {
            get {
                return this.bGCOLORFieldSpecified;
            }
            set {
                this.bGCOLORFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL120e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL120eUnit> {
        
        private SQL_SEL120eUnit[] itemsField;
        
        private SQL_SEL120eParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL120eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL120e";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COMMENTNO FROM TBL_COMMENT WHERE (COMMENTRYAKU = @COMMENTRYAKU)";
            }
        }
        
        public SQL_SEL120eParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL120eUnit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL120eUnit> System.Collections.Generic.IEnumerable<SQL_SEL120eUnit>.GetEnumerator()
        {
            foreach (SQL_SEL120eUnit u in Items)
            {
                yield return u;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL120eUnit>)this).GetEnumerator();
        }

        public SQL_SEL120e(SQL_SEL120eParameters parameters):
                base() 
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() 
        {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand commandSelect = dataAdapter.SelectCommand;
                commandSelect.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection selectParams = commandSelect.Parameters;
            
                // Bind Parameters
                if ((this.parameters.COMMENTRYAKU != null))
                {
                    selectParams.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = this.parameters.COMMENTRYAKU;
                }
                else
                {
                    selectParams.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                dataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL120eUnit> list = new System.Collections.Generic.List<SQL_SEL120eUnit>();
                if ((this.resultSet.Tables.Count > 0))
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL120eUnit unit = new SQL_SEL120eUnit();
                        list.Add(unit);
                        unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    public class SQL_SEL120eParameters {
        
        private string COMMENTRYAKU_;
        
        public string COMMENTRYAKU {
            get {
                return this.COMMENTRYAKU_;
            }
            set {
                this.COMMENTRYAKU_ = value;
            }
        }
    }
    
    public class SQL_SEL120bParameters {
        
        private int TAIKAINO_;
        
        private int REKIDAINO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int REKIDAINO {
            get {
                return this.REKIDAINO_;
            }
            set {
                this.REKIDAINO_ = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1207Unit {
        
        private int kYOGIFLGField;
        
        private bool kYOGIFLGFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1119Unit {
        
        private int kYOGINOField;
        
        private bool kYOGINOFieldSpecified;
        
        private string kYOGIMEIField;
        
        private int lASTROUNDField;
        
        private bool lASTROUNDFieldSpecified;
        
        private int kAKUTEIField;
        
        private bool kAKUTEIFieldSpecified;
        
        private int sYUKEIField;
        
        private bool sYUKEIFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified {
            get {
                return this.kYOGINOFieldSpecified;
            }
            set {
                this.kYOGINOFieldSpecified = value;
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
        public int LASTROUND {
            get {
                return this.lASTROUNDField;
            }
            set {
                this.lASTROUNDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LASTROUNDSpecified {
            get {
                return this.lASTROUNDFieldSpecified;
            }
            set {
                this.lASTROUNDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KAKUTEI {
            get {
                return this.kAKUTEIField;
            }
            set {
                this.kAKUTEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KAKUTEISpecified {
            get {
                return this.kAKUTEIFieldSpecified;
            }
            set {
                this.kAKUTEIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKEI {
            get {
                return this.sYUKEIField;
            }
            set {
                this.sYUKEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKEISpecified {
            get {
                return this.sYUKEIFieldSpecified;
            }
            set {
                this.sYUKEIFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1108Unit {
        
        private int tAIKAINOField;
        
        private int idField;
        
        private string hIDUKEField;
        
        private string jIKOKUField;
        
        private string tENKIField;
        
        private string kIONField;
        
        private string sITUDOField;
        
        private string fUSOKUField;
        
        private string fUKOField;
        
        private string kIATUField;
        
        private string bASYOField;
        
        private string wBGTField;
        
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
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string JIKOKU {
            get {
                return this.jIKOKUField;
            }
            set {
                this.jIKOKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TENKI {
            get {
                return this.tENKIField;
            }
            set {
                this.tENKIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KION {
            get {
                return this.kIONField;
            }
            set {
                this.kIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SITUDO {
            get {
                return this.sITUDOField;
            }
            set {
                this.sITUDOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FUSOKU {
            get {
                return this.fUSOKUField;
            }
            set {
                this.fUSOKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FUKO {
            get {
                return this.fUKOField;
            }
            set {
                this.fUKOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIATU {
            get {
                return this.kIATUField;
            }
            set {
                this.kIATUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BASYO {
            get {
                return this.bASYOField;
            }
            set {
                this.bASYOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WBGT {
            get {
                return this.wBGTField;
            }
            set {
                this.wBGTField = value;
            }
        }
    }
}
