namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using System;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0c14 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c14Unit> {
        
        private SQL_SEL0c14Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL0c14";
            }
        }
        
        public override string Query {
            get {
                return "SELECT SYZ.SYOZOKUTINO, SYZ.SYOZOKUTIMEI, KON.KYOGINO, KYG.KYOGIMEI, KON.KYOGIS" +
                    "YANO, KYGSYA.KYOGISYAMEI, KYGSYA.GAKUNEN, KON.JYUNI, KON.TOKUTEN, KON.RCOMMENT, KO" +
                    "N.TOKUTENFLG FROM TBL_KONSEI_SYUKEI AS KON LEFT JOIN TBL_KYOGI AS KYG ON KYG.TAIK" +
                    "AINO = KON.TAIKAINO AND KYG.KYOGINO = KON.KYOGINO LEFT JOIN TBL_KYOGISYA AS KYGSYA" +
                    " ON KYGSYA.TAIKAINO = KON.TAIKAINO AND KYGSYA.KYOGISYANO = KON.KYOGISYANO LEFT JOI" +
                    "N TBL_SYOZOKUTI AS SYZ ON SYZ.SYOZOKUTIMEI = KYGSYA.KOJINSYOZOKUTIMEI WHERE KON.TA" +
                    "IKAINO = @TAIKAINO ORDER BY SYZ.SYOZOKUTINO, KON.KYOGINO, CASE WHEN KON.TOKUTEN = " +
                    "0 THEN 0 ELSE 1 END DESC, KON.TOKUTEN DESC, KON.KYOGISYANO";
            }
        }
        
        SQL_SEL0c14Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        public SQL_SEL0c14Parameters Parameters {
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
        
        System.Collections.Generic.IEnumerator<SQL_SEL0c14Unit> System.Collections.Generic.IEnumerable<SQL_SEL0c14Unit>.GetEnumerator() {
            foreach (SQL_SEL0c14Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0c14Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0c14Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        public SQL_SEL0c14(SQL_SEL0c14Parameters parameters) {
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
                var list = new List<SQL_SEL0c14Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SEL0c14Unit unit = new SQL_SEL0c14Unit();
                        list.Add(unit);
                        unit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(dr["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(dr["SYOZOKUTIMEI"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(dr["KYOGINO"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(dr["KYOGIMEI"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(dr["KYOGISYANO"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(dr["KYOGISYAMEI"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(dr["GAKUNEN"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(dr["JYUNI"]);
                        unit.TOKUTEN = QueryEvaluator.ConvertToInt32(dr["TOKUTEN"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(dr["RCOMMENT"]);
                        unit.TOKUTENFLG = QueryEvaluator.ConvertToInt32(dr["TOKUTENFLG"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c14Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public class SQL_SEL0c14Parameters {
        
        private int TAIKAINO_;
        
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
    }
}
