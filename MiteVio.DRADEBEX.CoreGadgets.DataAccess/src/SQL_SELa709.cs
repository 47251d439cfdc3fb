namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa709 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa709Unit>, System.Collections.IEnumerable {
        
        private SQL_SELa709Unit[] itemsField;
        private SQL_SELa709Parameters parameters;
        protected System.Data.DataSet resultSet; 
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa709Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa709";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,ROUNDMEI, LAPID,LAPMEI,NUMBER,KIROKU FROM VW_PROGRAMLIST_TRACK_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }

        public SQL_SELa709Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet 
        { 
            get { return resultSet; }
        } 

        public SQL_SELa709Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa709Unit> System.Collections.Generic.IEnumerable<SQL_SELa709Unit>.GetEnumerator() {
            foreach (SQL_SELa709Unit unit in Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELa709Unit>).GetEnumerator();
        }

        #endregion

        #region Constructors

        public SQL_SELa709(SQL_SELa709Parameters parameters) {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        // Execute the query on the configured database connection
        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            try
            {
                // Create a data source adapter (this will read query results)
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;

                System.Data.SqlClient.SqlParameterCollection parms = cmd.Parameters;
                parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;

                // Populate the result table
                adapter.Fill(resultSet);

                var items = new System.Collections.Generic.List<SQL_SELa709Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SELa709Unit();
                        items.Add(unit);

                        unit.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(dr["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(dr["KUMINO"]);
                        unit.ROUNDMEI = ConvertToString(dr["ROUNDMEI"]);
                        unit.LAPID = ConvertToInt32(dr["LAPID"]);
                        unit.LAPMEI = ConvertToString(dr["LAPMEI"]);
                        unit.NUMBER = ConvertToString(dr["NUMBER"]);
                        unit.KIROKU = ConvertToDecimal(dr["KIROKU"]);
                    }

                    Items = items.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa709Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private string rOUNDMEIField;
        
        private int lAPIDField;
        
        private bool lAPIDFieldSpecified;
        
        private string lAPMEIField;
        
        private string nUMBERField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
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
        public int LAPID {
            get {
                return this.lAPIDField;
            }
            set {
                this.lAPIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LAPIDSpecified {
            get {
                return this.lAPIDFieldSpecified;
            }
            set {
                this.lAPIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI {
            get {
                return this.lAPMEIField;
            }
            set {
                this.lAPMEIField = value;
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
    }
    
}
