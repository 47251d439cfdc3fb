namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb733 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb733Unit>, System.Collections.IEnumerable {
        private SQL_SELb733Unit[] itemsField;

        private SQL_SELb733Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb733Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id { 
            get {
                return "SQL_SELb733";
            }
        }

        public override string Query { 
            get {
                return "SELECT DISTINCT TBL_ROUND.TAIKAINO , TBL_ROUND.KYOGINO , TBL_ROUND.SUBNO , TBL_ROUND.ROUNDNO , TBL_KUMI.KUMINO , ISNULL(RE.ROUNDMEI_E, TBL_ROUND.ROUNDMEI) AS ROUNDMEI , TBL_ROUND.KUMISUU , TBL_ROUND.TYAKUDORI , TBL_ROUND.PLUS , TBL_LANE.LANE , TBL_KYOGISYA.KYOGISYAMEI , TBL_SYOZOKUTI.SYOZOKUTIMEI , ISNULL(SE.SYOZOKUMEI_E, TBL_SYOZOKU.SYOZOKUMEI) AS SYOZOKUMEI , TBL_SANKAKYOGI.KIROKU AS SANKAKYOGI_KIROKU , TBL_SANKAKYOGI.KIROKUFLG AS SANKAKYOGI_KIROKUFLG , TBL_RESULT.KIROKU , TBL_RESULT.EXTEND2 AS KIROKUFLG , TBL_RESULT.JYUNI , TBL_RESULT.RCOMMENT , TBL_SANKAKYOGI.OPENFLG , TBL_LANE.SYUKKETU , TBL_RESULT.PLUS AS TUUKA , TBL_RESULT.EXTEND5 , ISNULL(KE.KYOGISYAMEI_E, TBL_KYOGISYA.KYOGISYAMEI) AS KYOGISYAMEI_E , CASE WHEN STE.SYOZOKUTIMEI_E IS NULL THEN CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = \'\' THEN TBL_SYOZOKUTI.SYOZOKUTIMEI + \' \' + \'JPN\' ELSE TBL_SYOZOKUTI.SYOZOKUTIMEI + \' \' + KE.COUNTRY END ELSE CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = \'\' THEN STE.SYOZOKUTIMEI_E + \' \' + \'JPN\' ELSE STE.SYOZOKUTIMEI_E + \' \' + KE.COUNTRY END END AS SYOZOKUTIMEI_E FROM TBL_ROUND LEFT OUTER JOIN TBL_ROUND_EXTE RE ON TBL_ROUND.TAIKAINO = RE.TAIKAINO AND TBL_ROUND.KYOGINO = RE.KYOGINO AND TBL_ROUND.SUBNO = RE.SUBNO AND TBL_ROUND.ROUNDNO = RE.ROUNDNO LEFT OUTER JOIN TBL_KUMI ON TBL_ROUND.TAIKAINO = TBL_KUMI.TAIKAINO AND TBL_ROUND.KYOGINO = TBL_KUMI.KYOGINO AND TBL_ROUND.SUBNO = TBL_KUMI.SUBNO AND TBL_ROUND.ROUNDNO = TBL_KUMI.ROUNDNO LEFT OUTER JOIN TBL_LANE ON TBL_KUMI.TAIKAINO = TBL_LANE.TAIKAINO AND TBL_KUMI.KYOGINO = TBL_LANE.KYOGINO AND TBL_KUMI.SUBNO = TBL_LANE.SUBNO AND TBL_KUMI.ROUNDNO = TBL_LANE.ROUNDNO AND TBL_KUMI.KUMINO = TBL_LANE.KUMINO LEFT OUTER JOIN TBL_RESULT ON TBL_LANE.TAIKAINO = TBL_RESULT.TAIKAINO AND TBL_LANE.KYOGINO = TBL_RESULT.KYOGINO AND TBL_LANE.ROUNDNO = TBL_RESULT.ROUNDNO AND TBL_LANE.SUBNO = TBL_RESULT.SUBNO AND TBL_LANE.KUMINO = TBL_RESULT.KUMINO AND TBL_LANE.LANE = TBL_RESULT.LANE LEFT OUTER JOIN TBL_KYOGISYA ON TBL_LANE.TAIKAINO = DBO.TBL_KYOGISYA.TAIKAINO AND TBL_LANE.KYOGISYANO = DBO.TBL_KYOGISYA.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON TBL_KYOGISYA.TAIKAINO = KE.TAIKAINO AND TBL_KYOGISYA.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU ON TBL_KYOGISYA.TAIKAINO = TBL_SYOZOKU.TAIKAINO AND TBL_KYOGISYA.SYOZOKUNO1 = TBL_SYOZOKU.SYOZOKUNO LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON TBL_SYOZOKU.TAIKAINO = SE.TAIKAINO AND TBL_SYOZOKU.SYOZOKUNO = SE.SYOZOKUNO LEFT OUTER JOIN TBL_SYOZOKUTI ON TBL_SYOZOKU.SYOZOKUTINO = TBL_SYOZOKUTI.SYOZOKUTINO LEFT OUTER JOIN TBL_SYOZOKUTI_EXTE STE ON TBL_SYOZOKU.SYOZOKUTINO = STE.SYOZOKUTINO LEFT OUTER JOIN TBL_SANKAKYOGI ON TBL_LANE.TAIKAINO = TBL_SANKAKYOGI.TAIKAINO AND TBL_LANE.KYOGISYANO = TBL_SANKAKYOGI.KYOGISYANO AND TBL_LANE.KYOGINO = TBL_SANKAKYOGI.KYOGINO WHERE TBL_ROUND.TAIKAINO = @TAIKAINO AND TBL_ROUND.KYOGINO = @KYOGINO AND TBL_ROUND.SUBNO = @SUBNO";
            }
        }

        public SQL_SELb733Parameters Parameters {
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

        public SQL_SELb733Unit this[int index] {
            get {
                return Items[index];
            }
        }
        #region IEnumerable implementation
        System.Collections.Generic.IEnumerator<SQL_SELb733Unit> System.Collections.Generic.IEnumerable<SQL_SELb733Unit>.GetEnumerator() {
            foreach (SQL_SELb733Unit unit in Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb733Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SELb733(SQL_SELb733Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection pcoll = command.Parameters;
                pcoll.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                pcoll.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                pcoll.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                dataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELb733Unit> lstUnit = new System.Collections.Generic.List<SQL_SELb733Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach(System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELb733Unit unit = new SQL_SELb733Unit();
                        lstUnit.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(dr["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(dr["KUMINO"]);
                        unit.ROUNDMEI = ConvertToString(dr["ROUNDMEI"]);
                        unit.KUMISUU = ConvertToInt32(dr["KUMISUU"]);
                        unit.TYAKUDORI = ConvertToInt32(dr["TYAKUDORI"]);
                        unit.PLUS = ConvertToInt32(dr["PLUS"]);
                        unit.LANE = ConvertToInt32(dr["LANE"]);
                        unit.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
                        unit.SYOZOKUTIMEI = ConvertToString(dr["SYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(dr["SYOZOKUMEI"]);
                        unit.SANKAKYOGI_KIROKU = ConvertToDecimal(dr["SANKAKYOGI_KIROKU"]);
                        unit.SANKAKYOGI_KIROKUFLG = ConvertToInt32(dr["SANKAKYOGI_KIROKUFLG"]);
                        unit.KIROKU = ConvertToDecimal(dr["KIROKU"]);
                        unit.KIROKUFLG = ConvertToString(dr["KIROKUFLG"]);
                        unit.JYUNI = ConvertToInt32(dr["JYUNI"]);
                        unit.RCOMMENT = ConvertToString(dr["RCOMMENT"]);
                        unit.OPENFLG = ConvertToInt32(dr["OPENFLG"]);
                        unit.SYUKKETU = ConvertToInt32(dr["SYUKKETU"]);
                        unit.TUUKA = ConvertToInt32(dr["TUUKA"]);
                        unit.EXTEND5 = ConvertToString(dr["EXTEND5"]);
                        unit.KYOGISYAMEI_E = ConvertToString(dr["KYOGISYAMEI_E"]);
                        unit.SYOZOKUTIMEI_E = ConvertToString(dr["SYOZOKUTIMEI_E"]);
                    }
                    Items = lstUnit.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb733Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;

        private bool kUMINOFieldSpecified;
        
        private string rOUNDMEIField;
        
        private int kUMISUUField;
        
        private bool kUMISUUFieldSpecified;
        
        private int tYAKUDORIField;

        private bool tYAKUDORIFieldSpecified;
        
        private int pLUSField;

        private bool pLUSFieldSpecified;

        private int lANEField;

        private bool lANEFieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string sYOZOKUTIMEIField;
        
        private string sYOZOKUMEIField;
        
        private decimal sANKAKYOGI_KIROKUField;

        private bool sANKAKYOGI_KIROKUFieldSpecified;
        
        private int sANKAKYOGI_KIROKUFLGField;

        private bool sANKAKYOGI_KIROKUFLGFieldSpecified;
        
        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;
        
        private string kIROKUFLGField;
        
        private int jYUNIField;

        private bool jYUNIFieldSpecified;
        
        private string rCOMMENTField;
        
        private int oPENFLGField;

        private bool oPENFLGFieldSpecified;
        
        private int sYUKKETUField;

        private bool sYUKKETUFieldSpecified;
        
        private int tUUKAField;

        private bool tUUKAFieldSpecified;
        
        private string eXTEND5Field;
        
        private string kYOGISYAMEI_EField;
        
        private string sYOZOKUTIMEI_EField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified {
            get {
                return this.kUMINOFieldSpecified;
            }
            set {
                this.kUMINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISUU {
            get {
                return this.kUMISUUField;
            }
            set {
                this.kUMISUUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISUUSpecified {
            get {
                return this.kUMISUUFieldSpecified;
            }
            set {
                this.kUMISUUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYAKUDORI {
            get {
                return this.tYAKUDORIField;
            }
            set {
                this.tYAKUDORIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYAKUDORISpecified {
            get {
                return this.tYAKUDORIFieldSpecified;
            }
            set {
                this.tYAKUDORIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS {
            get {
                return this.pLUSField;
            }
            set {
                this.pLUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PLUSSpecified {
            get {
                return this.pLUSFieldSpecified;
            }
            set {
                this.pLUSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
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
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SANKAKYOGI_KIROKU {
            get {
                return this.sANKAKYOGI_KIROKUField;
            }
            set {
                this.sANKAKYOGI_KIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKAKYOGI_KIROKUSpecified {
            get {
                return this.sANKAKYOGI_KIROKUFieldSpecified;
            }
            set {
                this.sANKAKYOGI_KIROKUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SANKAKYOGI_KIROKUFLG {
            get {
                return this.sANKAKYOGI_KIROKUFLGField;
            }
            set {
                this.sANKAKYOGI_KIROKUFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKAKYOGI_KIROKUFLGSpecified {
            get {
                return this.sANKAKYOGI_KIROKUFLGFieldSpecified;
            }
            set {
                this.sANKAKYOGI_KIROKUFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKUFLG {
            get {
                return this.kIROKUFLGField;
            }
            set {
                this.kIROKUFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TUUKA {
            get {
                return this.tUUKAField;
            }
            set {
                this.tUUKAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUUKASpecified {
            get {
                return this.tUUKAFieldSpecified;
            }
            set {
                this.tUUKAFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI_E {
            get {
                return this.kYOGISYAMEI_EField;
            }
            set {
                this.kYOGISYAMEI_EField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI_E {
            get {
                return this.sYOZOKUTIMEI_EField;
            }
            set {
                this.sYOZOKUTIMEI_EField = value;
            }
        }
    }
}
