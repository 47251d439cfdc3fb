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
    public class SQL_SEL0604 : QueryEvaluator, IEnumerable<SQL_SEL0604Unit>, IEnumerable {
        
        private SQL_SEL0604Unit[] itemsField;

        private SQL_SEL0604Parameters parameters;

        protected DataSet resultSet;

        public SQL_SEL0604(SQL_SEL0604Parameters parameters) {
            this.parameters = parameters;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0604Unit[] Items {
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
            get { return "SQL_SEL0604"; }
        }

        public override string Query {
            get {
                return @"SELECT TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }

        /// <summary>
        /// The Query parameters
        /// </summary>
        public SQL_SEL0604Parameters Parameters {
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

        public SQL_SEL0604Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0604Unit> Members

        IEnumerator<SQL_SEL0604Unit> IEnumerable<SQL_SEL0604Unit>.GetEnumerator() {
            foreach (SQL_SEL0604Unit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0604Unit>)this).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Execute the Query and populates this SQL_SEL0604 object with the results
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
                sqlParams.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                sqlParams.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                //Fill results set and Iterate over the result and instantiate the List
                sqlAdapter.Fill(this.resultSet);
                List<SQL_SEL0604Unit> itemList = new List<SQL_SEL0604Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SEL0604Unit newItem = new SQL_SEL0604Unit();
                        itemList.Add(newItem);
                        newItem.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                        newItem.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        newItem.SUBNO = ConvertToInt32(dr["SUBNO"]);
                        newItem.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                        newItem.KUMINO = ConvertToInt32(dr["KUMINO"]);
                        newItem.LANE = ConvertToInt32(dr["LANE"]);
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
    public class SQL_SEL0604Unit {
        
        private int tAIKAINOField;

        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private int kUMINOField;

        private int lANEField;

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
    }
}
