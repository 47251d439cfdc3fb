using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System.Collections.Generic;
using System.Linq;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa309 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa309Unit> {
        
        private SQL_SELa309Unit[] itemsField;

        private SQL_SELa309Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa309Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa309";
            }
        }

        public override string Query {
            get {
                return string.Concat("SELECT D.KIROKU,", "B.SIGINO,", "B.KIROKU,", "C.KYOGIFLG AS SIGIKIROKU,", "D.EXTEND2 AS TOP8 " + 
                            "FROM TBL_LANE AS A ", "LEFT JOIN TBL_RESULT_SIGI AS B ", "ON A.TAIKAINO = B.TAIKAINO ", "AND A.KYOGINO = B.KYOGINO ", "AND A.SUBNO = B.SUBNO ", "AND A.ROUNDNO = B.ROUNDNO ", "AND A.KUMINO = B.KUMINO " + 
                            "AND A.LANE = B.LANE " + 
                            "LEFT JOIN TBL_KUMI AS C ", "ON A.TAIKAINO = C.TAIKAINO ", "AND A.KYOGINO = C.KYOGINO ", "AND A.SUBNO = C.SUBNO ", "AND A.ROUNDNO = C.ROUNDNO ", "AND A.KUMINO = C.KUMINO " + 
                            "LEFT JOIN TBL_RESULT AS D ", "ON A.TAIKAINO = D.TAIKAINO ", "AND A.KYOGINO = D.KYOGINO ", "AND A.SUBNO = D.SUBNO ", "AND A.ROUNDNO = D.ROUNDNO ", "AND A.KUMINO = D.KUMINO " + 
                            "AND A.LANE = D.LANE " + 
                            "WHERE A.TAIKAINO = @TAIKAINO ", "AND A.KYOGINO = @KYOGINO ", "AND A.SUBNO = @SUBNO ", "AND A.ROUNDNO = @ROUNDNO ", "AND A.KUMINO = @KUMINO ", "AND A.LANE = @LANE " + 
                            "ORDER BY B.SIGINO");
            }
        }

        public SQL_SELa309Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SELa309Unit this[int index] {
            get {
                return (SQL_SELa309Unit)this.Items[index];
            }
        }

        /// <summary>
        /// 列挙子を取得
        /// </summary>
        /// <returns>列挙子</returns>
        System.Collections.Generic.IEnumerator<SQL_SELa309Unit> System.Collections.Generic.IEnumerable<SQL_SELa309Unit>.GetEnumerator() {
            foreach (var item in this.Items) {
                yield return item;
            }
        }

        /// <summary>
        /// 列挙子を取得
        /// </summary>
        /// <returns>列挙子</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa309Unit>)this).GetEnumerator();
        }

        public SQL_SELa309(SQL_SELa309Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリ実行
        /// </summary>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {
                // アダプタの定義
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = dataAdapter.SelectCommand;
                sqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameterCollection = sqlCommand.Parameters;

                // パラメータの設定
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameterCollection.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;

                // データアダプタを設定
                dataAdapter.Fill(this.resultSet);

                List<SQL_SELa309Unit> _al = new List<SQL_SELa309Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    // 結果セットを処理
                    foreach (System.Data.DataRow rw in this.resultSet.Tables[0].Rows) {
                        SQL_SELa309Unit unit = new SQL_SELa309Unit();
                        _al.Add(unit);
                        unit.KIROKU = ConvertToDecimal(rw["KIROKU"]);
                        unit.SIGINO = ConvertToInt32(rw["SIGINO"]);
                        unit.KIROKU1 = ConvertToDecimal(rw["KIROKU1"]);
                        unit.SIGIKIROKU = ConvertToInt32(rw["SIGIKIROKU"]);
                        unit.TOP8 = ConvertToString(rw["TOP8"]);
                    }

                    this.Items = _al.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
