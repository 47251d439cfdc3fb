namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SEL1601", Namespace = "", IsNullable = false)]
    public class SQL_SEL1601 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1601Unit> {

        private SQL_SEL1601Unit[] itemsField;

        private SQL_SEL1601Parameters parameters;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected System.Data.DataSet resultSet;
        
        public override string Id {
            get {
                return "SQL_SEL1601";
            }
        }
        
        public override string Query {
            get {
                return "SELECT SM.SYUMOKUNO, SB.SYUBETUNO, K.SEIBETUNO " +
                    "FROM TBL_KYOGI AS K, TBL_SYUBETU AS SB, TBL_SYUMOKU_MASTER AS SM " +
                    "WHERE TAIKAINO = @TAIKAINO " +
                    "AND KYOGINO = @KYOGINO " +
                    "AND K.SYUBETUNO = SB.SYUBETUNO " +
                    "AND K.SYUMOKUNO = SM.SYUMOKUNO";
            }
        }
        
        public SQL_SEL1601Parameters Parameters {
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
        
        public SQL_SEL1601Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL1601Unit> System.Collections.Generic.IEnumerable<SQL_SEL1601Unit>.GetEnumerator() {
            foreach (SQL_SEL1601Unit unit in this.Items) {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1601Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL1601(SQL_SEL1601Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = sqlAdapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL1601Unit> retValue =
                    new System.Collections.Generic.List<SQL_SEL1601Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1601Unit unit = new SQL_SEL1601Unit();
                        retValue.Add(unit);
                        unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        unit.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                        unit.SEIBETUNO = QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);
                    }
                    this.Items = retValue.ToArray();

                }
                return 0;
            } catch (System.Exception ex) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1601Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1601Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
    }
}
