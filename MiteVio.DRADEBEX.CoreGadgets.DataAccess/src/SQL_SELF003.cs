namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf003 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf003Unit>, System.Collections.IEnumerable
    {
        private SQL_SELf003Unit[] itemsField;

        private SQL_SELf003Parameters parameters;

        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf003Unit[] Items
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
                return "SQL_SELf003";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT * FROM TBL_PRINT WHERE STATUS = @STATUS AND (TYPENO & @TYPENO) != 0 ORDER BY PRINTNO";
            }
        }

        public SQL_SELf003Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        IEnumerator<SQL_SELf003Unit> IEnumerable<SQL_SELf003Unit>.GetEnumerator()
        {
            foreach (SQL_SELf003Unit item in this.Items)
                yield return item;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELf003Unit>)this).GetEnumerator();
        }
        
        public SQL_SELf003Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        public SQL_SELf003(SQL_SELf003Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection paraCol = cmd.Parameters;
                if (this.parameters.STATUS != null)
                {
                    paraCol.Add("@STATUS", SqlDbType.Int).Value = this.parameters.STATUS;
                }
                else
                {
                    paraCol.Add("@STATUS", SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.TYPENO != null)
                {
                    paraCol.Add("@TYPENO", SqlDbType.Int).Value = this.parameters.TYPENO;
                }
                else
                {
                    paraCol.Add("@TYPENO", SqlDbType.Int).Value = System.DBNull.Value;
                }
                da.Fill(this.resultSet);

                List<SQL_SELf003Unit> resultUnits = new List<SQL_SELf003Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELf003Unit unit = new SQL_SELf003Unit();
                        resultUnits.Add(unit);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.TYPENO = ConvertToInt32(row["TYPENO"]);
                        unit.KINOUNO = ConvertToInt32(row["KINOUNO"]);
                        unit.STATUS = ConvertToInt32(row["STATUS"]);
                        unit.IMAGE = ConvertToByteSequence(row["IMAGE"]);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.PRESS_FILENAME = ConvertToString(row["PRESS_FILENAME"]);
                        unit.KUKANNO = ConvertToInt32(row["KUKANNO"]);
                        unit.CYOHYOFLG = ConvertToInt32(row["CYOHYOFLG"]);
                    }

                    this.Items = resultUnits.ToArray();
                }

                return 0;
            }
            catch (Exception)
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
    public class SQL_SELf003Unit
    {

        private int pRINTNOField;

        private int tYPENOField;

        private bool tYPENOFieldSpecified;

        private int kINOUNOField;

        private bool kINOUNOFieldSpecified;

        private int sTATUSField;

        private bool sTATUSFieldSpecified;

        private byte[] iMAGEField;

        private int tAIKAINOField;

        private bool tAIKAINOFieldSpecified;

        private int kYOGINOField;

        private bool kYOGINOFieldSpecified;

        private int sUBNOField;

        private bool sUBNOFieldSpecified;

        private int rOUNDNOField;

        private bool rOUNDNOFieldSpecified;

        private int kUMINOField;

        private bool kUMINOFieldSpecified;

        private string pRESS_FILENAMEField;

        private int kUKANNOField;

        private bool kUKANNOFieldSpecified;

        private int cYOHYOFLGField;

        private bool cYOHYOFLGFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO
        {
            get
            {
                return this.pRINTNOField;
            }
            set
            {
                this.pRINTNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYPENO
        {
            get
            {
                return this.tYPENOField;
            }
            set
            {
                this.tYPENOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYPENOSpecified
        {
            get
            {
                return this.tYPENOFieldSpecified;
            }
            set
            {
                this.tYPENOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KINOUNO
        {
            get
            {
                return this.kINOUNOField;
            }
            set
            {
                this.kINOUNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KINOUNOSpecified
        {
            get
            {
                return this.kINOUNOFieldSpecified;
            }
            set
            {
                this.kINOUNOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int STATUS
        {
            get
            {
                return this.sTATUSField;
            }
            set
            {
                this.sTATUSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STATUSSpecified
        {
            get
            {
                return this.sTATUSFieldSpecified;
            }
            set
            {
                this.sTATUSFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] IMAGE
        {
            get
            {
                return this.iMAGEField;
            }
            set
            {
                this.iMAGEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO
        {
            get
            {
                return this.tAIKAINOField;
            }
            set
            {
                this.tAIKAINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAIKAINOSpecified
        {
            get
            {
                return this.tAIKAINOFieldSpecified;
            }
            set
            {
                this.tAIKAINOFieldSpecified = value;
            }
        }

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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified
        {
            get
            {
                return this.kYOGINOFieldSpecified;
            }
            set
            {
                this.kYOGINOFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBNOSpecified
        {
            get
            {
                return this.sUBNOFieldSpecified;
            }
            set
            {
                this.sUBNOFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROUNDNOSpecified
        {
            get
            {
                return this.rOUNDNOFieldSpecified;
            }
            set
            {
                this.rOUNDNOFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified
        {
            get
            {
                return this.kUMINOFieldSpecified;
            }
            set
            {
                this.kUMINOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PRESS_FILENAME
        {
            get
            {
                return this.pRESS_FILENAMEField;
            }
            set
            {
                this.pRESS_FILENAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUKANNO
        {
            get
            {
                return this.kUKANNOField;
            }
            set
            {
                this.kUKANNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUKANNOSpecified
        {
            get
            {
                return this.kUKANNOFieldSpecified;
            }
            set
            {
                this.kUKANNOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CYOHYOFLG
        {
            get
            {
                return this.cYOHYOFLGField;
            }
            set
            {
                this.cYOHYOFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CYOHYOFLGSpecified
        {
            get
            {
                return this.cYOHYOFLGFieldSpecified;
            }
            set
            {
                this.cYOHYOFLGFieldSpecified = value;
            }
        }
    }
}
