namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0345 : QueryEvaluator , IEnumerable<SQL_SEL0345Unit>, IEnumerable {
        
        private SQL_SEL0345Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL0345Unit[] itemsField;

        /// <summary>
        /// Query ID
        /// </summary>		
        public override string Id {
            get {
                return "SQL_SEL0345";
            }
        }

        /// <summary>
        /// Query string
        /// </summary>		
        public override string Query {
            get {
                return "SELECT TKU.KYOGINO, TKU.SUBNO, TRO.ROUNDNO, TKU.KUMINO, TRO.ROUNDMEI, TRO.HIDUKE, TRO.KAISI AS " +
                    "ROUNDKAISI, TRO.SYOSYU AS ROUNDSYOSYU, TKU.KAISI AS KUMIKAISI, TKU.SYOSYU AS KUMISYOSYU, TRO." +
                    "KUMIWAKEFLG, TRO.ROLLCALLFLG AS ROUNDROLLCALLFLG, TRO.KYOGIFLG AS ROUNDKYOGIFLG, TRO.KAISILANE, TR" +
                    "O.LANESUU, TKU.ROLLCALLFLG AS KUMIROLLCALLFLG, TKU.KYOGIFLG AS KUMIKYOGIFLG, KG.KYOGIMEI, KG.SEIBE" +
                    "TUNO, KG.SYUMOKUNO, KG.SYUMOKUMEI, KG.KIROKUKUBUN, KG.SYUMOKUKUBUN, KG.SUBNO, KG.SUBMEI, KG.SUBKIROK" +
                    "UKUBUN, KG.SUBSYUMOKUKUBUN, KG.KONSEIID, KG.SYUBETUNO, KG.SYUBETUMEI, KG.PRINTNO, KG.GATTAIFLG FROM" +
                    " TBL_KUMI AS TKU, TBL_ROUND AS TRO, ( SELECT TK.TAIKAINO, TK.KYOGINO, TK.KYOGIMEI, TK.KYOGIKANA, T" +
                    "K.SEIBETUNO, TSM.SYUMOKUNO, TSM.SYUMOKUMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TK.GATTAIFLG, SUB.S" +
                    "UBMEI, SUB.SUBNO, SUB.KONSEIID, SUB.KIROKUKUBUN AS SUBKIROKUKUBUN, SUB.SYUMOKUKUBUN AS SUBSYUMOKUKUB" +
                    "UN, TS.PRINTNO AS SYUBETU_PRINTNO, TS.SYUBETUNO, TS.SYUBETUMEI, TSM.PRINTNO, SUB.SUB_PRINTNO FROM " +
                    "TBL_KYOGI AS TK, TBL_SYUMOKU_MASTER AS TSM, ( SELECT 0 AS KONSEIID, K.TAIKAINO, K.KYOGINO, K.SYUMOK" +
                    "UNO, K.KYOGIMEI, K.KYOGIKANA, 0 AS SUBNO, \'\' AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUB" +
                    "UN, SM.PRINTNO AS SUB_PRINTNO FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM WHERE K.TAIKAINO = @TAIK" +
                    "AINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND (SM.KONSEISYUMOKUSUU = 0 OR SM.KONSEISYUMOKUSUU IS NULL) UN" +
                    "ION SELECT KM.ID AS KONSEIID, K.TAIKAINO ,K.KYOGINO, K.SYUMOKUNO, K.KYOGIMEI, K.KYOGIKANA, SM.SYUMO" +
                    "KUNO AS SUBNO, SM.SYUMOKUMEI AS SUBMEI, K.SEIBETUNO, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SM.PRINTNO AS" +
                    " SUB_PRINTNO FROM TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM WHERE K.TAIKAIN" +
                    "O = @TAIKAINO AND K.SYUMOKUNO = KM.SYUMOKUNO AND KM.KONSEINO = SM.SYUMOKUNO ) AS SUB, TBL_SYUBETU A" +
                    "S TS WHERE TK.TAIKAINO = @TAIKAINO AND TK.TAIKAINO = SUB.TAIKAINO AND TK.SYUMOKUNO = SUB.SYUMOKUNO AN" +
                    "D TK.SYUMOKUNO = TSM.SYUMOKUNO AND TK.KYOGINO = SUB.KYOGINO AND TS.SYUBETUNO = TK.SYUBETUNO ) AS KG " +
                    "WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.TAIKAINO = KG.TAIKAINO AND TKU.KYOGINO = KG.KYOGINO AND TKU." +
                    "SUBNO = KG.SUBNO AND TKU.TAIKAINO = TRO.TAIKAINO AND TKU.KYOGINO = TRO.KYOGINO AND TKU.SUBNO = TRO." +
                    "SUBNO AND TKU.ROUNDNO = TRO.ROUNDNO AND TRO.HIDUKE = @HIDUKE AND TRO.KUMIWAKEFLG = 2 AND (KG.GATTAI" +
                    "FLG = 0 OR KG.GATTAIFLG = 2) ORDER BY TKU.KAISI, KG.SEIBETUNO, KG.SYUBETU_PRINTNO, KG.PRINTNO, KG.K" +
                    "ONSEIID, TKU.KUMINO";
            }
        }

        /// <summary>
        /// Query parameters
        /// </summary>
        public SQL_SEL0345Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Provide access to DataSet for query
        /// </summary>
        public DataSet ResultSet {
            get { return resultSet; }
        }

        /// <summary>
        /// Collection of results retrieved from query 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0345Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// Iterator for retrieving results - can be used with list operators: 
        ///   foreach(SQL_SEL0345Unit resultUnit in myQuery) { ... }
        /// </summary>
        IEnumerator<SQL_SEL0345Unit> IEnumerable<SQL_SEL0345Unit>.GetEnumerator() {
            foreach(SQL_SEL0345Unit unit in this.Items) yield return unit;
        }

        /// <summary>
        /// Implementation of non-generic Enumerator - needed for IEnumerable<T>
        /// /// </summary>
        IEnumerator IEnumerable.GetEnumerator() {
            return (this as IEnumerable<SQL_SEL0345Unit>).GetEnumerator();
        }

        /// <summary>
        /// Strongly typed item access to query results
        /// </summary>
        public SQL_SEL0345Unit this[int index] {
            get { return Items[index]; }
        }

        public SQL_SEL0345(SQL_SEL0345Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// Executes query and places return values into ResultSet
        /// </summary>
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, this.Connection);
                SqlCommand sqlCommand = adapter.SelectCommand;
                sqlCommand.Transaction = Transaction;
                SqlParameterCollection queryParameters = sqlCommand.Parameters;
                queryParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if (this.parameters.HIDUKE != null) {
                    queryParameters.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = this.parameters.HIDUKE;
                }else {
                    queryParameters.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                adapter.Fill(this.resultSet);

                // Populate items property
                List<SQL_SEL0345Unit> itemResults = new List<SQL_SEL0345Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach(DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0345Unit resultUnit = new SQL_SEL0345Unit();
                        itemResults.Add(resultUnit);
                        resultUnit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        resultUnit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        resultUnit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        resultUnit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        resultUnit.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                        resultUnit.HIDUKE = QueryEvaluator.ConvertToString(row["HIDUKE"]);
                        resultUnit.ROUNDKAISI = QueryEvaluator.ConvertToString(row["ROUNDKAISI"]);
                        resultUnit.ROUNDSYOSYU = QueryEvaluator.ConvertToString(row["ROUNDSYOSYU"]);
                        resultUnit.KUMIKAISI = QueryEvaluator.ConvertToString(row["KUMIKAISI"]);
                        resultUnit.KUMISYOSYU = QueryEvaluator.ConvertToString(row["KUMISYOSYU"]);
                        resultUnit.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
                        resultUnit.ROUNDROLLCALLFLG = QueryEvaluator.ConvertToInt32(row["ROUNDROLLCALLFLG"]);
                        resultUnit.ROUNDKYOGIFLG = QueryEvaluator.ConvertToInt32(row["ROUNDKYOGIFLG"]);
                        resultUnit.KAISILANE = QueryEvaluator.ConvertToInt32(row["KAISILANE"]);
                        resultUnit.LANESUU = QueryEvaluator.ConvertToInt32(row["LANESUU"]);
                        resultUnit.KUMIROLLCALLFLG = QueryEvaluator.ConvertToInt32(row["KUMIROLLCALLFLG"]);
                        resultUnit.KUMIKYOGIFLG = QueryEvaluator.ConvertToInt32(row["KUMIKYOGIFLG"]);
                        resultUnit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        resultUnit.SEIBETUNO = QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);
                        resultUnit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        resultUnit.SYUMOKUMEI = QueryEvaluator.ConvertToString(row["SYUMOKUMEI"]);
                        resultUnit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        resultUnit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        resultUnit.SUBNO1 = QueryEvaluator.ConvertToInt32(row["SUBNO1"]);
                        resultUnit.SUBMEI = QueryEvaluator.ConvertToString(row["SUBMEI"]);
                        resultUnit.SUBKIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["SUBKIROKUKUBUN"]);
                        resultUnit.SUBSYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
                        resultUnit.KONSEIID = QueryEvaluator.ConvertToInt32(row["KONSEIID"]);
                        resultUnit.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                        resultUnit.SYUBETUMEI = QueryEvaluator.ConvertToString(row["SYUBETUMEI"]);
                        resultUnit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        resultUnit.GATTAIFLG = QueryEvaluator.ConvertToInt32(row["GATTAIFLG"]);
                        
                    }
                    this.Items = itemResults.ToArray();
                }
            }
            catch(Exception) {
                // We're "logging" exceptions by just throwing them up to caller for now
                throw;
            }
            return 0;
        }
    }

    /// <summary>
    /// Encompasses all parameters for SQL_SEL0345 query
    /// </summary>
    public class SQL_SEL0345Parameters
    {

        private int TAIKAINO_;

        public int TAIKAINO {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        private string HIDUKE_;

        public string HIDUKE {
            set { HIDUKE_ = value; }
            get { return HIDUKE_; }
        }


        public SQL_SEL0345Parameters()
        {
        }
    }
}
