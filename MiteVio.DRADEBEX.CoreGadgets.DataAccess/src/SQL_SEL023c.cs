namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL023c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL023cUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL023cUnit[] itemsField;

        private SQL_SEL023cParameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL023cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL023c";
            }
        }
        
        public override string Query {
            get {
                return "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, " +
                    "KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, " +
                    "KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, " +
                    "SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, " +
                    "KS.RIKUREN, SK.SYUMOKUKUBUN FROM (SELECT WKS.KYOGISYANO, " +
                    "WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, " +
                    "WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, " +
                    "WKS.SEIBETU, WKS.GAKUNEN" +
                    " ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, " +
                    "WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU " +
                    "AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = " +
                    "@TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT " +
                    "WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, " +
                    "WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, " +
                    "WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN" +
                    " ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM" +
                    " TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2" +
                    " AND WKS.TAIKAINO = @TAIKAINO" +
                    " AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS" +
                    " LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG," +
                    " WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO " +
                    "= @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND " +
                    "WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS " +
                    "SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL)" +
                    " AND KS.NUMBER1 = @NUMBER1 " +
                    "AND (KS.KYOGISYAMEI like @KYOGISYAMEI " +
                    "OR KS.KYOGISYAKANA like @KYOGISYAKANA) ORDER BY KS.NUMBER1, KS.NUMBER2, " +
                    "KS.KYOGISYANO";
            }
        }

        public SQL_SEL023cParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL023cUnit this[int index] {
            get {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL023cUnit> IEnumerable<SQL_SEL023cUnit>.GetEnumerator() {
              foreach (SQL_SEL023cUnit unit in Items) {
                  yield return unit;
              }
        }

        IEnumerator IEnumerable.GetEnumerator() {
               return (IEnumerator)((IEnumerable<SQL_SEL023cUnit>)this).GetEnumerator();
        }

        public SQL_SEL023c(SQL_SEL023cParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = dataAdapter.SelectCommand;
                sqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameterCollection = sqlCommand.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if ((this.parameters.NUMBER1 != null)) {
                    parameterCollection.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER1;
                }
                else {
                    parameterCollection.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if ((this.parameters.KYOGISYAMEI != null)) {
                    parameterCollection.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYAMEI;
                }
                else {
                    parameterCollection.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if ((this.parameters.KYOGISYAKANA != null)) {
                    parameterCollection.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYAKANA;
                }
                else {
                    parameterCollection.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                dataAdapter.Fill(resultSet);
                List<SQL_SEL023cUnit> list = new List<SQL_SEL023cUnit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL023cUnit unitRow = new SQL_SEL023cUnit();
                        list.Add(unitRow);
                        unitRow.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unitRow.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unitRow.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unitRow.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unitRow.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unitRow.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unitRow.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unitRow.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unitRow.SEINEN = ConvertToString(row["SEINEN"]);
                        unitRow.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unitRow.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unitRow.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unitRow.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        unitRow.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unitRow.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                        unitRow.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unitRow.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unitRow.RIKUREN = ConvertToString(row["RIKUREN"]);
                        unitRow.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }
                    Items = list.ToArray();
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL023cUnit {
        
        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string sYOZOKUMEIField;
        
        private int sEIBETUField;
        
        private bool sEIBETUFieldSpecified;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private int kYOGINOField;
        
        private bool kYOGINOFieldSpecified;
        
        private string kYOGIMEIField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int sYOZOKUNOField;
        
        private bool sYOZOKUNOFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private int kIROKUFLGField;
        
        private bool kIROKUFLGFieldSpecified;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string rIKURENField;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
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
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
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
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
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
        public int SEIBETU {
            get {
                return this.sEIBETUField;
            }
            set {
                this.sEIBETUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETUSpecified {
            get {
                return this.sEIBETUFieldSpecified;
            }
            set {
                this.sEIBETUFieldSpecified = value;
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
        public int SYOZOKUNO {
            get {
                return this.sYOZOKUNOField;
            }
            set {
                this.sYOZOKUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNOSpecified {
            get {
                return this.sYOZOKUNOFieldSpecified;
            }
            set {
                this.sYOZOKUNOFieldSpecified = value;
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
        public int KIROKUFLG {
            get {
                return this.kIROKUFLGField;
            }
            set {
                this.kIROKUFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGSpecified {
            get {
                return this.kIROKUFLGFieldSpecified;
            }
            set {
                this.kIROKUFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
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
        public string RIKUREN {
            get {
                return this.rIKURENField;
            }
            set {
                this.rIKURENField = value;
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
    }
}
