namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SELb728", Namespace="", IsNullable=false)]
    public partial class SQL_SELb728 : QueryEvaluator, IEnumerable<SQL_SELb728Unit> {
        
        private SQL_SELb728Unit[] itemsField;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb728Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SELb728"; }
        }

        public override string Query {
            get {
                return string.Format("SELECT NO, NAME, VALUE FROM TBL_JPN_TO_ENG");
            }
        }

        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SELb728Unit this[int index] {
            get { return Items[index]; }
        }

        #region IEnumerable<SQL_SELb728Unit> Members

        IEnumerator<SQL_SELb728Unit> IEnumerable<SQL_SELb728Unit>.GetEnumerator() {
            foreach (SQL_SELb728Unit unit in Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb728Unit>)this).GetEnumerator();
        }
        #endregion

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();

            try {
                SqlDataAdapter adapater = new SqlDataAdapter(Query, Connection);
                
                // Setup Command Object
                adapater.SelectCommand.Transaction = Transaction;

                adapater.Fill(resultSet);

                List<SQL_SELb728Unit> units = new List<SQL_SELb728Unit>();
                if (resultSet.Tables.Count > 0) {
                    // Pull records from the databae
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELb728Unit unit = new SQL_SELb728Unit();
                    units.Add(unit);
                        
                        unit.NO = ConvertToInt32(row["NO"]);
                        unit.NAME = ConvertToString(row["NAME"]);
                        unit.VALUE = ConvertToString(row["VALUE"]);
                    }
                    Items = units.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
