#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Data;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf153 : QueryEvaluator, IEnumerable<SQL_SELf153Unit> {
        
        private SQL_SELf153Unit[] itemsField;
        
        private SQL_SELf153Parameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf153Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELf153";
            }
        }
        
        public override string Query {
            get {
                return "SELECT RD.HIDUKE" +
          "        , SM.SYUMOKUKUBUN" +
          "        , RD.KAISI" + 
          "        , KY.KYOGINO" + 
          "        , KY.KYOGIMEI" +
          "        , KY.KYOGIMEI" + @" AS KYOGIMEI_UCHIWAKE" +
          "        , KY.KYOGIKANA" +
          "        , KY.SEIBETUNO" +
          "        , SM.SYUMOKUMEI" +
          "        , KS_SM.SYUMOKUMEI" + @" AS SYUMOKUMEI_UCHIWAKE" +
          "        , SB.SYUBETUMEI" +
          "        , RD.SUBNO" +
          "        , RD.ROUNDNO" +
          "        , RD.ROUNDMEI" +
          "        , SB.PRINTNO AS PRINTNO_SB " +
          "        , SM.PRINTNO AS PRINTNO_SM " +
          "     FROM TBL_KYOGI AS KY " +
          "    INNER JOIN TBL_SYUMOKU_MASTER AS SM " +
          "       ON KY.SYUMOKUNO = SM.SYUMOKUNO " +
          "    INNER JOIN TBL_SYUBETU AS SB " +
          "       ON KY.SYUBETUNO = SB.SYUBETUNO " +
          "    INNER JOIN TBL_ROUND RD " +
          "       ON KY.TAIKAINO = RD.TAIKAINO " +
          "      AND KY.KYOGINO = RD.KYOGINO " +
          "    INNER JOIN TBL_SYUMOKU_MASTER AS KS_SM" +
          "       ON RD.SUBNO = KS_SM.SYUMOKUNO " +
          "    WHERE KY.TAIKAINO = @TAIKAINO " +
          "      AND KY.KYOGINO = @KYOGINO " +
          "      AND RD.SUBNO = @SYUMOKUNO " +
          "      AND RD.HIDUKE = @HIDUKE " +
          "      AND KY.GATTAIFLG != 1";
            }
        }
        
        /// <remarks/>
        public SQL_SELf153Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <remarks/>
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELf153Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf153Unit> メンバ

        IEnumerator<SQL_SELf153Unit> IEnumerable<SQL_SELf153Unit>.GetEnumerator() {
            foreach (SQL_SELf153Unit unit in this.Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as IEnumerable<SQL_SELf153Unit>).GetEnumerator();
        }

        #endregion

        public SQL_SELf153(SQL_SELf153Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();

            try {
                // アダプタを準備
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                
                // パラメータ群をセット
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;

                SqlParameterCollection prms = command.Parameters;
                {
                    prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                    prms.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                    if (this.parameters.HIDUKE != null) {
                        prms.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = this.parameters.HIDUKE;
                    }
                    else {
                        prms.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                    }
                }

                // 抽出
                adapter.Fill(this.resultSet);

                // Itemsを作成
                List<SQL_SELf153Unit> list = new List<SQL_SELf153Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELf153Unit unit = new SQL_SELf153Unit();
                        list.Add(unit);

                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.SYUMOKUKUBUNSpecified = !(row["SYUMOKUKUBUN"] is DBNull);
                        unit.KAISI = ConvertToString(row["KAISI"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.KYOGIMEI_UCHIWAKE = ConvertToString(row["KYOGIMEI_UCHIWAKE"]);
                        unit.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
                        unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        unit.SYUMOKUMEI_UCHIWAKE = ConvertToString(row["SYUMOKUMEI_UCHIWAKE"]);
                        unit.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.PRINTNO_SB = ConvertToInt32(row["PRINTNO_SB"]);
                        unit.PRINTNO_SBSpecified = !(row["PRINTNO_SB"] is DBNull);
                        unit.PRINTNO_SM = ConvertToInt32(row["PRINTNO_SM"]);
                        unit.PRINTNO_SMSpecified = !(row["PRINTNO_SM"] is DBNull);
                    }

                    // 一つのデータテーブルの中の行数が取得件数でもあるから、
                    // 規定数でクリッピングは不要。
                    this.Items = list.ToArray();
                }

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SELf153Unit {
        
        private string hIDUKEField;
        
        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private string kAISIField;
        
        private int kYOGINOField;
        
        private string kYOGIMEIField;
        
        private string kYOGIMEI_UCHIWAKEField;
        
        private string kYOGIKANAField;
        
        private int sEIBETUNOField;
        
        private string sYUMOKUMEIField;
        
        private string sYUMOKUMEI_UCHIWAKEField;
        
        private string sYUBETUMEIField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private string rOUNDMEIField;

        private int pRINTNO_SBField;

        private bool pRINTNO_SBFieldSpecified;

        private int pRINTNO_SMField;

        private bool pRINTNO_SMFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI_UCHIWAKE {
            get {
                return this.kYOGIMEI_UCHIWAKEField;
            }
            set {
                this.kYOGIMEI_UCHIWAKEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIKANA {
            get {
                return this.kYOGIKANAField;
            }
            set {
                this.kYOGIKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO {
            get {
                return this.sEIBETUNOField;
            }
            set {
                this.sEIBETUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI_UCHIWAKE {
            get {
                return this.sYUMOKUMEI_UCHIWAKEField;
            }
            set {
                this.sYUMOKUMEI_UCHIWAKEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUBETUMEI {
            get {
                return this.sYUBETUMEIField;
            }
            set {
                this.sYUBETUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO_SB {
            get {
                return this.pRINTNO_SBField;
            }
            set {
                this.pRINTNO_SBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNO_SBSpecified {
            get {
                return this.pRINTNO_SBFieldSpecified;
            }
            set {
                this.pRINTNO_SBFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO_SM {
            get {
                return this.pRINTNO_SMField;
            }
            set {
                this.pRINTNO_SMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNO_SMSpecified {
            get {
                return this.pRINTNO_SMFieldSpecified;
            }
            set {
                this.pRINTNO_SMFieldSpecified = value;
            }
        }
    }
}
#pragma warning restore 1591
