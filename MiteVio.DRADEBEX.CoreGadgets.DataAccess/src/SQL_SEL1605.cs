namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1605 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1605Unit> {
        
        private SQL_SEL1605Unit[] itemsField;
        
        private SQL_SEL1605Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        /// Get the Id of this QueryEvaluator.
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL1605";
            }
        }

        /// <summary>
        /// Get the SQL query code.
        /// </summary>
        public override string Query {
            get {
                return "SELECT TK.TAIKAINO, TK.TAIKOSENNO, TK.SYUKEINO, TK.SYOZOKU, TK.JYUNI, TK.TOKUTEN, TK.BONUS, TK.SANKA, ST.SYOZOKUTINO " +
                    "FROM TBL_TAIKOU_KEKKA AS TK, TBL_SYOZOKUTI AS ST " +
                    "WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKOSENNO = @TAIKOSENNO AND TK.SYOZOKU = ST.SYOZOKUTIMEI";
            }
        }

        /// <summary>
        /// Get the parameters for this query evaluator.
        /// </summary>
        public SQL_SEL1605Parameters Parameters {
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
        System.Collections.Generic.IEnumerator<SQL_SEL1605Unit> System.Collections.Generic.IEnumerable<SQL_SEL1605Unit>.GetEnumerator() {
            foreach (SQL_SEL1605Unit item in this.Items) {
                yield return item;
            }
        }
        
        // IEnumerator
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1605Unit>)(this)).GetEnumerator();
        }
        
        /// <summary>
        /// Indexer to access one row in the data.
        /// </summary>
        /// <param name="index">Zero-based row number</param>
        public SQL_SEL1605Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// <summary>
        /// Constructor. Initialises the query with provided parameters.
        /// </summary>
        /// <param name="parameters">Query parameters as a SQL_SEL1605Parameters</param>
        public SQL_SEL1605(SQL_SEL1605Parameters parameters) {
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
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;                parameterCollection.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKOSENNO;                dataAdapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL1605Unit> elements = new System.Collections.Generic.List<SQL_SEL1605Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1605Unit element = new SQL_SEL1605Unit();
                        elements.Add (element);
                         element.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                         element.TAIKOSENNO = ConvertToInt32(row["TAIKOSENNO"]);
                         element.SYUKEINO = ConvertToInt32(row["SYUKEINO"]);
                         element.SYOZOKU = ConvertToString(row["SYOZOKU"]);
                         element.JYUNI = ConvertToInt32(row["JYUNI"]);
                         element.TOKUTEN = ConvertToDecimal(row["TOKUTEN"]);
                         element.BONUS = ConvertToDecimal(row["BONUS"]);
                         element.SANKA = ConvertToDecimal(row["SANKA"]);
                         element.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                    }
                    this.Items = elements.ToArray();
                }            } catch (System.Exception) {
                throw;
            }
            return 0;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1605Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <summary>
    /// Parameters for the SQL_SEL1605 query evaluator.
    /// </summary>
    public class SQL_SEL1605Parameters {
        private int TAIKAINO_;
        
        private int TAIKOSENNO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int TAIKOSENNO {
            get {
                return this.TAIKOSENNO_;
            }
            set {
                this.TAIKOSENNO_ = value;
            }
        }
    }
}
