namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Data;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Data.SqlClient;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0259 : QueryEvaluator , IEnumerable<SQL_SEL0259Unit>{
        
        private SQL_SEL0259Unit[] itemsField;
        
        private SQL_SEL0259Parameters parameters;

        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0259Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0259";
            }
        }

        public override string Query {
            get {
                string tm = "SELECT COUNT(*) AS COUNT FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO IN ( SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND (KYOGISYAFLG = 0 OR KYOGISYAFLG IS NULL) )";
                return tm;
            }
        }

        public SQL_SEL0259Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0259Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SEL0259Unit> IEnumerable<SQL_SEL0259Unit>.GetEnumerator() {
            SQL_SEL0259Unit[] tm0 = this.Items;
            int tm1 = 0;
            while ((tm1 < tm0.Length)) {
                SQL_SEL0259Unit unit = tm0[tm1];
                yield return unit;
                tm1 = (tm1 + 1);
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0259Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL0259(SQL_SEL0259Parameters parameters) {
            this.parameters = parameters;
        }

        /// <returns>Always 0</returns>
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter command = new SqlDataAdapter(this.Query, this.Connection);
                command.SelectCommand.Transaction = this.Transaction;
                SqlParameterCollection paramCollection = command.SelectCommand.Parameters;

                paramCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if (parameters.KYOGISYANO.HasValue) paramCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO.Value; else paramCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = DBNull.Value; 

                command.Fill(resultSet);
                List<SQL_SEL0259Unit> tempList = new List<SQL_SEL0259Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0259Unit unit = new SQL_SEL0259Unit();
                        tempList.Add(unit);
                        unit.COUNT = QueryEvaluator.ConvertToInt32(row["COUNT"]);
                    }
                    this.Items = tempList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0259Unit {
        private int cOUNTField;
        
        private bool cOUNTFieldSpecified;

        public SQL_SEL0259Unit() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }
    }
}
