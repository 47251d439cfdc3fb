namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0203 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0203Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0203Parameters parameters;
        
        private SQL_SEL0203Unit[] itemsField;
        
        protected System.Data.DataSet resultSet;
        
        public override string Id {
            get {
                return "SQL_SEL0203";
            }
        }
        
        public override string Query {
            get {
                return "SELECT K.KYOGINO, K.KYOGIMEI, K.KYOGIKANA, K.KYOGISEISIKI, ISNULL(KE.KYOGI" +
                    "MEI_E, \'\') AS KYOGIMEI_E, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, K.SEIBETUNO, K.KIRO" +
                    "KUA, K.KIROKUFLGA, K.KIROKUB, K.KIROKUFLGB, ISNULL(C.COUNT,0) AS COUNT, SB.PRINT" +
                    "NO, SM.PRINTNO, K.GATTAIFLG FROM TBL_KYOGI AS K LEFT JOIN TBL_KYOGI_EXTE AS KE O" +
                    "N KE.TAIKAINO = K.TAIKAINO AND KE.KYOGINO = K.KYOGINO LEFT OUTER JOIN (SELECT WS" +
                    "K.KYOGINO, COUNT(WSK.KYOGISYANO) AS COUNT FROM TBL_SANKAKYOGI AS WSK WHERE WSK.T" +
                    "AIKAINO = @TAIKAINO AND WSK.KYOGISYANO IN(SELECT KYOGISYANO FROM TBL_KYOGISYA WH" +
                    "ERE TAIKAINO = @TAIKAINO AND (KYOGISYAFLG = 0 OR KYOGISYAFLG IS NULL)) GROUP BY " +
                    "WSK.KYOGINO ) AS C ON K.KYOGINO = C.KYOGINO, TBL_SYUMOKU_MASTER AS SM, TBL_SYUBET" +
                    "U AS SB WHERE K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND K.SYUBET" +
                    "UNO = SB.SYUBETUNO AND K.GATTAIFLG <> 2 ORDER BY K.SEIBETUNO, SB.PRINTNO, SM.PRI" +
                    "NTNO, K.KYOGINO";
            }
        }
        
        public SQL_SEL0203Parameters Parameters {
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
        
        public SQL_SEL0203Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0203Unit> System.Collections.Generic.IEnumerable<SQL_SEL0203Unit>.GetEnumerator() {
            int index = 0;
            SQL_SEL0203Unit[] localItems = this.Items;
            for (; (index < localItems.Length); index = (index + 1)) {
                SQL_SEL0203Unit inst = localItems[index];
                yield return inst;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0203Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0203(SQL_SEL0203Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter a = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = a.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sps = cmd.Parameters;
                sps.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                a.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0203Unit> items = new System.Collections.Generic.List<SQL_SEL0203Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    System.Data.DataTable dt = this.resultSet.Tables[0];
                    foreach (System.Data.DataRow r in dt.Rows) {
                        SQL_SEL0203Unit rowData = new SQL_SEL0203Unit();
                        items.Add(rowData);
                        rowData.KYOGINO = QueryEvaluator.ConvertToInt32(r["KYOGINO"]);
                        rowData.KYOGIMEI = QueryEvaluator.ConvertToString(r["KYOGIMEI"]);
                        rowData.KYOGIKANA = QueryEvaluator.ConvertToString(r["KYOGIKANA"]);
                        rowData.KYOGISEISIKI = QueryEvaluator.ConvertToString(r["KYOGISEISIKI"]);
                        rowData.KYOGIMEI_E = QueryEvaluator.ConvertToString(r["KYOGIMEI_E"]);
                        rowData.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(r["KIROKUKUBUN"]);
                        rowData.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(r["SYUMOKUKUBUN"]);
                        rowData.SEIBETUNO = QueryEvaluator.ConvertToInt32(r["SEIBETUNO"]);
                        rowData.KIROKUA = QueryEvaluator.ConvertToDecimal(r["KIROKUA"]);
                        rowData.KIROKUFLGA = QueryEvaluator.ConvertToInt32(r["KIROKUFLGA"]);
                        rowData.KIROKUB = QueryEvaluator.ConvertToDecimal(r["KIROKUB"]);
                        rowData.KIROKUFLGB = QueryEvaluator.ConvertToInt32(r["KIROKUFLGB"]);
                        rowData.COUNT = QueryEvaluator.ConvertToInt32(r["COUNT"]);
                        rowData.PRINTNO = QueryEvaluator.ConvertToInt32(r["PRINTNO"]);
                        rowData.PRINTNO1 = QueryEvaluator.ConvertToInt32(r["PRINTNO1"]);
                        rowData.GATTAIFLG = QueryEvaluator.ConvertToInt32(r["GATTAIFLG"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception ex) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0203Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public class SQL_SEL0203Parameters {
        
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
