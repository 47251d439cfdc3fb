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
    public class SQL_SEL150c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL150cUnit> {
        
        private SQL_SEL150cParameters parameters;

        protected DataSet resultSet;
        
        private SQL_SEL150cUnit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL150c";
            }
        }

        public override string Query {
            get {
                return "SELECT KIROKU, JYUNI,RCOMMENT , PLUS,RANK,SANKOKIROKU,EXTEND1,EXTEND2,EXTEND3,EXTEND4,EXTEND5 FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }
        public SQL_SEL150cParameters Parameters {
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
        public SQL_SEL150cUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL150cUnit> System.Collections.Generic.IEnumerable<SQL_SEL150cUnit>.GetEnumerator() {
            foreach (SQL_SEL150cUnit eachItem in this.Items) {
                yield return eachItem;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL150cUnit>)this).GetEnumerator();
        }
        
        public SQL_SEL150c(SQL_SEL150cParameters parameters) {
            this.parameters = parameters;
        }
		
        public override int ExecuteQuery() {
			this.resultSet = new DataSet();

            try {
				SqlDataAdapter sqlAdpt = new SqlDataAdapter(this.Query, this.Connection);

				SqlCommand sqlCmd = sqlAdpt.SelectCommand;
				sqlCmd.Transaction = this.Transaction;

				SqlParameterCollection sqlPrmtrColl = sqlCmd.Parameters;
				
				sqlPrmtrColl.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				sqlPrmtrColl.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				sqlPrmtrColl.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;				
				sqlPrmtrColl.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
				sqlPrmtrColl.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
				sqlPrmtrColl.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
				

				sqlAdpt.Fill(this.resultSet);

                List<SQL_SEL150cUnit> itemsList = new List<SQL_SEL150cUnit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow resultSetRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL150cUnit eachUnit = new SQL_SEL150cUnit();
                        itemsList.Add(eachUnit);
                        eachUnit.KIROKU = QueryEvaluator.ConvertToDecimal(resultSetRow["KIROKU"]);
						eachUnit.JYUNI = QueryEvaluator.ConvertToInt32(resultSetRow["JYUNI"]);
						eachUnit.RCOMMENT = QueryEvaluator.ConvertToString(resultSetRow["RCOMMENT"]);
						eachUnit.PLUS = QueryEvaluator.ConvertToInt32(resultSetRow["PLUS"]);
						eachUnit.RANK = QueryEvaluator.ConvertToInt32(resultSetRow["RANK"]);
						eachUnit.SANKOKIROKU = QueryEvaluator.ConvertToString(resultSetRow["SANKOKIROKU"]);
						eachUnit.EXTEND1 = QueryEvaluator.ConvertToString(resultSetRow["EXTEND1"]);
						eachUnit.EXTEND2 = QueryEvaluator.ConvertToString(resultSetRow["EXTEND2"]);
						eachUnit.EXTEND3 = QueryEvaluator.ConvertToString(resultSetRow["EXTEND3"]);
						eachUnit.EXTEND4 = QueryEvaluator.ConvertToString(resultSetRow["EXTEND4"]);
						eachUnit.EXTEND5 = QueryEvaluator.ConvertToString(resultSetRow["EXTEND5"]);						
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
        public SQL_SEL150cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
