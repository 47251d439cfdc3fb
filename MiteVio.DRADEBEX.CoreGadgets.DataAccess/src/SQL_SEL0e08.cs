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
    public class SQL_SEL0e08 : QueryEvaluator, IEnumerable<SQL_SEL0e08Unit> {
        
        /// <remarks/>
        private SQL_SEL0e08Parameters parameters;
        
        /// <remarks/>
        protected DataSet resultSet;
        
        /// <remarks/>
        private SQL_SEL0e08Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL0e08";
            }
        }
        
        public override string Query {
            get {
                return "SELECT G.TAIKAINO, KYOGINO, SENSYUNO, JYUNI, KIROKU, KAZE, KUMI, LANE, PREJYUNI" +
                    ", RCOMMENT, SYUKKETU, OPENFLG, SYOZOKUNO1, SYOZOKUNO2, NUMBER1, NUMBER2, KYOGISYAM" +
                    "EI, KYOGISYAKANA, GAKUNEN, SEINEN, KOJINSYOZOKUTIMEI, SYOZOKUMEI FROM (SELECT E.TAI" +
                    "KAINO, KYOGINO, SENSYUNO, JYUNI, KIROKU, KAZE, KUMI, LANE, PREJYUNI, RCOMMENT, SYU" +
                    "KKETU, OPENFLG, SYOZOKUNO1, SYOZOKUNO2, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKAN" +
                    "A, GAKUNEN, SEINEN, KOJINSYOZOKUTIMEI FROM (SELECT C.TAIKAINO, C.KYOGINO, SENSYUNO" +
                    ", JYUNI, C.KIROKU, KAZE, KUMI, LANE, PREJYUNI, RCOMMENT, SYUKKETU, OPENFLG FROM (SE" +
                    "LECT A.TAIKAINO, A.KYOGINO, SENSYUNO, JYUNI, KIROKU, KAZE, KUMI, A.LANE, PREJYUNI, R" +
                    "COMMENT, SYUKKETU FROM TBL_TIMERACE AS A LEFT OUTER JOIN TBL_LANE AS B ON SENSYU" +
                    "NO = KYOGISYANO AND KUMI = KUMINO AND A.LANE = B.LANE WHERE A.TAIKAINO=@TAIKAINO A" +
                    "ND A.KYOGINO=@KYOGINO AND SUBNO=@SUBNO AND ROUNDNO=@ROUNDNO) AS C LEFT OUTER JOIN " +
                    "TBL_SANKAKYOGI AS D ON C.TAIKAINO = D.TAIKAINO AND C.KYOGINO = D.KYOGINO AND SENSY" +
                    "UNO = KYOGISYANO) AS E LEFT OUTER JOIN TBL_KYOGISYA AS F ON E.TAIKAINO = F.TAIKAIN" +
                    "O AND SENSYUNO = KYOGISYANO) AS G LEFT OUTER JOIN TBL_SYOZOKU AS H ON G.TAIKAINO =" +
                    " H.TAIKAINO AND G.SYOZOKUNO1 = H.SYOZOKUNO WHERE SYUKKETU=@SYUKKETU AND OPENFLG=@OP" +
                    "ENFLG ORDER BY KIROKU";
            }
        }
        
        /// <remarks/>
        public SQL_SEL0e08Parameters Parameters {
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
        
        public SQL_SEL0e08Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0e08Unit> IEnumerable<SQL_SEL0e08Unit>.GetEnumerator() {
            foreach (var item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0e08Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL0e08(SQL_SEL0e08Parameters parameters) {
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
                
                if (this.parameters.SYUKKETU.HasValue) {
                    sqlParameters.Add("@SYUKKETU", SqlDbType.Int).Value = this.parameters.SYUKKETU;
                }else {
                    sqlParameters.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value;
                }
                
                if (this.parameters.OPENFLG.HasValue) {
                    sqlParameters.Add("@OPENFLG", SqlDbType.Int).Value = this.parameters.OPENFLG;
                }else {
                    sqlParameters.Add("@OPENFLG", SqlDbType.Int).Value = DBNull.Value;
                }
                
                sqlAdapter.Fill(this.resultSet);
                
                List<SQL_SEL0e08Unit> __units = new List<SQL_SEL0e08Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow resultRow in this.resultSet.Tables[0].Rows) {
                        
                        SQL_SEL0e08Unit unit = new SQL_SEL0e08Unit();
                        
                        __units.Add(unit);
                        
                        unit.TAIKAINO = QueryEvaluator.ConvertToInt32(resultRow["TAIKAINO"]);
                        
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(resultRow["KYOGINO"]);
                        
                        unit.SENSYUNO = QueryEvaluator.ConvertToInt32(resultRow["SENSYUNO"]);
                        
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(resultRow["JYUNI"]);
                        
                        unit.KIROKU = QueryEvaluator.ConvertToString(resultRow["KIROKU"]);
                        
                        unit.KAZE = QueryEvaluator.ConvertToString(resultRow["KAZE"]);
                        
                        unit.KUMI = QueryEvaluator.ConvertToInt32(resultRow["KUMI"]);
                        
                        unit.LANE = QueryEvaluator.ConvertToInt32(resultRow["LANE"]);
                        
                        unit.PREJYUNI = QueryEvaluator.ConvertToInt32(resultRow["PREJYUNI"]);
                        
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(resultRow["RCOMMENT"]);

                        unit.SYUKKETU = QueryEvaluator.ConvertToInt32(resultRow["SYUKKETU"]);

                        unit.OPENFLG = QueryEvaluator.ConvertToInt32(resultRow["OPENFLG"]);

                        unit.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(resultRow["SYOZOKUNO1"]);

                        unit.SYOZOKUNO2 = QueryEvaluator.ConvertToInt32(resultRow["SYOZOKUNO2"]);

                        unit.NUMBER1 = QueryEvaluator.ConvertToString(resultRow["NUMBER1"]);

                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(resultRow["NUMBER2"]);

                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(resultRow["KYOGISYAMEI"]);

                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(resultRow["KYOGISYAKANA"]);

                        unit.GAKUNEN = QueryEvaluator.ConvertToString(resultRow["GAKUNEN"]);

                        unit.SEINEN = QueryEvaluator.ConvertToString(resultRow["SEINEN"]);

                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(resultRow["KOJINSYOZOKUTIMEI"]);

                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(resultRow["SYOZOKUMEI"]);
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
        public SQL_SEL0e08Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
