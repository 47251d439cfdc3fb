#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0616 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0616Unit> {
        
        private SQL_SEL0616Unit[] itemsField;
        
        private SQL_SEL0616Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0616Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Invalid CA1721 No GetId. There is a method for getting long. however short.")]
        public override string Id {
            get {
                return "SQL_SEL0616";
            }
        }
        
        public override string Query {
            get {
                return "SELECT LAP.LAPNO, LAP.LAPMEI, LAP.ID, RL.KIROKU, RL.NUMBER, RL.KYOGIFLG2 FROM (SELEC" +
                    "T L.LAPNO, LM.LAPMEI, L.ID FROM TBL_LAP AS L, TBL_LAP_MASTER AS LM WHERE L.SYUMOKU" +
                    "NO = @SYUMOKUNO AND L.LAPNO = LM.LAPNO ) AS LAP LEFT OUTER JOIN (SELECT LAPNO, KIRO" +
                    "KU, NUMBER, KYOGIFLG2 FROM TBL_RESULT_LAP AS RL WHERE RL.TAIKAINO = @TAIKAINO AND " +
                    "RL.KYOGINO = @KYOGINO AND RL.SUBNO = @SUBNO AND RL.ROUNDNO = @ROUNDNO AND RL.KUMIN" +
                    "O = @KUMINO ) AS RL ON LAP.LAPNO = RL.LAPNO;";
            }
        }
        
        public SQL_SEL0616Parameters Parameters {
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

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Invalid CA1033. They must be accessed as Items because they are specified by t" +
            "he interface.")]
        public SQL_SEL0616Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0616Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL0616Unit> System.Collections.Generic.IEnumerable<SQL_SEL0616Unit>.GetEnumerator() {
            foreach (SQL_SEL0616Unit current in this.Items) {
                yield return current;
            }
        }
        #endregion

        #region IEnumerable Members
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Invalid CA1033. They must be accessed as Items because they are specified by t" +
            "he interface.")]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0616Unit>)this).GetEnumerator();
        }
        #endregion
        
        public SQL_SEL0616(SQL_SEL0616Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                resultSet = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameterCollection = command.Parameters;
                sqlParameterCollection.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                dataAdapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL0616Unit> items1 = new System.Collections.Generic.List<SQL_SEL0616Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0616Unit item = new SQL_SEL0616Unit();
                        items1.Add(item);
                        item.LAPNO = QueryEvaluator.ConvertToInt32(row["LAPNO"]);
                        item.LAPMEI = QueryEvaluator.ConvertToString(row["LAPMEI"]);
                        item.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        item.NUMBER = QueryEvaluator.ConvertToString(row["NUMBER"]);
                        item.KYOGIFLG2 = QueryEvaluator.ConvertToInt32(row["KYOGIFLG2"]);
                    }
                    this.Items = items1.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
