namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0c0c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c0cUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL0c0cUnit[] itemsField;
        
        private SQL_SEL0c0cParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c0cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0c0c";
            }
        }
        
        public override string Query {
            get {
                return "SELECT KYG.KYOGISYAMEI, KYG.GAKUNEN, KYG.SEINEN FROM TBL_ORDER AS ORD " +
                    "LEFT JOIN TBL_KYOGISYA AS KYG ON KYG.TAIKAINO = ORD.TAIKAINO AND KYG.KYOGISYANO" +
                    " = ORD.KYOGISYANO WHERE ORD.TAIKAINO = @TAIKAINO AND ORD.KYOGINO = @KYOGINO A" +
                    "ND ORD.SUBNO = \'0\' AND ORD.ROUNDNO = \'7\' AND ORD.KUMINO = @KUMINO AND ORD.LANE" +
                    " = @LANE ORDER BY ORD.SOUJUN";
            }
        }
        
        public SQL_SEL0c0cParameters Parameters {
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
        
        public SQL_SEL0c0cUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0c0cUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0c0cUnit> System.Collections.Generic.IEnumerable<SQL_SEL0c0cUnit>.GetEnumerator() {
            foreach(SQL_SEL0c0cUnit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0c0cUnit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SEL0c0c(SQL_SEL0c0cParameters parameters) {
            this.parameters = parameters;
        }

        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameterCollection = command.Parameters;

                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                sqlParameterCollection.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;

                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0c0cUnit> list = new System.Collections.Generic.List<SQL_SEL0c0cUnit>();
                if (this.resultSet.Tables.Count > 0) {
    	            foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0c0cUnit unit = new SQL_SEL0c0cUnit();
                        list.Add(unit);
    		                		
                        unit.KYOGISYAMEI = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        unit.GAKUNEN = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator.ConvertToString(row["SEINEN"]);
        			    
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0c0cUnit {
        
        private string kYOGISYAMEIField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
    }
}
