namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0412 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0412Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0412Unit[] itemsField;
        
        private SQL_SEL0412Parameters parameters;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0412Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0412";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TKU.ROUNDNO, TKU.KUMINO, TKU.KYOGIFLG, TKU.ROLLCALLFLG, TKU.HOST, TKU.K" +
                    "INOUFLG FROM TBL_KUMI AS TKU WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.KYOGINO = @K" +
                    "YOGINO AND TKU.SUBNO = @SUBNO AND TKU.ROUNDNO = @ROUNDNO";
            }
        }
        
        public SQL_SEL0412Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        protected System.Data.DataSet resultSet;
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0412Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0412Unit> System.Collections.Generic.IEnumerable<SQL_SEL0412Unit>.GetEnumerator() {
            for (int i = 0; i < this.Items.Length; i++) {
                yield return this.Items[i];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0412Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0412(SQL_SEL0412Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0412Unit> __items = new System.Collections.Generic.List<SQL_SEL0412Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow __row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0412Unit __unit = new SQL_SEL0412Unit();
                        __items.Add(__unit);
                        __unit.ROUNDNO = ConvertToInt32(__row["ROUNDNO"]);
                        __unit.KUMINO = ConvertToInt32(__row["KUMINO"]);
                        __unit.KYOGIFLG = ConvertToInt32(__row["KYOGIFLG"]);
                        __unit.ROLLCALLFLG = ConvertToInt32(__row["ROLLCALLFLG"]);
                        __unit.HOST = ConvertToString(__row["HOST"]);
                        __unit.KINOUFLG = ConvertToInt32(__row["KINOUFLG"]);
                    }
                    this.Items = __items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
