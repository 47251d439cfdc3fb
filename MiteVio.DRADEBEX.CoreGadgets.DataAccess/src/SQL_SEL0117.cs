namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SEL0117", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0117 : QueryEvaluator, IEnumerable<SQL_SEL0117Unit> {
        
        protected DataSet resultSet;
        
        private SQL_SEL0117Unit[] itemsField;
        
        public override string Id { 
            get {
                return "SQL_SEL0117";
            }
        }
        
        public override string Query { 
            get {
                return @"SELECT PRINTNO, COMMENTNO, COMMENTRYAKU, BUNRUI, UTIWAKE, COMMENTMEI FROM TBL_COMMENT ORDER BY PRINTNO, COMMENTNO";
            }
        }
        
        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        public SQL_SEL0117Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL0117Unit> Members
        IEnumerator<SQL_SEL0117Unit> IEnumerable<SQL_SEL0117Unit>.GetEnumerator() {
            foreach (SQL_SEL0117Unit unit in Items) {
                yield return unit;
            }
        }
        #endregion
        
        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0117Unit>)(this)).GetEnumerator();
        }
        #endregion

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter sql_SEL0117_smd = new SqlDataAdapter(Query, Connection);
                sql_SEL0117_smd.SelectCommand.Transaction = Transaction;
                
                sql_SEL0117_smd.Fill(resultSet);
                List<SQL_SEL0117Unit> unitList = new List<SQL_SEL0117Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0117Unit unit = new SQL_SEL0117Unit();
                        unitList.Add(unit);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        unit.BUNRUI = ConvertToString(row["BUNRUI"]);
                        unit.UTIWAKE = ConvertToInt32(row["UTIWAKE"]);
                        unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0117Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
