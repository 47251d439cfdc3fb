#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Windows.Forms;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0c09 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c09Unit> {
        
        private SQL_SEL0c09Unit[] itemsField;

        private SQL_SEL0c09Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c09Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get  { return "SQL_SEL0c09"; }
        }
        
        public override string Query {
            get  {
                return "SELECT SINPAN_KONSEI FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO";
            }
        }
        public SQL_SEL0c09Parameters Parameters {
            get  { return parameters; }
            set  { parameters = value; }
        }
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        public SQL_SEL0c09Unit this[int index] {
            get { return Items[index]; }
        }
        #region IEnumerable<SQL_SEL0c09Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0c09Unit> System.Collections.Generic.IEnumerable<SQL_SEL0c09Unit>.GetEnumerator() {
            foreach (SQL_SEL0c09Unit unit in Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0c09Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0c09(SQL_SEL0c09Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {

                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);

                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = base.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                
                adapter.Fill(this.resultSet);

                var outArray = new System.Collections.Generic.List<SQL_SEL0c09Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0c09Unit unit = new SQL_SEL0c09Unit();
                        outArray.Add(unit);
                        unit.SINPAN_KONSEI = ConvertToString(row["SINPAN_KONSEI"]);
                    }
                    Items = outArray.ToArray();
                }

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL0c09Unit {
        
        private string sINPAN_KONSEIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KONSEI {
            get {
                return this.sINPAN_KONSEIField;
            }
            set {
                this.sINPAN_KONSEIField = value;
            }
        }
    }
}

#pragma warning restore 1591
