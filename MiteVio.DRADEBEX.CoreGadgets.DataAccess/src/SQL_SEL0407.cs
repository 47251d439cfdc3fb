namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Data;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0407 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0407Unit> {

        private SQL_SEL0407Unit[] itemsField;

        private SQL_SEL0407Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0407Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0407";
            }
        }

        public override string Query {
            get {
                return "SELECT TKU.KYOGINO, TKU.SUBNO, TKU.ROUNDNO, TKU.KUMINO, TKU.KAISI AS KUMI_KAISI, TKU.SYOSYU AS KUMI_SYOSYU, TKU.BASYO AS TKU_BASYO, TKU.ROLLCALLFLG AS KUMI_ROLLCALLFLG, TKU.KYOGIFLG AS KUMI_KYOGIFLG, TKU.HOST AS KUMI_HOST, TRO.ROUNDMEI, TRO.KUMISUU, TRO.KUMINONINZUU, TRO.HIDUKE, TRO.KAISI AS ROUND_KAISI, TRO.SYOSYU AS ROUND_SYOSYU, TRO.TYAKUDORI, TRO.PLUS, TRO.BASYO AS ROUND_BASYO, TRO.TUKAKIROKU, TRO.KUMIWAKEFLG, TRO.ROLLCALLFLG AS ROUND_ROLLCALLFLG, TRO.KYOGIFLG AS ROUND_KYOGIFLG, TRO.HOST AS ROUND_HOST, TK.KYOGIMEI, TK.SEIBETUNO, TG.SYUMOKUMEI, TG.SYUMOKUKUBUN, TG.KIROKUKUBUN, TG.SYUMOKUNO FROM TBL_KUMI AS TKU, TBL_ROUND AS TRO, TBL_KYOGI AS TK LEFT OUTER JOIN ( SELECT KG.SYUMOKUNO, KG.SUBNO, KG.ID, KG.SYUMOKUMEI, KG.SYUMOKUKANA, KG.SYUMOKUKUBUN, KG.KIROKUKUBUN FROM TBL_SYUMOKU_MASTER AS TSM, ( SELECT A.SYUMOKUNO, 0 AS SUBNO, 0 AS ID, '' AS SYUMOKUMEI, '' AS SYUMOKUKANA, A.SYUMOKUKUBUN, A.KIROKUKUBUN FROM TBL_SYUMOKU_MASTER AS A WHERE NOT EXISTS ( SELECT 1 FROM TBL_KONSEI_MASTER AS B WHERE B.SYUMOKUNO = A.SYUMOKUNO ) UNION SELECT TKM.SYUMOKUNO, TKM.KONSEINO, TKM.ID, A.SYUMOKUMEI, A.SYUMOKUKANA, A.SYUMOKUKUBUN, A.KIROKUKUBUN FROM TBL_KONSEI_MASTER AS TKM LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS A ON A.SYUMOKUNO = TKM.KONSEINO ) AS KG WHERE TSM.SYUMOKUNO = KG.SYUMOKUNO ) AS TG ON TG.SYUMOKUNO = TK.SYUMOKUNO WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.KYOGINO = @KYOGINO AND TKU.SUBNO = @SUBNO AND TKU.ROUNDNO = @ROUNDNO AND TKU.TAIKAINO = TRO.TAIKAINO AND TKU.KYOGINO = TRO.KYOGINO AND TKU.SUBNO = TRO.SUBNO AND TKU.ROUNDNO = TRO.ROUNDNO AND TKU.TAIKAINO = TK.TAIKAINO AND TRO.TAIKAINO = TK.TAIKAINO AND TKU.KYOGINO = TK.KYOGINO AND TRO.KYOGINO = TK.KYOGINO AND TG.SUBNO = TKU.SUBNO";
            }
        }

        public SQL_SEL0407Parameters Parameters  {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        #region IEnumerable<SQL_SEL0407Unit> メンバ

        public SQL_SEL0407Unit this[int index] {
            get { return this.Items[index]; }
        }

        IEnumerator<SQL_SEL0407Unit> IEnumerable<SQL_SEL0407Unit>.GetEnumerator() {
            foreach (SQL_SEL0407Unit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0407Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0407(SQL_SEL0407Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                // パラメータと実行文の設定
                this.resultSet = new DataSet();

                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection collection = cmd.Parameters;

                collection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
collection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
collection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
collection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;


                // 問合せの実行と結果の格納
                da.Fill(this.resultSet);

                List<SQL_SEL0407Unit> items = new List<SQL_SEL0407Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0407Unit unit = new SQL_SEL0407Unit();
items.Add(unit);

unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
unit.KUMI_KAISI = QueryEvaluator.ConvertToString(row["KUMI_KAISI"]);
unit.KUMI_SYOSYU = QueryEvaluator.ConvertToString(row["KUMI_SYOSYU"]);
unit.TKU_BASYO = QueryEvaluator.ConvertToString(row["TKU_BASYO"]);
unit.KUMI_ROLLCALLFLG = QueryEvaluator.ConvertToInt32(row["KUMI_ROLLCALLFLG"]);
unit.KUMI_KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KUMI_KYOGIFLG"]);
unit.KUMI_HOST = QueryEvaluator.ConvertToString(row["KUMI_HOST"]);
unit.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
unit.KUMISUU = QueryEvaluator.ConvertToInt32(row["KUMISUU"]);
unit.KUMINONINZUU = QueryEvaluator.ConvertToInt32(row["KUMINONINZUU"]);
unit.HIDUKE = QueryEvaluator.ConvertToString(row["HIDUKE"]);
unit.ROUND_KAISI = QueryEvaluator.ConvertToString(row["ROUND_KAISI"]);
unit.ROUND_SYOSYU = QueryEvaluator.ConvertToString(row["ROUND_SYOSYU"]);
unit.TYAKUDORI = QueryEvaluator.ConvertToInt32(row["TYAKUDORI"]);
unit.PLUS = QueryEvaluator.ConvertToInt32(row["PLUS"]);
unit.ROUND_BASYO = QueryEvaluator.ConvertToString(row["ROUND_BASYO"]);
unit.TUKAKIROKU = QueryEvaluator.ConvertToDecimal(row["TUKAKIROKU"]);
unit.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
unit.ROUND_ROLLCALLFLG = QueryEvaluator.ConvertToInt32(row["ROUND_ROLLCALLFLG"]);
unit.ROUND_KYOGIFLG = QueryEvaluator.ConvertToInt32(row["ROUND_KYOGIFLG"]);
unit.ROUND_HOST = QueryEvaluator.ConvertToString(row["ROUND_HOST"]);
unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
unit.SEIBETUNO = QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);
unit.SYUMOKUMEI = QueryEvaluator.ConvertToString(row["SYUMOKUMEI"]);
unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                    }
                    this.Items = items.ToArray();
                }
            }
            catch (Exception) {
                throw;
            }
            return 0;
        }
    }
}
