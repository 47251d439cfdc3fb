namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Data;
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
    public class SQL_SEL060a : QueryEvaluator,System.Collections.Generic.IEnumerable<SQL_SEL060aUnit> {
        
        protected System.Data.DataSet resultSet;

        override public string Id
        {
            get
            {
                return "SQL_SEL060a";
            }
        }

        override public string Query
        {
            get
            {
                return "SELECT COMMENTNO, PRINTNO, BUNRUI, UTIWAKE,COMMENTRYAKU, COMMENTMEI FROM TBL_COMMENT";
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        private SQL_SEL060aUnit[] itemsField;
        
        public SQL_SEL060aUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL060aUnit> Members
        IEnumerator<SQL_SEL060aUnit> IEnumerable<SQL_SEL060aUnit>.GetEnumerator()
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
            return (this as IEnumerable<SQL_SEL060aUnit>).GetEnumerator();
        }
        #endregion

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                adapter.Fill(this.resultSet);
                List<SQL_SEL060aUnit> units = new List<SQL_SEL060aUnit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL060aUnit unit = new SQL_SEL060aUnit();
                        units.Add(unit);
                        unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.BUNRUI = ConvertToString(row["BUNRUI"]);
                        unit.UTIWAKE = ConvertToInt32(row["UTIWAKE"]);
                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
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
        public SQL_SEL060aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
