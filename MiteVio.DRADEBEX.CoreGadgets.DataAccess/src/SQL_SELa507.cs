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
    public class SQL_SELa507 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa507Unit> {
        
        private SQL_SELa507Unit[] itemsField;

        private SQL_SELa507Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa507Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa507";
            }
        }

        public override string Query {
            get {
                return string.Concat("SELECT B.SYUMOKUNO,B.LAPNO,B.ID,C.LAPMEI,C.LAPKANA,C.BIKOU ", "FROM TBL_KYOGI AS A ", "JOIN TBL_LAP AS B ON A.SYUMOKUNO = B.SYUMOKUNO ", "LEFT JOIN TBL_LAP_MASTER AS C ON B.LAPNO = C.LAPNO ", "WHERE A.TAIKAINO = @TAIKAINO ", "AND A.KYOGINO = @KYOGINO " + "ORDER BY B.ID");
            }
        }

        public SQL_SELa507Parameters Parameters {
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

        public SQL_SELa507Unit this[int index] {
            get {
                return (SQL_SELa507Unit)this.Items[index];
            }
        }

        /// <summary>
        /// 列挙子を取得
        /// </summary>
        /// <returns>列挙子</returns>
        System.Collections.Generic.IEnumerator<SQL_SELa507Unit> System.Collections.Generic.IEnumerable<SQL_SELa507Unit>.GetEnumerator() {
            foreach (var item in this.Items) {
                yield return item;
            }
        }

        /// <summary>
        /// 列挙子を取得
        /// </summary>
        /// <returns>列挙子</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa507Unit>)this).GetEnumerator();
        }

        public SQL_SELa507(SQL_SELa507Parameters parameters) {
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

                // データアダプタを設定
                dataAdapter.Fill(this.resultSet);

                List<SQL_SELa507Unit> _al = new List<SQL_SELa507Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    // 結果セットを処理
                    foreach (System.Data.DataRow rw in this.resultSet.Tables[0].Rows) {
                        SQL_SELa507Unit unit = new SQL_SELa507Unit();
                        _al.Add(unit);
                        unit.SYUMOKUNO = ConvertToInt32(rw["SYUMOKUNO"]);
                        unit.LAPNO = ConvertToInt32(rw["LAPNO"]);
                        unit.ID = ConvertToInt32(rw["ID"]);
                        unit.LAPMEI = ConvertToString(rw["LAPMEI"]);
                        unit.LAPKANA = ConvertToString(rw["LAPKANA"]);
                        unit.BIKOU = ConvertToString(rw["BIKOU"]);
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
