namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1901 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1901Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1901Unit[] itemsField;
        
        private SQL_SEL1901Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1901Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        #region Private instance variables
        #endregion

        #region Public properties
        public override string Id {
            get {
                return "SQL_SEL1901";
            }
        }

        public override string Query {
            get {
                return @"SELECT * FROM TBL_PRINT_OBSERVER WHERE STATUS = @STATUS AND (TYPENO & @TYPENO) != 0 ORDER BY PRINTNO;";
            }
        }

        public SQL_SEL1901Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL1901Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #endregion

        #region IEnumerable<Unit> implementation
        System.Collections.Generic.IEnumerator<SQL_SEL1901Unit> System.Collections.Generic.IEnumerable<SQL_SEL1901Unit>.GetEnumerator() {
            foreach (SQL_SEL1901Unit item in Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1901Unit>)this).GetEnumerator();
        }
        #endregion

        #region Constructors
        public SQL_SEL1901(SQL_SEL1901Parameters parameters) {
            #region Initialize member variables
            this.parameters = parameters;
            #endregion
        }
        #endregion

        #region Query execution
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();

            try {
                #region Populate SqlCommand
                System.Data.SqlClient.SqlDataAdapter adapter;
                System.Data.SqlClient.SqlCommand command;
                System.Data.SqlClient.SqlParameterCollection param;

                adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                param = command.Parameters;
                if (parameters.STATUS != null) {
                    param.Add("@STATUS", System.Data.SqlDbType.Int).Value = parameters.STATUS;
                }
                else {
                    param.Add("@STATUS", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.TYPENO != null) {
                    param.Add("@TYPENO", System.Data.SqlDbType.Int).Value = parameters.TYPENO;
                }
                else {
                    param.Add("@TYPENO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                #endregion

                adapter.Fill(resultSet);

                #region Copy data into items array
                System.Collections.Generic.List<SQL_SEL1901Unit> __Items = new System.Collections.Generic.List<SQL_SEL1901Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1901Unit unit = new SQL_SEL1901Unit();
                        __Items.Add(unit);
                        #region Populate properties of unit
                        unit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        unit.TYPENO = QueryEvaluator.ConvertToInt32(row["TYPENO"]);
                        unit.KINOUNO = QueryEvaluator.ConvertToInt32(row["KINOUNO"]);
                        unit.STATUS = QueryEvaluator.ConvertToInt32(row["STATUS"]);
                        unit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        unit.CATEGORYNO = QueryEvaluator.ConvertToInt32(row["CATEGORYNO"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        unit.KUKANNO = QueryEvaluator.ConvertToInt32(row["KUKANNO"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        unit.CYOHYOFLG = QueryEvaluator.ConvertToInt32(row["CYOHYOFLG"]);
                        unit.KAITEI = QueryEvaluator.ConvertToInt32(row["KAITEI"]);
                        unit.SAIHAKKOU = QueryEvaluator.ConvertToInt32(row["SAIHAKKOU"]);
                        unit.TABLETMEI = QueryEvaluator.ConvertToString(row["TABLETMEI"]);
                        unit.BACKUPFILEMEI = QueryEvaluator.ConvertToString(row["BACKUPFILEMEI"]);
                        unit.EXTEND1 = QueryEvaluator.ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = QueryEvaluator.ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = QueryEvaluator.ConvertToString(row["EXTEND3"]);
                        unit.EXTEND4 = QueryEvaluator.ConvertToString(row["EXTEND4"]);
                        unit.EXTEND5 = QueryEvaluator.ConvertToString(row["EXTEND5"]);
                        unit.CREATE_DATE = QueryEvaluator.ConvertToDateTime(row["CREATE_DATE"]);
                        unit.UPDATE_DATE = QueryEvaluator.ConvertToDateTime(row["UPDATE_DATE"]);
                        #endregion
                    }
                    Items = __Items.ToArray();
                }
                #endregion
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1901Unit {
        
        private int pRINTNOField;

        private int tYPENOField;

        private bool tYPENOFieldSpecified;

        private int kINOUNOField;

        private bool kINOUNOFieldSpecified;

        private int sTATUSField;

        private bool sTATUSFieldSpecified;

        private int tAIKAINOField;

        private bool tAIKAINOFieldSpecified;

        private int cATEGORYNOField;

        private bool cATEGORYNOFieldSpecified;

        private int kYOGINOField;

        private bool kYOGINOFieldSpecified;

        private int sUBNOField;

        private bool sUBNOFieldSpecified;

        private int rOUNDNOField;

        private bool rOUNDNOFieldSpecified;

        private int kUMINOField;

        private bool kUMINOFieldSpecified;

        private int kUKANNOField;

        private bool kUKANNOFieldSpecified;

        private int kYOGISYANOField;

        private bool kYOGISYANOFieldSpecified;

        private int cYOHYOFLGField;

        private bool cYOHYOFLGFieldSpecified;

        private int kAITEIField;

        private bool kAITEIFieldSpecified;

        private int sAIHAKKOUField;

        private bool sAIHAKKOUFieldSpecified;

        private string tABLETMEIField;

        private string bACKUPFILEMEIField;

        private string eXTEND1Field;

        private string eXTEND2Field;

        private string eXTEND3Field;

        private string eXTEND4Field;

        private string eXTEND5Field;

        private System.DateTime cREATE_DATEField;

        private System.DateTime uPDATE_DATEField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYPENO {
            get {
                return this.tYPENOField;
            }
            set {
                this.tYPENOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYPENOSpecified {
            get {
                return this.tYPENOFieldSpecified;
            }
            set {
                this.tYPENOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KINOUNO {
            get {
                return this.kINOUNOField;
            }
            set {
                this.kINOUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KINOUNOSpecified {
            get {
                return this.kINOUNOFieldSpecified;
            }
            set {
                this.kINOUNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STATUSSpecified {
            get {
                return this.sTATUSFieldSpecified;
            }
            set {
                this.sTATUSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAIKAINOSpecified {
            get {
                return this.tAIKAINOFieldSpecified;
            }
            set {
                this.tAIKAINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CATEGORYNO {
            get {
                return this.cATEGORYNOField;
            }
            set {
                this.cATEGORYNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CATEGORYNOSpecified {
            get {
                return this.cATEGORYNOFieldSpecified;
            }
            set {
                this.cATEGORYNOFieldSpecified = value;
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
        public int KUKANNO {
            get {
                return this.kUKANNOField;
            }
            set {
                this.kUKANNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUKANNOSpecified {
            get {
                return this.kUKANNOFieldSpecified;
            }
            set {
                this.kUKANNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYANOSpecified {
            get {
                return this.kYOGISYANOFieldSpecified;
            }
            set {
                this.kYOGISYANOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CYOHYOFLG {
            get {
                return this.cYOHYOFLGField;
            }
            set {
                this.cYOHYOFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CYOHYOFLGSpecified {
            get {
                return this.cYOHYOFLGFieldSpecified;
            }
            set {
                this.cYOHYOFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KAITEI {
            get {
                return this.kAITEIField;
            }
            set {
                this.kAITEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KAITEISpecified {
            get {
                return this.kAITEIFieldSpecified;
            }
            set {
                this.kAITEIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SAIHAKKOU {
            get {
                return this.sAIHAKKOUField;
            }
            set {
                this.sAIHAKKOUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SAIHAKKOUSpecified {
            get {
                return this.sAIHAKKOUFieldSpecified;
            }
            set {
                this.sAIHAKKOUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TABLETMEI {
            get {
                return this.tABLETMEIField;
            }
            set {
                this.tABLETMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BACKUPFILEMEI {
            get {
                return this.bACKUPFILEMEIField;
            }
            set {
                this.bACKUPFILEMEIField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime CREATE_DATE {
            get {
                return this.cREATE_DATEField;
            }
            set {
                this.cREATE_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime UPDATE_DATE {
            get {
                return this.uPDATE_DATEField;
            }
            set {
                this.uPDATE_DATEField = value;
            }
        }
    }
}
