namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELf10c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf10cUnit> {
        
        private SQL_SELf10cUnit[] itemsField;
        
        private SQL_SELf10cParameters parameters;
        
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf10cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELf10c";
            }
        }

        public override string Query {
            get {
                return "SELECT REKIDAINO, LAPNO, ID, KIROKU, SOKUTEI FROM TBL_REKIDAI_LAP WHERE TAIKAINO =" +
                    " @TAIKAINO";
            }
        }

        public SQL_SELf10cParameters Parameters {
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

        public SQL_SELf10cUnit this[int index] {
            get {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELf10cUnit> IEnumerable<SQL_SELf10cUnit>.GetEnumerator() {
            foreach (var item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELf10cUnit>)this).GetEnumerator();
        }

        public SQL_SELf10c(SQL_SELf10cParameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                adapter.Fill(resultSet);
                List<SQL_SELf10cUnit> list = new List<SQL_SELf10cUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELf10cUnit unit = new SQL_SELf10cUnit();
                        list.Add(unit);
                        unit.REKIDAINO = QueryEvaluator.ConvertToInt32(row["REKIDAINO"]);
                        unit.LAPNO = QueryEvaluator.ConvertToInt32(row["LAPNO"]);
                        unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        unit.SOKUTEI = QueryEvaluator.ConvertToInt32(row["SOKUTEI"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0; // ok
                // When this method finishes, the Transaction - whether internally allocated or injected - should be left intact (still alive).
            } catch (Exception) {
                // When this method throws an exception, the Transaction - whether internally allocated or injected - should be left intact (still alive).
                throw; // bubble it to the upper layer
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SELf10cUnit {
        
        private int rEKIDAINOField;
        
        private int lAPNOField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int sOKUTEIField;
        
        private bool sOKUTEIFieldSpecified;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO {
            get {
                return this.lAPNOField;
            }
            set {
                this.lAPNOField = value;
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
        public int SOKUTEI {
            get {
                return this.sOKUTEIField;
            }
            set {
                this.sOKUTEIField = value;
            }
        }
        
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
    }
}
