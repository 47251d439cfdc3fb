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
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0230 : QueryEvaluator, global::System.Collections.Generic.IEnumerable<SQL_SEL0230Unit> {
        
        private SQL_SEL0230Unit[] itemsField;

        private SQL_SEL0230Parameters parameters;

        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL0230";
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0230Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Query {
            get {
                return @"SELECT T.KYOGISYANO, T.KYOGISYAMEI, T.KYOGISYAKANA, T.KYOGISYARYAKU, T.KYOGISYASEISIKI, ISNULL(KSE.KYOGISYAMEI_E, '') AS KYOGISYAMEI_E, ISNULL(KSE.COUNTRY, '') AS COUNTRY, T.SYOZOKUNO1, SK.KYOGINO, SK.KIROKU, SK.OPENFLG, SK.KIROKUFLG FROM (SELECT KS.TAIKAINO, KS.KYOGISYANO, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.KYOGISYARYAKU, KS.KYOGISYASEISIKI, KS.SYOZOKUNO1 FROM TBL_KYOGISYA AS KS WHERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = 1 ) AS T LEFT JOIN TBL_KYOGISYA_EXTE AS KSE ON KSE.TAIKAINO = T.TAIKAINO AND KSE.KYOGISYANO = T.KYOGISYANO, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K WHERE T.TAIKAINO = SK.TAIKAINO AND T.TAIKAINO = SK.TAIKAINO AND T.KYOGISYANO = SK.KYOGISYANO AND T.TAIKAINO = @TAIKAINO AND T.KYOGISYANO = @KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.GATTAIFLG <> 2";
            }
        }

        public SQL_SEL0230Parameters Parameters {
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

        public SQL_SEL0230Unit this[global::System.Int32 index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0230Unit> メンバ

        IEnumerator<SQL_SEL0230Unit> IEnumerable<SQL_SEL0230Unit>.GetEnumerator() {
            foreach(var item in Items) yield return item;
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ((global::System.Collections.Generic.IEnumerable<SQL_SEL0230Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0230(SQL_SEL0230Parameters parameters) {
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
                coll.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                da.Fill(this.resultSet);
                List<SQL_SEL0230Unit> list = new List<SQL_SEL0230Unit>();
                if(this.resultSet.Tables.Count > 0) {
                    foreach(DataRow dr in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0230Unit item = new SQL_SEL0230Unit();
                        list.Add(item);
                        item.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
                        item.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(dr["KYOGISYAKANA"]);
                        item.KYOGISYARYAKU = ConvertToString(dr["KYOGISYARYAKU"]);
                        item.KYOGISYASEISIKI = ConvertToString(dr["KYOGISYASEISIKI"]);
                        item.KYOGISYAMEI_E = ConvertToString(dr["KYOGISYAMEI_E"]);
                        item.COUNTRY = ConvertToString(dr["COUNTRY"]);
                        item.SYOZOKUNO1 = ConvertToInt32(dr["SYOZOKUNO1"]);
                        item.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        item.KIROKU = ConvertToDecimal(dr["KIROKU"]);
                        item.OPENFLG = ConvertToInt32(dr["OPENFLG"]);
                        item.KIROKUFLG = ConvertToInt32(dr["KIROKUFLG"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            } catch(System.Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0230Unit {
        
        private int kYOGISYANOField;

        private string kYOGISYAMEIField;

        private string kYOGISYAKANAField;

        private string kYOGISYARYAKUField;

        private string kYOGISYASEISIKIField;

        private string kYOGISYAMEI_EField;

        private string cOUNTRYField;

        private int sYOZOKUNO1Field;

        private bool sYOZOKUNO1FieldSpecified;

        private int kYOGINOField;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private int oPENFLGField;

        private bool oPENFLGFieldSpecified;

        private int kIROKUFLGField;

        private bool kIROKUFLGFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYARYAKU {
            get {
                return this.kYOGISYARYAKUField;
            }
            set {
                this.kYOGISYARYAKUField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYASEISIKI {
            get {
                return this.kYOGISYASEISIKIField;
            }
            set {
                this.kYOGISYASEISIKIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI_E {
            get {
                return this.kYOGISYAMEI_EField;
            }
            set {
                this.kYOGISYAMEI_EField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COUNTRY {
            get {
                return this.cOUNTRYField;
            }
            set {
                this.cOUNTRYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO1 {
            get {
                return this.sYOZOKUNO1Field;
            }
            set {
                this.sYOZOKUNO1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNO1Specified {
            get {
                return this.sYOZOKUNO1FieldSpecified;
            }
            set {
                this.sYOZOKUNO1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLG {
            get {
                return this.kIROKUFLGField;
            }
            set {
                this.kIROKUFLGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGSpecified {
            get {
                return this.kIROKUFLGFieldSpecified;
            }
            set {
                this.kIROKUFLGFieldSpecified = value;
            }
        }
    }

    public class SQL_SEL0230Parameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        private int KYOGISYANO_;
        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
    }
}

#pragma warning restore 1591
