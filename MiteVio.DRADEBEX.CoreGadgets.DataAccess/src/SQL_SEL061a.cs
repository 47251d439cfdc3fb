#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.Xml;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL061a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL061aUnit> {
        
            private SQL_SEL061aParameters parameters;

            protected System.Data.DataSet resultSet;

            private SQL_SEL061aUnit[] itemsField;

            [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public SQL_SEL061aUnit[] Items {
                get {
                    return this.itemsField;
                }
                set {
                    this.itemsField = value;
                }
            }

            public override string Id {
                get {
                    return "SQL_SEL061a";
                }
            }

            public override string Query {
                get {
                    return "SELECT TKU.KYOGINO, TKU.SUBNO, TRO.ROUNDNO, TKU.KUMINO, TRO.ROUNDMEI, TRO.KUMISUU, TRO.KUMINONINZUU, TRO.HIDUKE, " +
                        "TRO.KAISI AS ROUNDKAISI, " +
                        "TRO.SYOSYU AS ROUNDSYOSYU, " +
                        "TKU.KAISI AS KUMIKAISI, " +
                        "TKU.SYOSYU AS KUMISYOSYU, TRO.TYAKUDORI, TRO.PLUS, " +
                        "TRO.BASYO AS ROUNDBASYO, TKU.BASYO AS KUMIBASYO, TRO.TUKAKIROKU, TRO.KUMIWAKEFLG, " +
                        "TRO.ROLLCALLFLG AS ROUNDROLLCALLFLG, " +
                        "TRO.KYOGIFLG AS ROUNDKYOGIFLG, " +
                        "TRO.HOST AS ROUNDHOST, " +
                        "TKU.ROLLCALLFLG AS KUMIROLLCALLFLG, " +
                        "TKU.KYOGIFLG AS KUMIKYOGIFLG, " +
                        "TKU.HOST AS KUMIHOST, TKU.STARTTIME, KG.KYOGIMEI, KG.KYOGIKANA, KG.SEIBETUNO, " +
                        "KG.SYUMOKUNO, " +
                        "KG.SYUMOKUMEI, KG.KIROKUKUBUN, KG.SYUMOKUKUBUN, " +
                        "KG.SUBNO, " +
                        "KG.SUBMEI, " +
                        "KG.SUBKIROKUKUBUN, " +
                        "KG.SUBSYUMOKUKUBUN, " +
                        "TKU.KINOUFLG, TKU.LAPFLG, " +
                        "KG.KONSEIID, " +
                        "KG.SYUBETUMEI, " +
                        "KG.PRINTNO, KG.GATTAIFLG " +
                        "FROM " + 
                        "TBL_KUMI AS TKU, " +
                        "TBL_ROUND AS TRO, " + 
                        "( " +
                        "SELECT TK.TAIKAINO, TK.KYOGINO, TK.KYOGIMEI, TK.KYOGIKANA, TK.SEIBETUNO, TSM.SYUMOKUNO, " +
                        "TSM.SYUMOKUMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TK.GATTAIFLG, " +
                        "SUB.SUBMEI, SUB.SUBNO, SUB.KONSEIID, SUB.KIROKUKUBUN AS SUBKIROKUKUBUN, SUB.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, " +
                        "TS.PRINTNO AS SYUBETU_PRINTNO, TS.SYUBETUMEI, TSM.PRINTNO, " +
                        "SUB.SUB_PRINTNO " +
                        "FROM " +
                        "TBL_KYOGI AS TK, " +
                        "TBL_SYUMOKU_MASTER AS TSM, " +
                        "( " +
                        "SELECT 0 AS KONSEIID, K.TAIKAINO, K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA, 0 AS SUBNO, '' AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SM.PRINTNO AS SUB_PRINTNO " +
                        "FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM " +
                        "WHERE K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND (SM.KONSEISYUMOKUSUU = 0 OR SM.KONSEISYUMOKUSUU IS NULL) " +
                        "UNION " +
                        "SELECT KM.ID AS KONSEIID, K.TAIKAINO ,K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA, SM.SYUMOKUNO AS SUBNO, SM.SYUMOKUMEI AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SM.PRINTNO AS SUB_PRINTNO " +
                        "FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM WHERE K.TAIKAINO = @TAIKAINO AND K.SYUMOKUNO = KM.SYUMOKUNO AND KM.KONSEINO = SM.SYUMOKUNO " +
                        ") AS SUB, TBL_SYUBETU AS TS " +
                        "WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKAINO = SUB.TAIKAINO AND TK.SYUMOKUNO = SUB.SYUMOKUNO AND TK.SYUMOKUNO = TSM.SYUMOKUNO AND TK.KYOGINO = SUB.KYOGINO AND TS.SYUBETUNO = TK.SYUBETUNO " +
                        ") AS KG " +
                        "WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.TAIKAINO = KG.TAIKAINO AND TKU.KYOGINO = KG.KYOGINO AND TKU.SUBNO = KG.SUBNO AND TKU.TAIKAINO = TRO.TAIKAINO AND TKU.KYOGINO = TRO.KYOGINO AND TKU.SUBNO = TRO.SUBNO AND TKU.ROUNDNO = TRO.ROUNDNO AND TRO.HIDUKE = @HIDUKE AND (KG.GATTAIFLG = 0 OR KG.GATTAIFLG = 2) " +
                        "ORDER BY TKU.KAISI, KG.SEIBETUNO, KG.SYUBETU_PRINTNO, KG.PRINTNO, KG.KONSEIID, TKU.KUMINO";
                }
            }

            public SQL_SEL061aParameters Parameters {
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

            public SQL_SEL061aUnit this[int index] {
                get {
                    return this.Items[index];
                }
            }
            System.Collections.Generic.IEnumerator<SQL_SEL061aUnit> System.Collections.Generic.IEnumerable<SQL_SEL061aUnit>.GetEnumerator() {
                for (int index = 0; (index < this.Items.Length); index = (index + 1)) {
                    SQL_SEL061aUnit arg1 = this.Items[index];
                    yield return arg1;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return ((System.Collections.Generic.IEnumerable<SQL_SEL061aUnit>)(this)).GetEnumerator();
            }


            public SQL_SEL061a(SQL_SEL061aParameters parameters) {
                this.parameters = parameters;
            }

            public override int ExecuteQuery() {
                this.resultSet = new System.Data.DataSet();

                try {
                    System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                    System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                    command.Transaction = Transaction;
                    System.Data.SqlClient.SqlParameterCollection prms = command.Parameters;

                    prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                    if (parameters.HIDUKE != null) {
                        prms.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = parameters.HIDUKE;
                    } else {
                        prms.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                    }

                    dataAdapter.Fill(this.resultSet);


                    List<SQL_SEL061aUnit> list = new List<SQL_SEL061aUnit>();

                    if (this.resultSet.Tables.Count > 0) {
                        foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                            SQL_SEL061aUnit unit = new SQL_SEL061aUnit();
                            list.Add(unit);

                            unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                            unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                            unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                            unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                            unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                            unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                            unit.KUMINONINZUU = ConvertToInt32(row["KUMINONINZUU"]);
                            unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                            unit.ROUNDKAISI = ConvertToString(row["ROUNDKAISI"]);
                            unit.ROUNDSYOSYU = ConvertToString(row["ROUNDSYOSYU"]);
                            unit.KUMIKAISI = ConvertToString(row["KUMIKAISI"]);
                            unit.KUMISYOSYU = ConvertToString(row["KUMISYOSYU"]);
                            unit.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
                            unit.PLUS = ConvertToInt32(row["PLUS"]);
                            unit.ROUNDBASYO = ConvertToString(row["ROUNDBASYO"]);
                            unit.KUMIBASYO = ConvertToString(row["KUMIBASYO"]);
                            unit.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                            unit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
                            unit.ROUNDROLLCALLFLG = ConvertToInt32(row["ROUNDROLLCALLFLG"]);
                            unit.ROUNDKYOGIFLG = ConvertToInt32(row["ROUNDKYOGIFLG"]);
                            unit.ROUNDHOST = ConvertToString(row["ROUNDHOST"]);
                            unit.KUMIROLLCALLFLG = ConvertToInt32(row["KUMIROLLCALLFLG"]);
                            unit.KUMIKYOGIFLG = ConvertToInt32(row["KUMIKYOGIFLG"]);
                            unit.KUMIHOST = ConvertToString(row["KUMIHOST"]);
                            unit.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
                            unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                            unit.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
                            unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                            unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                            unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                            unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                            unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                            unit.SUBNO1 = ConvertToInt32(row["SUBNO1"]);
                            unit.SUBMEI = ConvertToString(row["SUBMEI"]);
                            unit.SUBKIROKUKUBUN = ConvertToInt32(row["SUBKIROKUKUBUN"]);
                            unit.SUBSYUMOKUKUBUN = ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
                            unit.KINOUFLG = ConvertToInt32(row["KINOUFLG"]);
                            unit.LAPFLG = ConvertToInt32(row["LAPFLG"]);
                            unit.KONSEIID = ConvertToInt32(row["KONSEIID"]);
                            unit.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
                            unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                            unit.GATTAIFLG = ConvertToInt32(row["GATTAIFLG"]);
                        }

                        this.Items = list.ToArray();
                    }




                    return 0;
                } catch (Exception ) {

                    throw;
                }
            }
    }
}
