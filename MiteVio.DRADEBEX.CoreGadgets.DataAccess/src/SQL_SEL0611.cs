namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0611 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0611Unit> {
        
        private SQL_SEL0611Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        override public string Id
        {
            get
            {
                return "SQL_SEL0611";
            }
        }

        override public string Query
        {
            get
            {
                return "SELECT TL.ID, TL.LAPNO FROM TBL_LAP AS TL WHERE TL.SYUMOKUNO = @SYUMOKUNO ORDER BY TL.ID";
            }
        }
        
        public SQL_SEL0611Parameters Parameters {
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
        
        private SQL_SEL0611Unit[] itemsField;
        
        public SQL_SEL0611Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0611Unit> Members
        IEnumerator<SQL_SEL0611Unit> IEnumerable<SQL_SEL0611Unit>.GetEnumerator()
        {
            foreach (var item in Items)
            {
                yield return item;
            }
        }
        #endregion

        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL0611Unit>).GetEnumerator();
        }
        #endregion

        #region Constructors
        public SQL_SEL0611(SQL_SEL0611Parameters parameters)
        {
            this.parameters = parameters;
        }
        #endregion

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection sqlParameterCollection = cmd.Parameters;
                sqlParameterCollection.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                adapter.Fill(this.resultSet);
                List<SQL_SEL0611Unit> units = new List<SQL_SEL0611Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0611Unit unit = new SQL_SEL0611Unit();
                        units.Add(unit);
                        unit.ID = ConvertToInt32(row["ID"]);
                        unit.LAPNO = ConvertToInt32(row["LAPNO"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0611Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    public class SQL_SEL0611Parameters {
        public SQL_SEL0611Parameters() {
        }
        
        private int SYUMOKUNO_;
        
        /// <remarks/>
        public int SYUMOKUNO {
            get {
                return this.SYUMOKUNO_;
            }
            set {
                this.SYUMOKUNO_ = value;
            }
        }
    }
}
