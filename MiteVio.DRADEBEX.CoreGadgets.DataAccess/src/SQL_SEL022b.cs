#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Collections;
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
    public class SQL_SEL022b : QueryEvaluator, global::System.Collections.Generic.IEnumerable<SQL_SEL022bUnit> {
        
        private SQL_SEL022bUnit[] itemsField;

        private SQL_SEL022bParameters parameters;

        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL022b";
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL022bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Query {
            get {
                return @"SELECT K.KYOGINO, K.KYOGISYANO FROM (SELECT WK.KYOGINO, WSK.KYOGISYANO FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK WHERE WK.TAIKAINO = @TAIKAINO AND WK.TAIKAINO = WSK.TAIKAINO AND WSK.KYOGINO = WK.KYOGINO ) AS K , (SELECT WKS.KYOGISYANO ,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS, TBL_SYOZOKU AS WS WHERE WKS.TAIKAINO = WS.TAIKAINO AND WKS.SYOZOKUNO1 = WS.SYOZOKUNO AND WKS.TAIKAINO = @TAIKAINO AND WKS.SYOZOKUNO1 = @SYOZOKUNO1 ) AS KS WHERE KS.KYOGISYANO = K.KYOGISYANO AND KS.KYOGISYANO NOT IN (SELECT KYOGISYANO FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND TEAMNO = @TEAMNO) AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND K.KYOGINO = @KYOGINO UNION SELECT K.KYOGINO, K.KYOGISYANO FROM (SELECT WK.KYOGINO, WSK.KYOGISYANO FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK WHERE WK.TAIKAINO = @TAIKAINO AND WK.TAIKAINO = WSK.TAIKAINO AND WSK.KYOGINO = WK.KYOGINO ) AS K , (SELECT WKS.KYOGISYANO ,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS, TBL_SYOZOKU AS WS WHERE WKS.TAIKAINO = WS.TAIKAINO AND WKS.SYOZOKUNO2 = WS.SYOZOKUNO AND WKS.TAIKAINO = @TAIKAINO AND WKS.SYOZOKUNO2 = @SYOZOKUNO1 ) AS KS WHERE KS.KYOGISYANO = K.KYOGISYANO AND KS.KYOGISYANO NOT IN (SELECT KYOGISYANO FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND TEAMNO = @TEAMNO) AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND K.KYOGINO = @KYOGINO";
            }
        }

        public SQL_SEL022bParameters Parameters {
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

        public SQL_SEL022bUnit this[global::System.Int32 index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL022bUnit> メンバ

        IEnumerator<SQL_SEL022bUnit> IEnumerable<SQL_SEL022bUnit>.GetEnumerator() {
            foreach(var item in Items) yield return item;
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ((global::System.Collections.Generic.IEnumerable<SQL_SEL022bUnit>)this).GetEnumerator();
        }

        #endregion
        public SQL_SEL022b(SQL_SEL022bParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection coll = cmd.Parameters;
                coll.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if (this.parameters.SYOZOKUNO1.HasValue) { coll.Add("@SYOZOKUNO1", SqlDbType.Int).Value = this.parameters.SYOZOKUNO1; } else { coll.Add("@SYOZOKUNO1", SqlDbType.Int).Value = DBNull.Value; }
                coll.Add("@TEAMNO", SqlDbType.Int).Value = this.parameters.TEAMNO;
                coll.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                da.Fill(this.resultSet);
                List<SQL_SEL022bUnit> list = new List<SQL_SEL022bUnit>();
                if(this.resultSet.Tables.Count > 0) {
                    foreach(DataRow dr in this.resultSet.Tables[0].Rows) {
                        SQL_SEL022bUnit item = new SQL_SEL022bUnit();
                        list.Add(item);
                        item.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        item.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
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
    public class SQL_SEL022bUnit {
        
        private int kYOGINOField;

        private bool kYOGINOFieldSpecified;
        
        private int kYOGISYANOField;

        private bool kYOGISYANOFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified {
            get {
                return this.kYOGINOFieldSpecified;
            }
            set {
                this.kYOGINOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYANOSpecified {
            get {
                return this.kYOGISYANOFieldSpecified;
            }
            set {
                this.kYOGISYANOFieldSpecified = value;
            }
        }
    }

    public class SQL_SEL022bParameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        private int? SYOZOKUNO1_;
        public int? SYOZOKUNO1 {
            get {
                return this.SYOZOKUNO1_;
            }
            set {
                this.SYOZOKUNO1_ = value;
            }
        }
        private int TEAMNO_;
        public int TEAMNO {
            get {
                return this.TEAMNO_;
            }
            set {
                this.TEAMNO_ = value;
            }
        }
        private int KYOGINO_;
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }
}

#pragma warning restore 1591
