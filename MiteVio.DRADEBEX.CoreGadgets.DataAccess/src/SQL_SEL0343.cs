namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0343 : QueryEvaluator , IEnumerable<SQL_SEL0343Unit>, IEnumerable {
        
        private SQL_SEL0343Unit[] itemsField;
        
        private SQL_SEL0343Parameters parameters;

        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0343Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// Query ID
        /// </summary>		
        public override string Id {
            get {
                return "SQL_SEL0343";
            }
        }

        /// <summary>
        /// Query string
        /// </summary>		
        public override string Query {
            get {
                return "SELECT * FROM TBL_ROUND_EXTE WHERE TAIKAINO = @TAIKAINO AND SUBNO = @SUBNO AND KYOGINO = @KYOGINO AND ROUNDNO = @ROUNDNO";
            }
        }

        /// <summary>
        /// Query parameters
        /// </summary>
        public SQL_SEL0343Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Provide access to DataSet for query
        /// </summary>
        public DataSet ResultSet {
            get { return resultSet; }
        }

        /// <summary>
        /// Strongly typed item access to query results
        /// </summary>
        public SQL_SEL0343Unit this[int index] {
            get { return Items[index]; }
        }

        /// <summary>
        /// Iterator for retrieving results - can be used with list operators: 
        ///   foreach(SQL_SEL0343Unit resultUnit in myQuery) { ... }
        /// </summary>
        IEnumerator<SQL_SEL0343Unit> IEnumerable<SQL_SEL0343Unit>.GetEnumerator() {
            foreach(SQL_SEL0343Unit unit in this.Items) yield return unit;
        }

        /// <summary>
        /// Implementation of non-generic Enumerator - needed for IEnumerable<T>
        /// /// </summary>
        IEnumerator IEnumerable.GetEnumerator() {
            return (this as IEnumerable<SQL_SEL0343Unit>).GetEnumerator();
        }

        public SQL_SEL0343(SQL_SEL0343Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// Executes query and places return values into ResultSet
        /// </summary>
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, this.Connection);
                SqlCommand sqlCommand = adapter.SelectCommand;
                sqlCommand.Transaction = Transaction;
                SqlParameterCollection queryParameters = sqlCommand.Parameters;
                queryParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                queryParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                queryParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                queryParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                adapter.Fill(this.resultSet);

                // Populate items property
                List<SQL_SEL0343Unit> itemResults = new List<SQL_SEL0343Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach(DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0343Unit resultUnit = new SQL_SEL0343Unit();
                        itemResults.Add(resultUnit);
                        resultUnit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        resultUnit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        resultUnit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        resultUnit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        resultUnit.ROUNDMEI_E = QueryEvaluator.ConvertToString(row["ROUNDMEI_E"]);
                        resultUnit.EXTEND1 = QueryEvaluator.ConvertToInt32(row["EXTEND1"]);
                        resultUnit.EXTEND2 = QueryEvaluator.ConvertToInt32(row["EXTEND2"]);
                        resultUnit.EXTEND3 = QueryEvaluator.ConvertToInt32(row["EXTEND3"]);
                        resultUnit.EXTEND4 = QueryEvaluator.ConvertToDecimal(row["EXTEND4"]);
                        resultUnit.EXTEND5 = QueryEvaluator.ConvertToDecimal(row["EXTEND5"]);
                        resultUnit.EXTEND6 = QueryEvaluator.ConvertToDecimal(row["EXTEND6"]);
                        resultUnit.EXTEND7 = QueryEvaluator.ConvertToString(row["EXTEND7"]);
                        resultUnit.EXTEND8 = QueryEvaluator.ConvertToString(row["EXTEND8"]);
                        resultUnit.EXTEND9 = QueryEvaluator.ConvertToString(row["EXTEND9"]);
                        
                    }
                    this.Items = itemResults.ToArray();
                }
            }
            catch(Exception) {
                // We're "logging" exceptions by just throwing them up to caller for now
                throw;
            }
            return 0;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0343Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private string rOUNDMEI_EField;
        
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
        public string ROUNDMEI_E {
            get {
                return this.rOUNDMEI_EField;
            }
            set {
                this.rOUNDMEI_EField = value;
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

    /// <summary>
    /// Encompasses all parameters for SQL_SEL0343 query
    /// </summary>
    public class SQL_SEL0343Parameters
    {

        private int TAIKAINO_;

        public int TAIKAINO {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        private int SUBNO_;

        public int SUBNO {
            set { SUBNO_ = value; }
            get { return SUBNO_; }
        }

        private int KYOGINO_;

        public int KYOGINO {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }

        private int ROUNDNO_;

        public int ROUNDNO {
            set { ROUNDNO_ = value; }
            get { return ROUNDNO_; }
        }


        public SQL_SEL0343Parameters()
        {
        }
    }
}
