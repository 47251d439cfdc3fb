namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections;
    using System.Data.SqlClient;
    using System.Data;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0708 : QueryEvaluator, IEnumerable<SQL_SEL0708Unit> {
        
        private SQL_SEL0708Unit[] itemsField;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0708Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0708";
            }
        }

        public override string Query {
            get {
                return "SELECT COUNT(*) FROM SYS.OBJECTS WHERE OBJECT_ID = OBJECT_ID('TBL_RSYUKEI_KYOGI')";
            }
        }

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0708Unit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0708Unit> メンバ

        IEnumerator<SQL_SEL0708Unit> IEnumerable<SQL_SEL0708Unit>.GetEnumerator() {
            foreach (SQL_SEL0708Unit unit in Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0708Unit>)this).GetEnumerator();
        }

        #endregion

        #region IQueryEvaluator メンバ

        public override int ExecuteQuery() {
            resultSet = new DataSet();

            try {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection); // 文章QでSELECT
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;

                da.Fill(resultSet);

                List<SQL_SEL0708Unit> units = new List<SQL_SEL0708Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0708Unit Unit = new SQL_SEL0708Unit();
                        units.Add(Unit);

                        //<-- ↓↓↓結果行セットの内容(DBのカラム数から生成)
                        Unit.Column1 = ConvertToInt32(row["Column1"]);
                        //--> ↑↑↑結果行セットの内容(DBのカラム数から生成)
                    }

                    Items = units.ToArray();
                }
            } catch (System.Exception) {
                throw;
            }

            return 0; // 0 で成功
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0708Unit {
        private int column1Field;
        
        private bool column1FieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Column1 {
            get {
                return this.column1Field;
            }
            set {
                this.column1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Column1Specified {
            get {
                return this.column1FieldSpecified;
            }
            set {
                this.column1FieldSpecified = value;
            }
        }
    }
}
