namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0404 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0404Unit> {
        private SQL_SEL0404Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0404Unit[] itemsField;
        
        public override string Id{
            get{
                return "SQL_SEL0404";
            }
        }
        
        public override string Query{
            get{
                return "SELECT TKU.KYOGINO, TKU.SUBNO, TKU.ROUNDNO, TKU.KUMINO, TKU.KAISI AS KUMI_KAISI, TKU.SYOS" +
                    "YU AS KUMI_SYOSYU, TKU.BASYO AS TKU_BASYO, TKU.ROLLCALLFLG AS KUMI_ROLLCALLFLG, T" +
                    "KU.KYOGIFLG AS KUMI_KYOGIFLG, TKU.HOST AS KUMI_HOST, TRO.ROUNDMEI, TRO.KUMISUU, T" +
                    "RO.KUMINONINZUU, TRO.HIDUKE, TRO.KAISI AS ROUND_KAISI, TRO.SYOSYU AS ROUND_SYOSYU" +
                    ", TRO.TYAKUDORI, TRO.PLUS, TRO.BASYO AS ROUND_BASYO, TRO.TUKAKIROKU, TRO.KUMIWAKE" +
                    "FLG, TRO.ROLLCALLFLG AS ROUND_ROLLCALLFLG, TRO.KYOGIFLG AS ROUND_KYOGIFLG, TRO.HO" +
                    "ST AS ROUND_HOST, TK.KYOGIMEI, TK.SEIBETUNO, TG.SYUMOKUMEI, TG.SYUMOKUKUBUN, TG.KI" +
                    "ROKUKUBUN, TKU.KINOUFLG " +
                    "FROM TBL_KUMI AS TKU, TBL_ROUND AS TRO, TBL_KYOGI AS TK " +
                    "LEFT OUTER JOIN " +
                    "( SELECT KG.SYUMOKUNO, KG.SUBNO, KG.ID, KG.SYUMOKUMEI, KG.SYUMOKUKANA, KG.SYUMOKU" +
                    "KUBUN, KG.KIROKUKUBUN FROM TBL_SYUMOKU_MASTER AS TSM, " +
                    "( SELECT A.SYUMOKUNO, 0 AS SUBNO, 0 AS ID, \'\' AS SYUMOKUMEI, \'\' AS SYUMOKUKANA, A.S" +
                    "YUMOKUKUBUN, A.KIROKUKUBUN FROM TBL_SYUMOKU_MASTER AS A W" +
                    "HERE NOT EXISTS ( SELECT 1 FROM TBL_KONSEI_MASTER AS B WHERE B.SYUMOKUNO = A.SYUMOKUNO ) UNION SELECT TKM.SYUMOKUNO, TKM.KONSEINO, TKM.ID," +
                    " A.SYUMOKUMEI, A.SYUMOKUKANA, A.SYUMOKUKUBUN, A.KIROKUKUBUN FROM TBL_KONSEI_MASTER" +
                    " AS TKM LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS A ON A.SYUMOKUNO = TKM.KONSEINO ) AS " +
                    "KG WHERE TSM.SYUMOKUNO = KG.SYUMOKUNO ) AS TG ON TG.SYUMOKUNO = TK.SYUMOKUNO " +
                    "WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.KYOGINO = @KYOGINO AND " +
                    "TKU.SUBNO = @SUBNO AND " +
                    "TKU.ROUNDNO = @ROUNDNO AND " +
                    "TKU.KUMINO = @KUMINO AND " +
                    "TKU.TAIKAINO = TRO.TAIKAINO AND " +
                    "TKU.KYOGINO = TRO.KYOGINO AND " +
                    "TKU.SUBNO = TRO.SUBNO AND " +
                    "TKU.ROUNDNO = TRO.ROUNDNO AND " +
                    "TKU.TAIKAINO = TK.TAIKAINO AND " +
                    "TRO.TAIKAINO = TK.TAIKAINO AND " +
                    "TKU.KYOGINO = TK.KYOGINO AND " +
                    "TRO.KYOGINO = TK.KYOGINO AND " +
                    "TG.SUBNO = TKU.SUBNO";
            }
        }
        
        public SQL_SEL0404Parameters Parameters {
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

        public SQL_SEL0404Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0404Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0404Unit> System.Collections.Generic.IEnumerable<SQL_SEL0404Unit>.GetEnumerator() {
            foreach (SQL_SEL0404Unit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0404Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL0404(SQL_SEL0404Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
                sqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection paramCollection = sqlCommand.Parameters;
                paramCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                paramCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                paramCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                sqlDataAdapter.Fill(this.resultSet);
                var items = new System.Collections.Generic.List<SQL_SEL0404Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    System.Data.DataTable table = this.resultSet.Tables[0];
                    foreach (System.Data.DataRow row in table.Rows) {
                        SQL_SEL0404Unit unit = new SQL_SEL0404Unit();
                        items.Add(unit);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.KUMI_KAISI = ConvertToString(row["KUMI_KAISI"]);
                        unit.KUMI_SYOSYU = ConvertToString(row["KUMI_SYOSYU"]);
                        unit.TKU_BASYO = ConvertToString(row["TKU_BASYO"]);
                        unit.KUMI_ROLLCALLFLG = ConvertToInt32(row["KUMI_ROLLCALLFLG"]);
                        unit.KUMI_KYOGIFLG = ConvertToInt32(row["KUMI_KYOGIFLG"]);
                        unit.KUMI_HOST = ConvertToString(row["KUMI_HOST"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        unit.KUMINONINZUU = ConvertToInt32(row["KUMINONINZUU"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.ROUND_KAISI = ConvertToString(row["ROUND_KAISI"]);
                        unit.ROUND_SYOSYU = ConvertToString(row["ROUND_SYOSYU"]);
                        unit.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
                        unit.PLUS = ConvertToInt32(row["PLUS"]);
                        unit.ROUND_BASYO = ConvertToString(row["ROUND_BASYO"]);
                        unit.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                        unit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
                        unit.ROUND_ROLLCALLFLG = ConvertToInt32(row["ROUND_ROLLCALLFLG"]);
                        unit.ROUND_KYOGIFLG = ConvertToInt32(row["ROUND_KYOGIFLG"]);
                        unit.ROUND_HOST = ConvertToString(row["ROUND_HOST"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.KINOUFLG = ConvertToInt32(row["KINOUFLG"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0404Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public class SQL_SEL0404Parameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }

        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
    }
}
