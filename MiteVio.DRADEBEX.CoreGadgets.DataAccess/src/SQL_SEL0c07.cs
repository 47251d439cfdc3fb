namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0c07 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c07Unit>, System.Collections.IEnumerable {

        private SQL_SEL0c07Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0c07Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0c07";
            }
        }
        
        public override string Query {
            get {
                return "SELECT R.TAIKAINO, R.KYOGINO,R.SUBNO, R.ROUNDNO, R.ROUNDMEI, K.KYOGIMEI, K" +
                    ".KYOGIKANA, \'\' AS SUBMEI, \'\' AS SUBKANA, SM.PRINTNO, SB.PRINTNO, 0 AS ID, K." +
                    "SEIBETUNO, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN, 0 AS SUBSYUMOKUKUBUN, 0 AS SUBKIROKU" +
                    "KUBUN, R.KUMIWAKEFLG, KU.KUMINO, KU.KYOGIFLG, SB.SYUBETUMEI FROM TBL_ROUND" +
                    " AS R LEFT OUTER JOIN TBL_KYOGI AS K ON R.KYOGINO = K.KYOGINO, TBL_SYUMOKU_MAST" +
                    "ER AS SM, TBL_SYUBETU AS SB, TBL_KUMI AS KU WHERE K.TAIKAINO = @TAIKAINO" +
                    " AND K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO AND K.SYUMOKUNO = SM.SY" +
                    "UMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND R.SUBNO = 0 AND R.TAIKAINO = KU" +
                    ".TAIKAINO AND R.KYOGINO = KU.KYOGINO AND R.SUBNO = KU.SUBNO AND R.ROUNDNO = KU.R" +
                    "OUNDNO AND K.GATTAIFLG <> 1 " +
                    "UNION " +
                    "SELECT R.TAIKAINO, R.KYOGINO,R.SUBNO, R.ROUNDNO, R.ROUNDMEI, K.KYOGIMEI, K.KYOGIKAN" +
                    "A, SM.SYUMOKUMEI AS SUBMEI, SM.SYUMOKUKANA AS SUBKANA, SM2.PRINTNO, SB.PRINTNO, KM." +
                    "ID, K.SEIBETUNO, SM2.SYUMOKUKUBUN, SM2.KIROKUKUBUN, SM.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN" +
                    ", SM.KIROKUKUBUN AS SUBKIROKUKUBUN, R.KUMIWAKEFLG, KU.KUMINO, KU.KYOGIFLG, SB.SYUBETUMEI " +
                    "FROM TBL_ROUND AS R LEFT OUTER JOIN TBL_KYOGI AS K ON R.KYOGINO = K.KYOGINO, TBL_SY" +
                    "UMOKU_MASTER AS SM, TBL_SYUBETU AS SB, TBL_KONSEI_MASTER AS KM, TBL_SYUMOKU_MASTER" +
                    " AS SM2, TBL_KUMI AS KU WHERE K.TAIKAINO = @TAIKAINO AND K.TAIKAINO =" +
                    " R.TAIKAINO AND K.KYOGINO = R.KYOGINO AND K.SYUMOKUNO = SM2.SYUMOKUNO AND K.SYUMO" +
                    "KUNO = KM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND KM.KONSEINO = SM.SYUMOKUNO" +
                    " AND R.SUBNO = KM.KONSEINO AND R.SUBNO <> 0 AND R.TAIKAINO = KU.TAIKAINO AND R.KYO" +
                    "GINO = KU.KYOGINO AND R.SUBNO = KU.SUBNO AND R.ROUNDNO = KU.ROUNDNO AND K.GATTAIFLG" +
                    " <> 1 " +
                    "ORDER BY SB.PRINTNO, K.SEIBETUNO, SM.PRINTNO, ID , R.ROUNDNO, KU.KUMINO";
            }
        }
        
        public SQL_SEL0c07Parameters Parameters {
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

        public SQL_SEL0c07Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0c07Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0c07Unit> System.Collections.Generic.IEnumerable<SQL_SEL0c07Unit>.GetEnumerator() {
            foreach(SQL_SEL0c07Unit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0c07Unit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SEL0c07(SQL_SEL0c07Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;

                System.Data.SqlClient.SqlParameterCollection sqlParameterCollection = command.Parameters;

                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0c07Unit> list = new System.Collections.Generic.List<SQL_SEL0c07Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0c07Unit unit = new SQL_SEL0c07Unit();
                        list.Add(unit);
                        
                        unit.TAIKAINO = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        unit.ROUNDMEI = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                        unit.KYOGIMEI = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        unit.KYOGIKANA = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToString(row["KYOGIKANA"]);
                        unit.SUBMEI = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToString(row["SUBMEI"]);
                        unit.SUBKANA = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToString(row["SUBKANA"]);
                        unit.PRINTNO = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        unit.PRINTNO1 = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["PRINTNO1"]);
                        unit.ID = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["ID"]);
                        unit.SEIBETUNO = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);
                        unit.SYUMOKUKUBUN = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SUBSYUMOKUKUBUN = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
                        unit.SUBKIROKUKUBUN = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["SUBKIROKUKUBUN"]);
                        unit.KUMIWAKEFLG = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
                        unit.KUMINO = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        unit.KYOGIFLG = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
                        unit.SYUBETUMEI = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToString(row["SYUBETUMEI"]);
                        
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c07Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public partial class SQL_SEL0c07Parameters {

        private int TAIKAINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }
}
