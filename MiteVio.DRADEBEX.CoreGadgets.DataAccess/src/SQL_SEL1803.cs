namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1803 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1803Unit> {
        
        private SQL_SEL1803Unit[] itemsField;
        
        private SQL_SEL1803Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1803Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// Get the Id of this QueryEvaluator.
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL1803";
            }
        }

        /// <summary>
        /// Get the SQL query code.
        /// </summary>
        public override string Query {
            get {
                return "SELECT CATEGORYNO, CATEGORYMEI, STATUS, SIBORI, NETTIME, DATAOUTPUTFLG "
                        + "FROM TBL_RSYUKEI "
                        + "WHERE TAIKAINO = @TAIKAINO "
                        + "ORDER BY CATEGORYNO";
            }
        }

        /// <summary>
        /// Get the parameters for this query evaluator.
        /// </summary>
        public SQL_SEL1803Parameters Parameters {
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
        System.Collections.Generic.IEnumerator<SQL_SEL1803Unit> System.Collections.Generic.IEnumerable<SQL_SEL1803Unit>.GetEnumerator() {
            foreach (SQL_SEL1803Unit item in this.Items) {
                yield return item;
            }
        }
        
        // IEnumerator
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1803Unit>)(this)).GetEnumerator();
        }
        
        /// <summary>
        /// Indexer to access one row in the data.
        /// </summary>
        /// <param name="index">Zero-based row number</param>
        public SQL_SEL1803Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// <summary>
        /// Constructor. Initialises the query with provided parameters.
        /// </summary>
        /// <param name="parameters">Query parameters as a SQL_SEL1803Parameters</param>
        public SQL_SEL1803(SQL_SEL1803Parameters parameters) {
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

                System.Collections.Generic.List<SQL_SEL1803Unit> elements = new System.Collections.Generic.List<SQL_SEL1803Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1803Unit element = new SQL_SEL1803Unit();
                        elements.Add (element);
                         element.CATEGORYNO = ConvertToInt32(row["CATEGORYNO"]);
                         element.CATEGORYMEI = ConvertToString(row["CATEGORYMEI"]);
                         element.STATUS = ConvertToInt32(row["STATUS"]);
                         element.SIBORI = ConvertToString(row["SIBORI"]);
                         element.NETTIME = ConvertToInt32(row["NETTIME"]);
                         element.DATAOUTPUTFLG = ConvertToInt32(row["DATAOUTPUTFLG"]);
                    }
                    this.Items = elements.ToArray();
                }            } catch (System.Exception) {
                throw;
            }
            return 0;
        }
    }
}
