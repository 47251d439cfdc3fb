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
    public class SQL_SEL030d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL030dUnit> {
        
        private SQL_SEL030dParameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SEL030dUnit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL030d";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(*) AS CNT FROM TBL_ROUND AS TRO, TBL_KYOGI AS TK WHERE TRO.TAIKAINO = TK.TAIKAINO AND TRO.TAIKAINO = @TAIKAINO AND TK.TAIKAINO = @TAIKAINO AND TRO.KYOGINO = TK.KYOGINO AND TRO.KYOGINO = @KYOGINO AND TK.KYOGINO = @KYOGINO AND TRO.SUBNO = @SUBNO AND TRO.ROUNDNO = @ROUNDNO";
            }
        }
        
        public SQL_SEL030dParameters Parameters {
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

        public SQL_SEL030dUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL030dUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL030dUnit> System.Collections.Generic.IEnumerable<SQL_SEL030dUnit>.GetEnumerator() {
            foreach(SQL_SEL030dUnit row in this.Items) {
                yield return row;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL030dUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL030d(SQL_SEL030dParameters parameters) {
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
                List<SQL_SEL030dUnit> rows = new List<SQL_SEL030dUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL030dUnit item = new SQL_SEL030dUnit();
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
        public SQL_SEL030dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
