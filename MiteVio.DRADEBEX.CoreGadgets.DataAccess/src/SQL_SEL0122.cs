namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0122 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0122Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0122Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0122Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL0122";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT ISNULL(MAX(PRINTNO), 0) AS PRINTNO FROM TBL_SYOGAIKB_MASTER";
            }
        }

        /// <remarks/>
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        /// <remarks/>
        public SQL_SEL0122Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL0122Unit> メンバ
        
        System.Collections.Generic.IEnumerator<SQL_SEL0122Unit> System.Collections.Generic.IEnumerable<SQL_SEL0122Unit>.GetEnumerator() {
            foreach(SQL_SEL0122Unit unit in Items) {
                yield return unit;
            }
        }
        
        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0122Unit>)this).GetEnumerator();
        }

        #endregion

        /// <remarks/>
        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(this.resultSet);

                List<SQL_SEL0122Unit> unitList = new List<SQL_SEL0122Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow r in resultSet.Tables[0].Rows) {
                        SQL_SEL0122Unit unit = new SQL_SEL0122Unit();
                        unitList.Add(unit);
                        unit.PRINTNO = ConvertToInt32(r["PRINTNO"]);
                    }
                    Items = unitList.ToArray();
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
    public class SQL_SEL0122Unit {
        
        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
    }
}
