namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Data;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0c01 : QueryEvaluator, IEnumerable<SQL_SEL0c01Unit> {
        
        private SQL_SEL0c01Unit[] itemsField;
        private SQL_SEL0c01Parameters parameters;
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c01Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SEL0c01"; }
        }

        public override string Query {
            get { return "SELECT TKU.KYOGINO, TKU.SUBNO, TKU.ROUNDNO, TKU.KUMINO, TKU.KAISI AS KUMI_KAISI, TKU.SYOSYU AS KUMI_SYOSYU, TKU.BASYO AS TKU_BASYO, TKU.ROLLCALLFLG AS KUMI_ROLLCALLFLG, TKU.KYOGIFLG AS KUMI_KYOGIFLG, TKU.HOST AS KUMI_HOST, TRO.ROUNDMEI, TRO.KUMISUU, TRO.KUMINONINZUU, TRO.HIDUKE, TRO.KAISI AS ROUND_KAISI, TRO.SYOSYU AS ROUND_SYOSYU, TRO.TYAKUDORI, TRO.PLUS, TRO.BASYO AS ROUND_BASYO, TRO.TUKAKIROKU, TRO.KUMIWAKEFLG, TRO.ROLLCALLFLG AS ROUND_ROLLCALLFLG, TRO.KYOGIFLG AS ROUND_KYOGIFLG, TRO.HOST AS ROUND_HOST, TK.KYOGIMEI, TK.SEIBETUNO, TG.SYUMOKUNO, TG.SYUMOKUMEI, TG.SYUMOKUKUBUN, TG.KIROKUKUBUN, TFURYOKU.FURYOKU AS FURYOKU FROM TBL_KUMI AS TKU LEFT JOIN TBL_FURYOKU AS TFURYOKU ON (TFURYOKU.TAIKAINO = TKU.TAIKAINO AND TFURYOKU.KYOGINO = TKU.KYOGINO AND TFURYOKU.SUBNO = TKU.SUBNO AND TFURYOKU.ROUNDNO = TKU.ROUNDNO AND TFURYOKU.KUMINO = TKU.KUMINO), TBL_ROUND AS TRO, TBL_KYOGI AS TK LEFT OUTER JOIN ( SELECT KG.SYUMOKUNO, KG.SUBNO, KG.ID, KG.SYUMOKUMEI, KG.SYUMOKUKANA, KG.SYUMOKUKUBUN, KG.KIROKUKUBUN FROM TBL_SYUMOKU_MASTER AS TSM, ( SELECT A.SYUMOKUNO, 0 AS SUBNO, 0 AS ID, '' AS SYUMOKUMEI, '' AS SYUMOKUKANA, A.SYUMOKUKUBUN, A.KIROKUKUBUN FROM TBL_SYUMOKU_MASTER AS A WHERE NOT EXISTS ( SELECT 1 FROM TBL_KONSEI_MASTER AS B WHERE B.SYUMOKUNO = A.SYUMOKUNO ) UNION SELECT TKM.SYUMOKUNO, TKM.KONSEINO, TKM.ID, A.SYUMOKUMEI, A.SYUMOKUKANA, A.SYUMOKUKUBUN, A.KIROKUKUBUN FROM TBL_KONSEI_MASTER AS TKM LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS A ON A.SYUMOKUNO = TKM.KONSEINO ) AS KG WHERE TSM.SYUMOKUNO = KG.SYUMOKUNO ) AS TG ON TG.SYUMOKUNO = TK.SYUMOKUNO WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.TAIKAINO = TRO.TAIKAINO AND TKU.KYOGINO = TRO.KYOGINO AND TKU.SUBNO = TRO.SUBNO AND TKU.ROUNDNO = TRO.ROUNDNO AND TKU.TAIKAINO = TK.TAIKAINO AND TRO.TAIKAINO = TK.TAIKAINO AND TKU.KYOGINO = TK.KYOGINO AND TRO.KYOGINO = TK.KYOGINO AND TG.SUBNO = TKU.SUBNO AND TRO.HIDUKE = @HIDUKE ORDER BY TKU.KAISI"; }
        }

        public SQL_SEL0c01Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL0c01Unit this[int index] {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL0c01Unit> メンバ

        IEnumerator<SQL_SEL0c01Unit> IEnumerable<SQL_SEL0c01Unit>.GetEnumerator() {
            foreach (SQL_SEL0c01Unit unit in Items) {
                yield return unit;
            }
        }
        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0c01Unit>)this).GetEnumerator();
        }

        #endregion

        #region コンストラクタ

        public SQL_SEL0c01(SQL_SEL0c01Parameters parameters) {
            this.parameters = parameters;
        }
        #endregion

        #region メソッド

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {

                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection params1 = command.Parameters;
                params1.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                if (parameters.HIDUKE != null) {
                    params1.Add("@HIDUKE", SqlDbType.VarChar).Value = parameters.HIDUKE;
                } else {
                    params1.Add("@HIDUKE", SqlDbType.VarChar).Value = DBNull.Value;
                }
                adapter.Fill(resultSet);
                List<SQL_SEL0c01Unit> list = new List<SQL_SEL0c01Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0c01Unit item = new SQL_SEL0c01Unit();
                        list.Add(item);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.KUMI_KAISI = ConvertToString(row["KUMI_KAISI"]);
                        item.KUMI_SYOSYU = ConvertToString(row["KUMI_SYOSYU"]);
                        item.TKU_BASYO = ConvertToString(row["TKU_BASYO"]);
                        item.KUMI_ROLLCALLFLG = ConvertToInt32(row["KUMI_ROLLCALLFLG"]);
                        item.KUMI_KYOGIFLG = ConvertToInt32(row["KUMI_KYOGIFLG"]);
                        item.KUMI_HOST = ConvertToString(row["KUMI_HOST"]);
                        item.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        item.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        item.KUMINONINZUU = ConvertToInt32(row["KUMINONINZUU"]);
                        item.HIDUKE = ConvertToString(row["HIDUKE"]);
                        item.ROUND_KAISI = ConvertToString(row["ROUND_KAISI"]);
                        item.ROUND_SYOSYU = ConvertToString(row["ROUND_SYOSYU"]);
                        item.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
                        item.PLUS = ConvertToInt32(row["PLUS"]);
                        item.ROUND_BASYO = ConvertToString(row["ROUND_BASYO"]);
                        item.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                        item.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
                        item.ROUND_ROLLCALLFLG = ConvertToInt32(row["ROUND_ROLLCALLFLG"]);
                        item.ROUND_KYOGIFLG = ConvertToInt32(row["ROUND_KYOGIFLG"]);
                        item.ROUND_HOST = ConvertToString(row["ROUND_HOST"]);
                        item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        item.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        item.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        item.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        item.FURYOKU = ConvertToString(row["FURYOKU"]);
                    }
                    this.Items = list.ToArray();
                }
            } catch (Exception) {
                throw;
            }
            return 0;
        }
        #endregion        
    }
}
