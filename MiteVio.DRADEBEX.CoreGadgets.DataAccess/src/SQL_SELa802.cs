namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa802 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa802Unit>, IEnumerable {
        
        private SQL_SELa802Unit[] itemsField;

        private SQL_SELa802Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa802Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa802";
            }
        }

        public override string Query {
            get {
                return "SELECT TAIKAIMEI,SYOSAI, SOUMU,SINPAN_TRACK,SINPAN_JUMP, SINPAN_THROW,SINPA" +
                        "N_KONSEI,SINPAN_KYOSO, SINPAN_KYOHO,SINPAN_SYOSYUJO,KIROKU_SYUNIN FROM TBL_TAIK" +
                        "AI WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_SELa802Parameters Parameters {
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

        public SQL_SELa802Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELa802Unit> System.Collections.Generic.IEnumerable<SQL_SELa802Unit>.GetEnumerator() {
            int index = 0;
            for (
            ; (index < this.Items.Length); 
                index = (index + 1)) {
                SQL_SELa802Unit item = this.Items[index];
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa802Unit>)(this)).GetEnumerator();
        }

        public SQL_SELa802(SQL_SELa802Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = sqlDataAdapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlDataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELa802Unit> m_Items = new System.Collections.Generic.List<SQL_SELa802Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    System.Data.DataRowCollection rows = this.resultSet.Tables[0].Rows;
                    foreach (System.Data.DataRow row in rows) {
                        SQL_SELa802Unit item = new SQL_SELa802Unit();
                        m_Items.Add(item);
                        item.TAIKAIMEI = ConvertToString(row["TAIKAIMEI"]);
                        item.SYOSAI = ConvertToString(row["SYOSAI"]);
                        item.SOUMU = ConvertToString(row["SOUMU"]);
                        item.SINPAN_TRACK = ConvertToString(row["SINPAN_TRACK"]);
                        item.SINPAN_JUMP = ConvertToString(row["SINPAN_JUMP"]);
                        item.SINPAN_THROW = ConvertToString(row["SINPAN_THROW"]);
                        item.SINPAN_KONSEI = ConvertToString(row["SINPAN_KONSEI"]);
                        item.SINPAN_KYOSO = ConvertToString(row["SINPAN_KYOSO"]);
                        item.SINPAN_KYOHO = ConvertToString(row["SINPAN_KYOHO"]);
                        item.SINPAN_SYOSYUJO = ConvertToString(row["SINPAN_SYOSYUJO"]);
                        item.KIROKU_SYUNIN = ConvertToString(row["KIROKU_SYUNIN"]);
                    }
                    this.Items = m_Items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
