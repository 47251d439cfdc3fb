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
    public class SQL_SEL1201 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1201Unit> {
        
        private SQL_SEL1201Unit[] itemsField;
        
        private SQL_SEL1201Parameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1201Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1201";
            }
        }

        public override string Query {
            get {
                return "SELECT A.KYOGINO,A.KYOGIMEI FROM TBL_KYOGI AS A WHERE A.TAIKAINO = @TAIKAINO AND A.SYUMOKUNO IN (SE" +
                    "LECT SYUMOKUNO FROM TBL_KONSEI_MASTER)";
            }
        }

        public SQL_SEL1201Parameters Parameters {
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

        public SQL_SEL1201Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable Members
        /// <remarks/>
        System.Collections.Generic.IEnumerator<SQL_SEL1201Unit> System.Collections.Generic.IEnumerable<SQL_SEL1201Unit>.GetEnumerator() {
            foreach(SQL_SEL1201Unit item in this.Items) {
                yield return item;
            }
        }
        
        /// <remarks/>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1201Unit>).GetEnumerator();
        }
        #endregion

        public SQL_SEL1201(SQL_SEL1201Parameters parameters) {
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
                da.Fill(resultSet);
                List<SQL_SEL1201Unit> units = new List<SQL_SEL1201Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1201Unit unit = new SQL_SEL1201Unit();
                        units.Add(unit);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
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
