namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Data;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL040a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL040aUnit> {
        
        private SQL_SEL040aUnit[] itemsField;
        
        private SQL_SEL040aParameters parameters;

        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL040aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL040a";
            }
        }

        public override string Query {
            get {
                return
                    "SELECT TKO.KYOGISYANO, TKO.SYOZOKUNO1, TKO.SYOZOKUNO2, TKO.NUMBER1, TKO.NUMBER2, TKO.KYOGISYAMEI, TKO.KYOGISYAKANA, TKO.SEIBETU, TKO.GAKUNEN, TKO.SEINEN, TKO.GAPPI, TKO.KOJINSYOZOKUTIMEI, TTG.TEAMNO, TTG.ID, TTG.TEAMMEI, TTG.TEAMKANA, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA FROM TBL_KYOGISYA AS TKO LEFT OUTER JOIN ( SELECT TT.TEAMNO, TT.ID, TT.KYOGISYANO, TKO2.KYOGISYAMEI AS TEAMMEI, TKO2.KYOGISYAKANA AS TEAMKANA FROM TBL_TEAM AS TT, TBL_KYOGISYA AS TKO2 WHERE TT.TAIKAINO = @TAIKAINO AND TT.TAIKAINO = TKO2.TAIKAINO AND TT.TEAMNO = TKO2.KYOGISYANO AND TKO2.KYOGISYAFLG = 1 AND TT.TEAMNO <> @TEAMNO ) AS TTG ON TTG.KYOGISYANO = TKO.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU AS TS ON TS.TAIKAINO = @TAIKAINO AND TS.SYOZOKUNO = TKO.SYOZOKUNO2 LEFT OUTER JOIN TBL_SYOZOKUTI AS TST ON TST.SYOZOKUTINO = TS.SYOZOKUTINO WHERE TKO.TAIKAINO = @TAIKAINO AND TKO.NUMBER2 = @NUMBER2 AND TKO.KYOGISYAFLG = 0";
            }
        }

        public SQL_SEL040aParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        #region IEnumerable<SQL_SEL040aUnit> メンバ

        public SQL_SEL040aUnit this[int index] {
            get { return this.Items[index]; }
        }

        IEnumerator<SQL_SEL040aUnit> IEnumerable<SQL_SEL040aUnit>.GetEnumerator() {
            foreach (SQL_SEL040aUnit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL040aUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL040a(SQL_SEL040aParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                // パラメータと実行文の設定
                this.resultSet = new DataSet();

                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection collection = cmd.Parameters;

                collection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
collection.Add("@TEAMNO", SqlDbType.Int).Value = parameters.TEAMNO;
if (parameters.NUMBER2.HasValue) {
    collection.Add("@NUMBER2", SqlDbType.Int).Value = parameters.NUMBER2;
}
else {
    collection.Add("@NUMBER2", SqlDbType.Int).Value = DBNull.Value;
}


                // 問合せの実行と結果の格納
                da.Fill(this.resultSet);

                List<SQL_SEL040aUnit> items = new List<SQL_SEL040aUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL040aUnit unit = new SQL_SEL040aUnit();
items.Add(unit);

unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
unit.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO1"]);
unit.SYOZOKUNO2 = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO2"]);
unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
unit.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
unit.GAPPI = QueryEvaluator.ConvertToString(row["GAPPI"]);
unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
unit.TEAMNO = QueryEvaluator.ConvertToInt32(row["TEAMNO"]);
unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
unit.TEAMMEI = QueryEvaluator.ConvertToString(row["TEAMMEI"]);
unit.TEAMKANA = QueryEvaluator.ConvertToString(row["TEAMKANA"]);
unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
unit.SYOZOKUTIKANA = QueryEvaluator.ConvertToString(row["SYOZOKUTIKANA"]);
                    }
                    this.Items = items.ToArray();
                }
            }
            catch (Exception) {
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
    public class SQL_SEL040aUnit {
        
        private int kYOGISYANOField;

        private int sYOZOKUNO1Field;

        private bool sYOZOKUNO1FieldSpecified;

        private int sYOZOKUNO2Field;

        private bool sYOZOKUNO2FieldSpecified;

        private string nUMBER1Field;

        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        private string kYOGISYAMEIField;

        private string kYOGISYAKANAField;

        private int sEIBETUField;

        private bool sEIBETUFieldSpecified;

        private string gAKUNENField;

        private string sEINENField;

        private string gAPPIField;

        private string kOJINSYOZOKUTIMEIField;

        private int tEAMNOField;

        private bool tEAMNOFieldSpecified;

        private int idField;

        private bool idFieldSpecified;

        private string tEAMMEIField;

        private string tEAMKANAField;

        private string sYOZOKUMEIField;

        private string sYOZOKUKANAField;

        private string sYOZOKUTIMEIField;

        private string sYOZOKUTIKANAField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO1 {
            get {
                return this.sYOZOKUNO1Field;
            }
            set {
                this.sYOZOKUNO1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNO1Specified {
            get {
                return this.sYOZOKUNO1FieldSpecified;
            }
            set {
                this.sYOZOKUNO1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO2 {
            get {
                return this.sYOZOKUNO2Field;
            }
            set {
                this.sYOZOKUNO2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNO2Specified {
            get {
                return this.sYOZOKUNO2FieldSpecified;
            }
            set {
                this.sYOZOKUNO2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETU {
            get {
                return this.sEIBETUField;
            }
            set {
                this.sEIBETUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETUSpecified {
            get {
                return this.sEIBETUFieldSpecified;
            }
            set {
                this.sEIBETUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAPPI {
            get {
                return this.gAPPIField;
            }
            set {
                this.gAPPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAMNO {
            get {
                return this.tEAMNOField;
            }
            set {
                this.tEAMNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAMNOSpecified {
            get {
                return this.tEAMNOFieldSpecified;
            }
            set {
                this.tEAMNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMMEI {
            get {
                return this.tEAMMEIField;
            }
            set {
                this.tEAMMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMKANA {
            get {
                return this.tEAMKANAField;
            }
            set {
                this.tEAMKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUKANA {
            get {
                return this.sYOZOKUKANAField;
            }
            set {
                this.sYOZOKUKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIKANA {
            get {
                return this.sYOZOKUTIKANAField;
            }
            set {
                this.sYOZOKUTIKANAField = value;
            }
        }

    }
}
