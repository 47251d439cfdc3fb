namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELf12b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf12bUnit> {
        
        private SQL_SELf12bUnit[] itemsField;

        private SQL_SELf12bParameters parameters;

        public override string Id {
            get {
                return "SQL_SELf12b";
            }
        }
        
        public override string Query {
            get {
                return "SELECT DISTINCT LANE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO" +
                    " = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND K" +
                    "UMINO = @KUMINO;";
            }
        }

        public SQL_SELf12bParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf12bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELf12bUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SELf12bUnit> IEnumerable<SQL_SELf12bUnit>.GetEnumerator() {
            foreach (SQL_SELf12bUnit unit in Items) {
                yield return unit;
            }
        }

        // Sure, we can return generic IEnumerator, but .NET FW requires us to 
        // also include this non-generic method in the interface.
        System.Collections.IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELf12bUnit>)this).GetEnumerator();
        }

        public SQL_SELf12b(SQL_SELf12bParameters parameters) {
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
                sqlParams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                sqlParams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                adapter.Fill(resultSet);
                List<SQL_SELf12bUnit> list = new List<SQL_SELf12bUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELf12bUnit item = new SQL_SELf12bUnit();
                        list.Add(item);
                        item.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SELf12bUnit {
        
        private int lANEField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
    }
}
