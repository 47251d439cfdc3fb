namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1501 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1501Unit> {
        
        private SQL_SEL1501Unit[] itemsField;

        private SQL_SEL1501Parameters parameters;

        protected System.Data.DataSet resultSet;

        public override string Id {
            get { 
                return "SQL_SEL1501";
            }
        }

        public override string Query {
            get {
                return "SELECT R.TAIKAINO, R.KYOGINO, R.SUBNO, R.ROUNDNO, R.ROUNDMEI, R.KUMISUU, R.KUMINONINZUU, R.KAISI, R.SYOSYU, R.BASYO, R.KUMIWAKEFLG, R.HOST, R.KAISILANE, R.LANESUU, K.SEIBETUNO, K.KYOGIMEI, K.KYOGIKANA, K.KYOGISEISIKI, ISNULL(KE.KYOGIMEI_E,'') AS KYOGIMEI_E, K.KIROKUA, K.KIROKUB, K.KIROKUFLGA, K.KIROKUFLGB, SM.SYUMOKUNO, SM.PRINTNO AS PRINTNO_SYUMOKU, SB.SYUBETUNO, SB.PRINTNO AS PRINTNO_SYUBETU, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN, SM.SYUMOKUMEI, SM.SYUMOKUKANA, ISNULL(SME.SYUMOKUMEI_E, '') AS SYUMOKUMEI_E, K.GATTAIFLG, ISNULL(LA.COUNT,0) AS COUNT FROM TBL_ROUND AS R LEFT OUTER JOIN " +
                        "( SELECT TAIKAINO, KYOGINO, SUBNO, ROUNDNO, COUNT(LANE) AS COUNT FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO GROUP BY TAIKAINO, KYOGINO, SUBNO, ROUNDNO ) AS LA " +
                        "ON R.TAIKAINO = LA.TAIKAINO AND R.KYOGINO = LA.KYOGINO AND R.SUBNO = LA.SUBNO AND R.ROUNDNO = LA.ROUNDNO , " +
                        "TBL_KYOGI AS K LEFT JOIN TBL_KYOGI_EXTE AS KE ON KE.TAIKAINO = K.TAIKAINO AND KE.KYOGINO = K.KYOGINO, " +
                        "TBL_SYUMOKU_MASTER AS SM LEFT JOIN TBL_SYUMOKU_MASTER_EXTE AS SME ON SME.SYUMOKUNO = SM.SYUMOKUNO, " +
                        "TBL_SYUBETU AS SB WHERE R.TAIKAINO = @TAIKAINO AND R.HIDUKE = @HIDUKE AND R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO ORDER BY K.SEIBETUNO, SB.PRINTNO, SM.PRINTNO";
            }
        }

        public SQL_SEL1501Parameters Parameters {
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1501Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #region IEnumerable<Unit> Members

        public SQL_SEL1501Unit this[int index] {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL1501Unit> IEnumerable<SQL_SEL1501Unit>.GetEnumerator() {
            foreach (SQL_SEL1501Unit unit in Items)
                yield return (SQL_SEL1501Unit)unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1501Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1501(SQL_SEL1501Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = Transaction;
                // Parameters
                System.Data.SqlClient.SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if (parameters.HIDUKE != null) {
                    parameterCollection.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = this.parameters.HIDUKE;
                } else {
                    parameterCollection.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // For Each Table
                dataAdapter.Fill(resultSet);
                List<SQL_SEL1501Unit> itemList = new List<SQL_SEL1501Unit>();
                if (resultSet.Tables.Count > 0) {
                    // For Each Row
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1501Unit unit = new SQL_SEL1501Unit();
                        itemList.Add(unit);
                        unit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        unit.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                        unit.KUMISUU = QueryEvaluator.ConvertToInt32(row["KUMISUU"]);
                        unit.KUMINONINZUU = QueryEvaluator.ConvertToInt32(row["KUMINONINZUU"]);
                        unit.KAISI = QueryEvaluator.ConvertToString(row["KAISI"]);
                        unit.SYOSYU = QueryEvaluator.ConvertToString(row["SYOSYU"]);
                        unit.BASYO = QueryEvaluator.ConvertToString(row["BASYO"]);
                        unit.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
                        unit.HOST = QueryEvaluator.ConvertToString(row["HOST"]);
                        unit.KAISILANE = QueryEvaluator.ConvertToInt32(row["KAISILANE"]);
                        unit.LANESUU = QueryEvaluator.ConvertToInt32(row["LANESUU"]);
                        unit.SEIBETUNO = QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        unit.KYOGIKANA = QueryEvaluator.ConvertToString(row["KYOGIKANA"]);
                        unit.KYOGISEISIKI = QueryEvaluator.ConvertToString(row["KYOGISEISIKI"]);
                        unit.KYOGIMEI_E = QueryEvaluator.ConvertToString(row["KYOGIMEI_E"]);
                        unit.KIROKUA = QueryEvaluator.ConvertToDecimal(row["KIROKUA"]);
                        unit.KIROKUB = QueryEvaluator.ConvertToDecimal(row["KIROKUB"]);
                        unit.KIROKUFLGA = QueryEvaluator.ConvertToInt32(row["KIROKUFLGA"]);
                        unit.KIROKUFLGB = QueryEvaluator.ConvertToInt32(row["KIROKUFLGB"]);
                        unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        unit.PRINTNO_SYUMOKU = QueryEvaluator.ConvertToInt32(row["PRINTNO_SYUMOKU"]);
                        unit.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                        unit.PRINTNO_SYUBETU = QueryEvaluator.ConvertToInt32(row["PRINTNO_SYUBETU"]);
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SYUMOKUMEI = QueryEvaluator.ConvertToString(row["SYUMOKUMEI"]);
                        unit.SYUMOKUKANA = QueryEvaluator.ConvertToString(row["SYUMOKUKANA"]);
                        unit.SYUMOKUMEI_E = QueryEvaluator.ConvertToString(row["SYUMOKUMEI_E"]);
                        unit.GATTAIFLG = QueryEvaluator.ConvertToInt32(row["GATTAIFLG"]);
                        unit.COUNT = QueryEvaluator.ConvertToInt32(row["COUNT"]);

                    }
                    Items = itemList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw ;
            }
        }
    }

    public class SQL_SEL1501Parameters {
        private int TAIKAINO_;

        private string HIDUKE_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public string HIDUKE {
            get {
                return this.HIDUKE_;
            }
            set {
                this.HIDUKE_ = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1404Unit {
        
        private int sIGINOField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string eXTEND1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SIGINO {
            get {
                return this.sIGINOField;
            }
            set {
                this.sIGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
    }
}
