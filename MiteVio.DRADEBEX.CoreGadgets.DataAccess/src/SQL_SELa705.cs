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
    public class SQL_SELa705 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa705Unit> {
        
        private SQL_SELa705Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa705Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELa705";
            }
        }
        
        public override string Query {
            get {
                return "SELECT A.REKIDAINO,B.COMMENTMEI,B.COMMENTRYAKU,A.KIROKU,A.SENSYUMEI,A.HIDUKE,A." +
                    "SYOZOKUMEI,A.KOJINSYOZOKUTIMEI,A.SOKUTEI FROM TBL_REKIDAI AS A LEFT JOIN TBL" +
                    "_COMMENT AS B ON A.COMMENTNO = B.COMMENTNO WHERE A.TAIKAINO = @TAIKAINO AND A" +
                    ".KYOGINO = @KYOGINO AND (A.SABUNO = @SABUNO OR (@SABUNO IS NULL AND A.SABUNO IS NULL)) ORDER BY B.PRINTNO";
            }
        }
        
        public SQL_SELa705Parameters Parameters {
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
        
        public SQL_SELa705Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<SQL_SELa705Unit> Members
        
        System.Collections.Generic.IEnumerator<SQL_SELa705Unit> System.Collections.Generic.IEnumerable<SQL_SELa705Unit>.GetEnumerator() {
            foreach (SQL_SELa705Unit item in this.Items) {
                yield return item;
            }
        }
        
        #endregion
        
        #region IEnumerable Members
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa705Unit>)this).GetEnumerator();
        }
        
        #endregion
        
        public SQL_SELa705(SQL_SELa705Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        ///  Execute the sql_sela705 query and store the results in resultSet and Items.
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
                if ((parameters.SABUNO != null)) {
                    cmdParameters.Add(
                            new System.Data.SqlClient.SqlParameter("@SABUNO", System.Data.SqlDbType.Int)).Value = parameters.SABUNO;
                }
                else {
                    cmdParameters.Add(
                            new System.Data.SqlClient.SqlParameter("@SABUNO", System.Data.SqlDbType.Int)).Value = System.DBNull.Value;
                }
                
                cmd.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELa705Unit> items = new System.Collections.Generic.List<SQL_SELa705Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa705Unit item = new SQL_SELa705Unit();
                        items.Add(item);
                        item.REKIDAINO = QueryEvaluator.ConvertToInt32(row["REKIDAINO"]);
                        item.COMMENTMEI = QueryEvaluator.ConvertToString(row["COMMENTMEI"]);
                        item.COMMENTRYAKU = QueryEvaluator.ConvertToString(row["COMMENTRYAKU"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        item.KIROKUSpecified = (row["KIROKU"] != System.DBNull.Value);
                        item.SENSYUMEI = QueryEvaluator.ConvertToString(row["SENSYUMEI"]);
                        item.HIDUKE = QueryEvaluator.ConvertToString(row["HIDUKE"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SOKUTEI = QueryEvaluator.ConvertToInt32(row["SOKUTEI"]);
                        item.SOKUTEISpecified = (row["SOKUTEI"] != System.DBNull.Value);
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
        public SQL_SELa705Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    public class SQL_SELa705Parameters {
        
        private int TAIKAINO_;
        private int KYOGINO_;
        private int? SABUNO_;
        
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
        
        public int? SABUNO {
            get {
                return this.SABUNO_;
            }
            set {
                SABUNO_ = value;
            }
        }
    }
}
