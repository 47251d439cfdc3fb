namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SEL0107", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0107 : QueryEvaluator, IEnumerable<SQL_SEL0107Unit> {
        
        protected DataSet resultSet;
        
        private SQL_SEL0107Unit[] itemsField;
        
        public override string Id { 
            get {
                return "SQL_SEL0107";
            }
        }
        
        public override string Query { 
            get {
                return @"SELECT ISNULL(MAX(SYUBETUNO), 0) AS SYUBETUNO FROM TBL_SYUBETU";
            }
        }
        
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        public SQL_SEL0107Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL0107Unit> Members
        IEnumerator<SQL_SEL0107Unit> IEnumerable<SQL_SEL0107Unit>.GetEnumerator() {
            foreach (SQL_SEL0107Unit unit in Items) {
                yield return unit;
            }
        }
        #endregion
        
        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0107Unit>)(this)).GetEnumerator();
        }
        #endregion

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter sql_SEL0107_smd = new SqlDataAdapter(Query, Connection);
                sql_SEL0107_smd.SelectCommand.Transaction = Transaction;
                
                sql_SEL0107_smd.Fill(resultSet);
                List<SQL_SEL0107Unit> unitList = new List<SQL_SEL0107Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0107Unit unit = new SQL_SEL0107Unit();
                        unitList.Add(unit);
                        unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0107Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
