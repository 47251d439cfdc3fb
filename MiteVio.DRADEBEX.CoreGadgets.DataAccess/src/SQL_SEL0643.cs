#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0643 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0643Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0643Unit[] itemsField;
        
        protected System.Data.DataSet resultSet;
 
        public override String Id {
            get {
                return "SQL_SEL0643";
            }
        }
 
        public override String Query {
           get {
                return @"SELECT COMMENTNO, COMMENTRYAKU, PRINTNO FROM TBL_COMMENT WHERE BUNRUI = 1 ORDER BY PRINTNO";
            }
        }
 
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
 
   /// <remarks/>
        public SQL_SEL0643Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
 
        System.Collections.Generic.IEnumerator<SQL_SEL0643Unit> System.Collections.Generic.IEnumerable<SQL_SEL0643Unit>.GetEnumerator() {
            SQL_SEL0643Unit[] items = this.Items;
            for (int i = 0; (i < items.Length); i++) {
                SQL_SEL0643Unit item = items[i];
                yield return item;
            }
       }
 
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0643Unit>)this).GetEnumerator();
        }
 
        public override Int32 ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                adapter.Fill(resultSet);
                List<SQL_SEL0643Unit> itemsList = new List<SQL_SEL0643Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow resultRow in resultSet.Tables[0].Rows) {
                        SQL_SEL0643Unit item = new SQL_SEL0643Unit();
                        itemsList.Add(item);
                        item.COMMENTNO = QueryEvaluator.ConvertToInt32(resultRow["COMMENTNO"]);
                        item.COMMENTRYAKU = QueryEvaluator.ConvertToString(resultRow["COMMENTRYAKU"]);
                        item.PRINTNO = QueryEvaluator.ConvertToInt32(resultRow["PRINTNO"]);
                    }
                    this.Items = itemsList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0643Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0643Unit {
        
        private int cOMMENTNOField;
        
        private string cOMMENTRYAKUField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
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
    
    /// <summary>
    ///大会マスター
    ///</summary>
    public class SQL_SEL0640Parameters {
        int TAIKAINO_ = 0;  /// <returns>[ 大会番号 ]</returns>
        int GATTAINO_ = 0;  /// <returns>[ 合体番号 ]</returns>
        int KYOGISYANO_ = 0;  /// <returns>[ キョウギシャ番号 ]</returns>

        /// <summary>
        /// パラメータ: 大会番号
        /// </summary>
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        /// <summary>
        /// パラメータ: 合体番号
        /// </summary>
        public int GATTAINO
        {
            get { return GATTAINO_; }
            set { GATTAINO_ = value; }
        }

        /// <summary>
        /// パラメータ: キョウギシャ番号
        /// </summary>
        public int KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }
    }
}

#pragma warning restore 1591
