namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa302 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa302Unit> {
        
        private SQL_SELa302Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa302Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELa302";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TAIKAIMEI,SYOSAI, SOUMU,SINPAN_TRACK,SINPAN_JUMP, SINPAN_THROW" +
                    ",SINPAN_KONSEI,SINPAN_KYOSO, SINPAN_KYOHO,SINPAN_SYOSYUJO,KIROKU_SYUNIN " +
                    "FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO" +
                    "";
            }
        }
        
        public SQL_SELa302Parameters Parameters {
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
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa302Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SELa302Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELa302Unit> System.Collections.Generic.IEnumerable<SQL_SELa302Unit>.GetEnumerator() {
            foreach (SQL_SELa302Unit unit in this.Items) yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa302Unit>)this).GetEnumerator();
        }

        public SQL_SELa302(SQL_SELa302Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            System.Collections.Generic.List<SQL_SELa302Unit> resultList;
            SQL_SELa302Unit unit;
            int result;
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection paramCol = command.Parameters;
                paramCol.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                dataAdapter.Fill(this.resultSet);

                resultList = new System.Collections.Generic.List<SQL_SELa302Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        unit = new SQL_SELa302Unit();
                        resultList.Add(unit);

                        // TAIKAIMEI
                        unit.TAIKAIMEI = QueryEvaluator.ConvertToString(dataRow["TAIKAIMEI"]);
                        // SYOSAI
                        unit.SYOSAI = QueryEvaluator.ConvertToString(dataRow["SYOSAI"]);
                        // SOUMU
                        unit.SOUMU = QueryEvaluator.ConvertToString(dataRow["SOUMU"]);
                        // SINPAN_TRACK
                        unit.SINPAN_TRACK = QueryEvaluator.ConvertToString(dataRow["SINPAN_TRACK"]);
                        // SINPAN_JUMP
                        unit.SINPAN_JUMP = QueryEvaluator.ConvertToString(dataRow["SINPAN_JUMP"]);
                        // SINPAN_THROW
                        unit.SINPAN_THROW = QueryEvaluator.ConvertToString(dataRow["SINPAN_THROW"]);
                        // SINPAN_KONSEI
                        unit.SINPAN_KONSEI = QueryEvaluator.ConvertToString(dataRow["SINPAN_KONSEI"]);
                        // SINPAN_KYOSO
                        unit.SINPAN_KYOSO = QueryEvaluator.ConvertToString(dataRow["SINPAN_KYOSO"]);
                        // SINPAN_KYOHO
                        unit.SINPAN_KYOHO = QueryEvaluator.ConvertToString(dataRow["SINPAN_KYOHO"]);
                        // SINPAN_SYOSYUJO
                        unit.SINPAN_SYOSYUJO = QueryEvaluator.ConvertToString(dataRow["SINPAN_SYOSYUJO"]);
                        // KIROKU_SYUNIN
                        unit.KIROKU_SYUNIN = QueryEvaluator.ConvertToString(dataRow["KIROKU_SYUNIN"]);
                    }
                    this.Items = resultList.ToArray();
                }
                result = 0;
            }
            catch (System.Exception) {
                throw;
            }
            return result;
        }
    }

    public class SQL_SELa302Parameters {
        
        private int TAIKAINO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }
}
