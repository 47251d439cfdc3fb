namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0213 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0213Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0213Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0213Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL0213";
            }
        }
        
        public override string Query {
            get {
                return "SELECT ISNULL(MAX(KYOGISYANO),0) AS MAX FROM TBL_KYOGISYA WHERE TAIKAINO = @T" +
                    "AIKAINO";
            }
        }
        
        public SQL_SEL0213Parameters Parameters {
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0213Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL0213Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL0213Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL0213Unit> System.Collections.Generic.IEnumerable<SQL_SEL0213Unit>.GetEnumerator() {
            foreach(SQL_SEL0213Unit item in this.Items) {
                yield return item;
            }
        }
        #endregion
        
        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0213Unit>)(this)).GetEnumerator();
        }
        #endregion
        
        public SQL_SEL0213(SQL_SEL0213Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            System.Data.SqlClient.SqlDataAdapter adapter;
            System.Data.SqlClient.SqlCommand command;
            System.Data.SqlClient.SqlParameterCollection parameters;
            SQL_SEL0213Unit item;
            this.resultSet = new System.Data.DataSet();
	    try
	    {
            adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
            command = adapter.SelectCommand;
            command.Transaction = this.Transaction;
            parameters = command.Parameters;
            parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
            

            adapter.Fill(this.resultSet);
           System.Collections.Generic.List<SQL_SEL0213Unit> list = new System.Collections.Generic.List<SQL_SEL0213Unit>();
            if (this.resultSet.Tables.Count > 0) {
                foreach(System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                    item = new SQL_SEL0213Unit();
                    list.Add(item);
				item.MAX = QueryEvaluator.ConvertToInt32(row["MAX"]);
                }
                this.Items = list.ToArray();
		     }
	    }
	    catch (System.Exception)
	    {
		throw;
            }
			return 0; // we don't know how to get the count.
        }
    }
}
