namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0216 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0216Unit>, System.Collections.IEnumerable {

        private SQL_SEL0216Parameters parameters;
        protected System.Data.DataSet resultSet;

	private SQL_SEL0216Unit[] itemsField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0216Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0216";
            }
        }

        public override string Query {
            get {
                return "SELECT K.KYOGISYANO, K.NUMBER1, K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA, K.SE" +
                    "IBETU, S.SYOZOKUMEI " +
                    "FROM TBL_KYOGISYA AS K, TBL_TEAM AS T, TBL_SYOZOKU AS S " +
                    "WHERE K.TAIKAINO = @TAIKAINO " +
                      "AND K.TAIKAINO = T.TAIKAINO " +
                      "AND K.TAIKAINO = S.TAIKAINO " +
                      "AND T.TEAMNO = @TEAMNO " +
                      "AND T.KYOGISYANO = K.KYOGISYANO " +
                      "AND K.SYOZOKUNO1 = S.SYOZOKUNO";
            }
        }

        public SQL_SEL0216Parameters Parameters {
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

        public SQL_SEL0216Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0216Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL0216Unit> System.Collections.Generic.IEnumerable<SQL_SEL0216Unit>.GetEnumerator() {
            foreach(SQL_SEL0216Unit item in this.Items) {
                yield return item;
            }
        }
        #endregion

        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0216Unit>)(this)).GetEnumerator();
        }
        #endregion

        public SQL_SEL0216(SQL_SEL0216Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            System.Data.SqlClient.SqlDataAdapter adapter;
            System.Data.SqlClient.SqlCommand command;
            System.Data.SqlClient.SqlParameterCollection parameters;
            SQL_SEL0216Unit item;
            this.resultSet = new System.Data.DataSet();
        try
        {
            adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
            command = adapter.SelectCommand;
            command.Transaction = this.Transaction;
            parameters = command.Parameters;
            parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
            parameters.Add("@TEAMNO", System.Data.SqlDbType.Int).Value = this.parameters.TEAMNO;

            
            
                        


            adapter.Fill(this.resultSet);
           System.Collections.Generic.List<SQL_SEL0216Unit> list = new System.Collections.Generic.List<SQL_SEL0216Unit>();
            if (this.resultSet.Tables.Count > 0) {
                foreach(System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                    item = new SQL_SEL0216Unit();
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
