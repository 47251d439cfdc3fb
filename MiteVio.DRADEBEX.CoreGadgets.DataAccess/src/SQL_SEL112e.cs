namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL112e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL112eUnit>, System.Collections.IEnumerable {
        private SQL_SEL112eUnit[] itemsField;
        private SQL_SEL112eParameters parameters;
        // SQL_SEL112eを解析した結果を格納するメンバ
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL112eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        #region プロパティ
        public override string Id {
            get {
                return "SQL_SEL112e";
            }
        }

        public override string Query {
            get {
                return "SELECT SYUMOKUKANA " +
                       "FROM TBL_SYUMOKU_MASTER " +
                       "WHERE SYUMOKUNO = @SYUMOKUNO;";
            }
        }
        
        public SQL_SEL112eParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        // SQL_SEL112eの結果それ自身を個別に参照するためのプロパティ
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        #endregion
        
        #region メソッド
        public SQL_SEL112eUnit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL112eUnit> System.Collections.Generic.IEnumerable<SQL_SEL112eUnit>.GetEnumerator() {
            foreach(SQL_SEL112eUnit unit in Items) {
                yield return unit;
            }
            yield break;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL112eUnit>)this).GetEnumerator();
        }

        public SQL_SEL112e(SQL_SEL112eParameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            // SQL_SEL112eを解析した結果をメンバにセットする
            this.resultSet = new DataSet();

            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection sqlParamters = command.Parameters;
                sqlParamters.Add("@SYUMOKUNO", SqlDbType.Int).Value = parameters.SYUMOKUNO;
                
                adapter.Fill(this.resultSet);

                List<SQL_SEL112eUnit> items = new List<SQL_SEL112eUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL112eUnit unit = new SQL_SEL112eUnit();
                        items.Add(unit);
              unit.SYUMOKUKANA = ConvertToString(row["SYUMOKUKANA"]);
                    }
                    Items = items.ToArray();
                }

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
        #endregion
    }
}
