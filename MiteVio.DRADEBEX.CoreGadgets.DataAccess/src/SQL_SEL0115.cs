#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0115 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0115Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0115Unit[] itemsField;
        
        private SQL_SEL0115Parameters parameters;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0115Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0115";
            }
        }

        public override string Query {
            get {
                return "SELECT COUNT(*) FROM TBL_SYOZOKU WHERE SYOZOKUTINO = @SYOZOKUTINO";
            }
        }

        public SQL_SEL0115Parameters Parameters {
            get {
                return parameters;
            }
            set {
                this.parameters = value;
            }
        }

        protected System.Data.DataSet resultSet;

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0115Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0115Unit> System.Collections.Generic.IEnumerable<SQL_SEL0115Unit>.GetEnumerator() {
            foreach (SQL_SEL0115Unit item  in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0115Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL0115(SQL_SEL0115Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter a = new System.Data.SqlClient.SqlDataAdapter(Query, Connection); 
                System.Data.SqlClient.SqlCommand cmd = a.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@SYOZOKUTINO", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUTINO;
                a.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0115Unit> l = new System.Collections.Generic.List<SQL_SEL0115Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach( System.Data.DataRow r in resultSet.Tables[0].Rows ) {
                        SQL_SEL0115Unit u = new SQL_SEL0115Unit();
                        l.Add(u);
                        u.Column1 = ConvertToInt32( r["Column1"] );
                    }
                    this.Items = l.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0115Unit {
        
        private int column1Field;

        private bool column1FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Column1 {
            get {
                return this.column1Field;
            }
            set {
                this.column1Field = value;
            }
        }
        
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

#pragma warning restore 1591
