using System;
using System.Collections.Generic;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa716 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa716Unit> {
        
        private SQL_SELa716Unit[] itemsField;
        
        private SQL_SELa716Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa716Unit[] Items {
            get{return this.itemsField;}
            set{this.itemsField = value;}}
        
        public override string Id {
            get{return "SQL_SELa716";}
        }
        
        public override string Query {
            get{return "SELECT TM.TAIKAINO, TM.KYOGINO, TM.SUBNO, TM.ROUNDNO, TM.KUMINO, RND.KUMISUU, TM.ROUNDMEI, TM.TUKAKIROKU, TM.LANE, TM.NUMBER1, TM.NUMBER2, TM.KYOGISYAMEI, TM.KYOGISYAKANA, TM.GAKUNEN, TM.SEINEN, TM.SYOZOKUMEI, TM.KOJINSYOZOKUTIMEI, TM.SANKAKYOGI_KIROKU, TM.BEST8_3_SIGIJUN, TM.BEST8_5_SIGIJUN, TM.KIROKU, TM.EXTEND1, TM.PLUS, TM.JYUNI, TM.TOKUTEN, TM.RCOMMENT, TM.OPENFLG, TM.SYUKKETU, KE.EXTEND8 FROM VW_PROGRAMLIST_HABA_KYOGISYA TM LEFT OUTER JOIN TBL_ROUND RND ON TM.TAIKAINO = RND.TAIKAINO AND TM.KYOGINO = RND.KYOGINO AND TM.SUBNO = RND.SUBNO AND TM.ROUNDNO = RND.ROUNDNO LEFT OUTER JOIN TBL_LANE LN ON TM.TAIKAINO = LN.TAIKAINO AND TM.KYOGINO = LN.KYOGINO AND TM.SUBNO = LN.SUBNO AND TM.ROUNDNO = LN.ROUNDNO AND TM.KUMINO = LN.KUMINO AND TM.LANE = LN.LANE LEFT OUTER JOIN TBL_KYOGISYA KS ON LN.TAIKAINO = KS.TAIKAINO AND LN.KYOGISYANO = KS.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO WHERE TM.TAIKAINO = @TAIKAINO AND TM.KYOGINO = @KYOGINO AND TM.SUBNO = @SUBNO";}
        }
        
        public SQL_SELa716Parameters Parameters {
            get{return this.parameters;}
            set{this.parameters = value;}}
        
        public System.Data.DataSet ResultSet {
            get{return this.resultSet;}}
        
        public SQL_SELa716Unit this[int index] {
            get{return this.Items[index];}
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELa716Unit> System.Collections.Generic.IEnumerable<SQL_SELa716Unit>.GetEnumerator() {
            foreach (SQL_SELa716Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa716Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SELa716(SQL_SELa716Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                
                adapter.Fill(resultSet);
                
                List<SQL_SELa716Unit> items = new List<SQL_SELa716Unit>();
				if(resultSet.Tables.Count > 0) {
					foreach(DataRow row in this.resultSet.Tables[0].Rows) {
						SQL_SELa716Unit item = new SQL_SELa716Unit();
						items.Add(item);
						
						item.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        item.KUMISUU = QueryEvaluator.ConvertToInt32(row["KUMISUU"]);
                        item.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                        item.TUKAKIROKU = QueryEvaluator.ConvertToDecimal(row["TUKAKIROKU"]);
                        item.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        item.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SANKAKYOGI_KIROKU = QueryEvaluator.ConvertToDecimal(row["SANKAKYOGI_KIROKU"]);
                        item.BEST8_3_SIGIJUN = QueryEvaluator.ConvertToString(row["BEST8_3_SIGIJUN"]);
                        item.BEST8_5_SIGIJUN = QueryEvaluator.ConvertToString(row["BEST8_5_SIGIJUN"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        item.EXTEND1 = QueryEvaluator.ConvertToString(row["EXTEND1"]);
                        item.PLUS = QueryEvaluator.ConvertToInt32(row["PLUS"]);
                        item.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        item.TOKUTEN = QueryEvaluator.ConvertToString(row["TOKUTEN"]);
                        item.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                        item.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        item.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
                        item.EXTEND8 = QueryEvaluator.ConvertToString(row["EXTEND8"]);
					}
					this.Items = items.ToArray();
				}
            }
            catch (Exception) {
                throw;
            }

            return 0;
        }
    }
}
