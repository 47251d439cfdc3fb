namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1505 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1505Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1505Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL1505Unit[] itemsField;
        
        public override System.String Id {
            get {
                return "SQL_SEL1505";
            }
        }
        
        public override System.String Query {
            get {
                return @"SELECT LA.TAIKAINO, LA.KYOGINO, LA.SUBNO, LA.ROUNDNO, LA.KUMINO, LA.LANE, LA.SYUKKETU, LA.KYOGISYANO, SK.KIROKU, SK.KIROKUFLG, SK.OPENFLG FROM TBL_LANE AS LA LEFT OUTER JOIN TBL_SANKAKYOGI AS SK ON LA.TAIKAINO = SK.TAIKAINO AND LA.KYOGINO = SK.KYOGINO AND LA.KYOGISYANO = SK.KYOGISYANO WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO ORDER BY KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE";
            }
        }
        
        public SQL_SEL1505Parameters Parameters {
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
        
        public SQL_SEL1505Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1505Unit> System.Collections.Generic.IEnumerable<SQL_SEL1505Unit>.GetEnumerator() {
            foreach (SQL_SEL1505Unit i in this.Items) {
                yield return i;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ( (System.Collections.Generic.IEnumerable<SQL_SEL1505Unit>)(this) ).GetEnumerator();
        }

        public SQL_SEL1505(SQL_SEL1505Parameters parameters) {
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

                da.Fill(this.resultSet);
                
                System.Collections.Generic.List<SQL_SEL1505Unit> unitList = new System.Collections.Generic.List<SQL_SEL1505Unit>();
                
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1505Unit resultShaped = new SQL_SEL1505Unit();
                        unitList.Add(resultShaped);
                        
                        resultShaped.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        resultShaped.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        resultShaped.SUBNO = ConvertToInt32(row["SUBNO"]);
                        resultShaped.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        resultShaped.KUMINO = ConvertToInt32(row["KUMINO"]);
                        resultShaped.LANE = ConvertToInt32(row["LANE"]);
                        resultShaped.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        resultShaped.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        resultShaped.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        resultShaped.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                        resultShaped.OPENFLG = ConvertToInt32(row["OPENFLG"]);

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
        public SQL_SEL1505Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    // ユーティリティ用パラメータ
    public class SQL_SEL1505Parameters {
        private int TAIKAINO_;
        
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; } }
        private int KYOGINO_;
        
        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; } }
        private int SUBNO_;
        
        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; } }
        private int ROUNDNO_;
        
        public int ROUNDNO {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; } }
    }
}
