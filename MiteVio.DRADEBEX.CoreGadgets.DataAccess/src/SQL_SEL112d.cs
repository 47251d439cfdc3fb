namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Collections;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL112d : QueryEvaluator, IEnumerable<SQL_SEL112dUnit> {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL112dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        private SQL_SEL112dUnit[] itemsField;
        
        public override String Id {
            get {
                return "SQL_SEL112d";
            }
        }
        
        public override String Query {
            get {
                return "SELECT KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO;";
            }
        }
        
        public SQL_SEL112dParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        private SQL_SEL112dParameters parameters;

        public DataSet ResultSet {
            get { return resultSet; }
        }

        protected DataSet resultSet;

        public SQL_SEL112dUnit this[Int32 index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SEL112dUnit> IEnumerable<SQL_SEL112dUnit>.GetEnumerator()
        {
            foreach(SQL_SEL112dUnit unit in Items) yield return unit;
        }
    
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL112dUnit>)this).GetEnumerator();
        }
    }
}
