namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL110cUnit {
        
        private int kUMINOField;
        
        private int lANEField;
        
        private int sOUJUNField;
        
        private string nUMBERField;
        
        private string nAMEField;
        
        private string sYOZOKUField;
        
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
        public int SOUJUN {
            get {
                return this.sOUJUNField;
            }
            set {
                this.sOUJUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER {
            get {
                return this.nUMBERField;
            }
            set {
                this.nUMBERField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        /// <remarks/>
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
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL110b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL110bUnit> {
        
        private SQL_SEL110bUnit[] itemsField;

        private SQL_SEL110bParameters parameters;

        protected System.Data.DataSet resultSet;

        #region QueryEvaluator Members
        
        public override string Id {
            get {
                return "SQL_SEL110b";
            }
        }

        public override string Query {
            get {
                return "SELECT B.SYUBETUNO, A.SENSYUMEI, A.KIROKU, A.HIDUKE, A.KYOGINO FROM " +
                    "TBL_REKIDAI A, TBL_KYOGI B WHERE A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGIN" +
                    "O AND A.TAIKAINO = @TAIKAINO ORDER BY HIDUKE";
            }
        }

        public SQL_SEL110bParameters Parameters {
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
        #endregion
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL110bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL110bUnit this[int index] {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL110bUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL110bUnit> System.Collections.Generic.IEnumerable<SQL_SEL110bUnit>.GetEnumerator() {
            foreach (SQL_SEL110bUnit unit in this.Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (System.Collections.IEnumerator)((System.Collections.Generic.IEnumerable<SQL_SEL110bUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL110b(SQL_SEL110bParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter daResult = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmdResult = daResult.SelectCommand;
                cmdResult.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parametersResult = cmdResult.Parameters;
                parametersResult.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                daResult.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SEL110bUnit> units = new System.Collections.Generic.List<SQL_SEL110bUnit>();
                if (0 < this.resultSet.Tables.Count) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL110bUnit unit = new SQL_SEL110bUnit();
                        units.Add(unit);
                        unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        unit.SENSYUMEI = ConvertToString(row["SENSYUMEI"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                    }

                    this.Items = units.ToArray();
                }

                return 0;
            }
            catch (System.Exception exp) {
                throw;
            }
        }
    }

    /// <remarks/>
    public class SQL_SEL110bParameters {
        
        private int TAIKAINO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }
}
