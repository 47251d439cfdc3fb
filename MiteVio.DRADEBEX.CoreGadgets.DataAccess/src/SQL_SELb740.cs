namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb740 : QueryEvaluator, IEnumerable<SQL_SELb740Unit> {
        
        private SQL_SELb740Unit[] itemsField;

        private SQL_SELb740Parameters parameters;

        protected DataSet resultSet;

        public override string Id {
            get { return "SQL_SELb740"; }
        }

        public override string Query {
            get {
                return @"SELECT A.KYOGINO , A.SUBNO , A.ROUNDNO , A.KUMINO , A.LANE , A.KIROKU , A.JYUNI , A.RCOMMENT , E.OPENFLG , B.KYOGISYANO , B.SYUKKETU , D.SYOZOKUMEI , C.NUMBER1 , C.NUMBER2 , C.KYOGISYAMEI , C.KYOGISYAKANA , C.GAKUNEN , C.SEINEN , C.KOJINSYOZOKUTIMEI , F.FURYOKU , ISNULL(KE.KYOGISYAMEI_E, C.KYOGISYAKANA) AS KYOGISYAMEI_E , CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL THEN CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN C.KOJINSYOZOKUTIMEI + ' ' + 'JPN' ELSE C.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END ELSE CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' ELSE KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END END AS KOJINSYOZOKUTIMEI_E , CASE WHEN SE.SYOZOKUMEI_E IS NULL THEN D.SYOZOKUMEI ELSE SE.SYOZOKUMEI_E END AS SYOZOKUMEI_E FROM TBL_RESULT AS A LEFT JOIN TBL_LANE AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_KYOGISYA AS C ON A.TAIKAINO = C.TAIKAINO AND B.KYOGISYANO = C.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON C.TAIKAINO = KE.TAIKAINO AND C.KYOGISYANO = KE.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS D ON A.TAIKAINO = D.TAIKAINO AND C.SYOZOKUNO1 = D.SYOZOKUNO LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON C.TAIKAINO = SE.TAIKAINO AND C.SYOZOKUNO1 = SE.SYOZOKUNO LEFT JOIN TBL_SANKAKYOGI AS E ON A.TAIKAINO = E.TAIKAINO AND A.KYOGINO = E.KYOGINO AND C.KYOGISYANO = E.KYOGISYANO LEFT JOIN TBL_FURYOKU AS F ON A.TAIKAINO = F.TAIKAINO AND A.KYOGINO = F.KYOGINO AND A.SUBNO = F.SUBNO AND A.ROUNDNO = F.ROUNDNO AND A.KUMINO = F.KUMINO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO = @ROUNDNO AND B.SYUKKETU = @SYUKKETU ORDER BY C.KYOGISYANO;"; 
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb740Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELb740Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SELb740Unit this[int index] {
            get {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELb740Unit> IEnumerable<SQL_SELb740Unit>.GetEnumerator() {
            foreach (var item in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb740Unit>)this).GetEnumerator();
        }

        public SQL_SELb740(SQL_SELb740Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try { 
                 SqlDataAdapter da = new SqlDataAdapter(this.Query, Connection);
                 SqlCommand cd = da.SelectCommand;
                 cd.Transaction = Transaction;
                 SqlParameterCollection pms = cd.Parameters;
                pms.Add("@TAIKAINO" , SqlDbType.Int).Value = parameters.TAIKAINO;
                pms.Add("@KYOGINO" , SqlDbType.Int).Value = parameters.KYOGINO;
                pms.Add("@SUBNO" , SqlDbType.Int).Value = parameters.SUBNO;
                pms.Add("@ROUNDNO" , SqlDbType.Int).Value = parameters.ROUNDNO;
            	if (parameters.SYUKKETU.HasValue) {
            	   pms.Add("@SYUKKETU" , SqlDbType.Int).Value = parameters.SYUKKETU;
            	} else {
            	   pms.Add("@SYUKKETU" , SqlDbType.Int).Value = DBNull.Value;
            	}
                da.Fill(resultSet);
            	List<SQL_SELb740Unit> list = new List<SQL_SELb740Unit>();
            	if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELb740Unit item = new SQL_SELb740Unit();
                        list.Add(item);
                        item.KYOGINO = QueryEvaluator.ConvertToInt32(dr["KYOGINO"]);
                        item.SUBNO = QueryEvaluator.ConvertToInt32(dr["SUBNO"]);
                        item.ROUNDNO = QueryEvaluator.ConvertToInt32(dr["ROUNDNO"]);
                        item.KUMINO = QueryEvaluator.ConvertToInt32(dr["KUMINO"]);
                        item.LANE = QueryEvaluator.ConvertToInt32(dr["LANE"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(dr["KIROKU"]);
                        item.JYUNI = QueryEvaluator.ConvertToInt32(dr["JYUNI"]);
                        item.RCOMMENT = QueryEvaluator.ConvertToString(dr["RCOMMENT"]);
                        item.OPENFLG = QueryEvaluator.ConvertToInt32(dr["OPENFLG"]);
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(dr["KYOGISYANO"]);
                        item.SYUKKETU = QueryEvaluator.ConvertToInt32(dr["SYUKKETU"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUMEI"]);
                        item.NUMBER1 = QueryEvaluator.ConvertToString(dr["NUMBER1"]);
                        item.NUMBER2 = QueryEvaluator.ConvertToInt32(dr["NUMBER2"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(dr["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(dr["KYOGISYAKANA"]);
                        item.GAKUNEN = QueryEvaluator.ConvertToString(dr["GAKUNEN"]);
                        item.SEINEN = QueryEvaluator.ConvertToString(dr["SEINEN"]);
                        item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(dr["KOJINSYOZOKUTIMEI"]);
                        item.FURYOKU = QueryEvaluator.ConvertToString(dr["FURYOKU"]);
                        item.KYOGISYAMEI_E = QueryEvaluator.ConvertToString(dr["KYOGISYAMEI_E"]);
                        item.KOJINSYOZOKUTIMEI_E = QueryEvaluator.ConvertToString(dr["KOJINSYOZOKUTIMEI_E"]);
                        item.SYOZOKUMEI_E = QueryEvaluator.ConvertToString(dr["SYOZOKUMEI_E"]);
                    }
                    this.Items = list.ToArray(); 
            	}
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELb740Unit {
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private int lANEField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private string rCOMMENTField;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;

        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;

        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;

        private string sYOZOKUMEIField;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string fURYOKUField;
        
        private string kYOGISYAMEI_EField;
        
        private string kOJINSYOZOKUTIMEI_EField;
        
        private string sYOZOKUMEI_EField;
        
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
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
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
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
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
        public string FURYOKU {
            get {
                return this.fURYOKUField;
            }
            set {
                this.fURYOKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI_E {
            get {
                return this.kYOGISYAMEI_EField;
            }
            set {
                this.kYOGISYAMEI_EField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI_E {
            get {
                return this.kOJINSYOZOKUTIMEI_EField;
            }
            set {
                this.kOJINSYOZOKUTIMEI_EField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI_E {
            get {
                return this.sYOZOKUMEI_EField;
            }
            set {
                this.sYOZOKUMEI_EField = value;
            }
        }
    }
}
