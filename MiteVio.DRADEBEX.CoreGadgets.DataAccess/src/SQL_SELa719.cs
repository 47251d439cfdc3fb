namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa719 : QueryEvaluator, IEnumerable<SQL_SELa719Unit> {
        
        private SQL_SELa719Unit[] itemsField;
        
        private SQL_SELa719Parameters parameters;

        protected DataSet resultSet;

        public SQL_SELa719(SQL_SELa719Parameters parameters)
        {
            this.parameters = parameters;
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa719Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SELa719";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO, KUMINO,ROUNDMEI,KYOGIMEI, HIDUKE,KAISI,RIKUKYOMEI, RIKUKYOCODE,TAIKAIMEI,KYOGIKAICODE, SYUSAI,KYOGIJOUMEI,KYOGIJOCODE, KIROKU_SYUNIN,SINPAN_JUMP,SINPAN_THROW FROM VW_KIROKUYOUSI_TAIKAIJOUHOU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO"; 
            }
        }

        public SQL_SELa719Parameters Parameters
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

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELa719Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELa719Unit> IEnumerable<SQL_SELa719Unit>.GetEnumerator()
        {
            foreach (SQL_SELa719Unit unit in Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa719Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            SqlDataAdapter da;
            SqlCommand cmd;
            SqlParameterCollection prms;
            int returnValue;

            try
            {
                da = new SqlDataAdapter(Query, Connection);
                cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                prms = cmd.Parameters;
                if (parameters.TAIKAINO != null)
                {
                    prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                }
                else
                {
                    prms.Add("@TAIKAINO", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.KYOGINO != null)
                {
                    prms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                }
                else
                {
                    prms.Add("@KYOGINO", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.SUBNO != null)
                {
                    prms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                }
                else
                {
                    prms.Add("@SUBNO", SqlDbType.Int).Value = DBNull.Value;
                }
                da.Fill(resultSet);

                List<SQL_SELa719Unit> unitList = new List<SQL_SELa719Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    SQL_SELa719Unit unit;

                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        unit = new SQL_SELa719Unit();
                        unitList.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.KUMINO1 = ConvertToInt32(row["KUMINO1"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.KAISI = ConvertToString(row["KAISI"]);
                        unit.RIKUKYOMEI = ConvertToString(row["RIKUKYOMEI"]);
                        unit.RIKUKYOCODE = ConvertToString(row["RIKUKYOCODE"]);
                        unit.TAIKAIMEI = ConvertToString(row["TAIKAIMEI"]);
                        unit.KYOGIKAICODE = ConvertToDecimal(row["KYOGIKAICODE"]);
                        unit.SYUSAI = ConvertToString(row["SYUSAI"]);
                        unit.KYOGIJOUMEI = ConvertToString(row["KYOGIJOUMEI"]);
                        unit.KYOGIJOCODE = ConvertToDecimal(row["KYOGIJOCODE"]);
                        unit.KIROKU_SYUNIN = ConvertToString(row["KIROKU_SYUNIN"]);
                        unit.SINPAN_JUMP = ConvertToString(row["SINPAN_JUMP"]);
                        unit.SINPAN_THROW = ConvertToString(row["SINPAN_THROW"]);
                    }

                    Items = unitList.ToArray();
                }

                returnValue = 0;
            }
            catch (Exception)
            {
                throw;
            }

            return returnValue;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa719Unit
    {
        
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
        
        private int kUMINO1Field;

        private bool kUMINO1FieldSpecified;
        
        private string rOUNDMEIField;
        
        private string kYOGIMEIField;
        
        private string hIDUKEField;
        
        private string kAISIField;
        
        private string rIKUKYOMEIField;
        
        private string rIKUKYOCODEField;
        
        private string tAIKAIMEIField;
        
        private decimal kYOGIKAICODEField;

        private bool kYOGIKAICODEFieldSpecified;
        
        private string sYUSAIField;
        
        private string kYOGIJOUMEIField;
        
        private decimal kYOGIJOCODEField;

        private bool kYOGIJOCODEFieldSpecified;
        
        private string kIROKU_SYUNINField;
        
        private string sINPAN_JUMPField;
        
        private string sINPAN_THROWField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAIKAINOSpecified {
            get {
                return this.tAIKAINOFieldSpecified;
            }
            set {
                this.tAIKAINOFieldSpecified = value;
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
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBNOSpecified {
            get {
                return this.sUBNOFieldSpecified;
            }
            set {
                this.sUBNOFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROUNDNOSpecified {
            get {
                return this.rOUNDNOFieldSpecified;
            }
            set {
                this.rOUNDNOFieldSpecified = value;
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
        public int KUMINO1 {
            get {
                return this.kUMINO1Field;
            }
            set {
                this.kUMINO1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINO1Specified {
            get {
                return this.kUMINO1FieldSpecified;
            }
            set {
                this.kUMINO1FieldSpecified = value;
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
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RIKUKYOMEI {
            get {
                return this.rIKUKYOMEIField;
            }
            set {
                this.rIKUKYOMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RIKUKYOCODE {
            get {
                return this.rIKUKYOCODEField;
            }
            set {
                this.rIKUKYOCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAIKAIMEI {
            get {
                return this.tAIKAIMEIField;
            }
            set {
                this.tAIKAIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KYOGIKAICODE {
            get {
                return this.kYOGIKAICODEField;
            }
            set {
                this.kYOGIKAICODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIKAICODESpecified {
            get {
                return this.kYOGIKAICODEFieldSpecified;
            }
            set {
                this.kYOGIKAICODEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUSAI {
            get {
                return this.sYUSAIField;
            }
            set {
                this.sYUSAIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIJOUMEI {
            get {
                return this.kYOGIJOUMEIField;
            }
            set {
                this.kYOGIJOUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KYOGIJOCODE {
            get {
                return this.kYOGIJOCODEField;
            }
            set {
                this.kYOGIJOCODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIJOCODESpecified {
            get {
                return this.kYOGIJOCODEFieldSpecified;
            }
            set {
                this.kYOGIJOCODEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKU_SYUNIN {
            get {
                return this.kIROKU_SYUNINField;
            }
            set {
                this.kIROKU_SYUNINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_JUMP {
            get {
                return this.sINPAN_JUMPField;
            }
            set {
                this.sINPAN_JUMPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_THROW {
            get {
                return this.sINPAN_THROWField;
            }
            set {
                this.sINPAN_THROWField = value;
            }
        }
    }
}
