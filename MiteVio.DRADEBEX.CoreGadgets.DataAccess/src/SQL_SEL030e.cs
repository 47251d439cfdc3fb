namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.Xml.Serialization.XmlRoot(Namespace="", IsNullable=false)]
    public class SQL_SEL030e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL030eUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL030eUnit[] itemsField;
        
        private SQL_SEL030eParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL030eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL030e";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(*) AS CNT FROM TBL_KUMI AS TKU, TBL_LANE AS TLA WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.TAIKAINO = TLA.TAIKAINO AND TKU.KYOGINO = @KYOGINO AND TKU.KYOGINO = TLA.KYOGINO AND TKU.KUMINO = @KUMINO AND TKU.KUMINO = TLA.KUMINO AND TKU.SUBNO = @SUBNO AND TKU.SUBNO = TLA.SUBNO AND TKU.ROUNDNO = @ROUNDNO AND TKU.ROUNDNO = TLA.ROUNDNO";
            }
        }
        
        public SQL_SEL030eParameters Parameters {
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

        System.Collections.Generic.IEnumerator<SQL_SEL030eUnit> System.Collections.Generic.IEnumerable<SQL_SEL030eUnit>.GetEnumerator() {
            foreach (SQL_SEL030eUnit q in this.Items)
                yield return q;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL030eUnit>)this).GetEnumerator();
        }

        public SQL_SEL030eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public SQL_SEL030e(SQL_SEL030eParameters parameters)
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
                {
                    parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                }
                {
                    parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                }
                {
                    parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                }
                {
                    parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                }
                dataAdapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL030eUnit> q = new System.Collections.Generic.List<SQL_SEL030eUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL030eUnit u = new SQL_SEL030eUnit();
                        q.Add(u);
                        u.CNT = ConvertToInt32(row["CNT"]);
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
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL030eUnit {
        
        private int cNTField;
        
        private bool cNTFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT {
            get {
                return this.cNTField;
            }
            set {
                this.cNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CNTSpecified {
            get {
                return this.cNTFieldSpecified;
            }
            set {
                this.cNTFieldSpecified = value;
            }
        }
    }
}
