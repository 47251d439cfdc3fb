namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1119 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1119Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1119Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL1119Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1119Unit[] Items {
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
                return "SQL_SEL1119";
            }
        }
        
        public override System.String Query {
            get {
                return "SELECT B.KYOGINO,B.KYOGIMEI, (SELECT MAX(C.ROUNDNO) FROM TBL_KUMI AS C WHERE C.TAIKAINO = B.TAIKAI" +
                    "NO AND C.KYOGINO = B.KYOGINO )AS LASTROUND, (CASE WHEN 0 = (SELECT COUNT(D.KUMINO" +
                    ") FROM TBL_KUMI AS D WHERE D.TAIKAINO = B.TAIKAINO AND D.KYOGINO = B.KYOGINO AND " +
                    "D.KYOGIFLG != @KYOGIFLG_KAKUTEI) THEN 1 ELSE 0 END) AS KAKUTEI, (SELECT COUNT(D." +
                    "SYUKEINO) FROM TBL_TAIKOU_KOBETU AS D WHERE D.TAIKAINO = A.TAIKAINO AND D.KYOGIN" +
                    "O = A.KYOGINO ) AS SYUKEI FROM TBL_TAIKOU_KYOGI AS A LEFT JOIN TBL_KYOGI AS B ON " +
                    "A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO WHERE A.TAIKAINO = @TAIKAINO " +
                    "AND A.TAIKOSENNO = @TAIKOSENNO";
            }
        }
        #endregion

        public SQL_SEL1119Parameters Parameters {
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
        
        public SQL_SEL1119Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL1119Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL1119Unit> System.Collections.Generic.IEnumerable<SQL_SEL1119Unit>.GetEnumerator() {
            foreach (SQL_SEL1119Unit it in Items) {
                yield return it;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1119Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1119(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1119Parameters parameters) {
            this.parameters = parameters;
        }

        #region Merged from CommonQuery.stg
        /// <returns>発生したエラーの数</returns>
        public override int ExecuteQuery() {
            // DataSetを準備
            resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);

            // 各パラメータを準備
            System.Data.SqlClient.SqlCommand command = sqlDataAdapter.SelectCommand;
            command.Transaction = Transaction;
            System.Data.SqlClient.SqlParameterCollection parameters_ = command.Parameters;
            if (parameters.KYOGIFLG_KAKUTEI.HasValue) {
                parameters_.Add("@KYOGIFLG_KAKUTEI", System.Data.SqlDbType.Int).Value = parameters.KYOGIFLG_KAKUTEI;
            } else {
                parameters_.Add("@KYOGIFLG_KAKUTEI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
            }
            parameters_.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
            parameters_.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = parameters.TAIKOSENNO;

            // クエリー実行
            sqlDataAdapter.Fill(resultSet);

            // 戻り値を構築
            System.Collections.Generic.List<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1119Unit> results = new System.Collections.Generic.List<SQL_SEL1119Unit>();
            if (resultSet.Tables.Count > 0) {
                foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                    SQL_SEL1119Unit result = new SQL_SEL1119Unit();
                    results.Add(result);

                    result.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                    result.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                    result.LASTROUND = ConvertToInt32(row["LASTROUND"]);
                    result.KAKUTEI = ConvertToInt32(row["KAKUTEI"]);
                    result.SYUKEI = ConvertToInt32(row["SYUKEI"]);
                }
                Items = results.ToArray();
            }

            return 0;	// エラー無し
        }
        #endregion
    }
}
