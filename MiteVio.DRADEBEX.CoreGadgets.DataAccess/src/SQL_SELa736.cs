namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    
    /// <summary>
    /// returned Result Set 0
    /// </summary>
    [XmlType(AnonymousType = true)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SELa736Unit 
    {
        #region Private Fields/Properties (*ByCodeGen)
        private string kYOGISYAMEIField;
        private string kYOGISYAKANAField;
        #endregion
        #region Public Fields/Properties
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Executes the query <b>SQL_SELa736</b> against the NANS21 Database.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SELa736 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa736Unit>, System.Collections.IEnumerable
    {       
        #region Private Fields/Properties (*ByCodeGen)
        private SQL_SELa736Unit[] itemsField;
        private SQL_SELa736Parameters parameters;
        protected DataSet resultSet;
        #endregion
        #region Public Fields/Properties
        [XmlElement("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa736Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// Id
        /// </summary>
        public override string Id 
        { 
            get
            {
                return "SQL_SELa736";
            }
        }

        /// <summary>
        /// Query
        /// </summary>
        public override string Query 
        { 
            get
            {
                return @"SELECT TK.KYOGISYAMEI, TK.KYOGISYAKANA FROM TBL_KYOGISYA AS TK WHERE TK.TAIKAINO = @TAIKAINO AND TK.KYOGISYANO = @KYOGISYANO;";
            }
        }
        
        /// <summary>
        /// Parameters
        /// </summary>
        public SQL_SELa736Parameters Parameters
        { 
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        /// <summary>
        /// ResultSet
        /// </summary>
        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }
        #endregion
        #region IEnumerable Members
        /// <summary>
        /// indexer into SQL_SELa736 Units
        /// </summary>
        public SQL_SELa736Unit this[int index] 
        {
            get 
            {
                return Items[index];                
            }
        }
    
        /// <summary>
        /// GetEnumerator for SQL_SELa736 Units
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SELa736Unit> System.Collections.Generic.IEnumerable<SQL_SELa736Unit>.GetEnumerator() 
        {
            foreach(SQL_SELa736Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        /// <summary>
        /// GetEnumerator for Query
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa736Unit>)this).GetEnumerator();
        }
        #endregion
    }
}
