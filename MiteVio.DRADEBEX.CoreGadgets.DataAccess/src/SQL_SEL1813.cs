namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1813 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1813Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1813Unit[] itemsField;
        
        private SQL_SEL1813Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1813Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        #region Private instance variables
        #endregion

        #region Public properties
        public override string Id {
            get {
                return "SQL_SEL1813";
            }
        }

        public override string Query {
            get {
                return @"SELECT L.ID, LM.LAPMEI,LM.LAPKANA, LM.BIKOU, LM.KUBUNFLG, LM.PRINTNO FROM TBL_LAP L " + 
                    "LEFT JOIN TBL_KYOGI K ON L.SYUMOKUNO = K.SYUMOKUNO " + 
                    "LEFT JOIN TBL_LAP_MASTER LM ON L.LAPNO = LM.LAPNO " + 
                    "WHERE K.TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO ORDER BY L.ID";
            }
        }

        public SQL_SEL1813Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL1813Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #endregion

        #region IEnumerable<Unit> implementation
        System.Collections.Generic.IEnumerator<SQL_SEL1813Unit> System.Collections.Generic.IEnumerable<SQL_SEL1813Unit>.GetEnumerator() {
            foreach (SQL_SEL1813Unit item in Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1813Unit>)this).GetEnumerator();
        }
        #endregion

        #region Constructors
        public SQL_SEL1813(SQL_SEL1813Parameters parameters) {
            #region Initialize member variables
            this.parameters = parameters;
            #endregion
        }
        #endregion

        #region Query execution
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();

            try {
                #region Populate SqlCommand
                System.Data.SqlClient.SqlDataAdapter adapter;
                System.Data.SqlClient.SqlCommand command;
                System.Data.SqlClient.SqlParameterCollection param;

                adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                param = command.Parameters;
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                #endregion

                adapter.Fill(resultSet);

                #region Copy data into items array
                System.Collections.Generic.List<SQL_SEL1813Unit> __Items = new System.Collections.Generic.List<SQL_SEL1813Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1813Unit unit = new SQL_SEL1813Unit();
                        __Items.Add(unit);
                        #region Populate properties of unit
                        unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        unit.LAPMEI = QueryEvaluator.ConvertToString(row["LAPMEI"]);
                        unit.LAPKANA = QueryEvaluator.ConvertToString(row["LAPKANA"]);
                        unit.BIKOU = QueryEvaluator.ConvertToString(row["BIKOU"]);
                        unit.KUBUNFLG = QueryEvaluator.ConvertToInt32(row["KUBUNFLG"]);
                        unit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        #endregion
                    }
                    Items = __Items.ToArray();
                }
                #endregion
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1813Unit {
        
        private int idField;

        private bool idFieldSpecified;

        private string lAPMEIField;

        private string lAPKANAField;

        private string bIKOUField;

        private int kUBUNFLGField;

        private bool kUBUNFLGFieldSpecified;

        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI {
            get {
                return this.lAPMEIField;
            }
            set {
                this.lAPMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPKANA {
            get {
                return this.lAPKANAField;
            }
            set {
                this.lAPKANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIKOU {
            get {
                return this.bIKOUField;
            }
            set {
                this.bIKOUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUBUNFLG {
            get {
                return this.kUBUNFLGField;
            }
            set {
                this.kUBUNFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUBUNFLGSpecified {
            get {
                return this.kUBUNFLGFieldSpecified;
            }
            set {
                this.kUBUNFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
    }
}
