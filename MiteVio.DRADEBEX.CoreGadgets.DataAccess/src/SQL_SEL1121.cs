namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Collections;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL1121 : QueryEvaluator, IEnumerable<SQL_SEL1121Unit> {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1121Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        private SQL_SEL1121Unit[] itemsField;
        
        public override String Id {
            get {
                return "SQL_SEL1121";
            }
        }
        
        public override String Query {
            get {
                return "SELECT COMMENTNO, PRINTNO, BUNRUI, UTIWAKE,COMMENTRYAKU, COMMENTMEI FROM TBL_COMMENT";
            }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        protected DataSet resultSet;

        public SQL_SEL1121Unit this[Int32 index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SEL1121Unit> IEnumerable<SQL_SEL1121Unit>.GetEnumerator()
        {
            foreach(SQL_SEL1121Unit unit in Items) yield return unit;
        }
    
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1121Unit>)this).GetEnumerator();
        }
    }
}
