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
    public class SQL_SEL011d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL011dUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL011dUnit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL011dUnit[] Items {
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
                return "SQL_SEL011d";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT SYUMOKUNO FROM TBL_SYUMOKU_MASTER_EXTE";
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
        public SQL_SEL011dUnit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL011dUnit> メンバ
        
        System.Collections.Generic.IEnumerator<SQL_SEL011dUnit> System.Collections.Generic.IEnumerable<SQL_SEL011dUnit>.GetEnumerator() {
            foreach(SQL_SEL011dUnit unit in Items) {
                yield return unit;
            }
        }
        
        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL011dUnit>)this).GetEnumerator();
        }

        #endregion

        /// <remarks/>
        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(this.resultSet);

                List<SQL_SEL011dUnit> unitList = new List<SQL_SEL011dUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow r in resultSet.Tables[0].Rows) {
                        SQL_SEL011dUnit unit = new SQL_SEL011dUnit();
                        unitList.Add(unit);
                        unit.SYUMOKUNO = ConvertToInt32(r["SYUMOKUNO"]);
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
    public class SQL_SEL011dUnit {
        
        private int sYUMOKUNOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }
    }
}
