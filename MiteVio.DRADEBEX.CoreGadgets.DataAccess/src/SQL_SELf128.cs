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
    public partial class SQL_SELf128 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf128Unit> {
        
        private SQL_SELf128Parameters parameters;

        private SQL_SELf128Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELf128";
            }
        }
        
        public override string Query {
            get {
                return "SELECT REKIDAINO, SYUMOKUNO, ID, KIROKU, SOKUTEI FROM TBL_REKIDAI_KONSEI W" +
                    "HERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_SELf128Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf128Unit[] Items {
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

        public SQL_SELf128Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SELf128Unit> IEnumerable<SQL_SELf128Unit>.GetEnumerator() {
            foreach (SQL_SELf128Unit unit in Items) {
                yield return unit;
            }
        }

        // Sure, we can return generic IEnumerator, but .NET FW requires us to 
        // also include this non-generic method in the interface.
        System.Collections.IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELf128Unit>)this).GetEnumerator();
        }

        public SQL_SELf128(SQL_SELf128Parameters parameters) {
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
                adapter.Fill(resultSet);
                List<SQL_SELf128Unit> list = new List<SQL_SELf128Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELf128Unit item = new SQL_SELf128Unit();
                        list.Add(item);
                        item.REKIDAINO = QueryEvaluator.ConvertToInt32(row["REKIDAINO"]);
                        item.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        item.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        item.SOKUTEI = QueryEvaluator.ConvertToInt32(row["SOKUTEI"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
    
    public partial class SQL_SELf128Parameters
    {
        
        private int TAIKAINO_;
        
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
    }
}
