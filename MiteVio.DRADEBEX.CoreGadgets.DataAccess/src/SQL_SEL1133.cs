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
    public class SQL_SEL1133 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1133Unit>, System.Collections.IEnumerable {
        private SQL_SEL1133Unit[] itemsField;
        private SQL_SEL1133Parameters parameters;
        // SQL_SEL1133を解析した結果を格納するメンバ
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1133Unit[] Items {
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
                return "SQL_SEL1133";
            }
        }

        public override string Query {
            get {
                return "SELECT KYOGINO, SUBNO, ROUNDNO, KUMINO, LAPNO, KYOGIFLG, HOST, KYOGIFLG2, HOST2 " +
                       "FROM TBL_RESULT_LAP " +
                       "WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }
        
        public SQL_SEL1133Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        // SQL_SEL1133の結果それ自身を個別に参照するためのプロパティ
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        #endregion
        
        #region メソッド
        public SQL_SEL1133Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1133Unit> System.Collections.Generic.IEnumerable<SQL_SEL1133Unit>.GetEnumerator() {
            foreach(SQL_SEL1133Unit unit in Items) {
                yield return unit;
            }
            yield break;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1133Unit>)this).GetEnumerator();
        }

        public SQL_SEL1133(SQL_SEL1133Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            // SQL_SEL1133を解析した結果をメンバにセットする
            this.resultSet = new DataSet();

            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection sqlParamters = command.Parameters;
                sqlParamters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParamters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParamters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                sqlParamters.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParamters.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                
                adapter.Fill(this.resultSet);

                List<SQL_SEL1133Unit> items = new List<SQL_SEL1133Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1133Unit unit = new SQL_SEL1133Unit();
                        items.Add(unit);
              unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
              unit.SUBNO = ConvertToInt32(row["SUBNO"]);
              unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
              unit.KUMINO = ConvertToInt32(row["KUMINO"]);
              unit.LAPNO = ConvertToInt32(row["LAPNO"]);
              unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
              unit.HOST = ConvertToString(row["HOST"]);
              unit.KYOGIFLG2 = ConvertToInt32(row["KYOGIFLG2"]);
              unit.HOST2 = ConvertToString(row["HOST2"]);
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
