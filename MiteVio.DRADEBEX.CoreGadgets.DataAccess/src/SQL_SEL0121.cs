namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0121: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0121Unit> {
        
        private SQL_SEL0121Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0121Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
     
        public override string Id
        {
            get
            {
                return "SQL_SEL0121";
            }
        }

        public override string Query
        {
            get { return "SELECT ISNULL(MAX(KUBUNNO), 0) AS KUBUNNO FROM TBL_SYOGAIKB_MASTER"; } 
        }
        protected System.Data.DataSet resultSet;

        public System.Data.DataSet ResultSet
        {
            get { return this.resultSet; }
        }
        
        public SQL_SEL0121Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0121Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL0121Unit> System.Collections.Generic.IEnumerable<SQL_SEL0121Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0121Unit unit 
                     in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0121Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = sqlAdapter.SelectCommand;
                sqlCommand.Transaction = this.Transaction;
                
                sqlAdapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL0121Unit> list = new System.Collections.Generic.List<SQL_SEL0121Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row 
                             in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0121Unit unit = new SQL_SEL0121Unit();
                        list.Add(unit);

                        unit.KUBUNNO = ConvertToInt32(row["KUBUNNO"]);
                                                
                    }
                    this.Items = list.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0121Unit {
        
        private int kUBUNNOField;
        
        private bool kUBUNNOFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUBUNNO {
            get {
                return this.kUBUNNOField;
            }
            set {
                this.kUBUNNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUBUNNOSpecified {
            get {
                return this.kUBUNNOFieldSpecified;
            }
            set {
                this.kUBUNNOFieldSpecified = value;
            }
        }
    }
}
