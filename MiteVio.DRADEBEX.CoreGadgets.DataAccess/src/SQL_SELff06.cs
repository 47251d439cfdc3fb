namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using System.Xml;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELff06 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELff06Unit>
    {
        
        private SQL_SELff06Unit[] itemsField;
        
        private SQL_SELff06Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELff06Unit[] Items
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
                return "SQL_SELff06";
            }
        }
        public override string Query
        {
            get
            {
                return "SELECT * FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND S" +
                    "UBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }
        public SQL_SELff06Parameters Parameters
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
        public SQL_SELff06Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SELff06Unit> System.Collections.Generic.IEnumerable<SQL_SELff06Unit>.GetEnumerator()
        {
            for (int i = 0; (i < this.Items.Length); i = (i + 1))
            {
                SQL_SELff06Unit item = this.Items[i];
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELff06Unit>)(this)).GetEnumerator();
        }
        public SQL_SELff06(SQL_SELff06Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
      
            this.resultSet = new System.Data.DataSet();
            try
            {
                
                SqlDataAdapter ada = new SqlDataAdapter(Query, Connection);
                SqlCommand com = ada.SelectCommand;
                com.Transaction = Transaction;
                SqlParameterCollection paras = com.Parameters;

                paras.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                paras.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                paras.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;

                paras.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;

                ada.Fill(this.resultSet);
                
                System.Collections.Generic.List<SQL_SELff06Unit> items = new System.Collections.Generic.List<SQL_SELff06Unit>();
                if ((this.resultSet.Tables.Count > 0))
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELff06Unit item = new SQL_SELff06Unit();
                        items.Add(item);
                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.LAPNO = ConvertToInt32(row["LAPNO"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.NUMBER = ConvertToString(row["NUMBER"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        item.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        item.HOST = ConvertToString(row["HOST"]);
                        item.KYOGIFLG2 = ConvertToInt32(row["KYOGIFLG2"]);
                        item.HOST2 = ConvertToString(row["HOST2"]);
                    }
                    this.Items = items.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELff06Unit
    {
        
        private int tAIKAINOField;
        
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
        
        private string hOSTField;
        
        private int kYOGIFLG2Field;
        
        private bool kYOGIFLG2FieldSpecified;
        
        private string hOST2Field;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST
        {
            get
            {
                return this.hOSTField;
            }
            set
            {
                this.hOSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST2
        {
            get
            {
                return this.hOST2Field;
            }
            set
            {
                this.hOST2Field = value;
            }
        }
    }
}
