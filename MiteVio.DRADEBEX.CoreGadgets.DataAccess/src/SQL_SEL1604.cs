namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SEL1604", Namespace="", IsNullable=false)]
    public class SQL_SEL1604 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1604Unit> {
        
        private SQL_SEL1604Unit[] itemsField;
        
        private SQL_SEL1604Parameters parameters;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        protected System.Data.DataSet resultSet;
        
        public override string Id {
            get {
                return "SQL_SEL1604";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TK.TAIKAINO, TK.TAIKOSENNO, TK.SYUKEINO, TK.SYOZOKU, TK.JYUNI, TK.TOKUTE" +
                    "N, TK.BONUS, TK.SANKA, ST.SYOZOKUTINO " +
                    "FROM TBL_TAIKOU_KEKKA AS TK, TBL_SYOZOKUTI AS ST " +
                    "WHERE TK.TAIKAINO = @TAIKAINO " +
                    "AND TK.TAIKOSENNO = @TAIKOSENNO " +
                    "AND TK.SYOZOKU = ST.SYOZOKUTINO";
            }
        }
        
        public SQL_SEL1604Parameters Parameters {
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
        
        public SQL_SEL1604Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL1604Unit> System.Collections.Generic.IEnumerable<SQL_SEL1604Unit>.GetEnumerator() {
            foreach (SQL_SEL1604Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1604Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL1604(SQL_SEL1604Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = sqlAdapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKOSENNO;
                sqlAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL1604Unit> retValue = new System.Collections.Generic.List<SQL_SEL1604Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1604Unit unit = new SQL_SEL1604Unit();
                        retValue.Add(unit);
                        unit.TAIKAINO= QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
						unit.TAIKOSENNO= QueryEvaluator.ConvertToInt32(row["TAIKOSENNO"]);
						unit.SYUKEINO= QueryEvaluator.ConvertToInt32(row["SYUKEINO"]);
						unit.SYOZOKU= QueryEvaluator.ConvertToString(row["SYOZOKU"]);
						unit.JYUNI= QueryEvaluator.ConvertToInt32(row["JYUNI"]);
						unit.TOKUTEN= QueryEvaluator.ConvertToDecimal(row["TOKUTEN"]);
						unit.BONUS= QueryEvaluator.ConvertToDecimal(row["BONUS"]);
						unit.SANKA= QueryEvaluator.ConvertToDecimal(row["SANKA"]);
						unit.SYOZOKUTINO= QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);

                    }
                    this.Items = retValue.ToArray();
                }
                return 0;
            } catch (System.Exception ex) {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1604Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public class SQL_SEL1604Parameters {
        private int TAIKAINO_;
        private int TAIKOSENNO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public int TAIKOSENNO {
            get {
                return TAIKOSENNO_;
            }
            set {
                TAIKOSENNO_ = value;
            }
        }
    }
    
}
