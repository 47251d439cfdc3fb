namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0f05 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0f05Unit> {
        
        private SQL_SEL0f05Unit[] itemsField;
        
        private SQL_SEL0f05Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0f05Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0f05";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TAIKAINO, TAIKAIMEI, KYOGIKAICODE, KYOGIJOUMEI, KYOGIJOCODE, RIKUKYOMEI, RIKUKYOCODE, SYUSAI, KAISI, SYURYO, SOUMU, KIROKU_SYU" +
                    "NIN, SINPAN_TRACK, SINPAN_JUMP, SINPAN_THROW, SINPAN_KONSEI, SINPAN_KYOHO, SINPAN_KYOSO, SINPAN_S" +
                    "YOSYUJO, SYOSAI, TAIKAIFLG FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO";
            }
        }
        
        public SQL_SEL0f05Parameters Parameters {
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
        
        public SQL_SEL0f05Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0f05Unit> System.Collections.Generic.IEnumerable<SQL_SEL0f05Unit>.GetEnumerator() {
            SQL_SEL0f05Unit[] units = this.Items;
            for(int i = 0; i < units.Length; ++i) {
                SQL_SEL0f05Unit unit = units[i];
                yield return unit;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0f05Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0f05(SQL_SEL0f05Parameters parameters) {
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
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL0f05Unit> units = new System.Collections.Generic.List<SQL_SEL0f05Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach(System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0f05Unit unit = new SQL_SEL0f05Unit();
                        units.Add(unit);
                        unit.TAIKAINO = QueryEvaluator.ConvertToInt32(dataRow["TAIKAINO"]);
                        unit.TAIKAIMEI = QueryEvaluator.ConvertToString(dataRow["TAIKAIMEI"]);
                        unit.KYOGIKAICODE = QueryEvaluator.ConvertToDecimal(dataRow["KYOGIKAICODE"]);
                        unit.KYOGIJOUMEI = QueryEvaluator.ConvertToString(dataRow["KYOGIJOUMEI"]);
                        unit.KYOGIJOCODE = QueryEvaluator.ConvertToDecimal(dataRow["KYOGIJOCODE"]);
                        unit.RIKUKYOMEI = QueryEvaluator.ConvertToString(dataRow["RIKUKYOMEI"]);
                        unit.RIKUKYOCODE = QueryEvaluator.ConvertToString(dataRow["RIKUKYOCODE"]);
                        unit.SYUSAI = QueryEvaluator.ConvertToString(dataRow["SYUSAI"]);
                        unit.KAISI = QueryEvaluator.ConvertToString(dataRow["KAISI"]);
                        unit.SYURYO = QueryEvaluator.ConvertToString(dataRow["SYURYO"]);
                        unit.SOUMU = QueryEvaluator.ConvertToString(dataRow["SOUMU"]);
                        unit.KIROKU_SYUNIN = QueryEvaluator.ConvertToString(dataRow["KIROKU_SYUNIN"]);
                        unit.SINPAN_TRACK = QueryEvaluator.ConvertToString(dataRow["SINPAN_TRACK"]);
                        unit.SINPAN_JUMP = QueryEvaluator.ConvertToString(dataRow["SINPAN_JUMP"]);
                        unit.SINPAN_THROW = QueryEvaluator.ConvertToString(dataRow["SINPAN_THROW"]);
                        unit.SINPAN_KONSEI = QueryEvaluator.ConvertToString(dataRow["SINPAN_KONSEI"]);
                        unit.SINPAN_KYOHO = QueryEvaluator.ConvertToString(dataRow["SINPAN_KYOHO"]);
                        unit.SINPAN_KYOSO = QueryEvaluator.ConvertToString(dataRow["SINPAN_KYOSO"]);
                        unit.SINPAN_SYOSYUJO = QueryEvaluator.ConvertToString(dataRow["SINPAN_SYOSYUJO"]);
                        unit.SYOSAI = QueryEvaluator.ConvertToString(dataRow["SYOSAI"]);
                        unit.TAIKAIFLG = QueryEvaluator.ConvertToInt32(dataRow["TAIKAIFLG"]);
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
