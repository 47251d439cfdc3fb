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
    public partial class SQL_SEL1125 : QueryEvaluator, IEnumerable<SQL_SEL1125Unit> {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1125Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        private SQL_SEL1125Unit[] itemsField;
        
        public override String Id {
            get {
                return "SQL_SEL1125";
            }
        }
        
        public override String Query {
            get {
                return "SELECT SYOZOKUKANA FROM TBL_SYOZOKU AS S, TBL_KYOGISYA AS K WHERE S.TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND S.TAIKAINO = K.TAIKAINO AND (S.SYOZOKUNO = K.SYOZOKUNO1 OR S.SYOZOKUNO = K.SYOZOKUNO2);";
            }
        }
        
        public SQL_SEL1125Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        private SQL_SEL1125Parameters parameters;

        public DataSet ResultSet {
            get { return resultSet; }
        }

        protected DataSet resultSet;

        public SQL_SEL1125Unit this[Int32 index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SEL1125Unit> IEnumerable<SQL_SEL1125Unit>.GetEnumerator()
        {
            foreach(SQL_SEL1125Unit unit in Items) yield return unit;
        }
    
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1125Unit>)this).GetEnumerator();
        }
    }
}
