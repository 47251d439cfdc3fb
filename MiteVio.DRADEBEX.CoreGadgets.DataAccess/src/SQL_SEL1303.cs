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
    public class SQL_SEL1303 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1303Unit> {
        
        private SQL_SEL1303Parameters parameters;

        protected DataSet resultSet;
        
        private SQL_SEL1303Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL1303";
            }
        }

        public override string Query {
            get {
                return "SELECT * FROM TBL_LAYOUT WHERE DENKONO = @DENKONO AND SYUBETUNO = @SYUBETUNO AND KOMOKUNO <> 0 ORDER BY KOMOKUNO";
            }
        }
        
        public SQL_SEL1303Parameters Parameters {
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
        
        public SQL_SEL1303Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL1303Unit> System.Collections.Generic.IEnumerable<SQL_SEL1303Unit>.GetEnumerator() {
            foreach (SQL_SEL1303Unit eachItem in this.Items) {
                yield return eachItem;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1303Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL1303(SQL_SEL1303Parameters parameters) {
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
				sqlPrmtrColl.Add("@SYUBETUNO", SqlDbType.Int).Value = this.parameters.SYUBETUNO;

				sqlAdpt.Fill(this.resultSet);

                List<SQL_SEL1303Unit> itemsList = new List<SQL_SEL1303Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow resultSetRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1303Unit eachUnit = new SQL_SEL1303Unit();
                        itemsList.Add(eachUnit);
                        eachUnit.DENKONO = QueryEvaluator.ConvertToInt32(resultSetRow["DENKONO"]);
						eachUnit.SYUBETUNO = QueryEvaluator.ConvertToInt32(resultSetRow["SYUBETUNO"]);
						eachUnit.LAYOUTNO = QueryEvaluator.ConvertToInt32(resultSetRow["LAYOUTNO"]);
						eachUnit.LAYOUTMEI = QueryEvaluator.ConvertToString(resultSetRow["LAYOUTMEI"]);
						eachUnit.HEADCNT = QueryEvaluator.ConvertToInt32(resultSetRow["HEADCNT"]);
						eachUnit.RECCNT = QueryEvaluator.ConvertToInt32(resultSetRow["RECCNT"]);
						eachUnit.ULFLG = QueryEvaluator.ConvertToInt32(resultSetRow["ULFLG"]);
						eachUnit.ULCOLOR = QueryEvaluator.ConvertToInt32(resultSetRow["ULCOLOR"]);
						eachUnit.MULTILINE = QueryEvaluator.ConvertToInt32(resultSetRow["MULTILINE"]);
						eachUnit.KOMOKUNO = QueryEvaluator.ConvertToInt32(resultSetRow["KOMOKUNO"]);
						eachUnit.KOMOKUMEI = QueryEvaluator.ConvertToString(resultSetRow["KOMOKUMEI"]);
						eachUnit.BGCOLOR = QueryEvaluator.ConvertToInt32(resultSetRow["BGCOLOR"]);
						eachUnit.KOMOKU_ROW = QueryEvaluator.ConvertToInt32(resultSetRow["KOMOKU_ROW"]);
						eachUnit.KOMOKU_COL = QueryEvaluator.ConvertToInt32(resultSetRow["KOMOKU_COL"]);
						eachUnit.KOMOKU_WIDTH = QueryEvaluator.ConvertToInt32(resultSetRow["KOMOKU_WIDTH"]);
						eachUnit.KOMOKU_COLOR = QueryEvaluator.ConvertToInt32(resultSetRow["KOMOKU_COLOR"]);
						eachUnit.KOMOKU_ALIGN = QueryEvaluator.ConvertToInt32(resultSetRow["KOMOKU_ALIGN"]);
						eachUnit.KOMOKU_FONTSIZE = QueryEvaluator.ConvertToInt32(resultSetRow["KOMOKU_FONTSIZE"]);
						eachUnit.KOMOKU_FONTSTYLE = QueryEvaluator.ConvertToInt32(resultSetRow["KOMOKU_FONTSTYLE"]);
						eachUnit.KOMOKU_FONT = QueryEvaluator.ConvertToInt32(resultSetRow["KOMOKU_FONT"]);
						eachUnit.KOMOKU_FMT = QueryEvaluator.ConvertToString(resultSetRow["KOMOKU_FMT"]);
						eachUnit.KOMOKU_FLG = QueryEvaluator.ConvertToInt32(resultSetRow["KOMOKU_FLG"]);						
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
        public SQL_SEL1303Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
