namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1404 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1404Unit> {
        private SQL_SEL1404Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL1404Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1404Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1404";
            }
        }

        public override string Query {
            get {
                return "SELECT RS.SIGINO, RS.KIROKU, RS.EXTEND1 FROM TBL_RESULT_SIGI AS RS WHERE RS.TAIKAINO = @TAIKAINO AND RS.KYOGINO = @KYOGINO AND RS.SUBNO = @SUBNO AND RS.ROUNDNO = @ROUNDNO AND RS.KUMINO = @KUMINO AND RS" +
                    ".LANE = @LANE ORDER BY RS.SIGINO";
            }
        }

        /// <remarks/>
        public SQL_SEL1404Parameters Parameters {
            get {
                return parameters;
            }
            set {
                this.parameters = value;
            }
        }

        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL1404Unit this[int index] {
            get {
                return Items[index];
            }
        }

        #region System.Collections.Generic.IEnumerable<SQL_SEL1404Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL1404Unit> System.Collections.Generic.IEnumerable<SQL_SEL1404Unit>.GetEnumerator() {
            foreach (SQL_SEL1404Unit x in this.Items) {
                yield return x;
            }
        }

        #endregion

        #region System.Collections.IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1404Unit>)(this)).GetEnumerator();
        }

        #endregion

        /// <remarks/>
        public SQL_SEL1404(SQL_SEL1404Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            System.Data.SqlClient.SqlDataAdapter adapter;
            System.Data.SqlClient.SqlCommand command;
            System.Data.SqlClient.SqlParameterCollection parameterCollection;
            System.Collections.Generic.List<SQL_SEL1404Unit> list;
            SQL_SEL1404Unit unit;
            resultSet = new System.Data.DataSet();

            try{
                adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                parameterCollection.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                adapter.Fill(resultSet);
                list = new System.Collections.Generic.List<SQL_SEL1404Unit>();

                if(resultSet.Tables.Count > 0) {
                    foreach(System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        unit = new SQL_SEL1404Unit();
                        list.Add(unit);
                        unit.SIGINO = ConvertToInt32(row["SIGINO"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                    }
                    this.Items = list.ToArray();
                }
                
                return 0;
            }catch(System.Exception){
                throw;
            }
        }
    }
    public class SQL_SEL1404Parameters{
        private int TAIKAINO_;
        public int TAIKAINO {
            get{ return this.TAIKAINO_; }
            set{ this.TAIKAINO_ = value; }
        }
        private int KYOGINO_;
        public int KYOGINO {
            get{ return this.KYOGINO_; }
            set{ this.KYOGINO_ = value; }
        }
        private int SUBNO_;
        public int SUBNO {
            get{ return this.SUBNO_; }
            set{ this.SUBNO_ = value; }
        }
        private int ROUNDNO_;
        public int ROUNDNO {
            get{ return this.ROUNDNO_; }
            set{ this.ROUNDNO_ = value; }
        }
        private int KUMINO_;
        public int KUMINO {
            get{ return this.KUMINO_; }
            set{ this.KUMINO_ = value; }
        }
        private int LANE_;
        public int LANE {
            get{ return this.LANE_; }
            set{ this.LANE_ = value; }
        }
    }
}
