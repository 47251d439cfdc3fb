namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb795 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb795Unit> {
        
        private SQL_SELb795Unit[] itemsField;

        private SQL_SELb795Parameters parameters;
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb795Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELb795";
            }
        }
        
        public override string Query {
            get {
                return "" +
                    "SELECT * FROM \r\n" +
                    "(	SELECT \r\n" +
                    "		TKU.TAIKAINO, \r\n" +
                    "		TKU.KYOGINO, \r\n" +
                    "		TKU.SUBNO, \r\n" +
                    "		TRO.ROUNDNO, \r\n" +
                    "		TKU.KUMINO, \r\n" +
                    "		TRO.ROUNDMEI, \r\n" +
                    "		TRO.KUMISUU, \r\n" +
                    "		TRO.KUMINONINZUU, \r\n" +
                    "		TRO.HIDUKE, \r\n" +
                    "		TRO.KAISI AS ROUNDKAISI, \r\n" +
                    "		TRO.SYOSYU AS ROUNDSYOSYU, \r\n" +
                    "		TKU.KAISI AS KUMIKAISI, \r\n" +
                    "		TKU.SYOSYU AS KUMISYOSYU, \r\n" +
                    "		TRO.TYAKUDORI, \r\n" +
                    "		TRO.PLUS, \r\n" +
                    "		TRO.BASYO AS ROUNDBASYO, \r\n" +
                    "		TKU.BASYO AS KUMIBASYO, \r\n" +
                    "		TRO.TUKAKIROKU, \r\n" +
                    "		TRO.KUMIWAKEFLG, \r\n" +
                    "		TRO.ROLLCALLFLG AS ROUNDROLLCALLFLG, \r\n" +
                    "		TRO.KYOGIFLG AS ROUNDKYOGIFLG, \r\n" +
                    "		TRO.HOST AS ROUNDHOST, \r\n" +
                    "		TKU.ROLLCALLFLG AS KUMIROLLCALLFLG, \r\n" +
                    "		TKU.KYOGIFLG AS KUMIKYOGIFLG, \r\n" +
                    "		TKU.HOST AS KUMIHOST, \r\n" +
                    "		TKU.STARTTIME, \r\n" +
                    "		KG.KYOGIMEI, \r\n" +
                    "		KG.KYOGIKANA, \r\n" +
                    "		KG.SEIBETUNO, \r\n" +
                    "		KG.SYUMOKUNO, \r\n" +
                    "		KG.SYUMOKUMEI, \r\n" +
                    "		KG.KIROKUKUBUN, \r\n" +
                    "		KG.SYUMOKUKUBUN, \r\n" +
                    "		KG.SUBMEI, \r\n" +
                    "		KG.SUBKIROKUKUBUN, \r\n" +
                    "		KG.SUBSYUMOKUKUBUN, \r\n" +
                    "		TKU.KINOUFLG, \r\n" +
                    "		TKU.LAPFLG, \r\n" +
                    "		KG.KONSEIID, \r\n" +
                    "		KG.SYUBETUMEI, \r\n" +
                    "		KG.SYUBETU_PRINTNO ,\r\n" +
                    "		KG.PRINTNO,\r\n" +
                    "		KG.GATTAIFLG	 \r\n" +
                    "	FROM \r\n" +
                    "		TBL_KUMI AS TKU, \r\n" +
                    "		TBL_ROUND AS TRO, \r\n" +
                    "		(SELECT \r\n" +
                    "		TK.TAIKAINO, \r\n" +
                    "		TK.KYOGINO, \r\n" +
                    "		TK.KYOGIMEI, \r\n" +
                    "		TK.KYOGIKANA,\r\n" +
                    "		TK.SEIBETUNO,\r\n" +
                    "		TSM.SYUMOKUNO, \r\n" +
                    "		TSM.SYUMOKUMEI, \r\n" +
                    "		TSM.KIROKUKUBUN, \r\n" +
                    "		TSM.SYUMOKUKUBUN,\r\n" +
                    "		TK.GATTAIFLG,\r\n" +
                    "		SUB.SUBMEI,\r\n" +
                    "		SUB.SUBNO, \r\n" +
                    "		SUB.KONSEIID, \r\n" +
                    "		SUB.KIROKUKUBUN AS SUBKIROKUKUBUN, \r\n" +
                    "		SUB.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, \r\n" +
                    "		TS.PRINTNO AS SYUBETU_PRINTNO, \r\n" +
                    "		TS.SYUBETUMEI, \r\n" +
                    "		TSM.PRINTNO,\r\n" +
                    "		SUB.SUB_PRINTNO \r\n" +
                    "	FROM \r\n" +
                    "		TBL_KYOGI AS TK, \r\n" +
                    "		TBL_SYUMOKU_MASTER AS TSM, \r\n" +
                    "		(   SELECT \r\n" +
                    "			0 AS KONSEIID, \r\n" +
                    "			K.TAIKAINO, \r\n" +
                    "			K.KYOGINO, \r\n" +
                    "			K.SYUMOKUNO, \r\n" +
                    "			K.KYOGIMEI,\r\n" +
                    "			K.KYOGIKANA,\r\n" +
                    "			0 AS SUBNO,\r\n" +
                    "			'' AS SUBMEI,\r\n" +
                    "			K.SEIBETUNO, \r\n" +
                    "			SM.KIROKUKUBUN, \r\n" +
                    "			SM.SYUMOKUKUBUN,\r\n" +
                    "			SM.PRINTNO AS SUB_PRINTNO\r\n" +
                    "		FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM\r\n" +
                    "		WHERE K.TAIKAINO = @TAIKAINO\r\n" +
                    "		AND K.SYUMOKUNO= SM.SYUMOKUNO\r\n" +
                    "		AND (SM.KONSEISYUMOKUSUU = 0 OR SM.KONSEISYUMOKUSUU IS NULL)\r\n" +
                    "		UNION\r\n" +
                    "		SELECT \r\n" +
                    "			KM.ID AS KONSEIID, \r\n" +
                    "			K.TAIKAINO ,\r\n" +
                    "			K.KYOGINO, \r\n" +
                    "			K.SYUMOKUNO,\r\n" +
                    "			K.KYOGIMEI,\r\n" +
                    "			K.KYOGIKANA,\r\n" +
                    "			SM.SYUMOKUNO AS SUBNO,\r\n" +
                    "			SM.SYUMOKUMEI AS SUBMEI,\r\n" +
                    "			K.SEIBETUNO, \r\n" +
                    "			SM.KIROKUKUBUN, \r\n" +
                    "			SM.SYUMOKUKUBUN,\r\n" +
                    "			SM.PRINTNO AS SUB_PRINTNO\r\n" +
                    "		FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM\r\n" +
                    "		WHERE K.TAIKAINO = @TAIKAINO\r\n" +
                    "		AND K.SYUMOKUNO= KM.SYUMOKUNO \r\n" +
                    "		AND KM.KONSEINO = SM.SYUMOKUNO\r\n" +
                    "		) AS SUB,\r\n" +
                    "		TBL_SYUBETU AS TS\r\n" +
                    "	WHERE \r\n" +
                    "		TK.TAIKAINO = @TAIKAINO\r\n" +
                    "		AND TK.TAIKAINO = SUB.TAIKAINO \r\n" +
                    "		AND TK.SYUMOKUNO = SUB.SYUMOKUNO AND TK.SYUMOKUNO = TSM.SYUMOKUNO AND TK.KYOGINO = SUB.KYOGINO \r\n" +
                    "		AND TS.SYUBETUNO = TK.SYUBETUNO 	" +
                    ") AS KG \r\n" +
                    "WHERE \r\n" +
                    "	TKU.TAIKAINO = @TAIKAINO \r\n" +
                    "	AND TKU.TAIKAINO = KG.TAIKAINO \r\n" +
                    "	AND TKU.KYOGINO = KG.KYOGINO \r\n" +
                    "	AND TKU.SUBNO = KG.SUBNO \r\n" +
                    "	AND TKU.TAIKAINO = TRO.TAIKAINO \r\n" +
                    "	AND TKU.KYOGINO = TRO.KYOGINO \r\n" +
                    "	AND TKU.SUBNO = TRO.SUBNO \r\n" +
                    "	AND TKU.ROUNDNO = TRO.ROUNDNO \r\n" +
                    "	AND TRO.HIDUKE = @HIDUKE \r\n" +
                    "	AND (KG.GATTAIFLG = 0 OR KG.GATTAIFLG = 2) \r\n" +
                    ") AS KEKKA \r\n" +
                    "LEFT JOIN TBL_KUMI_EXTE AS TKUE \r\n" +
                    "ON TKUE.TAIKAINO = KEKKA.TAIKAINO \r\n" +
                    "AND TKUE.KYOGINO = KEKKA.KYOGINO \r\n" +
                    "AND TKUE.SUBNO = KEKKA.SUBNO \r\n" +
                    "AND TKUE.ROUNDNO = KEKKA.ROUNDNO \r\n" +
                    "AND TKUE.KUMINO = KEKKA.KUMINO \r\n" +
                    "ORDER BY \r\n" +
                    "	KEKKA.KUMIKAISI \r\n" +
                    "	,KEKKA.SEIBETUNO\r\n" +
                    "	,KEKKA.SYUBETU_PRINTNO \r\n" +
                    "	,KEKKA.PRINTNO\r\n" +
                    "	,KEKKA.KONSEIID\r\n" +
                    "	,KEKKA.KUMINO";
            }
        }
        
        public SQL_SELb795Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        public SQL_SELb795Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELb795Unit> System.Collections.Generic.IEnumerable<SQL_SELb795Unit>.GetEnumerator() {
            SQL_SELb795Unit[] items = Items;
            for(int i=0;i<items.Length;i++) {
                SQL_SELb795Unit item = items[i];
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb795Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SELb795(SQL_SELb795Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery () {
            resultSet = new DataSet();
            try {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection sc = cmd.Parameters;
                {
                    sc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                    if (parameters.HIDUKE != null) {
                        sc.Add("@HIDUKE", SqlDbType.VarChar).Value = parameters.HIDUKE;
                    }
                    else {
                        sc.Add("@HIDUKE", SqlDbType.VarChar).Value = System.DBNull.Value ;
                    }
                    da.Fill(resultSet);
                }
                List<SQL_SELb795Unit> items = new List<SQL_SELb795Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELb795Unit item = new SQL_SELb795Unit();
                        items.Add(item);
                        item.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(dr["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(dr["KUMINO"]);
                        item.ROUNDMEI = ConvertToString(dr["ROUNDMEI"]);
                        item.KUMISUU = ConvertToInt32(dr["KUMISUU"]);
                        item.KUMINONINZUU = ConvertToInt32(dr["KUMINONINZUU"]);
                        item.HIDUKE = ConvertToString(dr["HIDUKE"]);
                        item.ROUNDKAISI = ConvertToString(dr["ROUNDKAISI"]);
                        item.ROUNDSYOSYU = ConvertToString(dr["ROUNDSYOSYU"]);
                        item.KUMIKAISI = ConvertToString(dr["KUMIKAISI"]);
                        item.KUMISYOSYU = ConvertToString(dr["KUMISYOSYU"]);
                        item.TYAKUDORI = ConvertToInt32(dr["TYAKUDORI"]);
                        item.PLUS = ConvertToInt32(dr["PLUS"]);
                        item.ROUNDBASYO = ConvertToString(dr["ROUNDBASYO"]);
                        item.KUMIBASYO = ConvertToString(dr["KUMIBASYO"]);
                        item.TUKAKIROKU = ConvertToDecimal(dr["TUKAKIROKU"]);
                        item.KUMIWAKEFLG = ConvertToInt32(dr["KUMIWAKEFLG"]);
                        item.ROUNDROLLCALLFLG = ConvertToInt32(dr["ROUNDROLLCALLFLG"]);
                        item.ROUNDKYOGIFLG = ConvertToInt32(dr["ROUNDKYOGIFLG"]);
                        item.ROUNDHOST = ConvertToString(dr["ROUNDHOST"]);
                        item.KUMIROLLCALLFLG = ConvertToInt32(dr["KUMIROLLCALLFLG"]);
                        item.KUMIKYOGIFLG = ConvertToInt32(dr["KUMIKYOGIFLG"]);
                        item.KUMIHOST = ConvertToString(dr["KUMIHOST"]);
                        item.STARTTIME = ConvertToDecimal(dr["STARTTIME"]);
                        item.KYOGIMEI = ConvertToString(dr["KYOGIMEI"]);
                        item.KYOGIKANA = ConvertToString(dr["KYOGIKANA"]);
                        item.SEIBETUNO = ConvertToInt32(dr["SEIBETUNO"]);
                        item.SYUMOKUNO = ConvertToInt32(dr["SYUMOKUNO"]);
                        item.SYUMOKUMEI = ConvertToString(dr["SYUMOKUMEI"]);
                        item.KIROKUKUBUN = ConvertToInt32(dr["KIROKUKUBUN"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(dr["SYUMOKUKUBUN"]);
                        item.SUBMEI = ConvertToString(dr["SUBMEI"]);
                        item.SUBKIROKUKUBUN = ConvertToInt32(dr["SUBKIROKUKUBUN"]);
                        item.SUBSYUMOKUKUBUN = ConvertToInt32(dr["SUBSYUMOKUKUBUN"]);
                        item.KINOUFLG = ConvertToInt32(dr["KINOUFLG"]);
                        item.LAPFLG = ConvertToInt32(dr["LAPFLG"]);
                        item.KONSEIID = ConvertToInt32(dr["KONSEIID"]);
                        item.SYUBETUMEI = ConvertToString(dr["SYUBETUMEI"]);
                        item.SYUBETU_PRINTNO = ConvertToInt32(dr["SYUBETU_PRINTNO"]);
                        item.PRINTNO = ConvertToInt32(dr["PRINTNO"]);
                        item.GATTAIFLG = ConvertToInt32(dr["GATTAIFLG"]);
                        item.TAIKAINO1 = ConvertToInt32(dr["TAIKAINO1"]);
                        item.KYOGINO1 = ConvertToInt32(dr["KYOGINO1"]);
                        item.SUBNO1 = ConvertToInt32(dr["SUBNO1"]);
                        item.ROUNDNO1 = ConvertToInt32(dr["ROUNDNO1"]);
                        item.KUMINO1 = ConvertToInt32(dr["KUMINO1"]);
                        item.KUMIMEI = ConvertToString(dr["KUMIMEI"]);
                        item.KUMIMEI_E = ConvertToString(dr["KUMIMEI_E"]);
                        item.EXTEND1 = ConvertToInt32(dr["EXTEND1"]);
                        item.EXTEND2 = ConvertToInt32(dr["EXTEND2"]);
                        item.EXTEND3 = ConvertToInt32(dr["EXTEND3"]);
                        item.EXTEND4 = ConvertToDecimal(dr["EXTEND4"]);
                        item.EXTEND5 = ConvertToDecimal(dr["EXTEND5"]);
                        item.EXTEND6 = ConvertToDecimal(dr["EXTEND6"]);
                        item.EXTEND7 = ConvertToString(dr["EXTEND7"]);
                        item.EXTEND8 = ConvertToString(dr["EXTEND8"]);
                        item.EXTEND9 = ConvertToString(dr["EXTEND9"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch {
                throw;
            }
        }
    }
}
