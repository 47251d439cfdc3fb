namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0413 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0413Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0413Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0413Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL0413";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TRL.LAPNO, TRL.KYOGIFLG, TRL.HOST, TRL.KYOGIFLG2, TRL.HOST2 FROM TBL" +
                    "_RESULT_LAP AS TRL WHERE TRL.TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KYOGINO AND" +
                    " TRL.SUBNO = @SUBNO AND TRL.ROUNDNO = @ROUNDNO AND TRL.KUMINO = @KUMINO";
            }
        }
        
        public SQL_SEL0413Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <summary>
        ///Returns the resultset of the query execution
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <summary>
        ///Gets the item at the specified index
        /// </summary>
        public SQL_SEL0413Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0413Unit> System.Collections.Generic.IEnumerable<SQL_SEL0413Unit>.GetEnumerator() {
            foreach (SQL_SEL0413Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0413Unit>)(this)).GetEnumerator();
        }
        
        /// <summary>
        ///Creates an object of type SQL_SEL0413 with the given query parameters
        /// </summary>
        public SQL_SEL0413(SQL_SEL0413Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        ///Replaces the resultset, runs the query and stores the rows as objects of the type SQL_SEL0413Unit in Items
        /// </summary>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter dataAdaptor;
            System.Data.SqlClient.SqlCommand sqlCommand;
            System.Data.SqlClient.SqlParameterCollection parameterCollection;
            System.Collections.Generic.List<SQL_SEL0413Unit> items;
            SQL_SEL0413Unit item;
            try {
                dataAdaptor = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                sqlCommand = dataAdaptor.SelectCommand;
                sqlCommand.Transaction = this.Transaction;
                parameterCollection = sqlCommand.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                dataAdaptor.Fill(this.resultSet);
                items = new System.Collections.Generic.List<SQL_SEL0413Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        item = new SQL_SEL0413Unit();
                        items.Add(item);
                        item.LAPNO = ConvertToInt32(row["LAPNO"]);
                        item.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        item.HOST = ConvertToString(row["HOST"]);
                        item.KYOGIFLG2 = ConvertToInt32(row["KYOGIFLG2"]);
                        item.HOST2 = ConvertToString(row["HOST2"]);
                    }
                    this.Items = items.ToArray();
                };
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0413Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
