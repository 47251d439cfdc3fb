#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb772 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb772Unit> {
        
        private SQL_SELb772Unit[] itemsField;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb772Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELb772";
            }
        }
        
        public override string Query {
            get {
                return "SELECT SK.TAIKAINO " +
                    ", SK.KYOGINO " +
                    ", SK.SUBNO " +
                    ", SK.ROUNDNO " +
                    ", SK.KUMINO " +
                    ", SK.LANE " +
                    "FROM " +
                    "DBO.TBL_SHUPPATSU_KAKUNIN SK " +
                    "LEFT OUTER JOIN DBO.TBL_LANE LN " +
                    "ON SK.TAIKAINO = LN.TAIKAINO " +
                        "AND SK.KYOGINO = LN.KYOGINO " +
                        "AND SK.SUBNO = LN.SUBNO " +
                        "AND SK.ROUNDNO = LN.ROUNDNO " +
                        "AND SK.KUMINO = LN.KUMINO " +
                        "AND SK.LANE = LN.LANE " +
                    "WHERE " +
                        "LN.TAIKAINO IS NULL";
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SELb772Unit this[int index] {
            get {
                return ((SQL_SELb772Unit)(this.Items[index]));
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELb772Unit> System.Collections.Generic.IEnumerable<SQL_SELb772Unit>.GetEnumerator() {
            for (int index = 0; (index < this.Items.Length); index = (index + 1)) {
                yield return this[index];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb772Unit>)(this)).GetEnumerator();
        }

        public override int ExecuteQuery ()
        {
            this.resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter adapter;
            System.Data.SqlClient.SqlCommand command;
            System.Collections.Generic.List<SQL_SELb772Unit> items;
            SQL_SELb772Unit item;
            
            try {
                adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                adapter.Fill(this.resultSet);
                items = new System.Collections.Generic.List<SQL_SELb772Unit>();
                
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        item = new SQL_SELb772Unit();
                        items.Add(item);
                        item.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
                        item.LANE = ConvertToInt32(dataRow["LANE"]);
                    }
                    this.Items = items.ToArray();
                }
                
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}

#pragma warning restore 1591
