namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa204 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa204Unit> {
        
        private SQL_SELa204Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SELa204Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa204Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa204";
            }
        }
        
        public override string Query {
            get {
                return "SELECT ROUNDMEI,KUMISUU,TYAKUDORI,PLUS,TUKAKIROKU FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND ROUNDNO = @ROUNDNO AND SUBNO = @SUBNO";
            }
        }
        
        public SQL_SELa204Parameters Parameters {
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

        public SQL_SELa204Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }
        #region IEnumerable<SQL_SELa204Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa204Unit> System.Collections.Generic.IEnumerable<SQL_SELa204Unit>.GetEnumerator()
        {
            foreach (SQL_SELa204Unit a in Items)
            {
                yield return a;
            }
        }                
        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa204Unit>)this).GetEnumerator();
        }

        #endregion

    }
}
