namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0d02 : QueryEvaluator, System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0d02Unit> {
        
        private SQL_SEL0d02Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0d02Unit[] itemsField;


        public override string Id {
            get {
                return "SQL_SEL0d02";
            }
        }

        public override string Query {
            get {
                return @"SELECT TKYOGI.TAIKAINO AS TAIKAINO, TKYOGI.KYOGINO AS KYOGINO, TROUND.SUBNO AS SUBNO, TROUND.ROUNDNO AS ROUNDNO, TKUMI.KUMINO AS KUMINO, TLANE.LANE AS LANE, TKYOGISYA.KYOGISYANO AS KYOGISYANO, TSYOZOKU_1.SYOZOKUNO AS SYOZOKU_1_SYOZOKUNO, TSYOZOKUTI_1.SYOZOKUTINO AS SYOZOKU_1_SYOZOKUTINO, TSYOZOKU_2.SYOZOKUNO AS SYOZOKU_2_SYOZOKUNO, TSYOZOKUTI_2.SYOZOKUTINO AS SYOZOKU_2_SYOZOKUTINO, TROUND.ROUNDMEI AS ROUNDMEI, TKYOGISYA.NUMBER1 AS NUMBER_PREFIX, TKYOGISYA.NUMBER2 AS NUMBER, TKYOGISYA.KYOGISYAMEI AS KYOGISYAMEI, TKYOGISYA.KYOGISYAKANA AS KYOGISYAKANA, TSYOZOKU_1.SYOZOKUMEI AS SYOZOKU_1_SYOZOKUMEI, TSYOZOKUTI_1.SYOZOKUTIMEI AS SYOZOKU_1_SYOZOKUTIMEI, TSYOZOKU_2.SYOZOKUMEI AS SYOZOKU_2_SYOZOKUMEI, TSYOZOKUTI_2.SYOZOKUTIMEI AS SYOZOKU_2_SYOZOKUTIMEI, TRESULT.KIROKU AS KIROKU, TRESULT.JYUNI AS JYUNI, TRESULT.EXTEND3 AS TOKUTEN, TRESULT.RCOMMENT AS RCOMMENT, TRESULT.PLUS AS PLUS FROM TBL_KYOGI AS TKYOGI INNER JOIN TBL_ROUND AS TROUND ON (TROUND.TAIKAINO = TKYOGI.TAIKAINO AND TROUND.KYOGINO = TKYOGI.KYOGINO) INNER JOIN TBL_KUMI AS TKUMI ON (TKUMI.TAIKAINO = TROUND.TAIKAINO AND TKUMI.KYOGINO = TROUND.KYOGINO AND TKUMI.SUBNO = TROUND.SUBNO AND TKUMI.ROUNDNO = TROUND.ROUNDNO ) INNER JOIN TBL_LANE AS TLANE ON (TLANE.TAIKAINO = TKUMI.TAIKAINO AND TLANE.KYOGINO = TKUMI.KYOGINO AND TLANE.SUBNO = TKUMI.SUBNO AND TLANE.ROUNDNO = TKUMI.ROUNDNO AND TLANE.KUMINO = TKUMI.KUMINO ) INNER JOIN TBL_KYOGISYA AS TKYOGISYA ON (TKYOGISYA.TAIKAINO = TLANE.TAIKAINO AND TKYOGISYA.KYOGISYANO = TLANE.KYOGISYANO ) INNER JOIN TBL_SYOZOKU AS TSYOZOKU_1 ON (TSYOZOKU_1.TAIKAINO = TKYOGISYA.TAIKAINO AND TSYOZOKU_1.SYOZOKUNO = TKYOGISYA.SYOZOKUNO1 ) INNER JOIN TBL_SYOZOKUTI AS TSYOZOKUTI_1 ON (TSYOZOKUTI_1.SYOZOKUTINO = TSYOZOKU_1.SYOZOKUTINO) LEFT JOIN TBL_SYOZOKU AS TSYOZOKU_2 ON (TSYOZOKU_2.TAIKAINO = TKYOGISYA.TAIKAINO AND TSYOZOKU_2.SYOZOKUNO = TKYOGISYA.SYOZOKUNO2 ) LEFT JOIN TBL_SYOZOKUTI AS TSYOZOKUTI_2 ON (TSYOZOKUTI_2.SYOZOKUTINO = TSYOZOKU_2.SYOZOKUTINO) LEFT JOIN TBL_RESULT AS TRESULT ON (TRESULT.TAIKAINO = TLANE.TAIKAINO AND TRESULT.KYOGINO = TLANE.KYOGINO AND TRESULT.SUBNO = TLANE.SUBNO AND TRESULT.ROUNDNO = TLANE.ROUNDNO AND TRESULT.KUMINO = TLANE.KUMINO AND TRESULT.LANE = TLANE.LANE ) WHERE TKYOGI.TAIKAINO = @TAIKAINO AND TKYOGI.KYOGINO = @KYOGINO AND TROUND.ROUNDNO = @ROUNDNO ORDER BY ROUNDNO,KUMINO,LANE";
            }
        }

        public SQL_SEL0d02Parameters Parameters {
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

        public SQL_SEL0d02Unit this[int index] {
            get {
                return Items[index];
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d02Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        System.Collections.Generic.IEnumerator<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0d02Unit> System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0d02Unit>.GetEnumerator() {
            foreach (SQL_SEL0d02Unit unit in Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0d02Unit>)(this)).GetEnumerator();
        }


        public SQL_SEL0d02(SQL_SEL0d02Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter command = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand selectCommand = command.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParams = selectCommand.Parameters;
                sqlParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParams.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                command.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL0d02Unit> itemList = new System.Collections.Generic.List<SQL_SEL0d02Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow __result in resultSet.Tables[0].Rows) {
                        SQL_SEL0d02Unit __item = new SQL_SEL0d02Unit();
                        itemList.Add(__item);
                        __item.TAIKAINO = QueryEvaluator.ConvertToInt32(__result["TAIKAINO"]);
                        __item.KYOGINO = QueryEvaluator.ConvertToInt32(__result["KYOGINO"]);
                        __item.SUBNO = QueryEvaluator.ConvertToInt32(__result["SUBNO"]);
                        __item.ROUNDNO = QueryEvaluator.ConvertToInt32(__result["ROUNDNO"]);
                        __item.KUMINO = QueryEvaluator.ConvertToInt32(__result["KUMINO"]);
                        __item.LANE = QueryEvaluator.ConvertToInt32(__result["LANE"]);
                        __item.KYOGISYANO = QueryEvaluator.ConvertToInt32(__result["KYOGISYANO"]);
                        __item.SYOZOKU_1_SYOZOKUNO = QueryEvaluator.ConvertToInt32(__result["SYOZOKU_1_SYOZOKUNO"]);
                        __item.SYOZOKU_1_SYOZOKUTINO = QueryEvaluator.ConvertToInt32(__result["SYOZOKU_1_SYOZOKUTINO"]);
                        __item.SYOZOKU_2_SYOZOKUNO = QueryEvaluator.ConvertToInt32(__result["SYOZOKU_2_SYOZOKUNO"]);
                        __item.SYOZOKU_2_SYOZOKUTINO = QueryEvaluator.ConvertToInt32(__result["SYOZOKU_2_SYOZOKUTINO"]);
                        __item.ROUNDMEI = QueryEvaluator.ConvertToString(__result["ROUNDMEI"]);
                        __item.NUMBER_PREFIX = QueryEvaluator.ConvertToString(__result["NUMBER_PREFIX"]);
                        __item.NUMBER = QueryEvaluator.ConvertToInt32(__result["NUMBER"]);
                        __item.KYOGISYAMEI = QueryEvaluator.ConvertToString(__result["KYOGISYAMEI"]);
                        __item.KYOGISYAKANA = QueryEvaluator.ConvertToString(__result["KYOGISYAKANA"]);
                        __item.SYOZOKU_1_SYOZOKUMEI = QueryEvaluator.ConvertToString(__result["SYOZOKU_1_SYOZOKUMEI"]);
                        __item.SYOZOKU_1_SYOZOKUTIMEI = QueryEvaluator.ConvertToString(__result["SYOZOKU_1_SYOZOKUTIMEI"]);
                        __item.SYOZOKU_2_SYOZOKUMEI = QueryEvaluator.ConvertToString(__result["SYOZOKU_2_SYOZOKUMEI"]);
                        __item.SYOZOKU_2_SYOZOKUTIMEI = QueryEvaluator.ConvertToString(__result["SYOZOKU_2_SYOZOKUTIMEI"]);
                        __item.KIROKU = QueryEvaluator.ConvertToDecimal(__result["KIROKU"]);
                        __item.JYUNI = QueryEvaluator.ConvertToInt32(__result["JYUNI"]);
                        __item.TOKUTEN = QueryEvaluator.ConvertToString(__result["TOKUTEN"]);
                        __item.RCOMMENT = QueryEvaluator.ConvertToString(__result["RCOMMENT"]);
                        __item.PLUS = QueryEvaluator.ConvertToInt32(__result["PLUS"]);
                    }
                    Items = itemList.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0d02Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private int lANEField;
        
        private int kYOGISYANOField;
        
        private int sYOZOKU_1_SYOZOKUNOField;
        
        private int sYOZOKU_1_SYOZOKUTINOField;
        
        private int sYOZOKU_2_SYOZOKUNOField;
        
        private bool sYOZOKU_2_SYOZOKUNOFieldSpecified;
        
        private int sYOZOKU_2_SYOZOKUTINOField;
        
        private bool sYOZOKU_2_SYOZOKUTINOFieldSpecified;
        
        private string rOUNDMEIField;
        
        private string nUMBER_PREFIXField;
        
        private int nUMBERField;
        
        private bool nUMBERFieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string sYOZOKU_1_SYOZOKUMEIField;
        
        private string sYOZOKU_1_SYOZOKUTIMEIField;
        
        private string sYOZOKU_2_SYOZOKUMEIField;
        
        private string sYOZOKU_2_SYOZOKUTIMEIField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private string tOKUTENField;
        
        private string rCOMMENTField;
        
        private int pLUSField;
        
        private bool pLUSFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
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
        public int SYOZOKU_1_SYOZOKUNO {
            get {
                return this.sYOZOKU_1_SYOZOKUNOField;
            }
            set {
                this.sYOZOKU_1_SYOZOKUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKU_1_SYOZOKUTINO {
            get {
                return this.sYOZOKU_1_SYOZOKUTINOField;
            }
            set {
                this.sYOZOKU_1_SYOZOKUTINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKU_2_SYOZOKUNO {
            get {
                return this.sYOZOKU_2_SYOZOKUNOField;
            }
            set {
                this.sYOZOKU_2_SYOZOKUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKU_2_SYOZOKUNOSpecified {
            get {
                return this.sYOZOKU_2_SYOZOKUNOFieldSpecified;
            }
            set {
                this.sYOZOKU_2_SYOZOKUNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKU_2_SYOZOKUTINO {
            get {
                return this.sYOZOKU_2_SYOZOKUTINOField;
            }
            set {
                this.sYOZOKU_2_SYOZOKUTINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKU_2_SYOZOKUTINOSpecified {
            get {
                return this.sYOZOKU_2_SYOZOKUTINOFieldSpecified;
            }
            set {
                this.sYOZOKU_2_SYOZOKUTINOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER_PREFIX {
            get {
                return this.nUMBER_PREFIXField;
            }
            set {
                this.nUMBER_PREFIXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER {
            get {
                return this.nUMBERField;
            }
            set {
                this.nUMBERField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBERSpecified {
            get {
                return this.nUMBERFieldSpecified;
            }
            set {
                this.nUMBERFieldSpecified = value;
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
        public string SYOZOKU_1_SYOZOKUMEI {
            get {
                return this.sYOZOKU_1_SYOZOKUMEIField;
            }
            set {
                this.sYOZOKU_1_SYOZOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKU_1_SYOZOKUTIMEI {
            get {
                return this.sYOZOKU_1_SYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKU_1_SYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKU_2_SYOZOKUMEI {
            get {
                return this.sYOZOKU_2_SYOZOKUMEIField;
            }
            set {
                this.sYOZOKU_2_SYOZOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKU_2_SYOZOKUTIMEI {
            get {
                return this.sYOZOKU_2_SYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKU_2_SYOZOKUTIMEIField = value;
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
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOKUTEN {
            get {
                return this.tOKUTENField;
            }
            set {
                this.tOKUTENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS {
            get {
                return this.pLUSField;
            }
            set {
                this.pLUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PLUSSpecified {
            get {
                return this.pLUSFieldSpecified;
            }
            set {
                this.pLUSFieldSpecified = value;
            }
        }
    }
}
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Linq;
    
    
    /// <remarks/>
    public class SQL_SEL0d02Parameters {

        private int TAIKAINO_;

        private int KYOGINO_;

        private int ROUNDNO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public int ROUNDNO {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
    }
}
