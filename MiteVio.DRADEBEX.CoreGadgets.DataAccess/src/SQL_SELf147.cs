namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf147 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf147Unit> {
        
        private SQL_SELf147Unit[] itemsField;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf147Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELf147";
            }
        }

        public override string Query {
            get {
                return @"SELECT P.PRINTNO, P.TYPENO, P.KINOUNO, P.STATUS, P.TAIKAINO, P.KYOGINO, P.SUBNO, P.ROUNDNO, P.KUMINO, P.KUKANNO, P.CYOHYOFLG, T.TAIKAIMEI, K.KYOGIMEI, CASE WHEN P.SUBNO != 0 AND S.SYUMOKUKUBUN = 8 THEN K.KYOGIMEI + ' ' + SK.SYUMOKUMEI WHEN P.SUBNO = 0 AND S.SYUMOKUKUBUN IN ('9','10') AND KUKANNO != 0 THEN K.KYOGIMEI + ' ' + '第' + CAST(KUKANNO AS VARCHAR) + '関門' WHEN P.SUBNO = 0 AND S.SYUMOKUKUBUN = 11 AND KUKANNO != 0 THEN K.KYOGIMEI + ' ' + '第' + CAST(KUKANNO AS VARCHAR) + '中継所' ELSE K.KYOGIMEI END AS KYOGIMEI_DISP, R.ROUNDMEI FROM TBL_PRINT P LEFT JOIN TBL_TAIKAI T ON P.TAIKAINO = T.TAIKAINO LEFT JOIN TBL_KYOGI K ON P.TAIKAINO = K.TAIKAINO AND P.KYOGINO = K.KYOGINO LEFT JOIN TBL_ROUND R ON P.TAIKAINO = R.TAIKAINO AND P.KYOGINO = R.KYOGINO AND P.SUBNO = R.SUBNO AND P.ROUNDNO = R.ROUNDNO LEFT JOIN TBL_SYUMOKU_MASTER S ON P.TAIKAINO = T.TAIKAINO AND K.SYUMOKUNO = S.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER SK ON P.TAIKAINO = T.TAIKAINO AND P.SUBNO = SK.SYUMOKUNO WHERE P.TAIKAINO IN (SELECT TAIKAINO FROM TBL_TAIKAI WHERE TAIKAIFLG = 1) ORDER BY PRINTNO";
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELf147Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf147Unit> implementation
        System.Collections.Generic.IEnumerator<SQL_SELf147Unit> System.Collections.Generic.IEnumerable<SQL_SELf147Unit>.GetEnumerator() {
            foreach (SQL_SELf147Unit item in this.Items) {
                yield return item;
            }
            yield break;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf147Unit>)(this)).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter _sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand _sqlCommand = _sqlDataAdapter.SelectCommand;
                _sqlCommand.Transaction = this.Transaction;
                _sqlDataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELf147Unit> items = new System.Collections.Generic.List<SQL_SELf147Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow currentRow in this.resultSet.Tables[0].Rows) {
                        SQL_SELf147Unit currentUnit = new SQL_SELf147Unit();
                        items.Add(currentUnit);
                        currentUnit.PRINTNO = ConvertToInt32(currentRow["PRINTNO"]);
                        currentUnit.TYPENO = ConvertToInt32(currentRow["TYPENO"]);
                        currentUnit.KINOUNO = ConvertToInt32(currentRow["KINOUNO"]);
                        currentUnit.STATUS = ConvertToInt32(currentRow["STATUS"]);
                        currentUnit.TAIKAINO = ConvertToInt32(currentRow["TAIKAINO"]);
                        currentUnit.KYOGINO = ConvertToInt32(currentRow["KYOGINO"]);
                        currentUnit.SUBNO = ConvertToInt32(currentRow["SUBNO"]);
                        currentUnit.ROUNDNO = ConvertToInt32(currentRow["ROUNDNO"]);
                        currentUnit.KUMINO = ConvertToInt32(currentRow["KUMINO"]);
                        currentUnit.KUKANNO = ConvertToInt32(currentRow["KUKANNO"]);
                        currentUnit.CYOHYOFLG = ConvertToInt32(currentRow["CYOHYOFLG"]);
                        currentUnit.TAIKAIMEI = ConvertToString(currentRow["TAIKAIMEI"]);
                        currentUnit.KYOGIMEI = ConvertToString(currentRow["KYOGIMEI"]);
                        currentUnit.KYOGIMEI_DISP = ConvertToString(currentRow["KYOGIMEI_DISP"]);
                        currentUnit.ROUNDMEI = ConvertToString(currentRow["ROUNDMEI"]);
                    }
                    this.Items = items.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
