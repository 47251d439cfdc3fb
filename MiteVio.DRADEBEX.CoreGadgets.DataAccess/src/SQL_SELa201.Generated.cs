namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa201 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa201Unit> {
        
        private SQL_SELa201Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SELa201Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa201Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa201";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TAIKAIMEI,SYOSAI,SOUMU,SINPAN_TRACK,SINPAN_JUMP,SINPAN_THROW,SINPAN_KONSEI,SINPAN_KYOSO, SINPAN_KYOHO,SINPAN_SYOSYUJO,KIROKU_SYUNIN FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO";
            }
        }
        
        public SQL_SELa201Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }
        
        public SQL_SELa201Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }
        #region IEnumerable<SQL_SELa201Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa201Unit> System.Collections.Generic.IEnumerable<SQL_SELa201Unit>.GetEnumerator()
        {
            foreach (SQL_SELa201Unit a in Items)
            {
                yield return a;
            }
        }                
        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa201Unit>)this).GetEnumerator();
        }

        #endregion

    }
}
