namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL2000: QueryEvaluator ,
System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL2000Unit> {
        
        protected System.Data.DataSet resultSet;
        private SQL_SEL2000Unit[] itemsField;
        public override string Id {
            get {
                return "SQL_SEL2000";
            }
        }
        public override string Query {
            get {
                return "SELECT COUNT(*) FROM TBL_RSYUKEI_OBSERVER";
            }
        }
        
        /// <summary>
        ///Gets a set of values that represent the ResultSet
        ///for the SQL_SEL2000 method.
        ///</summary>
        public System.Data.DataSet ResultSet {
            get { return this.resultSet; }
        }
        /// <summary>
        ///Gets a set of values that represent the OutputValue collection
        ///for the SQL_SEL2000 method.
        ///</summary>
        public new SQL_SEL2000Unit this[int index] {
            get { return this.Items[index]; }
        }
        
        #region IEnumerable<SQL_SEL2000Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL2000Unit> System.Collections.Generic.IEnumerable<SQL_SEL2000Unit>.GetEnumerator() {
            foreach (SQL_SEL2000Unit item in this.Items) { 
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL2000Unit>)this).GetEnumerator();
        }
        #endregion
        
        
        ///<summary>
        ///Executes the SQL_SEL2000 command for the SelectCall 
        ///and returns zero.
        ///</summary>
        ///<returns>Returns an int value.</returns>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
        				      
                System.Data.SqlClient.SqlCommand selectCommand = da.SelectCommand;
                selectCommand.Transaction = this.Transaction;
        
                da.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL2000Unit> resultList =
                new System.Collections.Generic.List<SQL_SEL2000Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL2000Unit unit = new SQL_SEL2000Unit();
                        resultList.Add(unit);
                        unit.Column1 = ConvertToInt32(row["Column1"]);
                    }
                    this.Items = resultList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL2000Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
