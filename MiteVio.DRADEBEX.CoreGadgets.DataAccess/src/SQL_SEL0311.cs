namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0311 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0311Unit> {
        
        private SQL_SEL0311Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0311Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL0311";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(*) AS CNT FROM TBL_RESULT AS TRE WHERE TRE.TAIKAINO = @TAIKAINO AND TRE.KYOGINO = @KYOGINO AND TRE.SUBNO = @SUBNO AND TRE.ROUNDNO = @ROUNDNO";
            }
        }
        
        public SQL_SEL0311Parameters Parameters {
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

        public SQL_SEL0311Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0311Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0311Unit> System.Collections.Generic.IEnumerable<SQL_SEL0311Unit>.GetEnumerator() {
            foreach(SQL_SEL0311Unit row in this.Items) {
                yield return row;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0311Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0311(SQL_SEL0311Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = da.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection p = command.Parameters;
        p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
        p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
        p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
        p.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                da.Fill(this.resultSet);
                List<SQL_SEL0311Unit> rows = new List<SQL_SEL0311Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0311Unit item = new SQL_SEL0311Unit();
                        rows.Add(item);
            item.CNT = QueryEvaluator.ConvertToInt32(row["CNT"]);
                    }
                    this.Items = rows.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0311Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
