#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1814 : QueryEvaluator,System.Collections.Generic.IEnumerable<SQL_SEL1814Unit> {
        private SQL_SEL1814Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL1814Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL1814";
            }
        }
        
        public override string Query {
            get {
                return "SELECT (RS.SIGINO + 1) / 2 AS ID, LN.TAIKAINO, LN.KYOGINO, LN.SUBNO, LN.ROUNDNO, LN.KUMINO, L" +
                    "N.LANE, LN.KYOGISYANO, LN.SYUKKETU, K.KYOGIMEI, K.KYOGIKANA, K.SYUMOKUNO, K.SEIBE" +
                    "TUNO, K.SYUBETUNO, K.GATTAIFLG, KY.NUMBER1, KY.NUMBER2, KY.KYOGISYAMEI, KY.KYOGIS" +
                    "YAKANA, KYM.NUMBER1 AS MENBERNUMBER1, KYM.NUMBER2, KYM.KYOGISYAMEI, KYM.KYOGISYAK" +
                    "ANA, KM.KAISI, RS.SIGINO, RS.KIROKU AS KOBETU_KIROKU, RS.EXTEND1 AS KOBETU_EXTEND" +
                    "1, RS.EXTEND2 AS KOBETU_EXTEND2, RS.EXTEND3 AS KOBETU_EXTEND3, RS.EXTEND4 AS KOBE" +
                    "TU_EXTEND4, RS.EXTEND5 AS KOBETU_EXTEND5, R.JYUNI AS SOUGOU_JYUNI, R.KIROKU AS SO" +
                    "UGOU_KIROKU, R.RCOMMENT AS SOUGOU_COMMENT, R.EXTEND1 AS SOUGOU_EXTEND1, R.EXTEND2 " +
                    "AS KOBETU_EXTEND2, R.EXTEND3 AS SOUGOU_EXTEND3, R.EXTEND4 AS SOUGOU_EXTEND4, R.EXT" +
                    "END5 AS SOUGOU_EXTEND5" +
                    " FROM TBL_LANE LN LEFT OUTER JOIN" +
                    " TBL_RESULT_SIGI RS ON LN.TAIKAINO = RS.TAIKAINO AND LN.KYOGINO = RS.KYOGINO AND" +
                    " LN.SUBNO = RS.SUBNO AND LN.ROUNDNO = RS.ROUNDNO AND LN.KUMINO = RS.KUMINO AND LN" +
                    ".LANE = RS.LANE LEFT JOIN" +
                    " TBL_KYOGI K ON LN.TAIKAINO = K.TAIKAINO AND LN.KYOGINO = K.KYOGINO LEFT JOIN" +
                    " TBL_KYOGISYA KY ON KY.TAIKAINO = LN.TAIKAINO AND KY.KYOGISYANO = LN.KYOGISYANO L" +
                    "EFT OUTER JOIN" +
                    " TBL_ORDER O ON O.TAIKAINO = LN.TAIKAINO AND O.KYOGINO = LN.KYOGINO AND O.SUBNO =" +
                    " LN.SUBNO AND O.ROUNDNO = LN.ROUNDNO AND O.KUMINO = LN.KUMINO AND O.LANE = LN.LANE" +
                    " AND O.SOUJUN = (RS.SIGINO + 1) / 2 LEFT JOIN" +
                    " TBL_KYOGISYA KYM ON KYM.TAIKAINO = LN.TAIKAINO AND KYM.KYOGISYANO = O.KYOGISYANO" +
                    " LEFT JOIN" +
                    " TBL_KUMI KM ON KM.TAIKAINO = LN.TAIKAINO AND KM.KYOGINO = LN.KYOGINO AND KM.SUBNO" +
                    " = LN.SUBNO AND KM.ROUNDNO = LN.ROUNDNO AND KM.KUMINO = LN.KUMINO LEFT OUTER JOIN" +
                    " TBL_RESULT R ON R.TAIKAINO = LN.TAIKAINO AND R.KYOGINO = LN.KYOGINO" +
                    " AND R.SUBNO = LN.SUBNO AND R.ROUNDNO = LN.ROUNDNO AND R.KUMINO = KM" +
                    ".KUMINO AND R.LANE = LN.LANE" +
                    " WHERE LN.TAIKAINO = @TAIKAINO AND LN.KYOGINO = @KYOGINO AND LN.SUBNO = @SUBNO AN" +
                    "D LN.ROUNDNO = @ROUNDNO AND LN.KUMINO = @KUMINO AND LN.LANE = @LANE";
            }
        }

        public SQL_SEL1814Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL1814Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL1814Unit> System.Collections.Generic.IEnumerable<SQL_SEL1814Unit>.GetEnumerator()
        {
            foreach(SQL_SEL1814Unit item in this.Items)
            {
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1814Unit>)this).GetEnumerator();
        }

        public SQL_SEL1814(SQL_SEL1814Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = cmd.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                adapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL1814Unit> items = new System.Collections.Generic.List<SQL_SEL1814Unit>();
                if(resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1814Unit item = new SQL_SEL1814Unit();
                        items.Add(item);
                        item.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        item.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        item.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        item.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
                        item.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        item.KYOGIKANA = QueryEvaluator.ConvertToString(row["KYOGIKANA"]);
                        item.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        item.SEIBETUNO = QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);
                        item.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                        item.GATTAIFLG = QueryEvaluator.ConvertToInt32(row["GATTAIFLG"]);
                        item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        item.MENBERNUMBER1 = QueryEvaluator.ConvertToString(row["MENBERNUMBER1"]);
                        item.NUMBER21 = QueryEvaluator.ConvertToInt32(row["NUMBER21"]);
                        item.KYOGISYAMEI1 = QueryEvaluator.ConvertToString(row["KYOGISYAMEI1"]);
                        item.KYOGISYAKANA1 = QueryEvaluator.ConvertToString(row["KYOGISYAKANA1"]);
                        item.KAISI = QueryEvaluator.ConvertToString(row["KAISI"]);
                        item.SIGINO = QueryEvaluator.ConvertToInt32(row["SIGINO"]);
                        item.KOBETU_KIROKU = QueryEvaluator.ConvertToDecimal(row["KOBETU_KIROKU"]);
                        item.KOBETU_EXTEND1 = QueryEvaluator.ConvertToString(row["KOBETU_EXTEND1"]);
                        item.KOBETU_EXTEND2 = QueryEvaluator.ConvertToString(row["KOBETU_EXTEND2"]);
                        item.KOBETU_EXTEND3 = QueryEvaluator.ConvertToString(row["KOBETU_EXTEND3"]);
                        item.KOBETU_EXTEND4 = QueryEvaluator.ConvertToString(row["KOBETU_EXTEND4"]);
                        item.KOBETU_EXTEND5 = QueryEvaluator.ConvertToString(row["KOBETU_EXTEND5"]);
                        item.SOUGOU_JYUNI = QueryEvaluator.ConvertToInt32(row["SOUGOU_JYUNI"]);
                        item.SOUGOU_KIROKU = QueryEvaluator.ConvertToDecimal(row["SOUGOU_KIROKU"]);
                        item.SOUGOU_COMMENT = QueryEvaluator.ConvertToString(row["SOUGOU_COMMENT"]);
                        item.SOUGOU_EXTEND1 = QueryEvaluator.ConvertToString(row["SOUGOU_EXTEND1"]);
                        item.KOBETU_EXTEND21 = QueryEvaluator.ConvertToString(row["KOBETU_EXTEND21"]);
                        item.SOUGOU_EXTEND3 = QueryEvaluator.ConvertToString(row["SOUGOU_EXTEND3"]);
                        item.SOUGOU_EXTEND4 = QueryEvaluator.ConvertToString(row["SOUGOU_EXTEND4"]);
                        item.SOUGOU_EXTEND5 = QueryEvaluator.ConvertToString(row["SOUGOU_EXTEND5"]);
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
        public SQL_SEL1814Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public class SQL_SEL1814Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;
        
        private int LANE_;
        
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
        
        public int LANE {
            get {
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }
    }
}

#pragma warning restore 1591
