namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1508 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1508Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1508Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL1508Unit[] itemsField;
        
        public override System.String Id {
            get {
                return "SQL_SEL1508";
            }
        }
        
        public override System.String Query {
            get {
                return @"SELECT TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SIGINO, KIROKU,EXTEND1,EXTEND2,EXTEND3,EXTEND4,EXTEND5 FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }
        
        public SQL_SEL1508Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL1508Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1508Unit> System.Collections.Generic.IEnumerable<SQL_SEL1508Unit>.GetEnumerator() {
            foreach (SQL_SEL1508Unit i in this.Items) {
                yield return i;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ( (System.Collections.Generic.IEnumerable<SQL_SEL1508Unit>)(this) ).GetEnumerator();
        }

        public SQL_SEL1508(SQL_SEL1508Parameters parameters) {
            this.parameters = parameters;
        }
        
		public override int ExecuteQuery() {
            
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                
                cmd.Transaction = Transaction;
                
                System.Data.SqlClient.SqlParameterCollection parameters = cmd.Parameters;
                
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;

                da.Fill(this.resultSet);
                
                System.Collections.Generic.List<SQL_SEL1508Unit> unitList = new System.Collections.Generic.List<SQL_SEL1508Unit>();
                
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1508Unit resultShaped = new SQL_SEL1508Unit();
                        unitList.Add(resultShaped);
                        
                        resultShaped.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        resultShaped.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        resultShaped.SUBNO = ConvertToInt32(row["SUBNO"]);
                        resultShaped.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        resultShaped.KUMINO = ConvertToInt32(row["KUMINO"]);
                        resultShaped.LANE = ConvertToInt32(row["LANE"]);
                        resultShaped.SIGINO = ConvertToInt32(row["SIGINO"]);
                        resultShaped.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        resultShaped.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        resultShaped.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        resultShaped.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        resultShaped.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        resultShaped.EXTEND5 = ConvertToString(row["EXTEND5"]);
                    }
                        
                    this.Items = unitList.ToArray();
                }
                
                return 0;

            }
            catch (System.Exception) {
                throw;
            }
        }
		
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1508Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    // ユーティリティ用パラメータ
    public class SQL_SEL1508Parameters {
        private int TAIKAINO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int KYOGINO_;

        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        private int SUBNO_;

        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        private int ROUNDNO_;

        public int ROUNDNO {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        private int KUMINO_;

        public int KUMINO {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        private int LANE_;

        public int LANE {
            get { return LANE_; }
            set { LANE_ = value; }
        }
    }
}
