namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SELf10fUnit
    {
        
        private string tAIKAIMEIField;
        
        private decimal kYOGIKAICODEField;
        
        private bool kYOGIKAICODEFieldSpecified;
        
        private string kYOGIJOUMEIField;
        
        private decimal kYOGIJOCODEField;
        
        private bool kYOGIJOCODEFieldSpecified;
        
        private string rIKUKYOMEIField;
        
        private string rIKUKYOCODEField;
        
        private string sYUSAIField;
        
        private string kAISIField;
        
        private string sYURYOField;
        
        private string sOUMUField;
        
        private string kIROKU_SYUNINField;
        
        private string sINPAN_TRACKField;
        
        private string sINPAN_JUMPField;
        
        private string sINPAN_THROWField;
        
        private string sINPAN_KONSEIField;
        
        private string sINPAN_KYOHOField;
        
        private string sINPAN_KYOSOField;
        
        private string sINPAN_SYOSYUJOField;
        
        private string sYOSAIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAIKAIMEI
        {
            get
            {
                return this.tAIKAIMEIField;
            }
            set
            {
                this.tAIKAIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KYOGIKAICODE
        {
            get
            {
                return this.kYOGIKAICODEField;
            }
            set
            {
                this.kYOGIKAICODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIKAICODESpecified
        {
            get
            {
                return this.kYOGIKAICODEFieldSpecified;
            }
            set
            {
                this.kYOGIKAICODEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIJOUMEI
        {
            get
            {
                return this.kYOGIJOUMEIField;
            }
            set
            {
                this.kYOGIJOUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KYOGIJOCODE
        {
            get
            {
                return this.kYOGIJOCODEField;
            }
            set
            {
                this.kYOGIJOCODEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIJOCODESpecified
        {
            get
            {
                return this.kYOGIJOCODEFieldSpecified;
            }
            set
            {
                this.kYOGIJOCODEFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RIKUKYOMEI
        {
            get
            {
                return this.rIKUKYOMEIField;
            }
            set
            {
                this.rIKUKYOMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RIKUKYOCODE
        {
            get
            {
                return this.rIKUKYOCODEField;
            }
            set
            {
                this.rIKUKYOCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUSAI
        {
            get
            {
                return this.sYUSAIField;
            }
            set
            {
                this.sYUSAIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI
        {
            get
            {
                return this.kAISIField;
            }
            set
            {
                this.kAISIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYURYO
        {
            get
            {
                return this.sYURYOField;
            }
            set
            {
                this.sYURYOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SOUMU
        {
            get
            {
                return this.sOUMUField;
            }
            set
            {
                this.sOUMUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKU_SYUNIN
        {
            get
            {
                return this.kIROKU_SYUNINField;
            }
            set
            {
                this.kIROKU_SYUNINField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_TRACK
        {
            get
            {
                return this.sINPAN_TRACKField;
            }
            set
            {
                this.sINPAN_TRACKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_JUMP
        {
            get
            {
                return this.sINPAN_JUMPField;
            }
            set
            {
                this.sINPAN_JUMPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_THROW
        {
            get
            {
                return this.sINPAN_THROWField;
            }
            set
            {
                this.sINPAN_THROWField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KONSEI
        {
            get
            {
                return this.sINPAN_KONSEIField;
            }
            set
            {
                this.sINPAN_KONSEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KYOHO
        {
            get
            {
                return this.sINPAN_KYOHOField;
            }
            set
            {
                this.sINPAN_KYOHOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KYOSO
        {
            get
            {
                return this.sINPAN_KYOSOField;
            }
            set
            {
                this.sINPAN_KYOSOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_SYOSYUJO
        {
            get
            {
                return this.sINPAN_SYOSYUJOField;
            }
            set
            {
                this.sINPAN_SYOSYUJOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOSAI
        {
            get
            {
                return this.sYOSAIField;
            }
            set
            {
                this.sYOSAIField = value;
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
    public class SQL_SELf10f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf10fUnit>
    {
        
        private SQL_SELf10fUnit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf10fUnit[] Items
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
                return "SQL_SELf10f";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TAIKAIMEI, KYOGIKAICODE, KYOGIJOUMEI, KYOGIJOCODE, RIKUKYOMEI, RIKUKYOCODE, SYUSAI, KAISI, SYURYO, SOUMU, KIROKU_SYUNIN, SINPAN_TRACK, SINPAN_JUMP, SINPAN_THROW, SINPAN_KONSEI, SINPAN_KYOHO, SINPAN_KYOSO, SINPAN_SYOSYUJO, SYOSAI FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO;";
            }
        }

        private SQL_SELf10fParameters parameters;

        public SQL_SELf10fParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }


        protected System.Data.DataSet resultSet;

        /// <remarks/>
        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SELf10fUnit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SELf10fUnit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SELf10fUnit> System.Collections.Generic.IEnumerable<SQL_SELf10fUnit>.GetEnumerator()
        {
            foreach (SQL_SELf10fUnit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            foreach (SQL_SELf10fUnit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        public SQL_SELf10f(SQL_SELf10fParameters parameters)
	    {
        	this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {

            this.resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection p = cmd.Parameters;
   
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                da.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SELf10fUnit> resultItems = new System.Collections.Generic.List<SQL_SELf10fUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
SQL_SELf10fUnit item = new SQL_SELf10fUnit();
                        resultItems.Add(item);
                        item.TAIKAIMEI = QueryEvaluator.ConvertToString(dr["TAIKAIMEI"]);
item.KYOGIKAICODE = QueryEvaluator.ConvertToDecimal(dr["KYOGIKAICODE"]);
item.KYOGIJOUMEI = QueryEvaluator.ConvertToString(dr["KYOGIJOUMEI"]);
item.KYOGIJOCODE = QueryEvaluator.ConvertToDecimal(dr["KYOGIJOCODE"]);
item.RIKUKYOMEI = QueryEvaluator.ConvertToString(dr["RIKUKYOMEI"]);
item.RIKUKYOCODE = QueryEvaluator.ConvertToString(dr["RIKUKYOCODE"]);
item.SYUSAI = QueryEvaluator.ConvertToString(dr["SYUSAI"]);
item.KAISI = QueryEvaluator.ConvertToString(dr["KAISI"]);
item.SYURYO = QueryEvaluator.ConvertToString(dr["SYURYO"]);
item.SOUMU = QueryEvaluator.ConvertToString(dr["SOUMU"]);
item.KIROKU_SYUNIN = QueryEvaluator.ConvertToString(dr["KIROKU_SYUNIN"]);
item.SINPAN_TRACK = QueryEvaluator.ConvertToString(dr["SINPAN_TRACK"]);
item.SINPAN_JUMP = QueryEvaluator.ConvertToString(dr["SINPAN_JUMP"]);
item.SINPAN_THROW = QueryEvaluator.ConvertToString(dr["SINPAN_THROW"]);
item.SINPAN_KONSEI = QueryEvaluator.ConvertToString(dr["SINPAN_KONSEI"]);
item.SINPAN_KYOHO = QueryEvaluator.ConvertToString(dr["SINPAN_KYOHO"]);
item.SINPAN_KYOSO = QueryEvaluator.ConvertToString(dr["SINPAN_KYOSO"]);
item.SINPAN_SYOSYUJO = QueryEvaluator.ConvertToString(dr["SINPAN_SYOSYUJO"]);
item.SYOSAI = QueryEvaluator.ConvertToString(dr["SYOSAI"]);
                    }
                    this.Items = resultItems.ToArray();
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
