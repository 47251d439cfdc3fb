namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0337Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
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
        public int SUBNO {
            get {
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }
    }

}

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using System.Data.SqlClient;
    using System.Data;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SEL0337 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0337Unit> {
        
        private SQL_SEL0337Unit[] itemsField;
        
        private SQL_SEL0337Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0337Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// ID property from abstract base class "QueryEvaluator".
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL0337";
            }
        }
        
        /// <summary>
        /// Query property from abstract base class "QueryEvaluator".
        /// </summary>
        public override string Query {
            get {
                return "SELECT ROUNDNO FROM TBL_ROUND \r\n" +
                       "WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO \r\n" +
                       "GROUP BY TAIKAINO, KYOGINO, SUBNO, ROUNDNO;";
            }
        }
        
        /// <summary>
        /// Parameters passed to query.
        /// </summary>
        public SQL_SEL0337Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// Returns the result set.
        /// <returns>Result set of query SQL_SEL0337.</returns>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <remarks/>
        public SQL_SEL0337Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerator<SQL_SEL0337Unit> Members
        
		System.Collections.Generic.IEnumerator<SQL_SEL0337Unit> System.Collections.Generic.IEnumerable<SQL_SEL0337Unit>.GetEnumerator()
		{
			foreach (SQL_SEL0337Unit item in this.Items)
				yield return item;
		}
        #endregion
        
        #region System.Collections.IEnumerator Members
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0337Unit>)this).GetEnumerator();
		}
        #endregion
        
        /// <summary>
        /// Constructor using strongly typed table object.
        /// </summary>
        /// <param name="parameters">Strongly typed "SQL_SEL0337Parameters" object containing parameters for SQL_SEL0337.</param>
        /// <remarks/>
        public SQL_SEL0337(SQL_SEL0337Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// Executes the query.
        /// </summary>
        /// <returns>No meaning.</returns>
        /// <remarks/>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter myAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand myCommand = myAdapter.SelectCommand;
                myCommand.Transaction = Transaction;

                System.Data.SqlClient.SqlParameterCollection myParameters = myCommand.Parameters;
                myParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                myParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                myParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                myAdapter.Fill(this.resultSet);
                
                // Load the output items
                List<SQL_SEL0337Unit> items = new List<SQL_SEL0337Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0337Unit item = new SQL_SEL0337Unit();
                        items.Add(item);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                    }
                    Items = items.ToArray();
                }
            }
            catch (System.Exception) {
                throw;
            }
            return 0;
        }
    }
}
