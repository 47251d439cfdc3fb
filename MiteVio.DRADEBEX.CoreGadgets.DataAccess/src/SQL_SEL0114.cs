namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SEL0114", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0114 : QueryEvaluator, IEnumerable<SQL_SEL0114Unit> {
        
        private SQL_SEL0114Parameters parameters;

        protected DataSet resultSet;
        
        private SQL_SEL0114Unit[] itemsField;

        public override string Id { 
            get {
                return "SQL_SEL0114";
            }
        }
        
        public override string Query { 
            get {
                return @"SELECT COUNT(*) FROM TBL_KYOGI WHERE SYUBETUNO = @SYUBETUNO";
            }
        }

        public SQL_SEL0114Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        public SQL_SEL0114Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL0114Unit> Members
        IEnumerator<SQL_SEL0114Unit> IEnumerable<SQL_SEL0114Unit>.GetEnumerator() {
            foreach (SQL_SEL0114Unit unit in Items) {
                yield return unit;
            }
        }
        #endregion
        
        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0114Unit>)(this)).GetEnumerator();
        }
        #endregion

        public SQL_SEL0114(SQL_SEL0114Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter sql_SEL0114_smd = new SqlDataAdapter(Query, Connection);
                SqlCommand sql_SEL0114_scm = sql_SEL0114_smd.SelectCommand;
                sql_SEL0114_scm.Transaction = Transaction;
                SqlParameterCollection sql_SEL0114_slc = sql_SEL0114_scm.Parameters;
                sql_SEL0114_slc.Add("@SYUBETUNO", SqlDbType.Int).Value = parameters.SYUBETUNO;
                
                sql_SEL0114_smd.Fill(resultSet);
                List<SQL_SEL0114Unit> unitList = new List<SQL_SEL0114Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0114Unit unit = new SQL_SEL0114Unit();
                        unitList.Add(unit);
                        unit.Column1 = ConvertToInt32(row["Column1"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0114Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
