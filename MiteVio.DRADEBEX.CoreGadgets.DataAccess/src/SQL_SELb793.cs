namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Linq.Expressions;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb793 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb793Unit>, System.Collections.IEnumerable {
        
        private SQL_SELb793Unit[] itemsField;
        
        private SQL_SELb793Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb793Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELb793";
            }
        }

        public override string Query {
            get {
                return "SELECT K.TAIKAINO , K.KYOGINO , K.SUBNO , K.ROUNDNO , K.KUMINO , K.KUMIMEI , K.KUMIMEI_E , K.EXTEND1 , K.EXTEND2 , K.EXTEND3 , K.EXTEND4 , K.EXTEND5 , K.EXTEND6 , K.EXTEND7 , K.EXTEND8 , K.EXTEND9, 1 AS ISDATAEXISTS FROM TBL_KUMI_EXTE K WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO AND K.SUBNO = @SUBNO AND K.ROUNDNO = @ROUNDNO ORDER BY K.TAIKAINO , K.KYOGINO , K.SUBNO , K.ROUNDNO , K.KUMINO";
            }
        }

        public SQL_SELb793Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELb793Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELb793Unit> System.Collections.Generic.IEnumerable<SQL_SELb793Unit>.GetEnumerator() {
            SQL_SELb793Unit[] items = this.Items;
            for (int i=0; i<items.Length; i++) {
                SQL_SELb793Unit item = items[i];
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb793Unit>)(this)).GetEnumerator();
        }
        public SQL_SELb793(SQL_SELb793Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter =
                    new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = sqlDataAdapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parms = command.Parameters;
                parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                parms.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlDataAdapter.Fill(resultSet);
                List<SQL_SELb793Unit> unitList = new List<SQL_SELb793Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELb793Unit unit = new SQL_SELb793Unit();
                        unitList.Add(unit);
                        unit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        unit.KUMIMEI = QueryEvaluator.ConvertToString(row["KUMIMEI"]);
                        unit.KUMIMEI_E = QueryEvaluator.ConvertToString(row["KUMIMEI_E"]);
                        unit.EXTEND1 = QueryEvaluator.ConvertToInt32(row["EXTEND1"]);
                        unit.EXTEND2 = QueryEvaluator.ConvertToInt32(row["EXTEND2"]);
                        unit.EXTEND3 = QueryEvaluator.ConvertToInt32(row["EXTEND3"]);
                        unit.EXTEND4 = QueryEvaluator.ConvertToDecimal(row["EXTEND4"]);
                        unit.EXTEND5 = QueryEvaluator.ConvertToDecimal(row["EXTEND5"]);
                        unit.EXTEND6 = QueryEvaluator.ConvertToDecimal(row["EXTEND6"]);
                        unit.EXTEND7 = QueryEvaluator.ConvertToString(row["EXTEND7"]);
                        unit.EXTEND8 = QueryEvaluator.ConvertToString(row["EXTEND8"]);
                        unit.EXTEND9 = QueryEvaluator.ConvertToString(row["EXTEND9"]);
                        unit.ISDATAEXISTS = QueryEvaluator.ConvertToInt32(row["ISDATAEXISTS"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb793Unit {
        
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
        
        private int iSDATAEXISTSField;

        private bool iSDATAEXISTSFieldSpecified;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ISDATAEXISTS {
            get {
                return this.iSDATAEXISTSField;
            }
            set {
                this.iSDATAEXISTSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISDATAEXISTSSpecified {
            get {
                return this.iSDATAEXISTSFieldSpecified;
            }
            set {
                this.iSDATAEXISTSFieldSpecified = value;
            }
        }
    }
}
