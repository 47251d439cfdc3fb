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
    public class SQL_SEL1122 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1122Unit>, System.Collections.IEnumerable {
        private SQL_SEL1122Unit[] itemsField;
        private SQL_SEL1122Parameters parameters;
        // SQL_SEL1122を解析した結果を格納するメンバ
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1122Unit[] Items {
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
                return "SQL_SEL1122";
            }
        }

        public override string Query {
            get {
                return "SELECT " +
                       "RL.LAPNO, " +
                       "LM.LAPMEI, " +
                       "L.ID, " +
                       "RL.KIROKU, " +
                       "RL.NUMBER, " +
                       "RL.KYOGIFLG2 " +
                       "FROM TBL_KYOGI AS K INNER JOIN TBL_LAP AS L INNER JOIN " +
                       "TBL_LAP_MASTER AS LM ON L.LAPNO = LM.LAPNO ON K.SYUMOKUNO = L.SYUMOKUNO LEFT OUTER JOIN " +
                       "TBL_RESULT_LAP AS RL ON K.TAIKAINO = RL.TAIKAINO AND K.KYOGINO = RL.KYOGINO AND " +
                       "L.LAPNO = RL.LAPNO " +
                       "WHERE RL.TAIKAINO = @TAIKAINO AND RL.KYOGINO = @KYOGINO AND RL.SUBNO = @SUBNO AND RL.ROUNDNO = @ROUNDNO AND RL.KUMINO = @KUMINO " +
                       "UNION ALL " +
                       "SELECT " +
                       "RL.LAPNO, " +
                       "LM.LAPMEI, " +
                       "L.ID, " +
                       "RL.KIROKU, " +
                       "RL.NUMBER, " +
                       "RL.KYOGIFLG2 " +
                       "FROM TBL_KYOGI AS K INNER JOIN TBL_KONSEI_MASTER AS KM INNER JOIN " +
                       "TBL_LAP AS L INNER JOIN TBL_LAP_MASTER AS LM ON L.LAPNO = LM.LAPNO ON KM.KONSEINO = L.SYUMOKUNO " +
                       "ON K.SYUMOKUNO = KM.SYUMOKUNO LEFT OUTER JOIN " +
                       "TBL_RESULT_LAP AS RL ON K.TAIKAINO = RL.TAIKAINO AND K.KYOGINO = RL.KYOGINO AND " +
                       "KM.KONSEINO = RL.SUBNO AND L.LAPNO = RL.LAPNO " +
                       "WHERE RL.TAIKAINO = @TAIKAINO AND RL.KYOGINO = @KYOGINO AND RL.SUBNO = @SUBNO AND RL.ROUNDNO = @ROUNDNO AND RL.KUMINO = @KUMINO " +
                       "ORDER BY L.ID;";
            }
        }
        
        public SQL_SEL1122Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        // SQL_SEL1122の結果それ自身を個別に参照するためのプロパティ
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        #endregion
        
        #region メソッド
        public SQL_SEL1122Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1122Unit> System.Collections.Generic.IEnumerable<SQL_SEL1122Unit>.GetEnumerator() {
            foreach(SQL_SEL1122Unit unit in Items) {
                yield return unit;
            }
            yield break;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1122Unit>)this).GetEnumerator();
        }

        public SQL_SEL1122(SQL_SEL1122Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            // SQL_SEL1122を解析した結果をメンバにセットする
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

                List<SQL_SEL1122Unit> items = new List<SQL_SEL1122Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1122Unit unit = new SQL_SEL1122Unit();
                        items.Add(unit);
              unit.LAPNO = ConvertToInt32(row["LAPNO"]);
              unit.LAPMEI = ConvertToString(row["LAPMEI"]);
              unit.ID = ConvertToInt32(row["ID"]);
              unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
              unit.NUMBER = ConvertToString(row["NUMBER"]);
              unit.KYOGIFLG2 = ConvertToInt32(row["KYOGIFLG2"]);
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
