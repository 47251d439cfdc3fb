namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Data;
    using System.Collections.Generic;
    using System.Collections;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1009 : QueryEvaluator, IEnumerable<SQL_SEL1009Unit> {
        
        private SQL_SEL1009Unit[] itemsField;
        private SQL_SEL1009Parameters parameters;
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1009Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1009";
            }
        }

        public override string Query {
            get { return @"SELECT TKYOGI.KYOGINO, TKYOGI.KYOGIMEI, ( SELECT MAX(TKUMI.ROUNDNO) FROM TBL_KUMI AS TKUMI WHERE TKUMI.TAIKAINO = TKYOGI.TAIKAINO AND TKUMI.KYOGINO = TKYOGI.KYOGINO ) AS LASTROUND, ( CASE WHEN 0 = ( SELECT COUNT(TKUMI.KUMINO) FROM TBL_KUMI AS TKUMI WHERE TKUMI.TAIKAINO = TKYOGI.TAIKAINO AND TKUMI.KYOGINO = TKYOGI.KYOGINO AND TKUMI.KYOGIFLG != 1 ) THEN 1 ELSE 0 END ) AS KAKUTEI, ( SELECT COUNT(TKOBETU.SYUKEINO) FROM TBL_TAIKOU_KOBETU AS TKOBETU WHERE TKOBETU.TAIKAINO = TTAIKOUKYOGI.TAIKAINO AND TKOBETU.TAIKOSENNO = TTAIKOUKYOGI.TAIKOSENNO AND TKOBETU.KYOGINO = TTAIKOUKYOGI.KYOGINO ) AS SYUKEI FROM TBL_TAIKOU_KYOGI AS TTAIKOUKYOGI LEFT OUTER JOIN ( SELECT TKYOGI.TAIKAINO, TKYOGI.KYOGINO, TKYOGI.KYOGIMEI, TKYOGI.GATTAIFLG, TKYOGI.SEIBETUNO, TSYUBETU.PRINTNO AS SYUBETUPRINTNO, TSYUMOKU.PRINTNO AS SYUMOKUPRINTNO FROM TBL_KYOGI AS TKYOGI, TBL_SYUBETU AS TSYUBETU, TBL_SYUMOKU_MASTER AS TSYUMOKU WHERE TKYOGI.TAIKAINO = @TAIKAINO AND TKYOGI.SYUBETUNO = TSYUBETU.SYUBETUNO AND TSYUMOKU.SYUMOKUNO = TKYOGI.SYUMOKUNO ) AS TKYOGI ON TKYOGI.TAIKAINO = TTAIKOUKYOGI.TAIKAINO AND TKYOGI.KYOGINO = TTAIKOUKYOGI.KYOGINO WHERE TTAIKOUKYOGI.TAIKAINO = @TAIKAINO AND TTAIKOUKYOGI.TAIKOSENNO = @TAIKOSENNO AND (TKYOGI.GATTAIFLG = 0 OR TKYOGI.GATTAIFLG = 2) ORDER BY TKYOGI.SEIBETUNO, TKYOGI.SYUBETUPRINTNO, TKYOGI.SYUMOKUPRINTNO;"; }
        }

        public SQL_SEL1009Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
 
        public DataSet ResultSet { get { return resultSet; } }

        public SQL_SEL1009Unit this[int index] { get { return this.Items[index]; } }
        
        IEnumerator<SQL_SEL1009Unit> IEnumerable<SQL_SEL1009Unit>.GetEnumerator() {
            foreach (SQL_SEL1009Unit unit in Items) {
                yield return unit;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1009Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL1009
        (SQL_SEL1009Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection pc = cmd.Parameters;
                
                pc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                pc.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = parameters.TAIKOSENNO;
                
                // Fill the datatable from adapter
                adapter.Fill(this.resultSet);
                List<SQL_SEL1009Unit> list = new List<SQL_SEL1009Unit>();
                
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1009Unit unit = new SQL_SEL1009Unit();
                        list.Add(unit);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.LASTROUND = ConvertToInt32(row["LASTROUND"]);
                        unit.KAKUTEI = ConvertToInt32(row["KAKUTEI"]);
                        unit.SYUKEI = ConvertToInt32(row["SYUKEI"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception ) {
                throw;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1009Unit {
        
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
}
