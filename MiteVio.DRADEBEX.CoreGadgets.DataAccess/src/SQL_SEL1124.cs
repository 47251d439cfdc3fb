namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1124 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1124Unit> {
        
        private SQL_SEL1124Unit[] itemsField;
        
        private SQL_SEL1124Parameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1124Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1124";
            }
        }

        public override string Query {
            get {
                return "SELECT KYOGIKANA FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO;";
            }
        }

        public SQL_SEL1124Parameters Parameters {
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

        public SQL_SEL1124Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable Members
        /// <remarks/>
        System.Collections.Generic.IEnumerator<SQL_SEL1124Unit> System.Collections.Generic.IEnumerable<SQL_SEL1124Unit>.GetEnumerator() {
            foreach(SQL_SEL1124Unit item in this.Items) {
                yield return item;
            }
        }
        
        /// <remarks/>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1124Unit>).GetEnumerator();
        }
        #endregion

        public SQL_SEL1124(SQL_SEL1124Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = da.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection lcPrms = command.Parameters;

                lcPrms.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                lcPrms.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                da.Fill(resultSet);
                List<SQL_SEL1124Unit> units = new List<SQL_SEL1124Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1124Unit unit = new SQL_SEL1124Unit();
                        units.Add(unit);
                        unit.KYOGIKANA = QueryEvaluator.ConvertToString(row["KYOGIKANA"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }   
            catch(System.Exception) {
                throw;
            }
        }

    }
}
