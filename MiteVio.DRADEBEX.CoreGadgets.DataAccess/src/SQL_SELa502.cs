namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    
    
    /// <summary>
    ///This strongly typed class holds the results of dynamic query evalutions.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa502 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa502Unit> {
        
        private SQL_SELa502Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa502Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELa502";
            }
        }
        
        public override string Query {
            get {
                return "SELECT KIROKU,KIROKUFLG FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGI" +
                    "NO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";
            }
        }
        
        public SQL_SELa502Parameters Parameters {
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
        
        public SQL_SELa502Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<SQL_SELa502Unit> Members
        
        System.Collections.Generic.IEnumerator<SQL_SELa502Unit> System.Collections.Generic.IEnumerable<SQL_SELa502Unit>.GetEnumerator() {
            foreach (SQL_SELa502Unit item in this.Items) {
                yield return item;
            }
        }
        
        #endregion
        
        #region IEnumerable Members
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa502Unit>)this).GetEnumerator();
        }
        
        #endregion
        
        public SQL_SELa502(SQL_SELa502Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        ///  Execute the sql_sela502 query and store the results in resultSet and Items.
        ///  Returns 0 when the query has been executed.
        /// </summary>
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet(); 
            
            try {
                // Create a new Command object.
                System.Data.SqlClient.SqlDataAdapter cmd = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                cmd.SelectCommand.Transaction = Transaction;
                
                // Add parameters to the command
                System.Data.SqlClient.SqlParameterCollection cmdParameters = cmd.SelectCommand.Parameters;
                cmdParameters.Add(
                        new System.Data.SqlClient.SqlParameter("@TAIKAINO", System.Data.SqlDbType.Int)).Value = parameters.TAIKAINO;
                cmdParameters.Add(
                        new System.Data.SqlClient.SqlParameter("@KYOGINO", System.Data.SqlDbType.Int)).Value = parameters.KYOGINO;
                cmdParameters.Add(
                        new System.Data.SqlClient.SqlParameter("@KYOGISYANO", System.Data.SqlDbType.Int)).Value = parameters.KYOGISYANO;
                
                cmd.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELa502Unit> items = new System.Collections.Generic.List<SQL_SELa502Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa502Unit item = new SQL_SELa502Unit();
                        items.Add(item);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        item.KIROKUFLG = QueryEvaluator.ConvertToInt32(row["KIROKUFLG"]);
                    }
                    Items = items.ToArray();
                }
                
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa502Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    public class SQL_SELa502Parameters {
        
        private int TAIKAINO_;
        private int KYOGINO_;
        private int KYOGISYANO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
        
        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                KYOGISYANO_ = value;
            }
        }
    }
}
