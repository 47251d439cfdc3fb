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
    public class SQL_SEL0c05 : QueryEvaluator, IEnumerable<SQL_SEL0c05Unit> {
        
        /// <remarks/>
        private SQL_SEL0c05Parameters parameters;
        
        /// <remarks/>
        protected DataSet resultSet;
        
        /// <remarks/>
        private SQL_SEL0c05Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL0c05";
            }
        }
        
        public override string Query {
            get {
                return "SELECT STARTTIME FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGI" +
                    "NO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }
        
        /// <remarks/>
        public SQL_SEL0c05Parameters Parameters {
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
        
        public SQL_SEL0c05Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0c05Unit> IEnumerable<SQL_SEL0c05Unit>.GetEnumerator() {
            foreach (var item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0c05Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL0c05(SQL_SEL0c05Parameters parameters) {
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
                
                sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                
                sqlParameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                
                sqlParameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                
                sqlAdapter.Fill(this.resultSet);
                
                List<SQL_SEL0c05Unit> __units = new List<SQL_SEL0c05Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow resultRow in this.resultSet.Tables[0].Rows) {
                        
                        SQL_SEL0c05Unit unit = new SQL_SEL0c05Unit();
                        
                        __units.Add(unit);
                        
                        unit.STARTTIME = QueryEvaluator.ConvertToDecimal(resultRow["STARTTIME"]);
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
        public SQL_SEL0c05Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
