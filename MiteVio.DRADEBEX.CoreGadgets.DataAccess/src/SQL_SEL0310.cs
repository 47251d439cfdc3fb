namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]

    public class SQL_SEL0310 : QueryEvaluator, IEnumerable<SQL_SEL0310Unit>
    {
        private SQL_SEL0310Unit[] itemsField;

        private SQL_SEL0310Parameters parameters;
        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0310Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL0310";
            }
        }

        public override string Query
        {
            get
            {
                return
        "SELECT KS.TAIKAINO, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.GAKUNEN, KS.SEINEN, KS.KOJINSYOZOKUTIMEI, S.SYOZOKUNO, S.SYOZOKUMEI, S.SYOZOKUKANA, ST.SYOZOKUTINO, ST.SYOZOKUTIMEI, LA.KUMINO, LA.LANE, RE.KIROKU, RE.JYUNI, RE.PLUS, RE.EXTEND1, RE.EXTEND2, RE.EXTEND3, RE.EXTEND4, RE.EXTEND5, SK.OPENFLG, LA.SYUKKETU, RE.RCOMMENT FROM TBL_LANE LA LEFT OUTER JOIN TBL_RESULT RE ON RE.TAIKAINO = LA.TAIKAINO AND RE.KYOGINO = LA.KYOGINO AND RE.SUBNO = LA.SUBNO AND RE.ROUNDNO = LA.ROUNDNO AND RE.KUMINO = LA.KUMINO AND RE.LANE = LA.LANE LEFT JOIN TBL_KYOGISYA KS ON LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGISYANO = KS.KYOGISYANO LEFT JOIN TBL_SYOZOKU S ON KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO LEFT JOIN TBL_SYOZOKUTI ST ON S.SYOZOKUTINO = ST.SYOZOKUTINO LEFT JOIN TBL_SANKAKYOGI SK ON SK.TAIKAINO = LA.TAIKAINO AND SK.KYOGINO = LA.KYOGINO AND SK.KYOGISYANO = LA.KYOGISYANO WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO ORDER BY LA.KUMINO, LA.LANE";
            }
        }

        public SQL_SEL0310Parameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0310Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0310Unit> IEnumerable<SQL_SEL0310Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0310Unit _unit in this.Items) {
                yield return _unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0310Unit>) this).GetEnumerator();
        }

        public SQL_SEL0310(SQL_SEL0310Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter _adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand _command = _adapter.SelectCommand;      // 当然ながらこれはSELECTしか使えないよ！
                _command.Transaction = Transaction;

                SqlParameterCollection _parameters = _command.Parameters;
                _parameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                _parameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                _parameters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                _parameters.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                _adapter.Fill(resultSet);

                List<SQL_SEL0310Unit> _item = new List<SQL_SEL0310Unit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow _row in resultSet.Tables[0].Rows) {
                        SQL_SEL0310Unit _unit = new SQL_SEL0310Unit();
                        _item.Add(_unit);
                        _unit.TAIKAINO = ConvertToInt32(_row["TAIKAINO"]);
                        _unit.KYOGISYANO = ConvertToInt32(_row["KYOGISYANO"]);
                        _unit.NUMBER1 = ConvertToString(_row["NUMBER1"]);
                        _unit.NUMBER2 = ConvertToInt32(_row["NUMBER2"]);
                        _unit.KYOGISYAMEI = ConvertToString(_row["KYOGISYAMEI"]);
                        _unit.KYOGISYAKANA = ConvertToString(_row["KYOGISYAKANA"]);
                        _unit.GAKUNEN = ConvertToString(_row["GAKUNEN"]);
                        _unit.SEINEN = ConvertToString(_row["SEINEN"]);
                        _unit.KOJINSYOZOKUTIMEI = ConvertToString(_row["KOJINSYOZOKUTIMEI"]);
                        _unit.SYOZOKUNO = ConvertToInt32(_row["SYOZOKUNO"]);
                        _unit.SYOZOKUMEI = ConvertToString(_row["SYOZOKUMEI"]);
                        _unit.SYOZOKUKANA = ConvertToString(_row["SYOZOKUKANA"]);
                        _unit.SYOZOKUTINO = ConvertToInt32(_row["SYOZOKUTINO"]);
                        _unit.SYOZOKUTIMEI = ConvertToString(_row["SYOZOKUTIMEI"]);
                        _unit.KUMINO = ConvertToInt32(_row["KUMINO"]);
                        _unit.LANE = ConvertToInt32(_row["LANE"]);
                        _unit.KIROKU = ConvertToDecimal(_row["KIROKU"]);
                        _unit.JYUNI = ConvertToInt32(_row["JYUNI"]);
                        _unit.PLUS = ConvertToInt32(_row["PLUS"]);
                        _unit.EXTEND1 = ConvertToString(_row["EXTEND1"]);
                        _unit.EXTEND2 = ConvertToString(_row["EXTEND2"]);
                        _unit.EXTEND3 = ConvertToString(_row["EXTEND3"]);
                        _unit.EXTEND4 = ConvertToString(_row["EXTEND4"]);
                        _unit.EXTEND5 = ConvertToString(_row["EXTEND5"]);
                        _unit.OPENFLG = ConvertToInt32(_row["OPENFLG"]);
                        _unit.SYUKKETU = ConvertToInt32(_row["SYUKKETU"]);
                        _unit.RCOMMENT = ConvertToString(_row["RCOMMENT"]);
                    }
                    Items = _item.ToArray();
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
    public class SQL_SEL0310Unit {
        
        private int tAIKAINOField;

        private bool tAIKAINOFieldSpecified;

        private int kYOGISYANOField;

        private bool kYOGISYANOFieldSpecified;

        private string nUMBER1Field;

        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        private string kYOGISYAMEIField;

        private string kYOGISYAKANAField;

        private string gAKUNENField;

        private string sEINENField;

        private string kOJINSYOZOKUTIMEIField;

        private int sYOZOKUNOField;

        private bool sYOZOKUNOFieldSpecified;

        private string sYOZOKUMEIField;

        private string sYOZOKUKANAField;

        private int sYOZOKUTINOField;

        private bool sYOZOKUTINOFieldSpecified;

        private string sYOZOKUTIMEIField;

        private int kUMINOField;

        private int lANEField;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private int pLUSField;

        private bool pLUSFieldSpecified;

        private string eXTEND1Field;

        private string eXTEND2Field;

        private string eXTEND3Field;

        private string eXTEND4Field;

        private string eXTEND5Field;

        private int oPENFLGField;

        private bool oPENFLGFieldSpecified;

        private int sYUKKETUField;

        private bool sYUKKETUFieldSpecified;

        private string rCOMMENTField;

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
        public string SYOZOKUKANA {
            get {
                return this.sYOZOKUKANAField;
            }
            set {
                this.sYOZOKUKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUTINOSpecified {
            get {
                return this.sYOZOKUTINOFieldSpecified;
            }
            set {
                this.sYOZOKUTINOFieldSpecified = value;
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
        public int PLUS {
            get {
                return this.pLUSField;
            }
            set {
                this.pLUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PLUSSpecified {
            get {
                return this.pLUSFieldSpecified;
            }
            set {
                this.pLUSFieldSpecified = value;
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
        public string EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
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
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }
    }
}
