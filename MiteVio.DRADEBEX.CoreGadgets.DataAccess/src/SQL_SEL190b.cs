namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL190b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL190bUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL190bParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL190bUnit[] itemsField;
        
        public override System.String Id {
            get {
                return "SQL_SEL190b";
            }
        }
        
        public override System.String Query {
            get {
                return @"SELECT RSKO.KANMONNO, RSKA.KANMONMEI, RSKO.TUKAKIROKU, RSKO.TUKAJYUNI, RSKO.TUKAKIROKUKUBUN, RSKO.RCOMMENT FROM TBL_RSYUKEI_KOBETU AS RSKO LEFT OUTER JOIN TBL_RSYUKEI_KANMON AS RSKA ON ( RSKA.TAIKAINO = RSKO.TAIKAINO AND RSKA.CATEGORYNO = RSKO.CATEGORYNO AND RSKA.KANMONNO = RSKO.KANMONNO ) WHERE RSKO.TAIKAINO = @TAIKAINO AND RSKO.CATEGORYNO = @CATEGORYNO AND RSKO.KYOGINO = @KYOGINO AND RSKO.SUBNO = @SUBNO AND RSKO.ROUNDNO = @ROUNDNO AND RSKO.KUMINO = @KUMINO AND RSKO.LANE = @LANE ORDER BY RSKO.KANMONNO ASC";
            }
        }
        
        public SQL_SEL190bParameters Parameters {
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

        public SQL_SEL190bUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL190bUnit> System.Collections.Generic.IEnumerable<SQL_SEL190bUnit>.GetEnumerator() {
            foreach (SQL_SEL190bUnit i in this.Items) {
                yield return i;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ( (System.Collections.Generic.IEnumerable<SQL_SEL190bUnit>)(this) ).GetEnumerator();
        }

        public SQL_SEL190b(SQL_SEL190bParameters parameters) {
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
                parameters.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = this.parameters.CATEGORYNO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                

                da.Fill(this.resultSet);
                
                System.Collections.Generic.List<SQL_SEL190bUnit> unitList = new System.Collections.Generic.List<SQL_SEL190bUnit>();
                
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL190bUnit resultShaped = new SQL_SEL190bUnit();
                        unitList.Add(resultShaped);
                        
                        resultShaped.KANMONNO = ConvertToInt32(row["KANMONNO"]);
                        resultShaped.KANMONMEI = ConvertToString(row["KANMONMEI"]);
                        resultShaped.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                        resultShaped.TUKAJYUNI = ConvertToInt32(row["TUKAJYUNI"]);
                        resultShaped.TUKAJYUNISpecified = true;
                        resultShaped.TUKAKIROKUKUBUN = ConvertToInt32(row["TUKAKIROKUKUBUN"]);
                        resultShaped.TUKAKIROKUKUBUNSpecified = true;
                        resultShaped.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        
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
        public SQL_SEL190bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    // ユーティリティ用パラメータ
    public class SQL_SEL190bParameters {
        private int TAIKAINO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int CATEGORYNO_;

        public int CATEGORYNO {
            get { return CATEGORYNO_; }
            set { CATEGORYNO_ = value; }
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
