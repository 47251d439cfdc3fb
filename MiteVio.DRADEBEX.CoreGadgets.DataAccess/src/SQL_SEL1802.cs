namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1802 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1802Unit> {
        
        private SQL_SEL1802Unit[] itemsField;
        
        private SQL_SEL1802Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        /// Get the Id of this QueryEvaluator.
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL1802";
            }
        }

        /// <summary>
        /// Get the SQL query code.
        /// </summary>
        public override string Query {
            get {
                return "SELECT K.KYOGINO, K.KYOGIMEI, K.KYOGIKANA, SM.SYUMOKUKUBUN, SM.BIKOU "
                        + "FROM TBL_KYOGI K "
                        + "LEFT JOIN TBL_SYUMOKU_MASTER SM ON K.SYUMOKUNO = SM.SYUMOKUNO "
                        + "WHERE K.TAIKAINO = @TAIKAINO AND SM.SYUMOKUKUBUN IN (9,10,11)";
            }
        }

        /// <summary>
        /// Get the parameters for this query evaluator.
        /// </summary>
        public SQL_SEL1802Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        
        /// <summary>
        /// Get the result of last execution.
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        // IEnumerator
        System.Collections.Generic.IEnumerator<SQL_SEL1802Unit> System.Collections.Generic.IEnumerable<SQL_SEL1802Unit>.GetEnumerator() {
            foreach (SQL_SEL1802Unit item in this.Items) {
                yield return item;
            }
        }
        
        // IEnumerator
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1802Unit>)(this)).GetEnumerator();
        }
        
        /// <summary>
        /// Indexer to access one row in the data.
        /// </summary>
        /// <param name="index">Zero-based row number</param>
        public SQL_SEL1802Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// <summary>
        /// Constructor. Initialises the query with provided parameters.
        /// </summary>
        /// <param name="parameters">Query parameters as a SQL_SEL1802Parameters</param>
        public SQL_SEL1802(SQL_SEL1802Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// Execute the query.
        /// The result set will be available through the Items array property or indexer.
        /// </summary>
        /// <returns>Always 0</returns>
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter
                    = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                dataAdapter.SelectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameterCollection
                    = dataAdapter.SelectCommand.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;                dataAdapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL1802Unit> elements = new System.Collections.Generic.List<SQL_SEL1802Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1802Unit element = new SQL_SEL1802Unit();
                        elements.Add (element);
                         element.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                         element.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                         element.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
                         element.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                         element.SYUMOKUKUBUNSpecified = true;
                         element.BIKOU = ConvertToString(row["BIKOU"]);
                    }
                    this.Items = elements.ToArray();
                }            } catch (System.Exception) {
                throw;
            }
            return 0;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1802Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <summary>
    /// Parameters for the SQL_SEL1802 query evaluator.
    /// </summary>
    public class SQL_SEL1802Parameters {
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
