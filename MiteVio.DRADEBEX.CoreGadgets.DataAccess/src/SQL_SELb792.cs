namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb792 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb792Unit> {

        private SQL_SELb792Unit[] itemsField;
        private SQL_SELb792Parameters parameters;
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb792Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELb792";
            }
        }

        public override string Query {
            get {
                return @"SELECT K.TAIKAINO , K.KYOGINO , K.SUBNO , K.ROUNDNO , K.KUMINO , K.KUMIMEI , K.KUMIMEI_E , K.EXTEND1 , K.EXTEND2 , K.EXTEND3 , K.EXTEND4 , K.EXTEND5 , K.EXTEND6 , K.EXTEND7 , K.EXTEND8 FROM TBL_KUMI_EXTE K WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO AND K.SUBNO = @SUBNO AND K.ROUNDNO = @ROUNDNO AND K.KUMINO = @KUMINO";
            }
        }

        public SQL_SELb792Parameters Parameters {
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

        #region IEnumerable<SQL_SELb792Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELb792Unit> System.Collections.Generic.IEnumerable<SQL_SELb792Unit>.GetEnumerator() {
            foreach (SQL_SELb792Unit unit in this.Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb792Unit>)this).GetEnumerator();
        }

        #endregion


        public SQL_SELb792(SQL_SELb792Parameters parameters) {
            this.parameters = parameters;
        }

        public SQL_SELb792Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command;
                command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters;
                parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SELb792Unit> items = new System.Collections.Generic.List<SQL_SELb792Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELb792Unit item = new SQL_SELb792Unit();
                        items.Add(item);
                        item.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(dr["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(dr["KUMINO"]);
                        item.KUMIMEI = ConvertToString(dr["KUMIMEI"]);
                        item.KUMIMEI_E = ConvertToString(dr["KUMIMEI_E"]);
                        item.EXTEND1 = ConvertToInt32(dr["EXTEND1"]);
                        item.EXTEND2 = ConvertToInt32(dr["EXTEND2"]);
                        item.EXTEND3 = ConvertToInt32(dr["EXTEND3"]);
                        item.EXTEND4 = ConvertToDecimal(dr["EXTEND4"]);
                        item.EXTEND5 = ConvertToDecimal(dr["EXTEND5"]);
                        item.EXTEND6 = ConvertToDecimal(dr["EXTEND6"]);
                        item.EXTEND7 = ConvertToString(dr["EXTEND7"]);
                        item.EXTEND8 = ConvertToString(dr["EXTEND8"]);
                    }
                    this.Items = items.ToArray();
                }
            } catch (System.Exception) {
                throw;
            }
            return 0;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb792Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private string kUMIMEIField;
        
        private string kUMIMEI_EField;
        
        private int eXTEND1Field;

        private bool eXTEND1FieldSpecified;

        private int eXTEND2Field;

        private bool eXTEND2FieldSpecified;

        private int eXTEND3Field;

        private bool eXTEND3FieldSpecified;

        private decimal eXTEND4Field;

        private bool eXTEND4FieldSpecified;

        private decimal eXTEND5Field;

        private bool eXTEND5FieldSpecified;

        private decimal eXTEND6Field;

        private bool eXTEND6FieldSpecified;

        private string eXTEND7Field;
        
        private string eXTEND8Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIMEI {
            get {
                return this.kUMIMEIField;
            }
            set {
                this.kUMIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIMEI_E {
            get {
                return this.kUMIMEI_EField;
            }
            set {
                this.kUMIMEI_EField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND1Specified {
            get {
                return this.eXTEND1FieldSpecified;
            }
            set {
                this.eXTEND1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND2Specified {
            get {
                return this.eXTEND2FieldSpecified;
            }
            set {
                this.eXTEND2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND3Specified {
            get {
                return this.eXTEND3FieldSpecified;
            }
            set {
                this.eXTEND3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND4Specified {
            get {
                return this.eXTEND4FieldSpecified;
            }
            set {
                this.eXTEND4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND5Specified {
            get {
                return this.eXTEND5FieldSpecified;
            }
            set {
                this.eXTEND5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND6 {
            get {
                return this.eXTEND6Field;
            }
            set {
                this.eXTEND6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND6Specified {
            get {
                return this.eXTEND6FieldSpecified;
            }
            set {
                this.eXTEND6FieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND7 {
            get {
                return this.eXTEND7Field;
            }
            set {
                this.eXTEND7Field = value;
            }
        }
        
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
