using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0646 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0646Unit> {
        
        private SQL_SEL0646Unit[] itemsField;

        private SQL_SEL0646Parameters parameters;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0646Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override  string Id {
            get {
                 return "SQL_SEL0646";
            }
        }
        
        public override  string Query {
            get {
                 return "SELECT * FROM TBL_KUMI_EXTE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO " +
                    "AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }
        
        public SQL_SEL0646Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        protected System.Data.DataSet resultSet;

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0646Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0646Unit> System.Collections.Generic.IEnumerable<SQL_SEL0646Unit>.GetEnumerator() {
            foreach (SQL_SEL0646Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0646Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL0646(SQL_SEL0646Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = sqlDataAdapter.SelectCommand;
				command.Transaction = this.Transaction;
                SqlParameterCollection paramCollection = command.Parameters;
                paramCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                paramCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                paramCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                sqlDataAdapter.Fill(this.resultSet);
                List<SQL_SEL0646Unit> SQL_SEL0646UnitList = new List<SQL_SEL0646Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0646Unit item = new SQL_SEL0646Unit();
                        SQL_SEL0646UnitList.Add(item);
                        item.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        item.KUMIMEI = QueryEvaluator.ConvertToString(row["KUMIMEI"]);
                        item.KUMIMEI_E = QueryEvaluator.ConvertToString(row["KUMIMEI_E"]);
                        item.EXTEND1 = QueryEvaluator.ConvertToInt32(row["EXTEND1"]);
                        item.EXTEND2 = QueryEvaluator.ConvertToInt32(row["EXTEND2"]);
                        item.EXTEND3 = QueryEvaluator.ConvertToInt32(row["EXTEND3"]);
                        item.EXTEND4 = QueryEvaluator.ConvertToDecimal(row["EXTEND4"]);
                        item.EXTEND5 = QueryEvaluator.ConvertToDecimal(row["EXTEND5"]);
                        item.EXTEND6 = QueryEvaluator.ConvertToDecimal(row["EXTEND6"]);
                        item.EXTEND7 = QueryEvaluator.ConvertToString(row["EXTEND7"]);
                        item.EXTEND8 = QueryEvaluator.ConvertToString(row["EXTEND8"]);
                        item.EXTEND9 = QueryEvaluator.ConvertToString(row["EXTEND9"]);
                    }
                    this.Items = SQL_SEL0646UnitList.ToArray();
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
    public class SQL_SEL0646Unit {
        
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
        
        private string eXTEND9Field;
        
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
        public string KUMIMEI {
            get {
                return this.kUMIMEIField;
            }
            set {
                this.kUMIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIMEI_E {
            get {
                return this.kUMIMEI_EField;
            }
            set {
                this.kUMIMEI_EField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND1Specified {
            get {
                return this.eXTEND1FieldSpecified;
            }
            set {
                this.eXTEND1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND2Specified {
            get {
                return this.eXTEND2FieldSpecified;
            }
            set {
                this.eXTEND2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND3Specified {
            get {
                return this.eXTEND3FieldSpecified;
            }
            set {
                this.eXTEND3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND4Specified {
            get {
                return this.eXTEND4FieldSpecified;
            }
            set {
                this.eXTEND4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND5Specified {
            get {
                return this.eXTEND5FieldSpecified;
            }
            set {
                this.eXTEND5FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND6 {
            get {
                return this.eXTEND6Field;
            }
            set {
                this.eXTEND6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND6Specified {
            get {
                return this.eXTEND6FieldSpecified;
            }
            set {
                this.eXTEND6FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND7 {
            get {
                return this.eXTEND7Field;
            }
            set {
                this.eXTEND7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND8 {
            get {
                return this.eXTEND8Field;
            }
            set {
                this.eXTEND8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND9 {
            get {
                return this.eXTEND9Field;
            }
            set {
                this.eXTEND9Field = value;
            }
        }
    }
}
