namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf107 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf107Unit>, System.Collections.IEnumerable  {
        
        private SQL_SELf107Unit[] itemsField;

        protected DataSet resultSet;

        public override string Id {
            get { return "SQL_SELf107"; }
        }

        public override string Query {
            get { return 
                    "SELECT " +
                    "LAPNO, " +
                    "LAPMEI, " +
                    "LAPKANA, " +
                    "KUBUNFLG, " +
                    "BIKOU, " +
                    "PRINTNO " +
                    "FROM TBL_LAP_MASTER;";
                }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf107Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELf107Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf107Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SELf107Unit> System.Collections.Generic.IEnumerable<SQL_SELf107Unit>.GetEnumerator() {
            foreach (SQL_SELf107Unit item in Items)
	            yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELf107Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                // 指定したクエリに対して、DataAdapterを生成
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                dataAdapter.SelectCommand.Transaction = this.Transaction;
                dataAdapter.Fill(this.resultSet);

                List<SQL_SELf107Unit> items = new List<SQL_SELf107Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELf107Unit unit = new SQL_SELf107Unit();
                        items.Add(unit);
                        unit.LAPNO = ConvertToInt32(dr["LAPNO"]);
                        unit.LAPMEI = ConvertToString(dr["LAPMEI"]);
                        unit.LAPKANA = ConvertToString(dr["LAPKANA"]);
                        unit.KUBUNFLG = ConvertToInt32(dr["KUBUNFLG"]);
                        unit.BIKOU = ConvertToString(dr["BIKOU"]);
                        unit.PRINTNO = ConvertToInt32(dr["PRINTNO"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch {
                throw;
            }
        }
    }
}
