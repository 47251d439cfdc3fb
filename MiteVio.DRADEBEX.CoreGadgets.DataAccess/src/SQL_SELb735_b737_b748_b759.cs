namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELb759Unit {
        
        private string kYOGISEISIKIField;
        
        private string kYOGIMEIField;
        
        private int kYOGINOField;
        
        private bool kYOGINOFieldSpecified;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int uCHIWAKE_SYUMOKUNOField;
        
        private bool uCHIWAKE_SYUMOKUNOFieldSpecified;
        
        private int kONSEI_OYA_FLAGField;
        
        private bool kONSEI_OYA_FLAGFieldSpecified;
        
        private int kONSEI_KO_FLAGField;
        
        private bool kONSEI_KO_FLAGFieldSpecified;
        
        private int sYUBETUNOField;
        
        private bool sYUBETUNOFieldSpecified;
        
        private int sEIBETSUKBField;
        
        private bool sEIBETSUKBFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISEISIKI {
            get {
                return this.kYOGISEISIKIField;
            }
            set {
                this.kYOGISEISIKIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified {
            get {
                return this.kYOGINOFieldSpecified;
            }
            set {
                this.kYOGINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UCHIWAKE_SYUMOKUNO {
            get {
                return this.uCHIWAKE_SYUMOKUNOField;
            }
            set {
                this.uCHIWAKE_SYUMOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UCHIWAKE_SYUMOKUNOSpecified {
            get {
                return this.uCHIWAKE_SYUMOKUNOFieldSpecified;
            }
            set {
                this.uCHIWAKE_SYUMOKUNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEI_OYA_FLAG {
            get {
                return this.kONSEI_OYA_FLAGField;
            }
            set {
                this.kONSEI_OYA_FLAGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KONSEI_OYA_FLAGSpecified {
            get {
                return this.kONSEI_OYA_FLAGFieldSpecified;
            }
            set {
                this.kONSEI_OYA_FLAGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEI_KO_FLAG {
            get {
                return this.kONSEI_KO_FLAGField;
            }
            set {
                this.kONSEI_KO_FLAGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KONSEI_KO_FLAGSpecified {
            get {
                return this.kONSEI_KO_FLAGFieldSpecified;
            }
            set {
                this.kONSEI_KO_FLAGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO {
            get {
                return this.sYUBETUNOField;
            }
            set {
                this.sYUBETUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUBETUNOSpecified {
            get {
                return this.sYUBETUNOFieldSpecified;
            }
            set {
                this.sYUBETUNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETSUKB {
            get {
                return this.sEIBETSUKBField;
            }
            set {
                this.sEIBETSUKBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETSUKBSpecified {
            get {
                return this.sEIBETSUKBFieldSpecified;
            }
            set {
                this.sEIBETSUKBFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb748 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb748Unit>, System.Collections.IEnumerable {
        private SQL_SELb748Unit[] itemsField;
        private SQL_SELb748Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb748Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELb748";
            }
        }

        public override string Query {
            get {
                const string temp = "SELECT ST.SYOZOKUTINO , ST.SYOZOKUTIMEI , ST.SYOZOKUTIKANA , ST.PRINTNO " +
                    "FROM TBL_SYOZOKU SZ INNER JOIN TBL_SYOZOKUTI ST " +
                    "ON SZ.SYOZOKUTINO = ST.SYOZOKUTINO " +
                    "WHERE SZ.TAIKAINO = @TAIKAINO AND SZ.SYOZOKUNO = @SYOZOKUNO";
                return System.String.Intern(temp);
            }
        }

        public SQL_SELb748Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        #region IEnumerable<SQL-SELB748Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELb748Unit> System.Collections.Generic.IEnumerable<SQL_SELb748Unit>.GetEnumerator() {
            foreach (SQL_SELb748Unit item in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb748Unit>)this).GetEnumerator();
        }

        #endregion

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELb748(SQL_SELb748Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameterCollection.Add("@SYOZOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUNO;

                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELb748Unit> items = new System.Collections.Generic.List<SQL_SELb748Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows) {
                        SQL_SELb748Unit item = new SQL_SELb748Unit();
                        items.Add(item);
                        item.SYOZOKUTINO = ConvertToInt32(dr["SYOZOKUTINO"]);
                        item.SYOZOKUTIMEI = ConvertToString(dr["SYOZOKUTIMEI"]);
                        item.SYOZOKUTIKANA = ConvertToString(dr["SYOZOKUTIKANA"]);
                        item.PRINTNO = ConvertToInt32(dr["PRINTNO"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception exc) {
                throw;
            }
        }

        public SQL_SELb748Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELb748Unit {
        
        private int sYOZOKUTINOField;
        
        private string sYOZOKUTIMEIField;
        
        private string sYOZOKUTIKANAField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIKANA {
            get {
                return this.sYOZOKUTIKANAField;
            }
            set {
                this.sYOZOKUTIKANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELb737Unit {
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb735 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb735Unit>, System.Collections.IEnumerable {
        private SQL_SELb735Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SELb735Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELb735";
            }
        }
        
        public override string Query {
            get {
                string temp = 
						"SELECT TM.TAIKAINO , TM.KYOGINO , TM.SUBNO , TM.ROUNDNO , TM.KUMINO , TM.LANE , TM.SOUJUN , TM.NUMBER1 , TM.NUMBER2 , TM.KYOGISYAMEI , TM.GAKUNEN , TM.SEINEN " +
						", ISNULL(KE.KYOGISYAMEI_E, TM.KYOGISYAKANA) AS KYOGISYAKANA " +
						", CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL OR RTRIM(LTRIM(KE.KOJINSYOZOKUTIMEI_E)) = ''" +
						" THEN CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN TM.KOJINSYOZOKUTIMEI + ' ' + 'JPN' ELSE TM.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END" +
						" ELSE CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' ELSE KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END END AS KOJINSYOZOKUTIMEI " +
						", ISNULL(SE.SYOZOKUMEI_E, TM.SYOZOKUMEI) AS SYOZOKUMEI " +
						"FROM VW_RESULTLIST_RELAY_KYOGISYA TM " +
						"LEFT OUTER JOIN TBL_LANE LN ON TM.TAIKAINO = LN.TAIKAINO " +
						"AND TM.KYOGINO = LN.KYOGINO AND TM.SUBNO = LN.SUBNO AND TM.ROUNDNO = LN.ROUNDNO AND TM.KUMINO = LN.KUMINO AND TM.LANE = LN.LANE " +
						"LEFT OUTER JOIN TBL_ROUND_EXTE RE ON TM.TAIKAINO = RE.TAIKAINO AND TM.KYOGINO = RE.KYOGINO AND TM.SUBNO = RE.SUBNO AND TM.ROUNDNO = RE.ROUNDNO " +
						"LEFT OUTER JOIN TBL_ORDER TA ON LN.TAIKAINO = TA.TAIKAINO " +
						"AND LN.KYOGINO = TA.KYOGINO AND LN.SUBNO = TA.SUBNO AND LN.ROUNDNO = TA.ROUNDNO AND LN.KUMINO = TA.KUMINO AND LN.LANE = TA.LANE AND TM.SOUJUN = TA.SOUJUN " +
						"LEFT OUTER JOIN TBL_KYOGISYA KS ON TA.TAIKAINO = KS.TAIKAINO AND TA.KYOGISYANO = KS.KYOGISYANO " +
						"LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO " +
						"LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON KS.TAIKAINO = SE.TAIKAINO AND KS.SYOZOKUNO1 = SE.SYOZOKUNO " +
						"WHERE TM.TAIKAINO = @TAIKAINO AND TM.KYOGINO = @KYOGINO AND TM.SUBNO = @SUBNO";
                return System.String.Intern(temp);
            }
        }

        public SQL_SELb735Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        #region IEnumerable<SQL-SELB735Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELb735Unit> System.Collections.Generic.IEnumerable<SQL_SELb735Unit>.GetEnumerator() {
            foreach (SQL_SELb735Unit item in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb735Unit>)this).GetEnumerator();
        }

        #endregion

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELb735(SQL_SELb735Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;

                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELb735Unit> items = new System.Collections.Generic.List<SQL_SELb735Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows) {
                        SQL_SELb735Unit item = new SQL_SELb735Unit();
                        items.Add(item);
                        item.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(dr["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(dr["KUMINO"]);
                        item.LANE = ConvertToInt32(dr["LANE"]);
                        item.SOUJUN = ConvertToInt32(dr["SOUJUN"]);
                        item.NUMBER1 = ConvertToString(dr["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(dr["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
                        item.GAKUNEN = ConvertToString(dr["GAKUNEN"]);
                        item.SEINEN = ConvertToString(dr["SEINEN"]);
                        item.KYOGISYAKANA = ConvertToString(dr["KYOGISYAKANA"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(dr["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = ConvertToString(dr["SYOZOKUMEI"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception exc) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb735Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELb735Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
    }

    public class SQL_SELb735Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
    }
}
