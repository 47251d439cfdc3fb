namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0269 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0269Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0269Unit[] itemsField;
        
        private SQL_SEL0269Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0269Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0269";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(*) FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND GATTAIFLG = 2";
            }
        }
        
        public SQL_SEL0269Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        new public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0269Unit> System.Collections.Generic.IEnumerable<SQL_SEL0269Unit>.GetEnumerator() {
            foreach (SQL_SEL0269Unit q in this.Items)
                yield return q;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0269Unit>)this).GetEnumerator();
        }

        public SQL_SEL0269Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public SQL_SEL0269(SQL_SEL0269Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                {
                    parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                }
                dataAdapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL0269Unit> q = new System.Collections.Generic.List<SQL_SEL0269Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0269Unit u = new SQL_SEL0269Unit();
                        q.Add(u);
                        u.Column1 = ConvertToInt32(row["Column1"]);
                    }
                    this.Items = q.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public class SQL_SEL0269Unit {
        
        private int column1Field;
        
        private bool column1FieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Column1 {
            get {
                return this.column1Field;
            }
            set {
                this.column1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Column1Specified {
            get {
                return this.column1FieldSpecified;
            }
            set {
                this.column1FieldSpecified = value;
            }
        }
    }
}
