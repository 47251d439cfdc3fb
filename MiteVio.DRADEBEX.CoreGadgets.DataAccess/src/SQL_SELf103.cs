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
    public class SQL_SELf103 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf103Unit>, System.Collections.IEnumerable {
        
        private SQL_SELf103Unit[] itemsField;
        
        private SQL_SELf103Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf103Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELf103";
            }
        }

        public override string Query {
            get {
                return "SELECT ID, KONSEINO FROM TBL_KONSEI_MASTER WHERE SYUMOKUNO = @SYUMOKUNO;";
            }
        }

        public SQL_SELf103Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELf103Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELf103Unit> System.Collections.Generic.IEnumerable<SQL_SELf103Unit>.GetEnumerator() {
            SQL_SELf103Unit[] items = this.Items;
            for (int i=0; i<items.Length; i++) {
                SQL_SELf103Unit item = items[i];
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf103Unit>)(this)).GetEnumerator();
        }
        public SQL_SELf103(SQL_SELf103Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter =
                    new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = sqlDataAdapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parms = command.Parameters;
                parms.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
                sqlDataAdapter.Fill(resultSet);
                List<SQL_SELf103Unit> unitList = new List<SQL_SELf103Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELf103Unit unit = new SQL_SELf103Unit();
                        unitList.Add(unit);
                        unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        unit.KONSEINO = QueryEvaluator.ConvertToInt32(row["KONSEINO"]);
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
    public class SQL_SELf103Unit {
        
        private int idField;
        
        private int kONSEINOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEINO {
            get {
                return this.kONSEINOField;
            }
            set {
                this.kONSEINOField = value;
            }
        }
    }
}
