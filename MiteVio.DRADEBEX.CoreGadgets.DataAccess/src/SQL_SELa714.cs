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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SELa714Unit 
    {
        #region Private Fields/Properties (*ByCodeGen)
        private int sYUMOKUNOField;
        private int lAPNOField;
        private int idField;
        private bool idFieldSpecified;
        private string lAPMEIField;
        private string lAPKANAField;
        private string bIKOUField;
        #endregion
        #region Public Fields/Properties
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO {
            get {
                return this.lAPNOField;
            }
            set {
                this.lAPNOField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlIgnore]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI {
            get {
                return this.lAPMEIField;
            }
            set {
                this.lAPMEIField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPKANA {
            get {
                return this.lAPKANAField;
            }
            set {
                this.lAPKANAField = value;
            }
        }
        
        [XmlElement(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BIKOU {
            get {
                return this.bIKOUField;
            }
            set {
                this.bIKOUField = value;
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Executes the query <b>SQL_SELa714</b> against the NANS21 Database.
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SELa714 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa714Unit>, System.Collections.IEnumerable
    {       
        #region Private Fields/Properties (*ByCodeGen)
        private SQL_SELa714Unit[] itemsField;
        private SQL_SELa714Parameters parameters;
        protected DataSet resultSet;
        #endregion
        #region Public Fields/Properties
        [XmlElement("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa714Unit[] Items {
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
                return "SQL_SELa714";
            }
        }

        /// <summary>
        /// Query
        /// </summary>
        public override string Query 
        { 
            get
            {
                return @"SELECT B.SYUMOKUNO,B.LAPNO,B.ID,C.LAPMEI,C.LAPKANA,C.BIKOU FROM TBL_KYOGI AS A JOIN TBL_LAP AS B ON A.SYUMOKUNO = B.SYUMOKUNO LEFT JOIN TBL_LAP_MASTER AS C ON B.LAPNO = C.LAPNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO ORDER BY B.ID";
            }
        }
        
        /// <summary>
        /// Parameters
        /// </summary>
        public SQL_SELa714Parameters Parameters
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
        /// indexer into SQL_SELa714 Units
        /// </summary>
        public SQL_SELa714Unit this[int index] 
        {
            get 
            {
                return Items[index];                
            }
        }
    
        /// <summary>
        /// GetEnumerator for SQL_SELa714 Units
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SELa714Unit> System.Collections.Generic.IEnumerable<SQL_SELa714Unit>.GetEnumerator() 
        {
            foreach(SQL_SELa714Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        /// <summary>
        /// GetEnumerator for Query
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa714Unit>)this).GetEnumerator();
        }
        #endregion
    }
}
