namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0c10 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c10Unit> {
        
        private SQL_SEL0c10Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c10Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0c10";
            }
        }
        
        public override string Query {
            get {
                return "SELECT STMAIN.SYOZOKUTINO, STMAIN.SYOZOKUTIMEI, STMAIN.SYOZOKUTIKANA, ISNULL" +
                    "(KDS.COUNT,0) AS KOJIN_DANSHI_CNT, ISNULL(KJS.COUNT,0) AS KOJIN_JYOSHI_CNT, (ISNU" +
                    "LL(KDS.COUNT,0)+ISNULL(KJS.COUNT,0)) AS KOJIN_GOKEI_CNT, ISNULL(TDS.COUNT,0) AS T" +
                    "EAM_DANSHI_CNT, ISNULL(TJS.COUNT,0) AS TEAM_JOSHI_CNT, (ISNULL(TDS.COUNT,0)+ISNUL" +
                    "L(TJS.COUNT,0)) AS TEAM_GOKEI_CNT FROM TBL_SYOZOKUTI AS STMAIN, TBL_SYOZOKUTI AS S1" +
                    " LEFT OUTER JOIN (SELECT KS.KOJINSYOZOKUTIMEI, COUNT(KS.KYOGISYANO)AS COUNT FROM T" +
                    "BL_KYOGISYA AS KS WHERE KS.TAIKAINO = @TAIKAINO AND KS.SEIBETU = 1 AND (KS.KYOGISY" +
                    "AFLG = 0 OR KS.KYOGISYAFLG IS NULL) GROUP BY KS.KOJINSYOZOKUTIMEI) AS KDS ON KDS.K" +
                    "OJINSYOZOKUTIMEI = S1.SYOZOKUTIMEI, TBL_SYOZOKUTI AS S2 LEFT OUTER JOIN (SELECT KS." +
                    "KOJINSYOZOKUTIMEI, COUNT(KS.KYOGISYANO)AS COUNT FROM TBL_KYOGISYA AS KS WHERE KS.T" +
                    "AIKAINO = @TAIKAINO AND KS.SEIBETU = 2 AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG I" +
                    "S NULL) GROUP BY KS.KOJINSYOZOKUTIMEI) AS KJS ON KJS.KOJINSYOZOKUTIMEI = S2.SYOZOKU" +
                    "TIMEI, TBL_SYOZOKUTI AS S3 LEFT OUTER JOIN (SELECT KS.KOJINSYOZOKUTIMEI, COUNT(KS.K" +
                    "YOGISYANO) AS COUNT FROM TBL_KYOGISYA AS KS, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K W" +
                    "HERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = 1 AND KS.TAIKAINO = SK.TAIKAINO A" +
                    "ND KS.KYOGISYANO = SK.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KY" +
                    "OGINO AND K.SEIBETUNO = 1 GROUP BY KS.KOJINSYOZOKUTIMEI) AS TDS ON TDS.KOJINSYOZOKU" +
                    "TIMEI = S3.SYOZOKUTIMEI, TBL_SYOZOKUTI AS S4 LEFT OUTER JOIN (SELECT KS.KOJINSYOZOK" +
                    "UTIMEI, COUNT(KS.KYOGISYANO) AS COUNT FROM TBL_KYOGISYA AS KS, TBL_SANKAKYOGI AS SK" +
                    ", TBL_KYOGI AS K WHERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = 1 AND KS.TAIKAIN" +
                    "O = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND S" +
                    "K.KYOGINO = K.KYOGINO AND K.SEIBETUNO = 2 GROUP BY KS.KOJINSYOZOKUTIMEI) AS TJS ON T" +
                    "JS.KOJINSYOZOKUTIMEI = S4.SYOZOKUTIMEI WHERE STMAIN.SYOZOKUTIMEI = S1.SYOZOKUTIMEI A" +
                    "ND STMAIN.SYOZOKUTIMEI = S2.SYOZOKUTIMEI AND STMAIN.SYOZOKUTIMEI = S3.SYOZOKUTIMEI" +
                    " AND STMAIN.SYOZOKUTIMEI = S4.SYOZOKUTIMEI";
            }
        }
        
        SQL_SEL0c10Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        public SQL_SEL0c10Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0c10Unit> System.Collections.Generic.IEnumerable<SQL_SEL0c10Unit>.GetEnumerator() {
            foreach (SQL_SEL0c10Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0c10Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0c10Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        public SQL_SEL0c10(SQL_SEL0c10Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = sda.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection paras = cmd.Parameters;
                paras.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sda.Fill(resultSet);
                var list = new List<SQL_SEL0c10Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SEL0c10Unit unit = new SQL_SEL0c10Unit();
                        list.Add(unit);
                        unit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(dr["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUTIMEI"]);
                        unit.SYOZOKUTIKANA = QueryEvaluator.ConvertToString(dr["SYOZOKUTIKANA"]);
                        unit.KOJIN_DANSHI_CNT = QueryEvaluator.ConvertToInt32(dr["KOJIN_DANSHI_CNT"]);
                        unit.KOJIN_JYOSHI_CNT = QueryEvaluator.ConvertToInt32(dr["KOJIN_JYOSHI_CNT"]);
                        unit.KOJIN_GOKEI_CNT = QueryEvaluator.ConvertToInt32(dr["KOJIN_GOKEI_CNT"]);
                        unit.TEAM_DANSHI_CNT = QueryEvaluator.ConvertToInt32(dr["TEAM_DANSHI_CNT"]);
                        unit.TEAM_JOSHI_CNT = QueryEvaluator.ConvertToInt32(dr["TEAM_JOSHI_CNT"]);
                        unit.TEAM_GOKEI_CNT = QueryEvaluator.ConvertToInt32(dr["TEAM_GOKEI_CNT"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
