namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1014 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1014Unit>, System.Collections.IEnumerable {
        private SQL_SEL1014Unit[] itemsField;

        private SQL_SEL1014Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1014Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1014";
            }
        }

        public override string Query {
            get {
                return "SELECT SYUKEINO " + 
                    "FROM TBL_TAIKOU_KEKKA " + 
                    "WHERE (TAIKAINO = @TAIKAINO) AND (TAIKOSENNO = @TAIKOSENNO)";
            }
        }

        public SQL_SEL1014Parameters Parameters {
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
        #region IEnumerable<SQL_SEL1014Unit> members
        public SQL_SEL1014Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL1014Unit> System.Collections.Generic.IEnumerable<SQL_SEL1014Unit>.GetEnumerator() {
            foreach(SQL_SEL1014Unit item in this.Items) {
                yield return item;
            }
            yield break;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1014Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL1014(SQL_SEL1014Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
 				sqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameterCollection = sqlCommand.Parameters;

                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                sqlParameterCollection.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKOSENNO;
                sqlDataAdapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SEL1014Unit> unitList = new System.Collections.Generic.List<SQL_SEL1014Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1014Unit unit = new SQL_SEL1014Unit();
                        unitList.Add(unit);
                        unit.SYUKEINO = ConvertToInt32(dataRow["SYUKEINO"]);
                    }
                    this.Items = unitList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1014Unit {
        private int sYUKEINOField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKEINO {
            get {
                return this.sYUKEINOField;
            }
            set {
                this.sYUKEINOField = value;
            }
        }
    }
}
