namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0e02 : QueryEvaluator, IEnumerable<SQL_SEL0e02Unit> {
        
        /// <remarks/>
        private SQL_SEL0e02Parameters parameters;
        
        /// <remarks/>
        protected DataSet resultSet;
        
        /// <remarks/>
        private SQL_SEL0e02Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL0e02";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(*) FROM TBL_TIMERACE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @K" +
                    "YOGINO";
            }
        }
        
        /// <remarks/>
        public SQL_SEL0e02Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <remarks/>
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0e02Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0e02Unit> IEnumerable<SQL_SEL0e02Unit>.GetEnumerator() {
            foreach (var item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0e02Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL0e02(SQL_SEL0e02Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                this.resultSet = new DataSet();
                
                SqlDataAdapter sqlAdapter = new SqlDataAdapter(this.Query, this.Connection);
                
                SqlCommand selectCommand = sqlAdapter.SelectCommand;
                
                selectCommand.Transaction = this.Transaction;
                
                SqlParameterCollection sqlParameters = selectCommand.Parameters;
                
                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                
                sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                
                sqlAdapter.Fill(this.resultSet);
                
                List<SQL_SEL0e02Unit> __units = new List<SQL_SEL0e02Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow resultRow in this.resultSet.Tables[0].Rows) {
                        
                        SQL_SEL0e02Unit unit = new SQL_SEL0e02Unit();
                        
                        __units.Add(unit);
                        
                        unit.Column1 = QueryEvaluator.ConvertToInt32(resultRow["Column1"]);
                    }
                    this.Items = __units.ToArray();
                }
                
                return 0;
            }catch(Exception) {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0e02Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
