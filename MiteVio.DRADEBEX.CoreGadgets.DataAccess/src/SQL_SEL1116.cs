namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1116 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1116Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1116Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL1116Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1116Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        #region QueryEvaluator's Members
        public override System.String Id {
            get {
                return "SQL_SEL1116";
            }
        }
        
        public override System.String Query {
            get {
                return "SELECT SOUJUN, NUMBER1, NUMBER2, KYOGISYAKANA, KYOGISYAMEI, KYOGISYARYAKU " +
                    ", SYOZOKURYAKU, KOJINSYOZOKUTIMEI FROM (SELECT A.TAIKAINO, A.KYOGINO, A.SUBNO," +
                    " A.ROUNDNO, A.KUMINO, A.LANE, SOUJUN, A.KYOGISYANO, SYOZOKUNO1, NUMBER1, NUMBER" +
                    "2, KYOGISYARYAKU, KYOGISYAMEI , KYOGISYAKANA, KOJINSYOZOKUTIMEI FROM TBL_ORDER A" +
                    "S A LEFT OUTER JOIN TBL_KYOGISYA AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGISYAN" +
                    "O = B.KYOGISYANO) AS C LEFT OUTER JOIN TBL_SYOZOKU AS D ON C.TAIKAINO = D.TAIKAI" +
                    "NO AND C.SYOZOKUNO1 = D.SYOZOKUNO WHERE C.TAIKAINO=@TAIKAINO AND KYOGINO=@KYOGINO" +
                    " AND SUBNO=@SUBNO AND ROUNDNO=@ROUNDNO AND KUMINO=@KUMINO AND LANE=@LANE ORDER B" +
                    "Y SOUJUN";
            }
        }
        #endregion
        
        public SQL_SEL1116Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL1116Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL1116Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL1116Unit> System.Collections.Generic.IEnumerable<SQL_SEL1116Unit>.GetEnumerator() {
            foreach (SQL_SEL1116Unit it in Items) {
                yield return it;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1116Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1116(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1116Parameters parameters) {
            this.parameters = parameters;
        }
        
        #region Merged from CommonQuery.stg
        public override int ExecuteQuery() {
            // 初期化
            resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);

            // Command生成
            System.Data.SqlClient.SqlCommand command = sqlDataAdapter.SelectCommand;
            command.Transaction = Transaction;
            System.Data.SqlClient.SqlParameterCollection _parameterCollection = command.Parameters;
            _parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
            _parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
            _parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
            _parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
            _parameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
            _parameterCollection.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;

            // 実行
            sqlDataAdapter.Fill(resultSet);

            // 結果

            System.Collections.Generic.List<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1116Unit> results = new System.Collections.Generic.List<SQL_SEL1116Unit>();
            if (resultSet.Tables.Count > 0) {
                foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                    SQL_SEL1116Unit result = new SQL_SEL1116Unit();
                    results.Add(result);

                    result.SOUJUN = ConvertToInt32(row["SOUJUN"]);
                    result.NUMBER1 = ConvertToString(row["NUMBER1"]);
                    result.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                    result.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                    result.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                    result.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
                    result.SYOZOKURYAKU = ConvertToString(row["SYOZOKURYAKU"]);
                    result.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                }
                Items = results.ToArray();
            }

            return 0;	// エラー無し
        }
        #endregion
    }
}
