namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELa804 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa804Unit> {
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa804Unit[] itemsField;
        #region TableAdapter
        public override string Id {
            get {
                return "SQL_SELa804";
            }
        }
        
        public override string Query {
            get {
                return
                    @"SELECT COMMENTNO,COMMENTRYAKU,COMMENTMEI,PRINTNO FROM TBL_COMMENT ORDER BY PRINTNO";
            }
        }  
        #endregion
        #region Accessors
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SELa804Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa804Unit> System.Collections.Generic.IEnumerable<SQL_SELa804Unit>.GetEnumerator() {
            foreach (var item in this.Items)
                yield return item;
        }

        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa804Unit>)this).GetEnumerator();
        }
        
        #endregion
        #endregion


        #region Methods
        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                adapter.Fill(this.resultSet);
                var Units = new System.Collections.Generic.List<SQL_SELa804Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELa804Unit u = new SQL_SELa804Unit();
                        Units.Add(u);
                        u.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                        u.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        u.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
                        u.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                    }
                    this.Items = Units.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        #endregion

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa804Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
