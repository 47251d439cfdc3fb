namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1907 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1907Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1907Unit[] itemsField;

        SQL_SEL1907Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1907Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1907";
            }
        }

        public override string Query {
            get {
                return @"SELECT R.HIDUKE, R.ROUNDMEI, K.KYOGISEISIKI, K.KYOGIMEI, SM.SYUMOKUMEI, SB.SYUBETUMEI, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN, KM.STARTTIME FROM TBL_ROUND R LEFT JOIN TBL_KYOGI K ON R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER SM ON K.SYUMOKUNO = SM.SYUMOKUNO LEFT JOIN TBL_SYUBETU SB ON K.SYUBETUNO = SB.SYUBETUNO LEFT JOIN TBL_KUMI KM ON R.TAIKAINO = KM.TAIKAINO AND R.KYOGINO = KM.KYOGINO AND R.SUBNO = KM.SUBNO AND R.ROUNDNO = KM.ROUNDNO AND KM.KUMINO = @KUMINO WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO AND R.ROUNDNO = @ROUNDNO;";
            }
        }

        public SQL_SEL1907Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL1907Unit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable Members

        System.Collections.Generic.IEnumerator<SQL_SEL1907Unit> System.Collections.Generic.IEnumerable<SQL_SEL1907Unit>.GetEnumerator() {
            foreach (var item in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1907Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1907(SQL_SEL1907Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = sqlAdapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection cParameters = command.Parameters;
                cParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO; // 組
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO; // 大会
                cParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO; // 競技番号
                cParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO; // 種目回数
                cParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO; // ラウンド
                sqlAdapter.Fill(resultSet);
                var items = new System.Collections.Generic.List<SQL_SEL1907Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL1907Unit();
                        items.Add(unit);
                        unit.HIDUKE = QueryEvaluator.ConvertToString(row["HIDUKE"]); // 日付
                        unit.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]); // ラウンド
                        unit.KYOGISEISIKI = QueryEvaluator.ConvertToString(row["KYOGISEISIKI"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]); // 競技名称
                        unit.SYUMOKUMEI = QueryEvaluator.ConvertToString(row["SYUMOKUMEI"]); // 種目名称
                        unit.SYUBETUMEI = QueryEvaluator.ConvertToString(row["SYUBETUMEI"]); // 種別名称
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]); // 種目区分
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]); // 記録区分
                        unit.STARTTIME = QueryEvaluator.ConvertToDecimal(row["STARTTIME"]); // スタート時間
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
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
    public class SQL_SEL1907Unit {
        
        private string hIDUKEField;
        
        private string rOUNDMEIField;
        
        private string kYOGISEISIKIField;
        
        private string kYOGIMEIField;
        
        private string sYUMOKUMEIField;
        
        private string sYUBETUMEIField;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private decimal sTARTTIMEField;
        
        private bool sTARTTIMEFieldSpecified;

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
        public string KYOGISEISIKI {
            get {
                return this.kYOGISEISIKIField;
            }
            set {
                this.kYOGISEISIKIField = value;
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
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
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
        [System.Xml.Serialization.XmlIgnore]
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
        public decimal STARTTIME {
            get {
                return this.sTARTTIMEField;
            }
            set {
                this.sTARTTIMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        public bool STARTTIMESpecified {
            get {
                return this.sTARTTIMEFieldSpecified;
            }
            set {
                this.sTARTTIMEFieldSpecified = value;
            }
        }
    }
}
