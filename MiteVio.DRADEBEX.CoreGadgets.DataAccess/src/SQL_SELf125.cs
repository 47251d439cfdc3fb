namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf125 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf125Unit> {
        
        private SQL_SELf125Unit[] itemsField;

        private SQL_SELf125Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf125Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELf125";
            }
        }

        public override string Query {
            get {
                return "SELECT KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SIGINO, KIROKU, EXTEND1, " +
                    "EXTEND2, EXTEND3, EXTEND4, EXTEND5 FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIK" +
                    "AINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMIN" +
                    "O = @KUMINO AND ((@SIGICOUNT = 1 AND SIGINO = @SIGINO_1) OR (@SIGICOUNT = 2 AND" +
                    " SIGINO IN (@SIGINO_1, @SIGINO_2)))";
            }
        }

        public SQL_SELf125Parameters Parameters {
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

        public SQL_SELf125Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf125Unit> implementation
        System.Collections.Generic.IEnumerator<SQL_SELf125Unit> System.Collections.Generic.IEnumerable<SQL_SELf125Unit>.GetEnumerator() {
            foreach (SQL_SELf125Unit item in this.Items) {
                yield return item;
            }
            yield break;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf125Unit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SELf125(SQL_SELf125Parameters parameters) {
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
                paramCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                paramCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                paramCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                if (parameters.SIGICOUNT != null) {
                    paramCollection.Add("@SIGICOUNT", System.Data.SqlDbType.VarChar).Value = parameters.SIGICOUNT;
                } else {
                    paramCollection.Add("@SIGICOUNT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                paramCollection.Add("@SIGINO_1", System.Data.SqlDbType.Int).Value = parameters.SIGINO_1;
                paramCollection.Add("@SIGINO_2", System.Data.SqlDbType.Int).Value = parameters.SIGINO_2;
                _sqlDataAdapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELf125Unit> items = new System.Collections.Generic.List<SQL_SELf125Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow currentRow in this.resultSet.Tables[0].Rows) {
                        SQL_SELf125Unit currentUnit = new SQL_SELf125Unit();
                        items.Add(currentUnit);
                        currentUnit.KYOGINO = ConvertToInt32(currentRow["KYOGINO"]);
                        currentUnit.SUBNO = ConvertToInt32(currentRow["SUBNO"]);
                        currentUnit.ROUNDNO = ConvertToInt32(currentRow["ROUNDNO"]);
                        currentUnit.KUMINO = ConvertToInt32(currentRow["KUMINO"]);
                        currentUnit.LANE = ConvertToInt32(currentRow["LANE"]);
                        currentUnit.SIGINO = ConvertToInt32(currentRow["SIGINO"]);
                        currentUnit.KIROKU = ConvertToDecimal(currentRow["KIROKU"]);
                        currentUnit.EXTEND1 = ConvertToString(currentRow["EXTEND1"]);
                        currentUnit.EXTEND2 = ConvertToString(currentRow["EXTEND2"]);
                        currentUnit.EXTEND3 = ConvertToString(currentRow["EXTEND3"]);
                        currentUnit.EXTEND4 = ConvertToString(currentRow["EXTEND4"]);
                        currentUnit.EXTEND5 = ConvertToString(currentRow["EXTEND5"]);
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
