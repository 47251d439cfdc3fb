namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0707 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0707Unit> {
        
        private SQL_SEL0707Unit[] itemsField;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0707Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0707";
            }
        }

        public override string Query {
            get {
                return "SELECT COUNT(*) FROM SYS.OBJECTS WHERE OBJECT_ID = OBJECT_ID('TBL_RSYUKEI_KANMON')";
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL0707Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #region IEnumerable<SQL_SEL0707Unit> メンバ

        IEnumerator<SQL_SEL0707Unit> IEnumerable<SQL_SEL0707Unit>.GetEnumerator() {
            foreach(SQL_SEL0707Unit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0707Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery() {
            try {
                this.resultSet = new DataSet();
                new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection) {
                    SelectCommand = {
                        Transaction = Transaction
                    }
                }.Fill(this.resultSet);
                List<SQL_SEL0707Unit> items;
                items = new List<SQL_SEL0707Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0707Unit item;
                        item = new SQL_SEL0707Unit();
                        items.Add(item);
                        item.Column1 = ConvertToInt32(row["Column1"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
    #region Unit class
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0707Unit {
        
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
    #endregion
}
