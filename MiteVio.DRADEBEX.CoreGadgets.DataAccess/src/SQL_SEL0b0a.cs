using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0b0a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b0aUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL0b0aUnit[] itemsField;
        
        private SQL_SEL0b0aParameters parameters;

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b0aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL0b0a";
            }
        }
        public override string Query
        {
            get
            {
                return @"SELECT TKU.KYOGINO, TKU.SUBNO, TRO.ROUNDNO, TKU.KUMINO,"
                    + @" TRO.ROUNDMEI, TRO.KUMISUU, TRO.KUMINONINZUU, TRO.HIDUKE,"
                    + @" TRO.KAISI AS ROUNDKAISI, TRO.SYOSYU AS ROUNDSYOSYU,"
                    + @" TKU.KAISI AS KUMIKAISI, TKU.SYOSYU AS KUMISYOSYU,"
                    + @" TRO.TYAKUDORI, TRO.PLUS, TRO.BASYO AS ROUNDBASYO, TKU.BASYO AS KUMIBASYO,"
                    + @" TRO.TUKAKIROKU, TRO.KUMIWAKEFLG,"
                    + @" TRO.ROLLCALLFLG AS ROUNDROLLCALLFLG, TRO.KYOGIFLG AS ROUNDKYOGIFLG, TRO.HOST AS ROUNDHOST,"
                    + @" TKU.ROLLCALLFLG AS KUMIROLLCALLFLG, TKU.KYOGIFLG AS KUMIKYOGIFLG, TKU.HOST AS KUMIHOST,"
                    + @" TKU.STARTTIME,"
                    + @" KG.KYOGIMEI, KG.KYOGIKANA, KG.SEIBETUNO, KG.SYUMOKUNO, KG.SYUMOKUMEI,"
                    + @" KG.KIROKUKUBUN, KG.SYUMOKUKUBUN, KG.SUBNO, KG.SUBMEI, KG.SUBKIROKUKUBUN, KG.SUBSYUMOKUKUBUN,"
                    + @" TKU.KINOUFLG, TKU.LAPFLG, KG.KONSEIID, KG.SYUBETUMEI, KG.PRINTNO, KG.GATTAIFLG,"
                    + @" KG.KYOGISEISIKI"
                    + @" FROM TBL_KUMI AS TKU, TBL_ROUND AS TRO,"
                    + @" ( SELECT TK.TAIKAINO, TK.KYOGINO, TK.KYOGIMEI, TK.KYOGIKANA, TK.KYOGISEISIKI, TK.SEIBETUNO,"
                    + @" TSM.SYUMOKUNO, TSM.SYUMOKUMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TK.GATTAIFLG,"
                    + @" SUB.SUBMEI, SUB.SUBNO, SUB.KONSEIID,"
                    + @" SUB.KIROKUKUBUN AS SUBKIROKUKUBUN, SUB.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN,"
                    + @" TS.PRINTNO AS SYUBETU_PRINTNO, TS.SYUBETUMEI, TSM.PRINTNO, SUB.SUB_PRINTNO"
                    + @" FROM TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TSM,"
                    + @" ( SELECT 0 AS KONSEIID, K.TAIKAINO, K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA,"
                    + @" 0 AS SUBNO, '' AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN,"
                    + @" SM.PRINTNO AS SUB_PRINTNO"
                    + @" FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM"
                    + @" WHERE K.TAIKAINO = @TAIKAINO"
                    + @" AND K.SYUMOKUNO = SM.SYUMOKUNO"
                    + @" AND (SM.KONSEISYUMOKUSUU = 0 OR SM.KONSEISYUMOKUSUU IS NULL)"
                    + @" UNION"
                    + @" SELECT KM.ID AS KONSEIID, K.TAIKAINO ,K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA,"
                    + @" SM.SYUMOKUNO AS SUBNO, SM.SYUMOKUMEI AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN,"
                    + @" SM.PRINTNO AS SUB_PRINTNO"
                    + @" FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM"
                    + @" WHERE K.TAIKAINO = @TAIKAINO"
                    + @" AND K.SYUMOKUNO = KM.SYUMOKUNO"
                    + @" AND KM.KONSEINO = SM.SYUMOKUNO"
                    + @" ) AS SUB, TBL_SYUBETU AS TS"
                    + @" WHERE TK.TAIKAINO = @TAIKAINO"
                    + @" AND TK.TAIKAINO = SUB.TAIKAINO"
                    + @" AND TK.SYUMOKUNO = SUB.SYUMOKUNO"
                    + @" AND TK.SYUMOKUNO = TSM.SYUMOKUNO"
                    + @" AND TK.KYOGINO = SUB.KYOGINO"
                    + @" AND TS.SYUBETUNO = TK.SYUBETUNO"
                    + @" ) AS KG"
                    + @" WHERE TKU.TAIKAINO = @TAIKAINO"
                    + @" AND TKU.TAIKAINO = KG.TAIKAINO"
                    + @" AND TKU.KYOGINO = KG.KYOGINO"
                    + @" AND TKU.SUBNO = KG.SUBNO"
                    + @" AND TKU.TAIKAINO = TRO.TAIKAINO"
                    + @" AND TKU.KYOGINO = TRO.KYOGINO"
                    + @" AND TKU.SUBNO = TRO.SUBNO"
                    + @" AND TKU.ROUNDNO = TRO.ROUNDNO"
                    + @" AND TRO.HIDUKE = @HIDUKE"
                    + @" AND (KG.GATTAIFLG = 0 OR KG.GATTAIFLG = 2)"
                    + @" ORDER BY TKU.KAISI, KG.SEIBETUNO, KG.SYUBETU_PRINTNO, KG.PRINTNO, KG.KONSEIID,"
                    + @" TKU.ROUNDNO, TKU.KUMINO;";
            }
        }

        public SQL_SEL0b0aParameters Parameters
        {
            get
            {
                return parameters;
            }

            set
            {
                parameters = value;
            }
        }


        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }
        
        public SQL_SEL0b0aUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0b0aUnit> Member
        IEnumerator<SQL_SEL0b0aUnit> IEnumerable<SQL_SEL0b0aUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0b0aUnit unit in Items)
            {
                yield return unit;
            }
        }
        #endregion

        #region IEnumerable Member
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0b0aUnit>)(this)).GetEnumerator();
        }
        #endregion

        public SQL_SEL0b0a(SQL_SEL0b0aParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection collection = command.Parameters;
                collection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                if (parameters.HIDUKE != null)
                {
                    collection.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = parameters.HIDUKE;
                }
                else
                {
                    collection.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                adapter.Fill(resultSet);

                List<SQL_SEL0b0aUnit> resultList = new List<SQL_SEL0b0aUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow resultRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0b0aUnit resultItem = new SQL_SEL0b0aUnit();
                        resultList.Add(resultItem);

                        resultItem.KYOGINO = ConvertToInt32(resultRow["KYOGINO"]);
                        resultItem.SUBNO = ConvertToInt32(resultRow["SUBNO"]);
                        resultItem.ROUNDNO = ConvertToInt32(resultRow["ROUNDNO"]);
                        resultItem.KUMINO = ConvertToInt32(resultRow["KUMINO"]);
                        resultItem.ROUNDMEI = ConvertToString(resultRow["ROUNDMEI"]);
                        resultItem.KUMISUU = ConvertToInt32(resultRow["KUMISUU"]);
                        resultItem.KUMINONINZUU = ConvertToInt32(resultRow["KUMINONINZUU"]);
                        resultItem.HIDUKE = ConvertToString(resultRow["HIDUKE"]);
                        resultItem.ROUNDKAISI = ConvertToString(resultRow["ROUNDKAISI"]);
                        resultItem.ROUNDSYOSYU = ConvertToString(resultRow["ROUNDSYOSYU"]);
                        resultItem.KUMIKAISI = ConvertToString(resultRow["KUMIKAISI"]);
                        resultItem.KUMISYOSYU = ConvertToString(resultRow["KUMISYOSYU"]);
                        resultItem.TYAKUDORI = ConvertToInt32(resultRow["TYAKUDORI"]);
                        resultItem.PLUS = ConvertToInt32(resultRow["PLUS"]);
                        resultItem.ROUNDBASYO = ConvertToString(resultRow["ROUNDBASYO"]);
                        resultItem.KUMIBASYO = ConvertToString(resultRow["KUMIBASYO"]);
                        resultItem.TUKAKIROKU = ConvertToDecimal(resultRow["TUKAKIROKU"]);
                        resultItem.KUMIWAKEFLG = ConvertToInt32(resultRow["KUMIWAKEFLG"]);
                        resultItem.ROUNDROLLCALLFLG = ConvertToInt32(resultRow["ROUNDROLLCALLFLG"]);
                        resultItem.ROUNDKYOGIFLG = ConvertToInt32(resultRow["ROUNDKYOGIFLG"]);
                        resultItem.ROUNDHOST = ConvertToString(resultRow["ROUNDHOST"]);
                        resultItem.KUMIROLLCALLFLG = ConvertToInt32(resultRow["KUMIROLLCALLFLG"]);
                        resultItem.KUMIKYOGIFLG = ConvertToInt32(resultRow["KUMIKYOGIFLG"]);
                        resultItem.KUMIHOST = ConvertToString(resultRow["KUMIHOST"]);
                        resultItem.STARTTIME = ConvertToDecimal(resultRow["STARTTIME"]);
                        resultItem.KYOGIMEI = ConvertToString(resultRow["KYOGIMEI"]);
                        resultItem.KYOGIKANA = ConvertToString(resultRow["KYOGIKANA"]);
                        resultItem.SEIBETUNO = ConvertToInt32(resultRow["SEIBETUNO"]);
                        resultItem.SYUMOKUNO = ConvertToInt32(resultRow["SYUMOKUNO"]);
                        resultItem.SYUMOKUMEI = ConvertToString(resultRow["SYUMOKUMEI"]);
                        resultItem.KIROKUKUBUN = ConvertToInt32(resultRow["KIROKUKUBUN"]);
                        resultItem.SYUMOKUKUBUN = ConvertToInt32(resultRow["SYUMOKUKUBUN"]);
                        resultItem.SUBNO1 = ConvertToInt32(resultRow["SUBNO1"]);
                        resultItem.SUBMEI = ConvertToString(resultRow["SUBMEI"]);
                        resultItem.SUBKIROKUKUBUN = ConvertToInt32(resultRow["SUBKIROKUKUBUN"]);
                        resultItem.SUBSYUMOKUKUBUN = ConvertToInt32(resultRow["SUBSYUMOKUKUBUN"]);
                        resultItem.KINOUFLG = ConvertToInt32(resultRow["KINOUFLG"]);
                        resultItem.LAPFLG = ConvertToInt32(resultRow["LAPFLG"]);
                        resultItem.KONSEIID = ConvertToInt32(resultRow["KONSEIID"]);
                        resultItem.SYUBETUMEI = ConvertToString(resultRow["SYUBETUMEI"]);
                        resultItem.PRINTNO = ConvertToInt32(resultRow["PRINTNO"]);
                        resultItem.GATTAIFLG = ConvertToInt32(resultRow["GATTAIFLG"]);
                        resultItem.KYOGISEISIKI = ConvertToString(resultRow["KYOGISEISIKI"]);
                    }
                    this.Items = resultList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
#pragma warning restore 1591
