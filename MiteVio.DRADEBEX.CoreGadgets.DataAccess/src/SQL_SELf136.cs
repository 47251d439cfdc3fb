namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf136 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf136Unit> {
        
        private SQL_SELf136Unit[] itemsField;

        private SQL_SELf136Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf136Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELf136";
            }
        }

        public override string Query {
            get {
                return "SELECT COMMENTRYAKU, SENSYUMEI, KIROKU, SOKUTEI FROM TBL_REKIDAI AS R LEFT JOIN TBL_COMMENT AS C ON C.COMMENTNO = R.COMMENTNO WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO ORDER BY PRINTNO;";
            }
        }

        public SQL_SELf136Parameters Parameters {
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

        public SQL_SELf136Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf136Unit> implementation
        System.Collections.Generic.IEnumerator<SQL_SELf136Unit> System.Collections.Generic.IEnumerable<SQL_SELf136Unit>.GetEnumerator() {
            foreach (SQL_SELf136Unit item in this.Items) {
                yield return item;
            }
            yield break;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf136Unit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SELf136(SQL_SELf136Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter _sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand _sqlCommand = _sqlDataAdapter.SelectCommand;
                _sqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection paramCollection = _sqlCommand.Parameters;
                paramCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                paramCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                _sqlDataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELf136Unit> items = new System.Collections.Generic.List<SQL_SELf136Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow currentRow in this.resultSet.Tables[0].Rows) {
                        SQL_SELf136Unit currentUnit = new SQL_SELf136Unit();
                        items.Add(currentUnit);
                        currentUnit.COMMENTRYAKU = ConvertToString(currentRow["COMMENTRYAKU"]);
                        currentUnit.SENSYUMEI = ConvertToString(currentRow["SENSYUMEI"]);
                        currentUnit.KIROKU = ConvertToDecimal(currentRow["KIROKU"]);
                        currentUnit.SOKUTEI = ConvertToInt32(currentRow["SOKUTEI"]);
                    }
                    this.Items = items.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
