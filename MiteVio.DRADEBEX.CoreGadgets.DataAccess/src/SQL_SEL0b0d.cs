namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b0d : QueryEvaluator, IEnumerable<SQL_SEL0b0dUnit>, IEnumerable {

        private SQL_SEL0b0dUnit[] itemsField;
        private SQL_SEL0b0dParameters parameters;
        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b0dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// クエリID(クラス名)の取得
        /// </summary>
        public override string Id {
            get { return "SQL_SEL0b0d"; }
        }

        /// <summary>
        /// 検索クエリの取得
        /// </summary>
        public override string Query {
            get { return "SELECT A.TAIKAINO, A.KYOGINO, A.ROUNDNO, A.KUMINO, A.KUMINO AS KUMINO2, K.EXTEND1 AS RE_EXTEND1, L.KUMIMEI, L.KUMIMEI_E, G.KUMISUU, A.LANE, B.KIROKU, B.JYUNI, B.RCOMMENT, B.EXTEND1, B.EXTEND2, C.KYOGISYANO, C.KYOGISYAMEI, CASE WHEN C.GAKUNEN IS NULL THEN '' ELSE C.GAKUNEN END AS GAKUNEN, CASE WHEN C.SEINEN IS NULL THEN '' ELSE C.SEINEN END AS SEINEN, CASE WHEN C.KOJINSYOZOKUTIMEI IS NULL THEN '' ELSE C.KOJINSYOZOKUTIMEI END AS KOJINSYOZOKUTIMEI, D.SYOZOKUMEI, E.KYOGIMEI, F.SYUMOKUMEI, F.SYUMOKUKUBUN, F.KIROKUKUBUN, F.PRINTNO AS SYUMOKUPRINTNO, G.HIDUKE, H.PRINTNO AS SYUBETUPRINTNO, I.SYOZOKUTIMEI FROM TBL_LANE AS A LEFT JOIN TBL_RESULT AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_KYOGISYA AS C ON A.TAIKAINO = C.TAIKAINO AND A.KYOGISYANO = C.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS D ON A.TAIKAINO = D.TAIKAINO AND C.SYOZOKUNO1 = D.SYOZOKUNO LEFT JOIN TBL_KYOGI AS E ON A.TAIKAINO = E.TAIKAINO AND A.KYOGINO = E.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS F ON E.SYUMOKUNO = F.SYUMOKUNO LEFT JOIN TBL_ROUND AS G ON A.TAIKAINO = G.TAIKAINO AND A.KYOGINO = G.KYOGINO AND A.ROUNDNO = G.ROUNDNO LEFT JOIN TBL_SYUBETU AS H ON E.SYUBETUNO = H.SYUBETUNO LEFT JOIN TBL_SYOZOKUTI AS I ON D.SYOZOKUTINO = I.SYOZOKUTINO LEFT JOIN TBL_ROUND_EXTE AS K ON A.TAIKAINO = K.TAIKAINO AND A.KYOGINO = K.KYOGINO AND A.ROUNDNO = K.ROUNDNO LEFT JOIN TBL_KUMI_EXTE AS L ON A.TAIKAINO = L.TAIKAINO AND A.KYOGINO = L.KYOGINO AND A.ROUNDNO = L.ROUNDNO AND A.KUMINO = L.KUMINO WHERE A.TAIKAINO = @TAIKAINO AND A.ROUNDNO = 6 AND (F.SYUMOKUKUBUN <= 7 OR F.SYUMOKUKUBUN = 12) AND B.JYUNI BETWEEN 1 AND 8 AND E.SEIBETUNO = @SEIBETUNO AND E.GATTAIFLG != 1 UNION ALL SELECT A.TAIKAINO, A.KYOGINO, B.ROUNDNO, 1, A.KUMINO, K.EXTEND1 AS RE_EXTEND1, L.KUMIMEI, L.KUMIMEI_E, H.KUMISUU, B.LANE, B.KIROKU, C.JYUNI, B.RCOMMENT, B.EXTEND1, B.EXTEND2, D.KYOGISYANO, D.KYOGISYAMEI, D.GAKUNEN, D.SEINEN, D.KOJINSYOZOKUTIMEI, E.SYOZOKUMEI, F.KYOGIMEI, G.SYUMOKUMEI, G.SYUMOKUKUBUN, G.KIROKUKUBUN, G.PRINTNO SYUMOKUPRINTNO, H.HIDUKE, I.PRINTNO SYUBETUPRINTNO, J.SYOZOKUTIMEI FROM TBL_LANE AS A LEFT JOIN TBL_RESULT AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_TIMERACE AS C ON A.TAIKAINO = C.TAIKAINO AND A.KYOGINO = C.KYOGINO AND A.KUMINO = C.KUMI AND A.LANE = C.LANE LEFT JOIN TBL_KYOGISYA AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGISYANO = D.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS E ON A.TAIKAINO = E.TAIKAINO AND D.SYOZOKUNO1 = E.SYOZOKUNO LEFT JOIN TBL_KYOGI AS F ON A.TAIKAINO = F.TAIKAINO AND A.KYOGINO = F.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS G ON F.SYUMOKUNO = G.SYUMOKUNO LEFT JOIN TBL_ROUND AS H ON A.TAIKAINO = H.TAIKAINO AND A.KYOGINO = H.KYOGINO AND B.ROUNDNO = H.ROUNDNO LEFT JOIN TBL_SYUBETU AS I ON F.SYUBETUNO = I.SYUBETUNO LEFT JOIN TBL_SYOZOKUTI AS J ON E.SYOZOKUTINO = J.SYOZOKUTINO LEFT JOIN TBL_ROUND_EXTE AS K ON A.TAIKAINO = K.TAIKAINO AND A.KYOGINO = K.KYOGINO AND A.ROUNDNO = K.ROUNDNO LEFT JOIN TBL_KUMI_EXTE AS L ON A.TAIKAINO = L.TAIKAINO AND A.KYOGINO = L.KYOGINO AND A.ROUNDNO = L.ROUNDNO AND A.KUMINO = L.KUMINO WHERE A.TAIKAINO = @TAIKAINO AND B.ROUNDNO = 7 AND (G.SYUMOKUKUBUN <= 7 OR G.SYUMOKUKUBUN = 12) AND C.JYUNI BETWEEN 1 AND 8 AND F.SEIBETUNO = @SEIBETUNO AND F.GATTAIFLG != 1 ORDER BY SYUMOKUPRINTNO, SYUBETUPRINTNO, KYOGINO, KUMINO, JYUNI, LANE"; }
        }

        /// <summary>
        /// クエリパラメータの取得･設定
        /// </summary>
        public SQL_SEL0b0dParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// 検索結果取得
        /// </summary>
        public DataSet ResultSet {
            get { return resultSet; }
        }

        /// <summary>
        /// インデックス作成
        /// </summary>
        public SQL_SEL0b0dUnit this[int index]
        {
            get { return Items[index]; }
        }

        #region IEnumerable<SQL_SEL0b0dUnit> メンバ

        IEnumerator<SQL_SEL0b0dUnit> IEnumerable<SQL_SEL0b0dUnit>.GetEnumerator() {
            foreach (SQL_SEL0b0dUnit unit in Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0b0dUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0b0d(SQL_SEL0b0dParameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリの実行
        /// </summary>
        /// <returns>
        /// 実行結果
        ///   0 : 正常終了
        /// </returns>
        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection collection = command.Parameters;
                collection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                if (parameters.SEIBETUNO != null) { collection.Add("@SEIBETUNO", System.Data.SqlDbType.Int).Value = parameters.SEIBETUNO; }
                else { collection.Add("@SEIBETUNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value; }
                adapter.Fill(resultSet);
                
                            List<SQL_SEL0b0dUnit> list = new List<SQL_SEL0b0dUnit>();
                            if (resultSet.Tables.Count > 0) {
                                foreach (DataRow row in resultSet.Tables[0].Rows) {
                                    SQL_SEL0b0dUnit unit;
                                    list.Add(unit = new SQL_SEL0b0dUnit());
                                    unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                                    unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                                    unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                                    unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                                    unit.KUMINO2 = ConvertToInt32(row["KUMINO2"]);
                                    unit.RE_EXTEND1 = ConvertToInt32(row["RE_EXTEND1"]);
                                    unit.KUMIMEI = ConvertToString(row["KUMIMEI"]);
                                    unit.KUMIMEI_E = ConvertToString(row["KUMIMEI_E"]);
                                    unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                                    unit.LANE = ConvertToInt32(row["LANE"]);
                                    unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                                    unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                                    unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                                    unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                                    unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                                    unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                                    unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                                    unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                                    unit.SEINEN = ConvertToString(row["SEINEN"]);
                                    unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                                    unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                                    unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                                    unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                                    unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                                    unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                                    unit.SYUMOKUPRINTNO = ConvertToInt32(row["SYUMOKUPRINTNO"]);
                                    unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                                    unit.SYUBETUPRINTNO = ConvertToInt32(row["SYUBETUPRINTNO"]);
                                    unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                                }
                                Items = list.ToArray();
                            }
                        
                return 0;
            }
            catch(Exception) {
                throw;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0b0dUnit {
        
        private int tAIKAINOField;
        private bool tAIKAINOFieldSpecified;
        private int kYOGINOField;
        private bool kYOGINOFieldSpecified;
        private int rOUNDNOField;
        private bool rOUNDNOFieldSpecified;
        private int kUMINOField;
        private bool kUMINOFieldSpecified;
        private int kUMINO2Field;
        private bool kUMINO2FieldSpecified;
        private int rE_EXTEND1Field;
        private bool rE_EXTEND1FieldSpecified;
        private string kUMIMEIField;
        private string kUMIMEI_EField;
        private int kUMISUUField;
        private bool kUMISUUFieldSpecified;
        private int lANEField;
        private bool lANEFieldSpecified;
        private decimal kIROKUField;
        private bool kIROKUFieldSpecified;
        private int jYUNIField;
        private bool jYUNIFieldSpecified;
        private string rCOMMENTField;
        private string eXTEND1Field;
        private string eXTEND2Field;
        private int kYOGISYANOField;
        private bool kYOGISYANOFieldSpecified;
        private string kYOGISYAMEIField;
        private string gAKUNENField;
        private string sEINENField;
        private string kOJINSYOZOKUTIMEIField;
        private string sYOZOKUMEIField;
        private string kYOGIMEIField;
        private string sYUMOKUMEIField;
        private int sYUMOKUKUBUNField;
        private bool sYUMOKUKUBUNFieldSpecified;
        private int kIROKUKUBUNField;
        private bool kIROKUKUBUNFieldSpecified;
        private int sYUMOKUPRINTNOField;
        private bool sYUMOKUPRINTNOFieldSpecified;
        private string hIDUKEField;
        private int sYUBETUPRINTNOField;
        private bool sYUBETUPRINTNOFieldSpecified;
        private string sYOZOKUTIMEIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAIKAINOSpecified {
            get {
                return this.tAIKAINOFieldSpecified;
            }
            set {
                this.tAIKAINOFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified {
            get {
                return this.kYOGINOFieldSpecified;
            }
            set {
                this.kYOGINOFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROUNDNOSpecified {
            get {
                return this.rOUNDNOFieldSpecified;
            }
            set {
                this.rOUNDNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified {
            get {
                return this.kUMINOFieldSpecified;
            }
            set {
                this.kUMINOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO2 {
            get {
                return this.kUMINO2Field;
            }
            set {
                this.kUMINO2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINO2Specified {
            get {
                return this.kUMINO2FieldSpecified;
            }
            set {
                this.kUMINO2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RE_EXTEND1 {
            get {
                return this.rE_EXTEND1Field;
            }
            set {
                this.rE_EXTEND1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE_EXTEND1Specified {
            get {
                return this.rE_EXTEND1FieldSpecified;
            }
            set {
                this.rE_EXTEND1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIMEI {
            get {
                return this.kUMIMEIField;
            }
            set {
                this.kUMIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIMEI_E {
            get {
                return this.kUMIMEI_EField;
            }
            set {
                this.kUMIMEI_EField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISUU {
            get {
                return this.kUMISUUField;
            }
            set {
                this.kUMISUUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISUUSpecified {
            get {
                return this.kUMISUUFieldSpecified;
            }
            set {
                this.kUMISUUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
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
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYANOSpecified {
            get {
                return this.kYOGISYANOFieldSpecified;
            }
            set {
                this.kYOGISYANOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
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
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUPRINTNO {
            get {
                return this.sYUMOKUPRINTNOField;
            }
            set {
                this.sYUMOKUPRINTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUPRINTNOSpecified {
            get {
                return this.sYUMOKUPRINTNOFieldSpecified;
            }
            set {
                this.sYUMOKUPRINTNOFieldSpecified = value;
            }
        }
        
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
        public int SYUBETUPRINTNO {
            get {
                return this.sYUBETUPRINTNOField;
            }
            set {
                this.sYUBETUPRINTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUBETUPRINTNOSpecified {
            get {
                return this.sYUBETUPRINTNOFieldSpecified;
            }
            set {
                this.sYUBETUPRINTNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
    }
}
