namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELf13eUnit
    {

        private string sYUKEIMEIField;

        private int sYUKEINOField;

        private bool sYUKEINOFieldSpecified;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private decimal tOKUTENField;

        private bool tOKUTENFieldSpecified;

        private string sYUKEITAISYOUMEIField;

        private string sYOZOKUTIMEIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUKEIMEI
        {
            get
            {
                return this.sYUKEIMEIField;
            }
            set
            {
                this.sYUKEIMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKEINO
        {
            get
            {
                return this.sYUKEINOField;
            }
            set
            {
                this.sYUKEINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKEINOSpecified
        {
            get
            {
                return this.sYUKEINOFieldSpecified;
            }
            set
            {
                this.sYUKEINOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI
        {
            get
            {
                return this.jYUNIField;
            }
            set
            {
                this.jYUNIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified
        {
            get
            {
                return this.jYUNIFieldSpecified;
            }
            set
            {
                this.jYUNIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOKUTEN
        {
            get
            {
                return this.tOKUTENField;
            }
            set
            {
                this.tOKUTENField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOKUTENSpecified
        {
            get
            {
                return this.tOKUTENFieldSpecified;
            }
            set
            {
                this.tOKUTENFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUKEITAISYOUMEI
        {
            get
            {
                return this.sYUKEITAISYOUMEIField;
            }
            set
            {
                this.sYUKEITAISYOUMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI
        {
            get
            {
                return this.sYOZOKUTIMEIField;
            }
            set
            {
                this.sYOZOKUTIMEIField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELf132 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf132Unit>
    {

        private SQL_SELf132Unit[] itemsField;
        private SQL_SELf132Parameters parameters;
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf132Unit[] Items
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
                return "SQL_SELf132";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT ROUNDNO, ROUNDMEI, KUMISUU, HIDUKE, TYAKUDORI, PLUS, KUMIWAKEFLG, " +
                    "SYUMOKUNO, SYUMOKUMEI FROM TBL_ROUND AS R LEFT JOIN TBL_SYUMOKU_MASTER AS S ON S" +
                    ".SYUMOKUNO = R.SUBNO WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO;";
            }
        }

        public SQL_SELf132Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SELf132Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELf132Unit> System.Collections.Generic.IEnumerable<SQL_SELf132Unit>.GetEnumerator()
        {
            foreach (SQL_SELf132Unit unit in Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf132Unit>)this).GetEnumerator();
        }

        public SQL_SELf132(SQL_SELf132Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.
                    SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;

                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection param = command.Parameters;

                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                adapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELf132Unit> list = new System.Collections.
                    Generic.List<SQL_SELf132Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf132Unit unit = new SQL_SELf132Unit();
                        list.Add(unit);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
                        unit.PLUS = ConvertToInt32(row["PLUS"]);
                        unit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
                        unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);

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

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELf132Unit
    {

        private int rOUNDNOField;

        private string rOUNDMEIField;

        private int kUMISUUField;

        private bool kUMISUUFieldSpecified;

        private string hIDUKEField;

        private int tYAKUDORIField;

        private bool tYAKUDORIFieldSpecified;

        private int pLUSField;

        private bool pLUSFieldSpecified;

        private int kUMIWAKEFLGField;

        private bool kUMIWAKEFLGFieldSpecified;

        private int sYUMOKUNOField;

        private bool sYUMOKUNOFieldSpecified;

        private string sYUMOKUMEIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO
        {
            get
            {
                return this.rOUNDNOField;
            }
            set
            {
                this.rOUNDNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI
        {
            get
            {
                return this.rOUNDMEIField;
            }
            set
            {
                this.rOUNDMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISUU
        {
            get
            {
                return this.kUMISUUField;
            }
            set
            {
                this.kUMISUUField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISUUSpecified
        {
            get
            {
                return this.kUMISUUFieldSpecified;
            }
            set
            {
                this.kUMISUUFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE
        {
            get
            {
                return this.hIDUKEField;
            }
            set
            {
                this.hIDUKEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYAKUDORI
        {
            get
            {
                return this.tYAKUDORIField;
            }
            set
            {
                this.tYAKUDORIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYAKUDORISpecified
        {
            get
            {
                return this.tYAKUDORIFieldSpecified;
            }
            set
            {
                this.tYAKUDORIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS
        {
            get
            {
                return this.pLUSField;
            }
            set
            {
                this.pLUSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PLUSSpecified
        {
            get
            {
                return this.pLUSFieldSpecified;
            }
            set
            {
                this.pLUSFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMIWAKEFLG
        {
            get
            {
                return this.kUMIWAKEFLGField;
            }
            set
            {
                this.kUMIWAKEFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMIWAKEFLGSpecified
        {
            get
            {
                return this.kUMIWAKEFLGFieldSpecified;
            }
            set
            {
                this.kUMIWAKEFLGFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO
        {
            get
            {
                return this.sYUMOKUNOField;
            }
            set
            {
                this.sYUMOKUNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUNOSpecified
        {
            get
            {
                return this.sYUMOKUNOFieldSpecified;
            }
            set
            {
                this.sYUMOKUNOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI
        {
            get
            {
                return this.sYUMOKUMEIField;
            }
            set
            {
                this.sYUMOKUMEIField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELf12dUnit
    {

        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private int kUMINOField;

        private int lANEField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get
            {
                return this.kYOGINOField;
            }
            set
            {
                this.kYOGINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO
        {
            get
            {
                return this.sUBNOField;
            }
            set
            {
                this.sUBNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO
        {
            get
            {
                return this.rOUNDNOField;
            }
            set
            {
                this.rOUNDNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO
        {
            get
            {
                return this.kUMINOField;
            }
            set
            {
                this.kUMINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE
        {
            get
            {
                return this.lANEField;
            }
            set
            {
                this.lANEField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELf121Unit
    {

        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private int kUMINOField;

        private int lAPNOField;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private string nUMBERField;

        private string rCOMMENTField;

        private int kYOGIFLGField;

        private bool kYOGIFLGFieldSpecified;

        private int kYOGIFLG2Field;

        private bool kYOGIFLG2FieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get
            {
                return this.kYOGINOField;
            }
            set
            {
                this.kYOGINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO
        {
            get
            {
                return this.sUBNOField;
            }
            set
            {
                this.sUBNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO
        {
            get
            {
                return this.rOUNDNOField;
            }
            set
            {
                this.rOUNDNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO
        {
            get
            {
                return this.kUMINOField;
            }
            set
            {
                this.kUMINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO
        {
            get
            {
                return this.lAPNOField;
            }
            set
            {
                this.lAPNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU
        {
            get
            {
                return this.kIROKUField;
            }
            set
            {
                this.kIROKUField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified
        {
            get
            {
                return this.kIROKUFieldSpecified;
            }
            set
            {
                this.kIROKUFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER
        {
            get
            {
                return this.nUMBERField;
            }
            set
            {
                this.nUMBERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT
        {
            get
            {
                return this.rCOMMENTField;
            }
            set
            {
                this.rCOMMENTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG
        {
            get
            {
                return this.kYOGIFLGField;
            }
            set
            {
                this.kYOGIFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified
        {
            get
            {
                return this.kYOGIFLGFieldSpecified;
            }
            set
            {
                this.kYOGIFLGFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG2
        {
            get
            {
                return this.kYOGIFLG2Field;
            }
            set
            {
                this.kYOGIFLG2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLG2Specified
        {
            get
            {
                return this.kYOGIFLG2FieldSpecified;
            }
            set
            {
                this.kYOGIFLG2FieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELf11cUnit
    {

        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private int kUMINOField;

        private int lANEField;

        private int sYUKKETUField;

        private bool sYUKKETUFieldSpecified;

        private int kYOGISYANOField;

        private bool kYOGISYANOFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get
            {
                return this.kYOGINOField;
            }
            set
            {
                this.kYOGINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO
        {
            get
            {
                return this.sUBNOField;
            }
            set
            {
                this.sUBNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO
        {
            get
            {
                return this.rOUNDNOField;
            }
            set
            {
                this.rOUNDNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO
        {
            get
            {
                return this.kUMINOField;
            }
            set
            {
                this.kUMINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE
        {
            get
            {
                return this.lANEField;
            }
            set
            {
                this.lANEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU
        {
            get
            {
                return this.sYUKKETUField;
            }
            set
            {
                this.sYUKKETUField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified
        {
            get
            {
                return this.sYUKKETUFieldSpecified;
            }
            set
            {
                this.sYUKKETUFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO
        {
            get
            {
                return this.kYOGISYANOField;
            }
            set
            {
                this.kYOGISYANOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYANOSpecified
        {
            get
            {
                return this.kYOGISYANOFieldSpecified;
            }
            set
            {
                this.kYOGISYANOFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELf11c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf11cUnit>
    {

        private SQL_SELf11cUnit[] itemsField;
        private SQL_SELf11cParameters parameters;
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf11cUnit[] Items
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
                return "SQL_SELf11c";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT A.KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SYUKKETU, KYOGISYANO FRO" +
                    "M TBL_LANE AS A, TBL_KYOGI AS B WHERE A.TAIKAINO = @TAIKAINO AND " +
                    "A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND B.GATTAIFLG <> 2";
            }
        }

        public SQL_SELf11cParameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SELf11cUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELf11cUnit> System.Collections.Generic.IEnumerable<SQL_SELf11cUnit>.GetEnumerator()
        {
            foreach (SQL_SELf11cUnit unit in Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf11cUnit>)this).GetEnumerator();
        }

        public SQL_SELf11c(SQL_SELf11cParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.
                    SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;

                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection param = command.Parameters;

                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                adapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELf11cUnit> list = new System.Collections.
                    Generic.List<SQL_SELf11cUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf11cUnit unit = new SQL_SELf11cUnit();
                        list.Add(unit);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);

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

    }
}
