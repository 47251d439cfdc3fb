using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1306 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1306Unit> {
        
        private SQL_SEL1306Parameters parameters;

        protected DataSet resultSet;
        
        private SQL_SEL1306Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL1306";
            }
        }

        public override string Query {
            get {
                return "SELECT DENKONO,LAYOUTNO,LAYOUTMEI,BGCOLOR FROM TBL_FREELAYOUT WHERE DENKONO = @DENKONO ORDER BY LAYOUTNO";
            }
        }
        
        public SQL_SEL1306Parameters Parameters {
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
        
        public SQL_SEL1306Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL1306Unit> System.Collections.Generic.IEnumerable<SQL_SEL1306Unit>.GetEnumerator() {
            foreach (SQL_SEL1306Unit eachItem in this.Items) {
                yield return eachItem;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1306Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL1306(SQL_SEL1306Parameters parameters) {
            this.parameters = parameters;
        }
		
        public override int ExecuteQuery() {
			this.resultSet = new DataSet();

            try {
				SqlDataAdapter sqlAdpt = new SqlDataAdapter(this.Query,this.Connection);

				SqlCommand sqlCmd = sqlAdpt.SelectCommand;
				sqlCmd.Transaction = this.Transaction;

				SqlParameterCollection sqlPrmtrColl = sqlCmd.Parameters;
				
				sqlPrmtrColl.Add("@DENKONO", SqlDbType.Int).Value = this.parameters.DENKONO;

				sqlAdpt.Fill(this.resultSet);

                List<SQL_SEL1306Unit> itemsList = new List<SQL_SEL1306Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow resultSetRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1306Unit eachUnit = new SQL_SEL1306Unit();
                        itemsList.Add(eachUnit);
                        eachUnit.DENKONO = QueryEvaluator.ConvertToInt32(resultSetRow["DENKONO"]);
						eachUnit.LAYOUTNO = QueryEvaluator.ConvertToInt32(resultSetRow["LAYOUTNO"]);
						eachUnit.LAYOUTMEI = QueryEvaluator.ConvertToString(resultSetRow["LAYOUTMEI"]);
						eachUnit.BGCOLOR = QueryEvaluator.ConvertToInt32(resultSetRow["BGCOLOR"]);						
                    }
                    this.Items = itemsList.ToArray();
                }
				
				return 0;
				
			}
            catch (Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1306Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
