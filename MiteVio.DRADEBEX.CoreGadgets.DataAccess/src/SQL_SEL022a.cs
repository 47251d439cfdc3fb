#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL022a : QueryEvaluator, global::System.Collections.Generic.IEnumerable<SQL_SEL022aUnit> {
        
        private SQL_SEL022aUnit[] itemsField;

        private SQL_SEL022aParameters parameters;

        protected DataSet resultSet;
        public override string Id {
            get {
                return "SQL_SEL022a";
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL022aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Query {
            get {
                return @"SELECT SUB_LAP.GROUPNO, TLAP_MAS.LAPNO,SUB_LAP.ID, TLAP_MAS.LAPMEI, TLAP_MAS.LAPKANA, TLAP_MAS.KUBUNFLG FROM TBL_LAP_MASTER AS TLAP_MAS, (SELECT TS_MAS.SYUMOKUNO AS GROUPNO, TLAP.SYUMOKUNO, TLAP.LAPNO, TLAP.ID FROM TBL_SYUMOKU_MASTER AS TS_MAS, TBL_LAP AS TLAP WHERE TS_MAS.SYUMOKUNO = TLAP.SYUMOKUNO AND TLAP.SYUMOKUNO = @SYUMOKUNO) AS SUB_LAP WHERE TLAP_MAS.LAPNO = SUB_LAP.LAPNO ORDER BY SUB_LAP.GROUPNO, TLAP_MAS.LAPNO";
            }
        }

        public SQL_SEL022aParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL022aUnit this[global::System.Int32 index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL022aUnit> メンバ

        IEnumerator<SQL_SEL022aUnit> IEnumerable<SQL_SEL022aUnit>.GetEnumerator() {
            foreach(var item in Items) yield return item;
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ((global::System.Collections.Generic.IEnumerable<SQL_SEL022aUnit>)this).GetEnumerator();
        }

        #endregion
        public SQL_SEL022a(SQL_SEL022aParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection coll = cmd.Parameters;
                coll.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                da.Fill(this.resultSet);
                List<SQL_SEL022aUnit> list = new List<SQL_SEL022aUnit>();
                if(this.resultSet.Tables.Count > 0) {
                    foreach(DataRow dr in this.resultSet.Tables[0].Rows) {
                        SQL_SEL022aUnit item = new SQL_SEL022aUnit();
                        list.Add(item);
                        item.GROUPNO = ConvertToInt32(dr["GROUPNO"]);
                        item.LAPNO = ConvertToInt32(dr["LAPNO"]);
                        item.ID = ConvertToInt32(dr["ID"]);
                        item.LAPMEI = ConvertToString(dr["LAPMEI"]);
                        item.LAPKANA = ConvertToString(dr["LAPKANA"]);
                        item.KUBUNFLG = ConvertToInt32(dr["KUBUNFLG"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            } catch(System.Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL022aUnit {
        
        private int gROUPNOField;

        private bool gROUPNOFieldSpecified;
        
        private int lAPNOField;

        private bool lAPNOFieldSpecified;

        private int iDField;

        private bool iDFieldSpecified;

        private string lAPMEIField;

        private string lAPKANAField;

        private int kUBUNFLGField;

        private bool kUBUNFLGFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int GROUPNO {
            get {
                return this.gROUPNOField;
            }
            set {
                this.gROUPNOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GROUPNOSpecified {
            get {
                return this.gROUPNOFieldSpecified;
            }
            set {
                this.gROUPNOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO {
            get {
                return this.lAPNOField;
            }
            set {
                this.lAPNOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LAPNOSpecified {
            get {
                return this.lAPNOFieldSpecified;
            }
            set {
                this.lAPNOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.iDFieldSpecified;
            }
            set {
                this.iDFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI {
            get {
                return this.lAPMEIField;
            }
            set {
                this.lAPMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPKANA {
            get {
                return this.lAPKANAField;
            }
            set {
                this.lAPKANAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUBUNFLG {
            get {
                return this.kUBUNFLGField;
            }
            set {
                this.kUBUNFLGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUBUNFLGSpecified {
            get {
                return this.kUBUNFLGFieldSpecified;
            }
            set {
                this.kUBUNFLGFieldSpecified = value;
            }
        }
    }

    public class SQL_SEL022aParameters {
        private int SYUMOKUNO_;
        public int SYUMOKUNO {
            get {
                return this.SYUMOKUNO_;
            }
            set {
                this.SYUMOKUNO_ = value;
            }
        }
    }
}

#pragma warning restore 1591
