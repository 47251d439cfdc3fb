namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0410 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0410Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0410Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0410Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL0410";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(*) AS CNT FROM TBL_RESULT_SIGI AS TRS WHERE TRS.TAIKAINO = @TAIK" +
                    "AINO AND TRS.KYOGINO = @KYOGINO AND TRS.SUBNO = @SUBNO AND TRS.ROUNDNO = @ROUNDNO A" +
                    "ND TRS.KUMINO = @KUMINO";
            }
        }
        
        public SQL_SEL0410Parameters Parameters {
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
        public SQL_SEL0410Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0410Unit> System.Collections.Generic.IEnumerable<SQL_SEL0410Unit>.GetEnumerator() {
            foreach (SQL_SEL0410Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0410Unit>)(this)).GetEnumerator();
        }
        
        /// <summary>
        ///Creates an object of type SQL_SEL0410 with the given query parameters
        /// </summary>
        public SQL_SEL0410(SQL_SEL0410Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        ///Replaces the resultset, runs the query and stores the rows as objects of the type SQL_SEL0410Unit in Items
        /// </summary>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter dataAdaptor;
            System.Data.SqlClient.SqlCommand sqlCommand;
            System.Data.SqlClient.SqlParameterCollection parameterCollection;
            System.Collections.Generic.List<SQL_SEL0410Unit> items;
            SQL_SEL0410Unit item;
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
                items = new System.Collections.Generic.List<SQL_SEL0410Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        item = new SQL_SEL0410Unit();
                        items.Add(item);
                        item.CNT = ConvertToInt32(row["CNT"]);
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
        public SQL_SEL0410Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
