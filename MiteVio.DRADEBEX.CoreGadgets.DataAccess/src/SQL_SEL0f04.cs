namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0f04Unit {
        
        private string kAISIField;
        
        private decimal sTARTTIMEField;
        
        private bool sTARTTIMEFieldSpecified;
        
        private int kUMI_KYOGIFLGField;
        
        private bool kUMI_KYOGIFLGFieldSpecified;
        
        private int kUMI_ROLLCALLFLGField;
        
        private bool kUMI_ROLLCALLFLGFieldSpecified;
        
        private string kUMI_HOSTField;
        
        private int kINOUFLGField;
        
        private bool kINOUFLGFieldSpecified;
        
        private int kUMIWAKEFLGField;
        
        private bool kUMIWAKEFLGFieldSpecified;
        
        private string rOUND_HOSTField;
        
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
        public decimal STARTTIME {
            get {
                return this.sTARTTIMEField;
            }
            set {
                this.sTARTTIMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STARTTIMESpecified {
            get {
                return this.sTARTTIMEFieldSpecified;
            }
            set {
                this.sTARTTIMEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMI_KYOGIFLG {
            get {
                return this.kUMI_KYOGIFLGField;
            }
            set {
                this.kUMI_KYOGIFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMI_KYOGIFLGSpecified {
            get {
                return this.kUMI_KYOGIFLGFieldSpecified;
            }
            set {
                this.kUMI_KYOGIFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMI_ROLLCALLFLG {
            get {
                return this.kUMI_ROLLCALLFLGField;
            }
            set {
                this.kUMI_ROLLCALLFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMI_ROLLCALLFLGSpecified {
            get {
                return this.kUMI_ROLLCALLFLGFieldSpecified;
            }
            set {
                this.kUMI_ROLLCALLFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMI_HOST {
            get {
                return this.kUMI_HOSTField;
            }
            set {
                this.kUMI_HOSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KINOUFLG {
            get {
                return this.kINOUFLGField;
            }
            set {
                this.kINOUFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KINOUFLGSpecified {
            get {
                return this.kINOUFLGFieldSpecified;
            }
            set {
                this.kINOUFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMIWAKEFLG {
            get {
                return this.kUMIWAKEFLGField;
            }
            set {
                this.kUMIWAKEFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMIWAKEFLGSpecified {
            get {
                return this.kUMIWAKEFLGFieldSpecified;
            }
            set {
                this.kUMIWAKEFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUND_HOST {
            get {
                return this.rOUND_HOSTField;
            }
            set {
                this.rOUND_HOSTField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0e05Unit {
        
        private int column1Field;
        
        private bool column1FieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Column1 {
            get {
                return this.column1Field;
            }
            set {
                this.column1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Column1Specified {
            get {
                return this.column1FieldSpecified;
            }
            set {
                this.column1FieldSpecified = value;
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
    public class SQL_SEL0e16 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0e16Unit> {
        
        private SQL_SEL0e16Unit[] itemsField;
        
        private SQL_SEL0e16Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0e16Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        override public string Id
        {
            get
            {
                return "SQL_SEL0e16";
            }
        }

        override public string Query
        {
            get
            {
                return "SELECT A.TAIKAINO, A.KYOGINO, A.SUBNO, A.ROUNDNO, A.KYOGISYANO, A.JYUNI, A.KIROKU, A.KAZE, A.KUMI, A.LANE, A.PREJYUNI, A.RCOMMENT, B.SYUKKETU, C.OPENFLG, D.SYOZOKUNO1, D.NUMBER1, D.NUMBER2, D.KYOGISYAMEI, D.KYOGISYAKANA, D.GAKUNEN, D.SEINEN, D.GAPPI, D.KOJINSYOZOKUTIMEI, E.SYOZOKUMEI, E.SYOZOKUKANA, E.SYOZOKUSEISIKI, F.SYOZOKUTIMEI FROM TBL_ANY_TIMERACE_KEKKA AS A LEFT JOIN TBL_LANE AS B ON B.TAIKAINO = A.TAIKAINO AND B.KYOGINO = A.KYOGINO AND B.SUBNO = A.SUBNO AND B.ROUNDNO = A.ROUNDNO AND B.KUMINO = A.KUMI AND B.KYOGISYANO = A.KYOGISYANO LEFT JOIN TBL_SANKAKYOGI AS C ON C.TAIKAINO = B.TAIKAINO AND C.KYOGINO = B.KYOGINO AND C.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_KYOGISYA AS D ON D.TAIKAINO = C.TAIKAINO AND D.KYOGISYANO = C.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS E ON E.TAIKAINO = D.TAIKAINO AND E.SYOZOKUNO = D.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS F ON F.SYOZOKUTINO = E.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.SYUKEINO = @SYUKEINO AND B.SYUKKETU = @SYUKKETU ORDER BY D.NUMBER2";
            }
        }

        #region パラメータ、メンバ
        public SQL_SEL0e16Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        #region リザルトセット
        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }

        #endregion

        #endregion

        public SQL_SEL0e16Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0e16Unit> System.Collections.Generic.IEnumerable<SQL_SEL0e16Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0e16Unit each in Items)
            {
                yield return each;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0e16Unit>)this).GetEnumerator();
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="parameters"></param>
        public SQL_SEL0e16(SQL_SEL0e16Parameters parameters)
        {
            this.parameters = parameters;
        }
        #region クエリー
        /// <summary>
        /// クエリー実行
        /// </summary>
        /// <returns></returns>
        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter sda;

            System.Data.SqlClient.SqlCommand cmd;
            System.Data.SqlClient.SqlParameterCollection coll;
            System.Collections.Generic.List<SQL_SEL0e16Unit> list;
            try
            {
                // SqlDataAdapter インスタンスを生成
                sda = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                cmd = sda.SelectCommand;
                cmd.Transaction = Transaction;
                coll = cmd.Parameters;
                coll.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                coll.Add("@SYUKEINO", System.Data.SqlDbType.Int).Value = parameters.SYUKEINO;
                if (parameters.SYUKKETU != null)
                {
                    coll.Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = parameters.SYUKKETU;
                }
                else
                {
                    coll.Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                sda.Fill(resultSet);
                list = new System.Collections.Generic.List<SQL_SEL0e16Unit>();
                if (resultSet.Tables.Count > 0)

                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {



                        SQL_SEL0e16Unit unit = new SQL_SEL0e16Unit();
                        list.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.KIROKU = ConvertToString(row["KIROKU"]);
                        unit.KAZE = ConvertToString(row["KAZE"]);
                        unit.KUMI = ConvertToInt32(row["KUMI"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.PREJYUNI = ConvertToInt32(row["PREJYUNI"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.GAPPI = ConvertToString(row["GAPPI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        unit.SYOZOKUSEISIKI = ConvertToString(row["SYOZOKUSEISIKI"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                    }
                    Items = list.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0e16Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kYOGISYANOField;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private string kIROKUField;
        
        private string kAZEField;
        
        private int kUMIField;
        
        private bool kUMIFieldSpecified;
        
        private int lANEField;
        
        private bool lANEFieldSpecified;
        
        private int pREJYUNIField;
        
        private bool pREJYUNIFieldSpecified;
        
        private string rCOMMENTField;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private int sYOZOKUNO1Field;
        
        private bool sYOZOKUNO1FieldSpecified;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string gAPPIField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string sYOZOKUMEIField;
        
        private string sYOZOKUKANAField;
        
        private string sYOZOKUSEISIKIField;
        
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
        public string KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAZE {
            get {
                return this.kAZEField;
            }
            set {
                this.kAZEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMI {
            get {
                return this.kUMIField;
            }
            set {
                this.kUMIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISpecified {
            get {
                return this.kUMIFieldSpecified;
            }
            set {
                this.kUMIFieldSpecified = value;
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
        public int PREJYUNI {
            get {
                return this.pREJYUNIField;
            }
            set {
                this.pREJYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PREJYUNISpecified {
            get {
                return this.pREJYUNIFieldSpecified;
            }
            set {
                this.pREJYUNIFieldSpecified = value;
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
        public int SYOZOKUNO1 {
            get {
                return this.sYOZOKUNO1Field;
            }
            set {
                this.sYOZOKUNO1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNO1Specified {
            get {
                return this.sYOZOKUNO1FieldSpecified;
            }
            set {
                this.sYOZOKUNO1FieldSpecified = value;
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
        public string GAPPI {
            get {
                return this.gAPPIField;
            }
            set {
                this.gAPPIField = value;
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
        public string SYOZOKUSEISIKI {
            get {
                return this.sYOZOKUSEISIKIField;
            }
            set {
                this.sYOZOKUSEISIKIField = value;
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
