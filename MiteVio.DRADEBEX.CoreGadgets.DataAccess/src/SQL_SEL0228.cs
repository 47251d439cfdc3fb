namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0228 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0228Unit> {
        
        // Immutable data passed in from the caller (not modified by this class)
        private SQL_SEL0228Parameters parameters;
        
        // Mutable data maintained only by this class
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0228Unit[] itemsField;
        
        /// <summary>
        /// Get the query ID
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL0228";
            }
        }
        
        /// <summary>
        /// The actual query code
        /// </summary>
        public override string Query {
            get {
                return @"SELECT ISNULL(MAX(REKIDAINO) ,0)AS MAX FROM TBL_REKIDAI WHERE TAIKAINO = @TAIKAINO";
            }
        }
        
        /// <summary>
        /// Get the parameters to be passed to the query
        /// </summary>
        public SQL_SEL0228Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <summary>
        /// Get the resulting set of query data in DataSet format
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <summary>
        /// Accessor to let the QueryEvaluator act like an array
        /// </summary>
        public SQL_SEL0228Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// <summary>
        /// Get an IEnumerator for this class
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SEL0228Unit> System.Collections.Generic.IEnumerable<SQL_SEL0228Unit>.GetEnumerator() {
            for (int i = 0; i < this.Items.Length; ++i) {
                yield return this.Items[i];
            }
            yield break;
        }
        
        /// <summary>
        /// Get an IEnumerator for this class
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0228Unit>)(this)).GetEnumerator();
        }
        
        /// <summary>
        /// The constructor - requires an object that contains parameters for the query
        /// </summary>
        public SQL_SEL0228(SQL_SEL0228Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// Execute the query (and store locally until it gets copied to the requesting object)
        /// </summary>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                sqlDataAdapter.SelectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameters = sqlDataAdapter.SelectCommand.Parameters;
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = (object) this.parameters.TAIKAINO;
                sqlDataAdapter.Fill(this.resultSet);

                List<SQL_SEL0228Unit> list = new List<SQL_SEL0228Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0228Unit Units = new SQL_SEL0228Unit();
                        list.Add(Units);
                        Units.MAX = ConvertToInt32(row["MAX"]);
                    }
                    this.Items = list.ToArray();
                }
            } catch(Exception) {
                // Catch any exceptions and re-throw
				throw;
            }
            return 0;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0228Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    

    
    /// <summary>
    /// The set of parameters for the query
    /// </summary>
    public class SQL_SEL0228Parameters {
        
        private int TAIKAINO_;
        
        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
}
