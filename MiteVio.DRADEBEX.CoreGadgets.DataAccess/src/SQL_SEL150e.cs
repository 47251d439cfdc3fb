namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL150e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL150eUnit> {
        
        private SQL_SEL150eParameters parameters;
        
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL150eUnit[] itemsField;
        
        
        public override string Id{
            get {
                return "SQL_SEL150e";
            }}
    
        
        public override string Query{
            get {
                return "SELECT TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LAPNO, KIROKU, NUMBER" +
                    ", RCOMMENT, KYOGIFLG, HOST, KYOGIFLG2, HOST2 FROM TBL_RESULT_LAP WHERE TAIKA" +
                    "INO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUND" +
                    "NO AND KUMINO = @KUMINO";
            }}
    
        
        public SQL_SEL150eParameters Parameters{
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }}
    
        
        public System.Data.DataSet ResultSet{
            get {
                return this.resultSet;
            }}
    
        
        public SQL_SEL150eUnit this[int index]{
            get {
                return this.Items[index];
            }}
        
        
        System.Collections.Generic.IEnumerator<SQL_SEL150eUnit> System.Collections.Generic.IEnumerable<SQL_SEL150eUnit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                yield return this.Items[i];
            }
            yield break;
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            System.Collections.Generic.IEnumerable<SQL_SEL150eUnit> enumerable = this;
            return enumerable.GetEnumerator();
        }
        
        public SQL_SEL150e(SQL_SEL150eParameters parameters){
            this.parameters = parameters;
        }
        
        public override System.Int32 ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
                sqlCommand.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = sqlCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                sqlDataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL150eUnit> itemList = new System.Collections.Generic.List<SQL_SEL150eUnit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL150eUnit unit = new SQL_SEL150eUnit();
                        itemList.Add(unit);
                        unit.TAIKAINO = QueryEvaluator.ConvertToInt32(row[@"TAIKAINO"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row[@"KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(row[@"SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row[@"ROUNDNO"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(row[@"KUMINO"]);
                        unit.LAPNO = QueryEvaluator.ConvertToInt32(row[@"LAPNO"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(row[@"KIROKU"]);
                        unit.NUMBER = QueryEvaluator.ConvertToString(row[@"NUMBER"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(row[@"RCOMMENT"]);
                        unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(row[@"KYOGIFLG"]);
                        unit.HOST = QueryEvaluator.ConvertToString(row[@"HOST"]);
                        unit.KYOGIFLG2 = QueryEvaluator.ConvertToInt32(row[@"KYOGIFLG2"]);
                        unit.HOST2 = QueryEvaluator.ConvertToString(row[@"HOST2"]);
                    }
                    this.Items = itemList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL150eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public partial class SQL_SEL150eParameters
    {
        
        private System.Int32 TAIKAINO_;
        
        private System.Int32 KYOGINO_;
        
        private System.Int32 SUBNO_;
        
        private System.Int32 ROUNDNO_;
        

        private System.Int32 KUMINO_;
        
        public System.Int32 TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public System.Int32 KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        public System.Int32 SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        
        public System.Int32 ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        
        public System.Int32 KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
    }
}
