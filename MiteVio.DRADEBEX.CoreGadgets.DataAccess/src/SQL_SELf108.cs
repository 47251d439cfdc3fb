namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SELf108 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf108Unit> {
        
        private SQL_SELf108Unit[] itemsField;

        protected System.Data.DataSet resultSet;

        public override string Id
        {
            get
            {
                return "SQL_SELf108";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT COUNT(LAPNO) AS RESULT FROM TBL_LAP_MASTER";
            }
        }

        public System.Data.DataSet ResultSet {
            get { return this.resultSet; }
        }

        public SQL_SELf108Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf108Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELf108Unit>
            System.Collections.Generic.IEnumerable<SQL_SELf108Unit>.GetEnumerator()
        {
            foreach (SQL_SELf108Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf108Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
            da.SelectCommand.Transaction = this.Transaction;
            try
            {
                da.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELf108Unit> outList = new System.Collections.Generic.List<SQL_SELf108Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELf108Unit unit = new SQL_SELf108Unit();
                        outList.Add(unit);
                        unit.RESULT = QueryEvaluator.ConvertToInt32(dr["RESULT"]);
                    }
                    this.Items = outList.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf108Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

    }
}
