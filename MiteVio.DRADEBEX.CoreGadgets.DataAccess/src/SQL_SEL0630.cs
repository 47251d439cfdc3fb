namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Xml;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0630 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0630Unit> {
        
        private SQL_SEL0630Parameters parameters;
        
        private SQL_SEL0630Unit[] itemsField;
        
        protected System.Data.DataSet resultSet;
        
        public override string Id {
            get {
                return "SQL_SEL0630";
            }
        }
        
        public override string Query {
            get {
                return "SELECT LA.LANE, LA.SYUKKETU, LA.KYOGISYANO AS TEAMNO, TK.KYOGISYAMEI AS TEAMMEI" +
                    ", TK.KYOGISYAKANA AS TEAMKANA, TSK.OPENFLG, @LAPID AS LAPID" +
                    ", TOR.KYOGISYANO, TK2.KYOGISYAMEI, TK2.KYOGISYAKANA, TK2.NUMBER1" +
                    ", TK2.NUMBER2, TK2.SEIBETU, TK2.GAKUNEN, TK2.SEINEN" +
                    ", TK2.GAPPI, TK2.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUSEISIKI" +
                    ", TS.SYOZOKUKANA, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA, A1.KIROKU AS NOWSTARTTIME" +
                    ", A2.KIROKU AS NOWRECORD, A2.EXTEND1 AS NOWCOMMENT, A2.EXTEND2 AS NOWORDER, A2.EXTEND3 AS NOWSECTIONORDER" +
                    ", A2.EXTEND4 AS NOWRECORDORDER, B1.KIROKU AS NEXTSTARTTIME, B2.KIROKU AS NEXTRECORD" +
                    ", B2.EXTEND1 AS NEXTCOMMENT, B2.EXTEND2 AS NEXTORDER, B2.EXTEND3 AS NEXTSECTIONORDER, B2.EXTEND4 AS NEXTRECORDORDER" +
                    ", C1.KIROKU AS PRESTARTTIME, C2.KIROKU AS PRERECORD" +
                    ", C2.EXTEND1 AS PRECOMMENT, C2.EXTEND2 AS PREORDER, C2.EXTEND3 AS PRESECTIONORDER, C2.EXTEND4 AS PRERECORDORDER FROM TBL_LANE" +
                    " AS LA LEFT OUTER JOIN TBL_RESULT_SIGI AS A1 ON " +
                    "A1.TAIKAINO = LA.TAIKAINO AND A1.KYOGINO = LA.KYOGINO AND A1.SUBNO = LA.SUBNO AND " +
                    "A1.ROUNDNO = LA.ROUNDNO AND A1.KUMINO = LA.KUMINO AND A1.LANE = LA.LANE AND A1.SIGINO = @LAPID * 2 - 1 LEFT " +
                    "OUTER JOIN TBL_RESULT_SIGI AS A2 ON A2.TAIKAINO = LA.TAIKAINO AND A2.KYOGINO = LA.KYOGINO AND " +
                    "A2.SUBNO = LA.SUBNO AND A2.ROUNDNO = LA.ROUNDNO AND A2.KUMINO = LA.KUMINO AND A2.LANE = LA.LANE AND A2.SIGINO = " +
                    "@LAPID * 2 LEFT OUTER JOIN TBL_RESULT_SIGI AS B1 ON B1.TAIKAINO = LA.TAIKAINO AND " +
                    "B1.KYOGINO = LA.KYOGINO AND B1.SUBNO = LA.SUBNO AND B1.ROUNDNO = LA.ROUNDNO AND B1.KUMINO = LA.KUMINO AND " +
                    "B1.LANE = LA.LANE AND B1.SIGINO = (@LAPID + 1) * 2 - 1 LEFT OUTER JOIN TBL_RESULT_SIGI AS " +
                    "B2 ON B2.TAIKAINO = LA.TAIKAINO AND B2.KYOGINO = LA.KYOGINO AND B2.SUBNO = LA.SUBNO AND " +
                    "B2.ROUNDNO = LA.ROUNDNO AND B2.KUMINO = LA.KUMINO AND B2.LANE = LA.LANE AND B2.SIGINO = (@LAPID + 1) " +
                    "* 2 LEFT OUTER JOIN TBL_RESULT_SIGI AS C1 ON C1.TAIKAINO = LA.TAIKAINO AND C1.KYOGINO = LA.KYOGINO AND " +
                    "C1.SUBNO = LA.SUBNO AND C1.ROUNDNO = LA.ROUNDNO AND C1.KUMINO = LA.KUMINO AND C1.LANE = LA.LANE AND " +
                    "C1.SIGINO = (@LAPID - 1) * 2 - 1 LEFT OUTER JOIN TBL_RESULT_SIGI AS C2 ON C2.TAIKAINO = LA.TAIKAINO AND " +
                    "C2.KYOGINO = LA.KYOGINO AND C2.SUBNO = LA.SUBNO AND C2.ROUNDNO = LA.ROUNDNO AND C2.KUMINO = LA.KUMINO AND " +
                    "C2.LANE = LA.LANE AND C2.SIGINO = (@LAPID - 1) * 2 LEFT OUTER JOIN TBL_ORDER AS TOR ON " +
                    "TOR.TAIKAINO = LA.TAIKAINO AND TOR.KYOGINO = LA.KYOGINO AND TOR.SUBNO = LA.SUBNO AND TOR.ROUNDNO = LA.ROUNDNO AND " +
                    "TOR.KUMINO = LA.KUMINO AND TOR.LANE = LA.LANE AND TOR.SOUJUN = @LAPID LEFT OUTER JOIN TBL_KYOGISYA AS TK2 ON " +
                    "TK2.TAIKAINO = LA.TAIKAINO AND TK2.KYOGISYANO = TOR.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU AS TS ON " +
                    "TS.TAIKAINO = LA.TAIKAINO AND TS.SYOZOKUNO = TK2.SYOZOKUNO1 LEFT OUTER JOIN TBL_SYOZOKUTI AS TST ON TST.SYOZOKUTINO = T" +
                    "S.SYOZOKUTINO , TBL_KYOGISYA AS TK, TBL_SANKAKYOGI " +
                    "AS TSK WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA." +
                    "ROUNDNO = @ROUNDNO AND LA.KUMINO = @KUMINO AND TK.TAIKAINO = LA.TAIKAINO AND TK.KYOGISYANO = LA." +
                    "KYOGISYANO AND TSK.TAIKAINO = LA.TAIKAINO AND TSK.KYOGINO = LA.KYOGINO AND TSK.KYOGISYANO = LA.KYOGISYANO";
            }
        }
        
        public SQL_SEL0630Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0630Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0630Unit> System.Collections.Generic.IEnumerable<SQL_SEL0630Unit>.GetEnumerator() {
            SQL_SEL0630Unit[] items = Items;
            for (int i = 0; (i < items.Length); i = (i + 1)) {
                yield return items[i];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0630Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL0630Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public SQL_SEL0630(SQL_SEL0630Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            SqlDataAdapter adapter = null;
            SqlCommand cmd = null;
            SqlParameterCollection parameters = null;
            List<SQL_SEL0630Unit> itemList = null;
            SQL_SEL0630Unit item = null;
            int retVal = 0;
            
            try {
                // SqlDataAdapter生成
                adapter = new SqlDataAdapter(Query, Connection);
                
                // SQLCommand生成
                cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                parameters = cmd.Parameters;
                
                // SQLパラメータ設定
                if (this.parameters.LAPID != null) {
                    parameters.Add("@LAPID", SqlDbType.VarChar).Value = this.parameters.LAPID;
                } else {
                    parameters.Add("@LAPID", SqlDbType.VarChar).Value = DBNull.Value;
                }
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

                // SQL実行
                adapter.Fill(this.resultSet);
                
                // サイズを拡張できるリストに変換
                itemList = new List<SQL_SEL0630Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach(DataRow row in this.resultSet.Tables[0].Rows) {
                        item = new SQL_SEL0630Unit();
                        itemList.Add(item);
                        
                        item.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        item.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
                        item.TEAMNO = QueryEvaluator.ConvertToInt32(row["TEAMNO"]);
                        item.TEAMMEI = QueryEvaluator.ConvertToString(row["TEAMMEI"]);
                        item.TEAMKANA = QueryEvaluator.ConvertToString(row["TEAMKANA"]);
                        item.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        item.LAPID = QueryEvaluator.ConvertToString(row["LAPID"]);
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        item.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
                        item.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        item.GAPPI = QueryEvaluator.ConvertToString(row["GAPPI"]);
                        item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        item.SYOZOKUSEISIKI = QueryEvaluator.ConvertToString(row["SYOZOKUSEISIKI"]);
                        item.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                        item.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                        item.SYOZOKUTIKANA = QueryEvaluator.ConvertToString(row["SYOZOKUTIKANA"]);
                        item.NOWSTARTTIME = QueryEvaluator.ConvertToDecimal(row["NOWSTARTTIME"]);
                        item.NOWRECORD = QueryEvaluator.ConvertToDecimal(row["NOWRECORD"]);
                        item.NOWCOMMENT = QueryEvaluator.ConvertToString(row["NOWCOMMENT"]);
                        item.NOWORDER = QueryEvaluator.ConvertToString(row["NOWORDER"]);
                        item.NOWSECTIONORDER = QueryEvaluator.ConvertToString(row["NOWSECTIONORDER"]);
                        item.NOWRECORDORDER = QueryEvaluator.ConvertToString(row["NOWRECORDORDER"]);
                        item.NEXTSTARTTIME = QueryEvaluator.ConvertToDecimal(row["NEXTSTARTTIME"]);
                        item.NEXTRECORD = QueryEvaluator.ConvertToDecimal(row["NEXTRECORD"]);
                        item.NEXTCOMMENT = QueryEvaluator.ConvertToString(row["NEXTCOMMENT"]);
                        item.NEXTORDER = QueryEvaluator.ConvertToString(row["NEXTORDER"]);
                        item.NEXTSECTIONORDER = QueryEvaluator.ConvertToString(row["NEXTSECTIONORDER"]);
                        item.NEXTRECORDORDER = QueryEvaluator.ConvertToString(row["NEXTRECORDORDER"]);
                        item.PRESTARTTIME = QueryEvaluator.ConvertToDecimal(row["PRESTARTTIME"]);
                        item.PRERECORD = QueryEvaluator.ConvertToDecimal(row["PRERECORD"]);
                        item.PRECOMMENT = QueryEvaluator.ConvertToString(row["PRECOMMENT"]);
                        item.PREORDER = QueryEvaluator.ConvertToString(row["PREORDER"]);
                        item.PRESECTIONORDER = QueryEvaluator.ConvertToString(row["PRESECTIONORDER"]);
                        item.PRERECORDORDER = QueryEvaluator.ConvertToString(row["PRERECORDORDER"]);
                    }
                    
                    // 配列に変換して設定
                    this.Items = itemList.ToArray();
                }
                
                retVal = 0;
            } catch (Exception) {
                throw;
            }
            
            return retVal;          
        }
    }
    
    public class SQL_SEL0630Parameters {
        
        private string LAPID_;
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;
        
        public string LAPID {
            get {
                return this.LAPID_;
            }
            set {
                this.LAPID_ = value;
            }
        }
        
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
