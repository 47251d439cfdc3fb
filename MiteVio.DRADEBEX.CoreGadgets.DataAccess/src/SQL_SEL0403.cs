namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0403 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0403Unit>, System.Collections.IEnumerable {

        private SQL_SEL0403Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL0403Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0403";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(*) AS CNT FROM TBL_RESULT AS TRE WHERE TRE.TAIKAINO = @TAIKAINO AND TRE.KYOGINO = @KYOGINO AND TRE.SUBNO = @SUBNO AND TRE.ROUNDNO = @ROUNDNO AND TRE.KUMINO = @KUMINO AND TRE.LANE = @LANE";
            }
        }
        
        public SQL_SEL0403Parameters Parameters {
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
        
        public SQL_SEL0403Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL0403Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL0403Unit> System.Collections.Generic.IEnumerable<SQL_SEL0403Unit>.GetEnumerator() {
            foreach(SQL_SEL0403Unit row in this.Items) {
                yield return row;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0403Unit>)(this)).GetEnumerator();
        }
        #endregion
        
        public SQL_SEL0403(SQL_SEL0403Parameters parameters) {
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
                prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                prms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                prms.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                prms.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                prms.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0403Unit> tempItems = new System.Collections.Generic.List<SQL_SEL0403Unit>();
                if(this.resultSet.Tables.Count > 0) {
                    foreach(System.Data.DataRow tableRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0403Unit tempItemsRow = new SQL_SEL0403Unit();
                        tempItems.Add(tempItemsRow);
                        tempItemsRow.CNT =  QueryEvaluator.ConvertToInt32(tableRow["CNT"]);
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
        public SQL_SEL0403Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    
}
