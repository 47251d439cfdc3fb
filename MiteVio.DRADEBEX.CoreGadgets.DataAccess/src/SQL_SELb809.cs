namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb809 : QueryEvaluator, IEnumerable<SQL_SELb809Unit> {
        private SQL_SELb809Unit[] itemsField;
        private SQL_SELb809Parameters parameters;
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb809Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELb809";
            }
        }

        public override string Query {
            get {
                return "SELECT "
                        + "(A.KYOGIMEI + CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN " +
                        "' ' + C.SYUMOKUMEI ELSE '' END) AS KYOGIMEI, " +
                        "(CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN C.SYUMOKUKUBUN ELSE B.SYUMOKUKUBUN END) AS SYUMOKUKUBUN, " +
                        "B.KIROKUKUBUN, " +
                        "C.KIROKUKUBUN AS UCHIWAKEKIROKUKUBUN, " +
                        "B.KONSEISYUMOKUSUU, " +
                        "KONMAS.ID " +
                        "FROM TBL_KYOGI AS A " +
                        "LEFT JOIN TBL_SYUMOKU_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO " +
                        "LEFT JOIN TBL_SYUMOKU_MASTER AS C ON @SYUMOKUNO_SUB = C.SYUMOKUNO " +
                        "LEFT JOIN TBL_KONSEI_MASTER AS KONMAS ON KONMAS.SYUMOKUNO = B.SYUMOKUNO AND KONMAS.KONSEINO = C.SYUMOKUNO " +
                        "WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO";
            }
        }

        public SQL_SELb809Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELb809Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SELb809Unit> IEnumerable<SQL_SELb809Unit>.GetEnumerator() {
            foreach (SQL_SELb809Unit unit in this.Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb809Unit>)this).GetEnumerator();
        }
        
        public SQL_SELb809(SQL_SELb809Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameters = command.Parameters;

                if (this.parameters.SYUMOKUKUBUN_KON.HasValue) {
                    parameters.Add("@SYUMOKUKUBUN_KON", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_KON;
                }
                else {
                    parameters.Add("@SYUMOKUKUBUN_KON", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                parameters.Add("@SYUMOKUNO_SUB", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUNO_SUB;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;

                adapter.Fill(this.resultSet);
                List<SQL_SELb809Unit> unitList = new List<SQL_SELb809Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELb809Unit unit = new SQL_SELb809Unit();
                        unitList.Add(unit);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.UCHIWAKEKIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["UCHIWAKEKIROKUKUBUN"]);
                        unit.KONSEISYUMOKUSUU = QueryEvaluator.ConvertToInt32(row["KONSEISYUMOKUSUU"]);
                        unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                    }
                    this.Items = unitList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb809Unit {
        private string kYOGIMEIField;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private int uCHIWAKEKIROKUKUBUNField;
        
        private bool uCHIWAKEKIROKUKUBUNFieldSpecified;
        
        private int kONSEISYUMOKUSUUField;
        
        private bool kONSEISYUMOKUSUUFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UCHIWAKEKIROKUKUBUN {
            get {
                return this.uCHIWAKEKIROKUKUBUNField;
            }
            set {
                this.uCHIWAKEKIROKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UCHIWAKEKIROKUKUBUNSpecified {
            get {
                return this.uCHIWAKEKIROKUKUBUNFieldSpecified;
            }
            set {
                this.uCHIWAKEKIROKUKUBUNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEISYUMOKUSUU {
            get {
                return this.kONSEISYUMOKUSUUField;
            }
            set {
                this.kONSEISYUMOKUSUUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KONSEISYUMOKUSUUSpecified {
            get {
                return this.kONSEISYUMOKUSUUFieldSpecified;
            }
            set {
                this.kONSEISYUMOKUSUUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
    }
}
