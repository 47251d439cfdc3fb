namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL101dUnit {
        
        private int tAIKAINOField;
        
        private int sYUKEINOField;
        
        private int idField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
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
        public int SYUKEINO {
            get {
                return this.sYUKEINOField;
            }
            set {
                this.sYUKEINOField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL101d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL101dUnit> {
        
        private SQL_SEL101dUnit[] itemsField;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL101dParameters parameters;
        
        /// <remarks/>
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL101dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return ("SQL_SEL101d");
            }
        }
        
        public override string Query {
            get {
                return ("SELECT * FROM TBL_ANY_TIMERACE_KYOGI WHERE TAIKAINO = @TAIKAINO AND SYUKEINO IN( " +
                        "SELECT SYUKEINO FROM TBL_ANY_TIMERACE_KYOGI WHERE TAIKAINO = @TAIKAINO GROUP BY " +
                        "SYUKEINO HAVING COUNT(*) = 1)");
            }
        }
        
        public SQL_SEL101dParameters Parameters {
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
        
        public SQL_SEL101dUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL101dUnit> System.Collections.Generic.IEnumerable<SQL_SEL101dUnit>.GetEnumerator() {
            SQL_SEL101dUnit[] items = this.Items;
            int i;
            for (i = 0; (i < items.Length); i = (i + 1)) {
                SQL_SEL101dUnit unit = items[i];
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL101dUnit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL101d(SQL_SEL101dParameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                {
                    System.Data.SqlClient.SqlParameterCollection parameterCollection = adapter.SelectCommand.Parameters;
                    {
                        {
                            parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                            adapter.Fill(this.resultSet);
                            {
                                {
                                    System.Collections.Generic.List<SQL_SEL101dUnit> list = new System.Collections.Generic.List<SQL_SEL101dUnit>();
                                    {
                                        if ((this.resultSet.Tables.Count > 0)) {
                                            foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                                                SQL_SEL101dUnit item = new SQL_SEL101dUnit();
                                                list.Add(item);
                                                item.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                                                item.SYUKEINO = QueryEvaluator.ConvertToInt32(row["SYUKEINO"]);
                                                item.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                                                item.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                                                item.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                                                item.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                                            }
                                            this.Items = list.ToArray();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return 0;
            }
            catch (System.Exception ) {
                throw;
            }
        }
    }
}
