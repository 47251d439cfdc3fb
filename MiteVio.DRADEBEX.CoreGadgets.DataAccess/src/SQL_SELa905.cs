namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa905 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa905Unit>, System.Collections.IEnumerable {

        public override string Id {
            get {
                return "SQL_SELa905";
            }
        }

        public override string Query {
            get {
                return 
                    "SELECT " +
                    "COMMENTNO,COMMENTRYAKU,COMMENTMEI,PRINTNO " +
                    "FROM TBL_COMMENT";
            }
        }



        protected DataSet resultSet;

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa905Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELa905Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        private SQL_SELa905Unit[] itemsField;

        #region IEnumerable<SQL_SELa905Unit> Members

        IEnumerator<SQL_SELa905Unit> IEnumerable<SQL_SELa905Unit>.GetEnumerator()
        {
            foreach (SQL_SELa905Unit item in Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa905Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            SqlDataAdapter dataAdapter;
            List<SQL_SELa905Unit> items;
            SQL_SELa905Unit unit;

            try {
                dataAdapter = new SqlDataAdapter(Query, this.Connection);
                dataAdapter.SelectCommand.Transaction = Transaction;
                dataAdapter.Fill(resultSet);

                items = new List<SQL_SELa905Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        unit = new SQL_SELa905Unit();
                        items.Add(unit);

                        unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                    }

                    this.Items = items.ToArray();
                }
            } catch (Exception) {
                throw;
            }
            return 0;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa905Unit {

        private int cOMMENTNOField;

        private string cOMMENTRYAKUField;

        private string cOMMENTMEIField;

        private int pRINTNOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COMMENTNO {
            get {
                return this.cOMMENTNOField;
            }
            set {
                this.cOMMENTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTRYAKU {
            get {
                return this.cOMMENTRYAKUField;
            }
            set {
                this.cOMMENTRYAKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTMEI {
            get {
                return this.cOMMENTMEIField;
            }
            set {
                this.cOMMENTMEIField = value;
            }
        }
        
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
    }
}
