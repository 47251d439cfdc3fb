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
    public class SQL_SELf104 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf104Unit>, System.Collections.IEnumerable  {
        
        private SQL_SELf104Unit[] itemsField;

        protected DataSet resultSet;

        public override string Id {
            get { return "SQL_SELf104"; }
        }

        public override string Query {
            get { return 
                    "SELECT " +
                    "SYUBETUNO, " +
                    "SYUBETUMEI, " +
                    "SYUBETUKANA, " +
                    "PRINTNO " +
                    "FROM TBL_SYUBETU";
                }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf104Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELf104Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf104Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SELf104Unit> System.Collections.Generic.IEnumerable<SQL_SELf104Unit>.GetEnumerator() {
            foreach (SQL_SELf104Unit item in Items)
	            yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELf104Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                // 指定したクエリに対して、DataAdapterを生成
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                dataAdapter.SelectCommand.Transaction = this.Transaction;
                dataAdapter.Fill(this.resultSet);

                List<SQL_SELf104Unit> items = new List<SQL_SELf104Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELf104Unit unit = new SQL_SELf104Unit();
                        items.Add(unit);
                        unit.SYUBETUNO = ConvertToInt32(dr["SYUBETUNO"]);
                        unit.SYUBETUMEI = ConvertToString(dr["SYUBETUMEI"]);
                        unit.SYUBETUKANA = ConvertToString(dr["SYUBETUKANA"]);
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf104Unit {
        
        private int sYUBETUNOField;
        
        private string sYUBETUMEIField;
        
        private string sYUBETUKANAField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUNO {
            get {
                return this.sYUBETUNOField;
            }
            set {
                this.sYUBETUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUBETUMEI {
            get {
                return this.sYUBETUMEIField;
            }
            set {
                this.sYUBETUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUBETUKANA {
            get {
                return this.sYUBETUKANAField;
            }
            set {
                this.sYUBETUKANAField = value;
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
