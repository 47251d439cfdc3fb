namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0328Unit {
        
        private int kUMINOField;
        
        private int lANEField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private string rCOMMENTField;
        
        private int pLUSField;
        
        private bool pLUSFieldSpecified;
        
        private int rANKField;
        
        private bool rANKFieldSpecified;
        
        private string sANKOKIROKUField;
        
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
        private string eXTEND3Field;
        
        private string eXTEND4Field;
        
        private string eXTEND5Field;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RANK {
            get {
                return this.rANKField;
            }
            set {
                this.rANKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RANKSpecified {
            get {
                return this.rANKFieldSpecified;
            }
            set {
                this.rANKFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SANKOKIROKU {
            get {
                return this.sANKOKIROKUField;
            }
            set {
                this.sANKOKIROKUField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0327 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0327Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0327Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0327Unit[] itemsField;
        
        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL0327";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT KUMINO, LANE, SIGINO, KIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5" +
                    " FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND" +
                    " SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }
        
        /// <remarks/>
        public SQL_SEL0327Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0327Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public SQL_SEL0327Unit this[int index] {
            get {
                return ((SQL_SEL0327Unit)(this.Items[index]));
            }
        }
        
        #region IEnumerable<SQL_SEL0327Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL0327Unit> System.Collections.Generic.IEnumerable<SQL_SEL0327Unit>.GetEnumerator() {
            foreach (SQL_SEL0327Unit item in Items) {
                yield return item;
            }
        }

        #endregion
        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0327Unit>)this).GetEnumerator();
        }
        #endregion

        /// <remarks/>
        public SQL_SEL0327(SQL_SEL0327Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <remarks/>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection paramList = command.Parameters;
                paramList.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramList.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramList.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                paramList.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0327Unit> returnItems = new System.Collections.Generic.List<SQL_SEL0327Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow srcRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0327Unit destRow = new SQL_SEL0327Unit();
                        returnItems.Add(destRow);
                        destRow.KUMINO = ConvertToInt32(srcRow["KUMINO"]);
                        destRow.LANE = ConvertToInt32(srcRow["LANE"]);
                        destRow.SIGINO = ConvertToInt32(srcRow["SIGINO"]);
                        destRow.KIROKU = ConvertToDecimal(srcRow["KIROKU"]);
                        destRow.EXTEND1 = ConvertToString(srcRow["EXTEND1"]);
                        destRow.EXTEND2 = ConvertToString(srcRow["EXTEND2"]);
                        destRow.EXTEND3 = ConvertToString(srcRow["EXTEND3"]);
                        destRow.EXTEND4 = ConvertToString(srcRow["EXTEND4"]);
                        destRow.EXTEND5 = ConvertToString(srcRow["EXTEND5"]);
                    }
                    this.Items = returnItems.ToArray();
                }
                return 0;
            }
            catch {
                throw;
            }
        }
    }
    
    /// <remarks/>
    public partial class SQL_SEL0327Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
    }
}
