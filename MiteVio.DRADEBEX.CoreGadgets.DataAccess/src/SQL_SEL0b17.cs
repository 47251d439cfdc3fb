namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b17 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b17Unit> {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b17Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        private SQL_SEL0b17Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL0b17Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0b17";
            }
        }

        public override string Query {
            get {
                return "SELECT TAIKAIMEI, KYOGIKAICODE, KYOGIJOUMEI, KYOGIJOCODE, RIKUKYOMEI, RIKUKYOC" +
                    "ODE, SYUSAI, KAISI, SYURYO, SOUMU, KIROKU_SYUNIN, SINPAN_TRACK, SINPAN_JUMP, SIN" +
                    "PAN_THROW, SINPAN_KONSEI, SINPAN_KYOHO, SINPAN_KYOSO, SINPAN_SYOSYUJO, SYOSAI, TA" +
                    "IKAIFLG FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_SEL0b17Parameters Parameters {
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

        public SQL_SEL0b17Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0b17Unit> System.Collections.Generic.IEnumerable<SQL_SEL0b17Unit>.GetEnumerator() {
            foreach (SQL_SEL0b17Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0b17Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL0b17(SQL_SEL0b17Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            int result;
            
            this.resultSet = new System.Data.DataSet();
            
            try {
                System.Data.SqlClient.SqlDataAdapter adaptar = new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection);
                
                System.Data.SqlClient.SqlCommand cmd = adaptar.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection prams = cmd.Parameters;
                prams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                adaptar.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0b17Unit> unitList = new System.Collections.Generic.List<SQL_SEL0b17Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow currentRow in resultSet.Tables[0].Rows) {
                        SQL_SEL0b17Unit unit = new SQL_SEL0b17Unit();
                        unitList.Add(unit);
                        unit.TAIKAIMEI = ConvertToString(currentRow["TAIKAIMEI"]);
                        unit.KYOGIKAICODE = ConvertToDecimal(currentRow["KYOGIKAICODE"]);
                        unit.KYOGIJOUMEI = ConvertToString(currentRow["KYOGIJOUMEI"]);
                        unit.KYOGIJOCODE = ConvertToDecimal(currentRow["KYOGIJOCODE"]);
                        unit.RIKUKYOMEI = ConvertToString(currentRow["RIKUKYOMEI"]);
                        unit.RIKUKYOCODE = ConvertToString(currentRow["RIKUKYOCODE"]);
                        unit.SYUSAI = ConvertToString(currentRow["SYUSAI"]);
                        unit.KAISI = ConvertToString(currentRow["KAISI"]);
                        unit.SYURYO = ConvertToString(currentRow["SYURYO"]);
                        unit.SOUMU = ConvertToString(currentRow["SOUMU"]);
                        unit.KIROKU_SYUNIN = ConvertToString(currentRow["KIROKU_SYUNIN"]);
                        unit.SINPAN_TRACK = ConvertToString(currentRow["SINPAN_TRACK"]);
                        unit.SINPAN_JUMP = ConvertToString(currentRow["SINPAN_JUMP"]);
                        unit.SINPAN_THROW = ConvertToString(currentRow["SINPAN_THROW"]);
                        unit.SINPAN_KONSEI = ConvertToString(currentRow["SINPAN_KONSEI"]);
                        unit.SINPAN_KYOHO = ConvertToString(currentRow["SINPAN_KYOHO"]);
                        unit.SINPAN_KYOSO = ConvertToString(currentRow["SINPAN_KYOSO"]);
                        unit.SINPAN_SYOSYUJO = ConvertToString(currentRow["SINPAN_SYOSYUJO"]);
                        unit.SYOSAI = ConvertToString(currentRow["SYOSAI"]);
                        unit.TAIKAIFLG = ConvertToInt32(currentRow["TAIKAIFLG"]);
                    }
                    this.Items = unitList.ToArray();
                }
                result = 0;
            }
            catch (Exception) {
                throw;
            }
            
            return result;
        }
    }
}
