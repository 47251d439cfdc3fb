namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Linq.Expressions;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf004 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf004Unit>, System.Collections.IEnumerable {
        
        private SQL_SELf004Unit[] itemsField;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf004Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELf004";
            }
        }

        public override string Query {
            get {
                return "SELECT (CASE WHEN COUNT(PRINTNO) = 0 THEN 0 ELSE MAX(PRINTNO) + 1 END) AS PRINTNO FROM TBL_PRINT;";
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELf004Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELf004Unit> System.Collections.Generic.IEnumerable<SQL_SELf004Unit>.GetEnumerator() {
            SQL_SELf004Unit[] items = this.Items;
            for (int i=0; i<items.Length; i++) {
                SQL_SELf004Unit item = items[i];
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf004Unit>)(this)).GetEnumerator();
        }
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter =
                    new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                sqlDataAdapter.SelectCommand.Transaction = Transaction;
                    sqlDataAdapter.Fill(resultSet);
                List<SQL_SELf004Unit> unitList = new List<SQL_SELf004Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELf004Unit unit = new SQL_SELf004Unit();
                        unitList.Add(unit);
                        unit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf004Unit {
        
        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
    }
}
