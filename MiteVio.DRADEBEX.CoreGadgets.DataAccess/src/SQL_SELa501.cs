namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa501 : QueryEvaluator, IEnumerable<SQL_SELa501Unit> {
        
        private SQL_SELa501Unit[] itemsField;
        
        private SQL_SELa501Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa501Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa501";
            }
        }
        
        public override string Query {
            get {
                return "SELECT B.KIROKU,B.EXTEND2 FROM TBL_LANE AS A LEFT JOIN TBL_RESULT AS B ON " +
                    "(A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A" +
                    ".ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE) WHERE A.TAIKA" +
                    "INO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO IN " +
                    "(SELECT MAX(C.ROUNDNO) FROM TBL_RESULT AS C WHERE C.TAIKAINO = A.TAIKAINO AND C." +
                    "KYOGINO = A.KYOGINO AND C.SUBNO = A.SUBNO AND C.ROUNDNO < @ROUNDNO) AND A.KYOGIS" +
                    "YANO = (SELECT KYOGISYANO FROM TBL_LANE AS D WHERE D.TAIKAINO = A.TAIKAINO AND D" +
                    ".KYOGINO = A.KYOGINO AND D.SUBNO = A.SUBNO AND D.ROUNDNO = @ROUNDNO AND D.KUMINO" +
                    " = @KUMINO AND D.LANE = @LANE)";
            }
        }
        
        public SQL_SELa501Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public SQL_SELa501(SQL_SELa501Parameters parameters) {
            this.parameters = parameters;
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SELa501Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add(new SqlParameter("@TAIKAINO", SqlDbType.Int)).Value = this.parameters.TAIKAINO;
                parameterCollection.Add(new SqlParameter("@KYOGINO", SqlDbType.Int)).Value = this.parameters.KYOGINO;
                parameterCollection.Add(new SqlParameter("@SUBNO", SqlDbType.Int)).Value = this.parameters.SUBNO;
                parameterCollection.Add(new SqlParameter("@ROUNDNO", SqlDbType.Int)).Value = this.parameters.ROUNDNO;
                parameterCollection.Add(new SqlParameter("@KUMINO", SqlDbType.Int)).Value = this.parameters.KUMINO;
                parameterCollection.Add(new SqlParameter("@LANE", SqlDbType.Int)).Value = this.parameters.LANE;
                dataAdapter.Fill(this.resultSet);
                List<SQL_SELa501Unit> unitList = new List<SQL_SELa501Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SELa501Unit unit = new SQL_SELa501Unit();
                        unitList.Add(unit);
                        unit.KIROKU = ConvertToDecimal(dataRow["KIROKU"]);
                        unit.EXTEND2 = ConvertToString(dataRow["EXTEND2"]);
                    }
                    this.Items = unitList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELa501Unit> System.Collections.Generic.IEnumerable<SQL_SELa501Unit>.GetEnumerator() {
            SQL_SELa501Unit item;
            SQL_SELa501Unit[] items;
            items = this.Items;
            for (int i = 0; (i < items.Length); i = (i + 1)) {
                item = items[i];
                yield return item;
                item = null;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa501Unit>)(this)).GetEnumerator();
        }
    }
}
