namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0324 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0324Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0324Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0324Unit[] itemsField;
        
        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL0324";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT KUMINO, LANE, SYUKKETU, KYOGISYANO FROM TBL_LANE WHERE TAIKAINO = @TAI" +
                    "KAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }
        
        /// <remarks/>
        public SQL_SEL0324Parameters Parameters {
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
        public SQL_SEL0324Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public SQL_SEL0324Unit this[int index] {
            get {
                return ((SQL_SEL0324Unit)(this.Items[index]));
            }
        }
        
        #region IEnumerable<SQL_SEL0324Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL0324Unit> System.Collections.Generic.IEnumerable<SQL_SEL0324Unit>.GetEnumerator() {
            foreach (SQL_SEL0324Unit item in Items) {
                yield return item;
            }
        }

                #endregion
        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0324Unit>)this).GetEnumerator();
        }
        #endregion

        /// <remarks/>
        public SQL_SEL0324(SQL_SEL0324Parameters parameters) {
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
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0324Unit> returnItems = new System.Collections.Generic.List<SQL_SEL0324Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow srcRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0324Unit destRow = new SQL_SEL0324Unit();
                        returnItems.Add(destRow);
                        destRow.KUMINO = ConvertToInt32(srcRow["KUMINO"]);
                        destRow.LANE = ConvertToInt32(srcRow["LANE"]);
                        destRow.SYUKKETU = ConvertToInt32(srcRow["SYUKKETU"]);
                        destRow.KYOGISYANO = ConvertToInt32(srcRow["KYOGISYANO"]);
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
    public partial class SQL_SEL0324Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;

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
    }
}
