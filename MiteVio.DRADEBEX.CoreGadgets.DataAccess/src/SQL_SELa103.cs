namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa103 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa103Unit> {
        
        private SQL_SELa103Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SELa103Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELa103";
            }
        }
        
        public override string Query {
            get {
                return "SELECT K.TAIKAINO,KYO.KYOGINO,S.SYOZOKUMEI,ST.SYOZOKUTIMEI, KYO.KYOGIMEI,K.KYOGISYANO,K.KYOGISYAMEI,K.KYOGISYASEISIKI,K." +
                    "KYOGISYAKANA,K.KYOGISYARYAKU, SK.KIROKU,SYU.KIROKUKUBUN,SK.OPENFLG,SYU.SYUMOKUK" +
                    "UBUN,SK.KIROKUFLG FROM TBL_KYOGISYA AS K LEFT JOIN TBL_SYOZOKU AS S ON (K.SYOZO" +
                    "KUNO1 = S.SYOZOKUNO AND K.TAIKAINO = S.TAIKAINO) LEFT JOIN TBL_SANKAKYOGI AS SK " +
                    "ON (K.KYOGISYANO = SK.KYOGISYANO AND K.TAIKAINO = SK.TAIKAINO) LEFT JOIN TBL_SYO" +
                    "ZOKUTI AS ST ON (S.SYOZOKUTINO = ST.SYOZOKUTINO) LEFT JOIN TBL_KYOGI AS KYO ON (S" +
                    "K.KYOGINO = KYO.KYOGINO AND SK.TAIKAINO = KYO.TAIKAINO) LEFT JOIN TBL_SYUMOKU_MA" +
                    "STER AS SYU ON (KYO.SYUMOKUNO = SYU.SYUMOKUNO) WHERE K.TAIKAINO = @TAIKAINO AND " +
                    "K.SYOZOKUNO1 = @SYOZOKUNO AND K.KYOGISYAFLG = \'1\' AND KYO.GATTAIFLG <> 2";
            }
        }
        
        public SQL_SELa103Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SELa103Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        // Implementation of generic IEnumerable
        System.Collections.Generic.IEnumerator<SQL_SELa103Unit> System.Collections.Generic.IEnumerable<SQL_SELa103Unit>.GetEnumerator() {
            foreach(SQL_SELa103Unit u in this.Items) {
                yield return u;
            }
        }

        // Implementation of non-generic IEnumerable
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa103Unit>)this).GetEnumerator();
        }

        public SQL_SELa103(SQL_SELa103Parameters parameters) : 
                base() {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection cmdParams = command.Parameters;
                cmdParams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cmdParams.Add("@SYOZOKUNO", SqlDbType.Int).Value = this.parameters.SYOZOKUNO;
                adapter.Fill(this.resultSet);
                List<SQL_SELa103Unit> itemsList = new List<SQL_SELa103Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELa103Unit item = new SQL_SELa103Unit();
                        itemsList.Add(item);
                        item.TAIKAINO = QueryEvaluator.ConvertToInt32(dr["TAIKAINO"]);
                        item.KYOGINO = QueryEvaluator.ConvertToInt32(dr["KYOGINO"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUMEI"]);
                        item.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUTIMEI"]);
                        item.KYOGIMEI = QueryEvaluator.ConvertToString(dr["KYOGIMEI"]);
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(dr["KYOGISYANO"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(dr["KYOGISYAMEI"]);
                        item.KYOGISYASEISIKI = QueryEvaluator.ConvertToString(dr["KYOGISYASEISIKI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(dr["KYOGISYAKANA"]);
                        item.KYOGISYARYAKU = QueryEvaluator.ConvertToString(dr["KYOGISYARYAKU"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(dr["KIROKU"]);
                        item.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(dr["KIROKUKUBUN"]);
                        item.OPENFLG = QueryEvaluator.ConvertToInt32(dr["OPENFLG"]);
                        item.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(dr["SYUMOKUKUBUN"]);
                        item.KIROKUFLG = QueryEvaluator.ConvertToInt32(dr["KIROKUFLG"]);
                    }
                    this.Items = itemsList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa103Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa009Unit {
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private int sYUMOKUNOField;
        
        private int cNTField;
        
        private bool cNTFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT {
            get {
                return this.cNTField;
            }
            set {
                this.cNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CNTSpecified {
            get {
                return this.cNTFieldSpecified;
            }
            set {
                this.cNTFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1912Unit {
        
        private int kYOGISYANOField;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string sEINENField;
        
        private string gAKUNENField;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string sYOZOKUMEIField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string sYOZOKUTIMEIField;
        
        private decimal kIROKUField;
        
        private decimal nETTIMEField;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private string rCOMMENTField;
        
        private int sYUKKETUField;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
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
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NETTIME {
            get {
                return this.nETTIMEField;
            }
            set {
                this.nETTIMEField = value;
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
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL190d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL190dUnit> {
        
        private SQL_SEL190dUnit[] itemsField;
        
        private SQL_SEL190dParameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL190dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL190d";
            }
        }
        
        public override string Query {
            get {
                return "SELECT RSKM.KANMONNO AS KANMONNO, RSKM.KANMONMEI AS KANMONMEI, MIN(L.LAPNO) AS" +
                    " LAPNO FROM TBL_RSYUKEI_KANMON AS RSKM LEFT JOIN TBL_RSYUKEI_KYOGI AS RSKG ON RS" +
                    "KG.TAIKAINO = RSKM.TAIKAINO AND RSKG.CATEGORYNO = RSKM.CATEGORYNO LEFT JOIN TBL_" +
                    "KYOGI AS KG ON KG.TAIKAINO = RSKG.TAIKAINO AND KG.KYOGINO = RSKG.KYOGINO LEFT JO" +
                    "IN TBL_LAP AS L ON L.SYUMOKUNO = KG.SYUMOKUNO AND L.ID = RSKM.KANMONNO WHERE RSK" +
                    "M.TAIKAINO = @TAIKAINO AND RSKM.CATEGORYNO = @CATEGORYNO GROUP BY KANMONNO, KANM" +
                    "ONMEI";
            }
        }
        
        public SQL_SEL190dParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL190dUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        // Implementation of generic IEnumerable
        System.Collections.Generic.IEnumerator<SQL_SEL190dUnit> System.Collections.Generic.IEnumerable<SQL_SEL190dUnit>.GetEnumerator() {
            foreach(SQL_SEL190dUnit u in this.Items) {
                yield return u;
            }
        }

        // Implementation of non-generic IEnumerable
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL190dUnit>)this).GetEnumerator();
        }

        public SQL_SEL190d(SQL_SEL190dParameters parameters) : 
                base() {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection cmdParams = command.Parameters;
                cmdParams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cmdParams.Add("@CATEGORYNO", SqlDbType.Int).Value = this.parameters.CATEGORYNO;
                adapter.Fill(this.resultSet);
                List<SQL_SEL190dUnit> itemsList = new List<SQL_SEL190dUnit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SEL190dUnit item = new SQL_SEL190dUnit();
                        itemsList.Add(item);
                        item.KANMONNO = QueryEvaluator.ConvertToInt32(dr["KANMONNO"]);
                        item.KANMONMEI = QueryEvaluator.ConvertToString(dr["KANMONMEI"]);
                        item.LAPNO = QueryEvaluator.ConvertToInt32(dr["LAPNO"]);
                    }
                    this.Items = itemsList.ToArray();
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
    public class SQL_SEL190dUnit {
        
        private int kANMONNOField;
        
        private string kANMONMEIField;
        
        private int lAPNOField;
        
        private bool lAPNOFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KANMONNO {
            get {
                return this.kANMONNOField;
            }
            set {
                this.kANMONNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KANMONMEI {
            get {
                return this.kANMONMEIField;
            }
            set {
                this.kANMONMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO {
            get {
                return this.lAPNOField;
            }
            set {
                this.lAPNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LAPNOSpecified {
            get {
                return this.lAPNOFieldSpecified;
            }
            set {
                this.lAPNOFieldSpecified = value;
            }
        }
    }

    public class SQL_SELa103Parameters {
        
        private int TAIKAINO_;
        
        private int SYOZOKUNO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int SYOZOKUNO {
            get {
                return this.SYOZOKUNO_;
            }
            set {
                this.SYOZOKUNO_ = value;
            }
        }
    }
}
