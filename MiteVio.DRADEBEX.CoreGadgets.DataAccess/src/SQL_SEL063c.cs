namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using System.Data;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL063c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL063cUnit> {
        
        private SQL_SEL063cParameters parameters;
        
        private SQL_SEL063cUnit[] itemsField;
        
        protected System.Data.DataSet resultSet;        
        
        System.Collections.Generic.IEnumerator<SQL_SEL063cUnit> System.Collections.Generic.IEnumerable<SQL_SEL063cUnit>.GetEnumerator() {
            SQL_SEL063cUnit[] items;
            int i;
            
            items = Items;
            for ( i = 0;  i < items.Length;  i++) {
                SQL_SEL063cUnit item = items[i];
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL063cUnit>)(this)).GetEnumerator();
        }
        
        public override string Id {
            get {
                return "SQL_SEL063c";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(SOUJUN) FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO" +
                    " = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND L" +
                    "ANE = @LANE";
            }
        }
        
        public SQL_SEL063cParameters Parameters {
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

        public SQL_SEL063cUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL063cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL063c(SQL_SEL063cParameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();            
            System.Data.SqlClient.SqlDataAdapter adapter;            
            System.Data.SqlClient.SqlCommand cmd;            
            System.Data.SqlClient.SqlParameterCollection parameters;            
            int rowCount;
            
            try {
                adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection);
                cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                parameters = cmd.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                adapter.Fill(this.resultSet);
                List<SQL_SEL063cUnit> lst = new List<SQL_SEL063cUnit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (DataRow dr in this.resultSet.Tables[0].Rows) {
                        SQL_SEL063cUnit item = new SQL_SEL063cUnit();
                        lst.Add(item);
                        item.Column1 = ConvertToInt32(dr["Column1"]);
                    }
                    this.Items = lst.ToArray();
                }
                rowCount = 0;
            }
            catch (System.Exception) {
                throw;
            }
            return rowCount;
        }
    }
}
