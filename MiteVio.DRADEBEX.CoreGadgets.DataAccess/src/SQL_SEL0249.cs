namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0249 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0249Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0249Unit[] itemsField;
        private SQL_SEL0249Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0249Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0249";
            }
        }
        
        public override string Query {
            get {
                return "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA" +
                    ", KS.SEIBETU, S.SYOZOKUMEI FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2" +
                    ", WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.SEIBETU, WKS.SYOZOKUNO1 AS SYOZOKUNO, WS" +
                    ".SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZO" +
                    "KU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS" +
                    ".TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WK" +
                    "S.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.SEIBETU, WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZO" +
                    "KUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS" +
                    " WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAIN" +
                    "O = WS.TAIKAINO ) AS KS, TBL_SYOZOKU AS S WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISY" +
                    "AFLG IS NULL) AND S.TAIKAINO = @TAIKAINO AND KS.SYOZOKUNO = S.SYOZOKUNO AND KS." +
                    "NUMBER1 = @NUMBER1 AND KS.NUMBER2 = @NUMBER2 ORDER BY KS.NUMBER1, KS.NUMBER2" +
                    ", KS.KYOGISYANO";
            }
        }
        
        public SQL_SEL0249Parameters Parameters {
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
        
        public SQL_SEL0249Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL0249Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL0249Unit> System.Collections.Generic.IEnumerable<SQL_SEL0249Unit>.GetEnumerator() {
            foreach(SQL_SEL0249Unit item in this.Items) {
                yield return item;
            }
        }
        #endregion
        
        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0249Unit>)(this)).GetEnumerator();
        }
        #endregion
        
        public SQL_SEL0249(SQL_SEL0249Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            System.Data.SqlClient.SqlDataAdapter adapter;
            System.Data.SqlClient.SqlCommand command;
            System.Data.SqlClient.SqlParameterCollection parameters;
            SQL_SEL0249Unit item;
            this.resultSet = new System.Data.DataSet();
	    try
	    {
            adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
            command = adapter.SelectCommand;
            command.Transaction = this.Transaction;
            parameters = command.Parameters;
            parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
            if(this.parameters.NUMBER1 != null)
            {
                parameters.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER1;
            }
            else
            {
                parameters.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
            }
            
            if(this.parameters.NUMBER2 != null)
            {
                parameters.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = this.parameters.NUMBER2;
            }
            else
            {
                parameters.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
            }
            
            


            adapter.Fill(this.resultSet);
           System.Collections.Generic.List<SQL_SEL0249Unit> list = new System.Collections.Generic.List<SQL_SEL0249Unit>();
            if (this.resultSet.Tables.Count > 0) {
                foreach(System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                    item = new SQL_SEL0249Unit();
                    list.Add(item);
				item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
				item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
				item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
				item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
				item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
				item.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
				item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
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
