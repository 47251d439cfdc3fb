namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0344 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0344Unit>, System.Collections.IEnumerable {

        private SQL_SEL0344Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL0344Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0344";
            }
        }
        
        public override string Query {
            get {
                return "SELECT RO.KYOGINO, RO.SUBNO, RO.ROUNDNO, RO.ROUNDMEI, RO.KUMISUU, SM.SYUMOKUKUBUN FROM TBL_ROUND AS RO LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = RO.TAIKAINO AND KG.KYOGINO = RO.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KG.SYUMOKUNO WHERE RO.TAIKAINO = @TAIKAINO ORDER BY RO.KYOGINO, RO.SUBNO, RO.ROUNDNO";
            }
        }
        
        public SQL_SEL0344Parameters Parameters {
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
        
        public SQL_SEL0344Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL0344Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL0344Unit> System.Collections.Generic.IEnumerable<SQL_SEL0344Unit>.GetEnumerator() {
            foreach(SQL_SEL0344Unit row in this.Items) {
                yield return row;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0344Unit>)(this)).GetEnumerator();
        }
        #endregion
        
        public SQL_SEL0344(SQL_SEL0344Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
                this.resultSet = new System.Data.DataSet();
                try {
                    System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                    System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                    cmd.Transaction = this.Transaction;
                    System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
                    prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    adapter.Fill(this.resultSet);
                    System.Collections.Generic.List<SQL_SEL0344Unit> tempItems = new System.Collections.Generic.List<SQL_SEL0344Unit>();
                    if(this.resultSet.Tables.Count > 0) {
                        foreach(System.Data.DataRow tableRow in this.resultSet.Tables[0].Rows) {
                            SQL_SEL0344Unit tempItemsRow = new SQL_SEL0344Unit();
                            tempItems.Add(tempItemsRow);
                            tempItemsRow.KYOGINO =  QueryEvaluator.ConvertToInt32(tableRow["KYOGINO"]);
                            tempItemsRow.SUBNO =  QueryEvaluator.ConvertToInt32(tableRow["SUBNO"]);
                            tempItemsRow.ROUNDNO =  QueryEvaluator.ConvertToInt32(tableRow["ROUNDNO"]);
                            tempItemsRow.ROUNDMEI =  QueryEvaluator.ConvertToString(tableRow["ROUNDMEI"]);
                            tempItemsRow.KUMISUU =  QueryEvaluator.ConvertToInt32(tableRow["KUMISUU"]);
                            tempItemsRow.SYUMOKUKUBUN =  QueryEvaluator.ConvertToInt32(tableRow["SYUMOKUKUBUN"]);
                        }
                        this.Items = tempItems.ToArray();
                    }
                    return 0;
                }
                catch (System.Exception) {
                    throw;
                }
            }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0344Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
