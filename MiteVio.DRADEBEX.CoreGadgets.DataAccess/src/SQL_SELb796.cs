namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb796 : QueryEvaluator, IEnumerable<SQL_SELb796Unit> {
        private SQL_SELb796Parameters parameters;
        protected DataSet resultSet;
        private SQL_SELb796Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb796Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELb796";
            }
        }

        public override string Query {
            get {
                return "SELECT SYUMOKUNO , SYUMOKUMEI_E , SYUMOKUMEI_RYAKU_E , EXTEND1 , EXTEND2 , EXTEND3 , EXTEND4 , EXTEND5 , EXTEND6 , EXTEND7 , EXTEND8 , EXTEND9 FROM TBL_SYUMOKU_MASTER_EXTE WHERE SYUMOKUNO = @SYUMOKUNO";
            }
        }

        public SQL_SELb796Parameters Parameters {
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

        public SQL_SELb796Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SELb796Unit> IEnumerable<SQL_SELb796Unit>.GetEnumerator() {
            foreach (SQL_SELb796Unit unit in this.Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb796Unit>)this).GetEnumerator();
        }

        public SQL_SELb796(SQL_SELb796Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();

            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameters = command.Parameters;

                parameters.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUNO;

                adapter.Fill(this.resultSet);
                List<SQL_SELb796Unit> unitList = new List<SQL_SELb796Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELb796Unit unit = new SQL_SELb796Unit();
                        unitList.Add(unit);
                        unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        unit.SYUMOKUMEI_E = QueryEvaluator.ConvertToString(row["SYUMOKUMEI_E"]);
                        unit.SYUMOKUMEI_RYAKU_E = QueryEvaluator.ConvertToString(row["SYUMOKUMEI_RYAKU_E"]);
                        unit.EXTEND1 = QueryEvaluator.ConvertToInt32(row["EXTEND1"]);
                        unit.EXTEND2 = QueryEvaluator.ConvertToInt32(row["EXTEND2"]);
                        unit.EXTEND3 = QueryEvaluator.ConvertToInt32(row["EXTEND3"]);
                        unit.EXTEND4 = QueryEvaluator.ConvertToDecimal(row["EXTEND4"]);
                        unit.EXTEND5 = QueryEvaluator.ConvertToDecimal(row["EXTEND5"]);
                        unit.EXTEND6 = QueryEvaluator.ConvertToDecimal(row["EXTEND6"]);
                        unit.EXTEND7 = QueryEvaluator.ConvertToString(row["EXTEND7"]);
                        unit.EXTEND8 = QueryEvaluator.ConvertToString(row["EXTEND8"]);
                        unit.EXTEND9 = QueryEvaluator.ConvertToString(row["EXTEND9"]);
                    }
                    this.Items = unitList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    public class SQL_SELb796Parameters {
        private int SYUMOKUNO_;
        public int SYUMOKUNO {
            get { return this.SYUMOKUNO_; }
            set { this.SYUMOKUNO_ = value; }
        }
    }
}
