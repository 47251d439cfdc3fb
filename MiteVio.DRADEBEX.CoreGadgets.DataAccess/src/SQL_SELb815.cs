namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELb815 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb815Unit> {
        
        private SQL_SELb815Unit[] itemsField;

        private SQL_SELb815Parameters parameters;

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb815Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELb815";
            }
        }
        
        public override string Query {
            get {
                return "SELECT * FROM TBL_KONSEI_SYUKEI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KY" +
                    "OGINO AND KYOGISYANO = @KYOGISYANO";
            }
        }

        public SQL_SELb815Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELb815Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SELb815Unit> IEnumerable<SQL_SELb815Unit>.GetEnumerator() {
            foreach (SQL_SELb815Unit unit in Items) {
                yield return unit;
            }
        }

        // Sure, we can return generic IEnumerator, but .NET FW requires us to 
        // also include this non-generic method in the interface.
        System.Collections.IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb815Unit>)this).GetEnumerator();
        }

        public SQL_SELb815(SQL_SELb815Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection sqlParams = command.Parameters;
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParams.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                adapter.Fill(resultSet);
                List<SQL_SELb815Unit> list = new List<SQL_SELb815Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELb815Unit item = new SQL_SELb815Unit();
                        list.Add(item);
                        item.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        item.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        item.TOKUTEN = QueryEvaluator.ConvertToInt32(row["TOKUTEN"]);
                        item.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                        item.TOKUTENFLG = QueryEvaluator.ConvertToInt32(row["TOKUTENFLG"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }
    }
}
