namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Collections;
    using System;
    using System.Data.SqlClient;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL120f : QueryEvaluator, IEnumerable<SQL_SEL120fUnit> {
        private SQL_SEL120fParameters parameters;
        
        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL120fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        private SQL_SEL120fUnit[] itemsField;

        public override string Id {
            get { return "SQL_SEL120f"; }
        }

        public override string Query {
            get {
                return @"SELECT C.COMMENTNO, C.PRINTNO, C.COMMENTRYAKU, R.REKIDAINO, R.KIROKU, R.SENSYUMEI, R.HIDUKE, R.SOKUTEI FROM TBL_REKIDAI AS R, TBL_COMMENT AS C WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.COMMENTNO = C.COMMENTNO";
            }
        }

        public SQL_SEL120fUnit this[int index] {
            get { return Items[index]; }
        }

        public SQL_SEL120fParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        // public initialization
        public SQL_SEL120f(SQL_SEL120fParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selCommand = adapter.SelectCommand;
                selCommand.Transaction = this.Transaction;
                SqlParameterCollection cols = selCommand.Parameters;

                cols.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cols.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                adapter.Fill(resultSet);

                List<SQL_SEL120fUnit> items = new List<SQL_SEL120fUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL120fUnit unit = new SQL_SEL120fUnit();
                        items.Add(unit);
                        unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        unit.REKIDAINO = ConvertToInt32(row["REKIDAINO"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.SENSYUMEI = ConvertToString(row["SENSYUMEI"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.SOKUTEI = ConvertToInt32(row["SOKUTEI"]);
                    }
                    Items = items.ToArray();
                }
            } catch (Exception) {
                throw;
            }
            return 0;
        }

        #region IEnumerable<SQL_SEL120fUnit> Members

        IEnumerator<SQL_SEL120fUnit> IEnumerable<SQL_SEL120fUnit>.GetEnumerator() {
            foreach (SQL_SEL120fUnit unit in this.Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL120fUnit>)this).GetEnumerator();
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL120fUnit {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COMMENTNO {
            get {
                return this.cOMMENTNOField;
            }
            set {
                this.cOMMENTNOField = value;
            }
        }
        private int cOMMENTNOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        private int pRINTNOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
        private bool pRINTNOFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTRYAKU {
            get {
                return this.cOMMENTRYAKUField;
            }
            set {
                this.cOMMENTRYAKUField = value;
            }
        }
        private string cOMMENTRYAKUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int REKIDAINO {
            get {
                return this.rEKIDAINOField;
            }
            set {
                this.rEKIDAINOField = value;
            }
        }
        private int rEKIDAINOField;
        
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
        private decimal kIROKUField;
        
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
        private bool kIROKUFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SENSYUMEI {
            get {
                return this.sENSYUMEIField;
            }
            set {
                this.sENSYUMEIField = value;
            }
        }
        private string sENSYUMEIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
        private string hIDUKEField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOKUTEI {
            get {
                return this.sOKUTEIField;
            }
            set {
                this.sOKUTEIField = value;
            }
        }
        private int sOKUTEIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOKUTEISpecified {
            get {
                return this.sOKUTEIFieldSpecified;
            }
            set {
                this.sOKUTEIFieldSpecified = value;
            }
        }
        private bool sOKUTEIFieldSpecified;
    }
}
