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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL120d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL120dUnit> {
        
        private SQL_SEL120dUnit[] itemsField;
        
        private SQL_SEL120dParameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL120dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL120d";
            }
        }

        public override string Query {
            get {
                return "SELECT COUNT(*) AS CNT FROM TBL_KONSEI_SYUKEI WHERE (TAIKAINO = @TAIKAINO) AND (KYOGINO = @KYOGINO) AND (KYOGISYANO = " +
                    "@KYOGISYANO)";
            }
        }

        public SQL_SEL120dParameters Parameters {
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

        public SQL_SEL120dUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable Members
        /// <remarks/>
        System.Collections.Generic.IEnumerator<SQL_SEL120dUnit> System.Collections.Generic.IEnumerable<SQL_SEL120dUnit>.GetEnumerator() {
            foreach(SQL_SEL120dUnit item in this.Items) {
                yield return item;
            }
        }
        
        /// <remarks/>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL120dUnit>).GetEnumerator();
        }
        #endregion

        public SQL_SEL120d(SQL_SEL120dParameters parameters) {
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
                lcPrms.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                da.Fill(resultSet);
                List<SQL_SEL120dUnit> units = new List<SQL_SEL120dUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL120dUnit unit = new SQL_SEL120dUnit();
                        units.Add(unit);
                        unit.CNT = QueryEvaluator.ConvertToInt32(row["CNT"]);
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
