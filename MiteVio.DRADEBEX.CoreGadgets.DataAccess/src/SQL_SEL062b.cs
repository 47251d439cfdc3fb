namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL062b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL062bUnit> {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL062bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        private SQL_SEL062bParameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL062bUnit[] itemsField;

        #region QueryEvaluator Properties
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Invalid CA1721 No GetId. There is a method for getting long. however short.")]
        public override string Id {
            get {
                return "SQL_SEL062b";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TKU.ROUNDNO, TKU.KUMINO, TKU.KYOGIFLG, TKU.ROLLCALLFLG, TKU.HOST, " +
                    "TKU.KINOUFLG FROM TBL_KUMI AS TKU WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.KYOGINO" +
                    " = @KYOGINO AND TKU.SUBNO = @SUBNO AND TKU.ROUNDNO = @ROUNDNO";
            }
        }
        #endregion

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Invalid CA1033. They must be accessed as Items because they are specified by t" +
            "he interface.")]
        public SQL_SEL062bUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        public SQL_SEL062bParameters Parameters {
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

        #region IEnumerable<SQL_SEL062bUnit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL062bUnit> System.Collections.Generic.IEnumerable<SQL_SEL062bUnit>.GetEnumerator() {
            foreach (SQL_SEL062bUnit current in this.Items) {
                yield return current;
            }
        }
        #endregion

        #region IEnumerable Members
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Invalid CA1033. They must be accessed as Items because they are specified by t" +
            "he interface.")]
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL062bUnit>)this).GetEnumerator();
        }
        #endregion
        public SQL_SEL062b(SQL_SEL062bParameters parameters) {
            this.parameters = parameters;
        }
        public override int ExecuteQuery() {
            try {
                resultSet = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameterCollection = command.Parameters;
                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                dataAdapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL062bUnit> items1 = new System.Collections.Generic.List<SQL_SEL062bUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL062bUnit item = new SQL_SEL062bUnit();
                        items1.Add(item);
                        item.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        item.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
                        item.ROLLCALLFLG = QueryEvaluator.ConvertToInt32(row["ROLLCALLFLG"]);
                        item.HOST = QueryEvaluator.ConvertToString(row["HOST"]);
                        item.KINOUFLG = QueryEvaluator.ConvertToInt32(row["KINOUFLG"]);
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

    public class SQL_SEL062bParameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
    }
}
