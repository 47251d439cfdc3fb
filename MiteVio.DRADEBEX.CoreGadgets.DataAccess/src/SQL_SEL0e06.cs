namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0e06 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0e06Unit> {
        
        private SQL_SEL0e06Unit[] itemsField;
        
        private SQL_SEL0e06Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0e06Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0e06";
            }
        }
        
        public override string Query {
            get {
                return "SELECT SOUJUN, C.KYOGISYANO, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, SEIBETU, GAKUNEN, SEINEN, SYOZOKUMEI, SYOZOKUKANA, KOJINS" +
                    "YOZOKUTIMEI FROM (SELECT A.TAIKAINO, A.KYOGINO, A.SUBNO, A.ROUNDNO, A.KUMINO, A.LANE, SOUJUN, A.K" +
                    "YOGISYANO, SYOZOKUNO1, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, SEIBETU, GAKUNEN, SEINEN, KOJIN" +
                    "SYOZOKUTIMEI FROM TBL_ORDER AS A LEFT OUTER JOIN TBL_KYOGISYA AS B ON A.TAIKAINO = B.TAIKAINO AND " +
                    "A.KYOGISYANO = B.KYOGISYANO) AS C LEFT OUTER JOIN TBL_SYOZOKU AS D ON C.TAIKAINO = D.TAIKAINO AND " +
                    "C.SYOZOKUNO1 = D.SYOZOKUNO WHERE C.TAIKAINO=@TAIKAINO AND KYOGINO=@KYOGINO AND SUBNO=@SUBNO AND RO" +
                    "UNDNO=@ROUNDNO AND KUMINO=@KUMINO AND LANE=@LANE ORDER BY SOUJUN";
            }
        }
        
        public SQL_SEL0e06Parameters Parameters {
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
        
        public SQL_SEL0e06Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0e06Unit> System.Collections.Generic.IEnumerable<SQL_SEL0e06Unit>.GetEnumerator() {
            SQL_SEL0e06Unit[] units = this.Items;
            for(int i = 0; i < units.Length; ++i) {
                SQL_SEL0e06Unit unit = units[i];
                yield return unit;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0e06Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0e06(SQL_SEL0e06Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection ps = cmd.Parameters;
                ps.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                ps.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                ps.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                ps.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                ps.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                ps.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL0e06Unit> units = new System.Collections.Generic.List<SQL_SEL0e06Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach(System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0e06Unit unit = new SQL_SEL0e06Unit();
                        units.Add(unit);
                        unit.SOUJUN = QueryEvaluator.ConvertToInt32(dataRow["SOUJUN"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(dataRow["KYOGISYANO"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(dataRow["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(dataRow["NUMBER2"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(dataRow["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(dataRow["KYOGISYAKANA"]);
                        unit.SEIBETU = QueryEvaluator.ConvertToInt32(dataRow["SEIBETU"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(dataRow["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(dataRow["SEINEN"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(dataRow["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(dataRow["SYOZOKUKANA"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch(Exception) {
                throw;
            }
        }
    }
}
