namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0340: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0340Unit> {
    
        private SQL_SEL0340Unit[] itemsField;
        
        private SQL_SEL0340Parameters parameters;
        
        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0340Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0340";
            }
        }
        
        public override string Query {
            get {
                // Query Strings are Strings that represent queries.
                return "SELECT TAIKAINO , KYOGINO , SUBNO , ROUNDNO , KUMINO , LANE , EXTEND1 , EXTEND2 , EXTEND3 , EXTEND4 , EXTEND5 FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO ORDER BY TAIKAINO , KYOGINO , SUBNO , ROUNDNO , KUMINO , LANE";
            }
        }

        public SQL_SEL0340Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0340Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        public SQL_SEL0340(SQL_SEL0340Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {

            this.resultSet = new DataSet();

            try {

                // Create a DataAdapter.
                SqlDataAdapter queryProcessor = new SqlDataAdapter(this.Query, this.Connection);

                // Specify the Transaction.
                SqlCommand queryProcessorCommand = queryProcessor.SelectCommand;
                queryProcessorCommand.Transaction = this.Transaction;

                // Specify the Parameters.
                SqlParameterCollection queryProcessorParameters = queryProcessorCommand.Parameters;
                queryProcessorParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                queryProcessorParameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                queryProcessorParameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                queryProcessorParameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                queryProcessorParameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;

                // Fill up the Dataset.
                queryProcessor.Fill(this.resultSet);
				
				List<SQL_SEL0340Unit> internalList = new List<SQL_SEL0340Unit>();
				
				
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow tableRow in this.resultSet.Tables[0].Rows) {
						
                        SQL_SEL0340Unit unit;
                        internalList.Add(unit = new SQL_SEL0340Unit());

                        unit.TAIKAINO = QueryEvaluator.ConvertToInt32(tableRow["TAIKAINO"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(tableRow["KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(tableRow["SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(tableRow["ROUNDNO"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(tableRow["KUMINO"]);
                        unit.LANE = QueryEvaluator.ConvertToInt32(tableRow["LANE"]);
                        unit.EXTEND1 = QueryEvaluator.ConvertToString(tableRow["EXTEND1"]);
                        unit.EXTEND2 = QueryEvaluator.ConvertToString(tableRow["EXTEND2"]);
                        unit.EXTEND3 = QueryEvaluator.ConvertToString(tableRow["EXTEND3"]);
                        unit.EXTEND4 = QueryEvaluator.ConvertToString(tableRow["EXTEND4"]);
                        unit.EXTEND5 = QueryEvaluator.ConvertToString(tableRow["EXTEND5"]);
                    }
                    this.Items = internalList.ToArray();
                }

                return 0;

            } catch (Exception e) {
                throw;
            }
        }

        #region IEnumerable<SQL_SEL0340Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0340Unit> System.Collections.Generic.IEnumerable<SQL_SEL0340Unit>.GetEnumerator()
        {
 	        foreach (SQL_SEL0340Unit unit in this.Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0340Unit>)this).GetEnumerator();
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0340Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private int lANEField;
        
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
        private string eXTEND3Field;
        
        private string eXTEND4Field;
        
        private string eXTEND5Field;
        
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
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
    }

}
