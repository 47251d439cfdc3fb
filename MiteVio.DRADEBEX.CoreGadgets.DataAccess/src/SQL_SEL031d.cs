namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL031d : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL031dUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL031dParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL031dUnit[] itemsField;
        
        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL031d";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT TRL.LAPNO, TRL.KYOGIFLG, TRL.HOST, TRL.KYOGIFLG2, TRL.HOST2 FROM TBL_RE" +
                    "SULT_LAP AS TRL WHERE TRL.TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KYOGINO AND T" +
                    "RL.SUBNO = @SUBNO AND TRL.ROUNDNO = @ROUNDNO AND TRL.KUMINO = @KUMINO";
            }
        }
        
        /// <remarks/>
        public SQL_SEL031dParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL031dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public SQL_SEL031dUnit this[int index] {
            get {
                return ((SQL_SEL031dUnit)(this.Items[index]));
            }
        }
        #region IEnumerable<SQL_SEL031dUnit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL031dUnit> System.Collections.Generic.IEnumerable<SQL_SEL031dUnit>.GetEnumerator() {
            foreach (SQL_SEL031dUnit item in Items) {
                yield return item;
            }
        }

                #endregion
        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL031dUnit>)this).GetEnumerator();
        }
        #endregion

        /// <remarks/>
        public SQL_SEL031d(SQL_SEL031dParameters parameters) {
            this.parameters = parameters;
        }
        
        /// <remarks/>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection paramList = command.Parameters;
                paramList.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramList.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramList.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                paramList.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                paramList.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL031dUnit> returnItems = new System.Collections.Generic.List<SQL_SEL031dUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow srcRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL031dUnit destRow = new SQL_SEL031dUnit();
                        returnItems.Add(destRow);
                        destRow.LAPNO = ConvertToInt32(srcRow["LAPNO"]);
                        destRow.KYOGIFLG = ConvertToInt32(srcRow["KYOGIFLG"]);
                        destRow.HOST = ConvertToString(srcRow["HOST"]);
                        destRow.KYOGIFLG2 = ConvertToInt32(srcRow["KYOGIFLG2"]);
                        destRow.HOST2 = ConvertToString(srcRow["HOST2"]);
                    }
                    this.Items = returnItems.ToArray();
                }
                return 0;
            }
            catch {
                throw;
            }
        }
    }
    
    /// <remarks/>
    public partial class SQL_SEL031dParameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }

        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
    }
}
