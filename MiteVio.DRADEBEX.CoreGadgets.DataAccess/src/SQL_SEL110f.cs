namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL110f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL110fUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL110fParameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL110fUnit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL110fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        #region QueryEvaluator's Members

        public override System.String Id {
            get {
                return "SQL_SEL110f";
            }
        }
        
        public override System.String Query {
            get {
                return "SELECT BODY_ FROM TBL_FREELAYOUT WHERE DENKONO = @DENKONO AND LAYOUTNO = @LAYOUTNO";
            }
        }
        #endregion

        public SQL_SEL110fParameters Parameters {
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
        
        public SQL_SEL110fUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL110fUnit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL110fUnit> System.Collections.Generic.IEnumerable<SQL_SEL110fUnit>.GetEnumerator() {
            foreach (SQL_SEL110fUnit it in Items) {
                yield return it;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL110fUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL110f(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL110fParameters parameters) {
            this.parameters = parameters;
        }

        #region Merged from CommonQuery.stg
        /// <returns>エラーの数</returns>
        public override int ExecuteQuery() {
            // 初期化
            resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);

            // Command生成
            System.Data.SqlClient.SqlCommand command = sqlDataAdapter.SelectCommand;
            command.Transaction = Transaction;
            System.Data.SqlClient.SqlParameterCollection _parameterCollection = command.Parameters;
            _parameterCollection.Add("@DENKONO", System.Data.SqlDbType.Int).Value = parameters.DENKONO;
            _parameterCollection.Add("@LAYOUTNO", System.Data.SqlDbType.Int).Value = parameters.LAYOUTNO;

            // 実行
            sqlDataAdapter.Fill(resultSet);

            // 結果

            System.Collections.Generic.List<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL110fUnit> results = new System.Collections.Generic.List<SQL_SEL110fUnit>();
            if (resultSet.Tables.Count > 0) {
                foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                    SQL_SEL110fUnit result = new SQL_SEL110fUnit();
                    results.Add(result);

                    result.BODY_ = ConvertToString(row["BODY_"]);
                }
                Items = results.ToArray();
            }

            return 0;	// エラー無し
        }
        #endregion
    }
}
