namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa704 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa704Unit> {
        
        private SQL_SELa704Unit[] itemsField;
        private SQL_SELa704Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa704Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa704";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT TAIKAIMEI,SYOSAI, SOUMU,SINPAN_TRACK,SINPAN_JUMP, SINPAN_THROW,SINPAN_KONSEI,SINPAN_KYOSO, SINPAN_KYOHO,SINPAN_SYOSYUJO,KIROKU_SYUNIN FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO";
            }
        }
        
        public SQL_SELa704Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELa704Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELa704Unit> System.Collections.Generic.IEnumerable<SQL_SELa704Unit>.GetEnumerator() {
            foreach (SQL_SELa704Unit item in this.Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa704Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SELa704(SQL_SELa704Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters1 = selectCommand.Parameters;
                parameters1.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SELa704Unit> items = new System.Collections.Generic.List<SQL_SELa704Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa704Unit item = new SQL_SELa704Unit();
                        items.Add(item);
                        item.TAIKAIMEI = ConvertToString(row["TAIKAIMEI"]);
                        item.SYOSAI = ConvertToString(row["SYOSAI"]);
                        item.SOUMU = ConvertToString(row["SOUMU"]);
                        item.SINPAN_TRACK = ConvertToString(row["SINPAN_TRACK"]);
                        item.SINPAN_JUMP = ConvertToString(row["SINPAN_JUMP"]);
                        item.SINPAN_THROW = ConvertToString(row["SINPAN_THROW"]);
                        item.SINPAN_KONSEI = ConvertToString(row["SINPAN_KONSEI"]);
                        item.SINPAN_KYOSO = ConvertToString(row["SINPAN_KYOSO"]);
                        item.SINPAN_KYOHO = ConvertToString(row["SINPAN_KYOHO"]);
                        item.SINPAN_SYOSYUJO = ConvertToString(row["SINPAN_SYOSYUJO"]);
                        item.KIROKU_SYUNIN = ConvertToString(row["KIROKU_SYUNIN"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELa704Unit {
        
        private string tAIKAIMEIField;
        
        private string sYOSAIField;
        
        private string sOUMUField;
        
        private string sINPAN_TRACKField;
        
        private string sINPAN_JUMPField;
        
        private string sINPAN_THROWField;
        
        private string sINPAN_KONSEIField;
        
        private string sINPAN_KYOSOField;
        
        private string sINPAN_KYOHOField;
        
        private string sINPAN_SYOSYUJOField;
        
        private string kIROKU_SYUNINField;
        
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
        public string SYOSAI {
            get {
                return this.sYOSAIField;
            }
            set {
                this.sYOSAIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SOUMU {
            get {
                return this.sOUMUField;
            }
            set {
                this.sOUMUField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_TRACK {
            get {
                return this.sINPAN_TRACKField;
            }
            set {
                this.sINPAN_TRACKField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KONSEI {
            get {
                return this.sINPAN_KONSEIField;
            }
            set {
                this.sINPAN_KONSEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KYOSO {
            get {
                return this.sINPAN_KYOSOField;
            }
            set {
                this.sINPAN_KYOSOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KYOHO {
            get {
                return this.sINPAN_KYOHOField;
            }
            set {
                this.sINPAN_KYOHOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_SYOSYUJO {
            get {
                return this.sINPAN_SYOSYUJOField;
            }
            set {
                this.sINPAN_SYOSYUJOField = value;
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
    }
}
