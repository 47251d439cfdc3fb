namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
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
    public class SQL_SELa70d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa70dUnit>, System.Collections.IEnumerable {

        private SQL_SELa70dUnit[] itemsField;
        private SQL_SELa70dParameters parameters;
        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa70dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa70d";
            }
        }

        public override string Query {
            get {
                return "SELECT TM.TAIKAINO, TM.KYOGINO, TM.SUBNO, TM.ROUNDNO, TM.KUMINO, TM.ROUNDMEI, TM.TUKAKIROKU, TM.LANE, TM.NUMBER1, TM.NUMBER2, TM.KYOGISYAMEI, TM.KYOGISYAKANA, TM.GAKUNEN, TM.SEINEN, TM.SYOZOKUMEI, TM.KOJINSYOZOKUTIMEI, TM.SANKAKYOGI_KIROKU, TM.KIROKU, TM.TUUKA, TM.TOKUTEN, TM.RCOMMENT, TM.OPENFLG, TM.SYUKKETU, TM.JYUNI, TM.KYOGIFLG, KE.EXTEND8 FROM VW_PROGRAMLIST_TAKASA_KYOGISYA AS TM LEFT OUTER JOIN TBL_LANE LN ON TM.TAIKAINO = LN.TAIKAINO AND TM.KYOGINO = LN.KYOGINO AND TM.SUBNO = LN.SUBNO AND TM.ROUNDNO = LN.ROUNDNO AND TM.KUMINO = LN.KUMINO AND TM.LANE = LN.LANE LEFT OUTER JOIN TBL_KYOGISYA KS ON LN.TAIKAINO = KS.TAIKAINO AND LN.KYOGISYANO = KS.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO WHERE TM.TAIKAINO = @TAIKAINO AND TM.KYOGINO = @KYOGINO AND TM.SUBNO = @SUBNO";
            }
        }

        public SQL_SELa70dParameters Parameters {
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

        public SQL_SELa70dUnit this[int index] {
            get {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELa70dUnit> IEnumerable<SQL_SELa70dUnit>.GetEnumerator() {
            foreach (var item in Items)
                yield return item;
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa70dUnit>)this).GetEnumerator();
        }

        public SQL_SELa70d(SQL_SELa70dParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
                sqlCommand.Transaction = Transaction;

                SqlParameterCollection parameters = sqlCommand.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                sqlDataAdapter.Fill(resultSet);

                List<SQL_SELa70dUnit> items = new List<SQL_SELa70dUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa70dUnit item = new SQL_SELa70dUnit();
                        items.Add(item);
                        
                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        item.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SANKAKYOGI_KIROKU = ConvertToDecimal(row["SANKAKYOGI_KIROKU"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.TUUKA = ConvertToInt32(row["TUUKA"]);
                        item.TOKUTEN = ConvertToString(row["TOKUTEN"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        item.EXTEND8 = ConvertToString(row["EXTEND8"]);
                    }
                    Items = items.ToArray();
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa70dUnit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private bool kUMINOFieldSpecified;
        
        private string rOUNDMEIField;
        
        private decimal tUKAKIROKUField;
        
        private bool tUKAKIROKUFieldSpecified;
        
        private int lANEField;
        
        private bool lANEFieldSpecified;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string sYOZOKUMEIField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private decimal sANKAKYOGI_KIROKUField;
        
        private bool sANKAKYOGI_KIROKUFieldSpecified;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int tUUKAField;
        
        private bool tUUKAFieldSpecified;
        
        private string tOKUTENField;
        
        private string rCOMMENTField;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private int kYOGIFLGField;
        
        private bool kYOGIFLGFieldSpecified;
        
        private string eXTEND8Field;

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
        public decimal TUKAKIROKU {
            get {
                return this.tUKAKIROKUField;
            }
            set {
                this.tUKAKIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUKAKIROKUSpecified {
            get {
                return this.tUKAKIROKUFieldSpecified;
            }
            set {
                this.tUKAKIROKUFieldSpecified = value;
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
        public decimal SANKAKYOGI_KIROKU {
            get {
                return this.sANKAKYOGI_KIROKUField;
            }
            set {
                this.sANKAKYOGI_KIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKAKYOGI_KIROKUSpecified {
            get {
                return this.sANKAKYOGI_KIROKUFieldSpecified;
            }
            set {
                this.sANKAKYOGI_KIROKUFieldSpecified = value;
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
        public int TUUKA {
            get {
                return this.tUUKAField;
            }
            set {
                this.tUUKAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUUKASpecified {
            get {
                return this.tUUKAFieldSpecified;
            }
            set {
                this.tUUKAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOKUTEN {
            get {
                return this.tOKUTENField;
            }
            set {
                this.tOKUTENField = value;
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
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND8 {
            get {
                return this.eXTEND8Field;
            }
            set {
                this.eXTEND8Field = value;
            }
        }
    }
}
