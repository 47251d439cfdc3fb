namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Data.SqlClient;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0626 : QueryEvaluator, IEnumerable<SQL_SEL0626Unit>, IEnumerable {
        
        private SQL_SEL0626Unit[] itemsField;

        private SQL_SEL0626Parameters parameters;

        protected DataSet resultSet;

        public SQL_SEL0626(SQL_SEL0626Parameters parameters) {
            this.parameters = parameters;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0626Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// The Id of the QueryEvaluator
        /// </summary>
        public override string Id {
            get { return "SQL_SEL0626"; }
        }

        public override string Query {
            get {
                return @"SELECT TKU.KUMINO, TKU.KYOGIFLG, TKU.ROLLCALLFLG, TKU.HOST, TKU.KINOUFLG FROM TBL_KUMI AS TKU WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.KYOGINO = @KYOGINO AND TKU.SUBNO = @SUBNO AND TKU.ROUNDNO = @ROUNDNO";
            }
        }

        /// <summary>
        /// The Query parameters
        /// </summary>
        public SQL_SEL0626Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0626Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0626Unit> Members

        IEnumerator<SQL_SEL0626Unit> IEnumerable<SQL_SEL0626Unit>.GetEnumerator() {
            foreach (SQL_SEL0626Unit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0626Unit>)this).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Execute the Query and populates this SQL_SEL0626 object with the results
        /// </summary>
        public override int ExecuteQuery() {
            resultSet = new DataSet();
            int result;
            try {
                //Init Adapter
                SqlDataAdapter sqlAdapter = new SqlDataAdapter(Query, this.Connection);
                SqlCommand selectCommand = sqlAdapter.SelectCommand;
                selectCommand.Transaction = Transaction;

                //Init parameters
                SqlParameterCollection sqlParams = selectCommand.Parameters;

                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParams.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                sqlParams.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                //Fill results set and Iterate over the result and instantiate the List
                sqlAdapter.Fill(this.resultSet);
                List<SQL_SEL0626Unit> itemList = new List<SQL_SEL0626Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SEL0626Unit newItem = new SQL_SEL0626Unit();
                        itemList.Add(newItem);
                        newItem.KUMINO = ConvertToInt32(dr["KUMINO"]);
                        newItem.KYOGIFLG = ConvertToInt32(dr["KYOGIFLG"]);
                        newItem.ROLLCALLFLG = ConvertToInt32(dr["ROLLCALLFLG"]);
                        newItem.HOST = ConvertToString(dr["HOST"]);
                        newItem.KINOUFLG = ConvertToInt32(dr["KINOUFLG"]);
                    }
                    Items = itemList.ToArray();
                }
                result = 0;
            }
            catch (Exception) {
                throw;
            }
            return result;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0626Unit {
        
        private int kUMINOField;

        private int kYOGIFLGField;

        private bool kYOGIFLGFieldSpecified;

        private int rOLLCALLFLGField;

        private bool rOLLCALLFLGFieldSpecified;

        private string hOSTField;

        private int kINOUFLGField;

        private bool kINOUFLGFieldSpecified;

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
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROLLCALLFLG {
            get {
                return this.rOLLCALLFLGField;
            }
            set {
                this.rOLLCALLFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROLLCALLFLGSpecified {
            get {
                return this.rOLLCALLFLGFieldSpecified;
            }
            set {
                this.rOLLCALLFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST {
            get {
                return this.hOSTField;
            }
            set {
                this.hOSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KINOUFLG {
            get {
                return this.kINOUFLGField;
            }
            set {
                this.kINOUFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KINOUFLGSpecified {
            get {
                return this.kINOUFLGFieldSpecified;
            }
            set {
                this.kINOUFLGFieldSpecified = value;
            }
        }
    }
}
