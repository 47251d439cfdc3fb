using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1210 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1210Unit>, System.Collections.IEnumerable {
        private SQL_SEL1210Unit[] itemsField;

        private SQL_SEL1210Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        
        [System.Xml.Serialization.XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1210Unit[] Items {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        public override string Id {
            get { return "SQL_SEL1210"; }
        }

        public override string Query {
            get { return "SELECT KYOGISYANO, SYOZOKUNO1, SYOZOKUNO2, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, KYOGISYARYAKU, SEIBETU, GAKUNEN, SEINEN, GAPPI, KOJINSYOZOKUTIMEI, RIKUREN FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND KYOGISYAFLG = @KYOGISYAFLG;;"; }
        }

        public SQL_SEL1210Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL1210Unit this[int index] {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL1210Unit> Members 

        IEnumerator<SQL_SEL1210Unit> System.Collections.Generic.IEnumerable<SQL_SEL1210Unit>.GetEnumerator() {
            foreach (SQL_SEL1210Unit unit in Items) {
                yield return unit;
            }
        } 

        #endregion

        #region IEnumerable Members
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1210Unit>)this).GetEnumerator();
        }
        
        #endregion

        //Constructor
        public SQL_SEL1210(SQL_SEL1210Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection);
                adapter.SelectCommand.Transaction = this.Transaction;

                //パラメータを設定
                System.Data.SqlClient.SqlParameterCollection parameters_collection = adapter.SelectCommand.Parameters;

                parameters_collection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parameters_collection.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                if (parameters.KYOGISYAFLG != null) {
                    parameters_collection.Add("@KYOGISYAFLG", SqlDbType.Int).Value = parameters.KYOGISYAFLG;
                }
                else {
                    parameters_collection.Add("@KYOGISYAFLG", SqlDbType.Int).Value = System.DBNull.Value;
                }

                //クエリの実行
                adapter.Fill(resultSet);

                //結果の取り出し
                List<SQL_SEL1210Unit> items = new List<SQL_SEL1210Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1210Unit i = new SQL_SEL1210Unit();
                        items.Add(i);

                        i.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        i.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
                        i.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
                        i.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        i.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        i.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        i.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        i.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
                        i.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        i.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        i.SEINEN = ConvertToString(row["SEINEN"]);
                        i.GAPPI = ConvertToString(row["GAPPI"]);
                        i.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        i.RIKUREN = ConvertToString(row["RIKUREN"]);
                    }
                    Items = items.ToArray();
                }
            }
            catch (Exception) {
                throw;
            }
            
            return 0;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1210Unit {
        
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
        
        private string kYOGISYARYAKUField;
        
        private int sEIBETUField;
        private bool sEIBETUFieldSpecified;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string gAPPIField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string rIKURENField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYARYAKU {
            get {
                return this.kYOGISYARYAKUField;
            }
            set {
                this.kYOGISYARYAKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAPPI {
            get {
                return this.gAPPIField;
            }
            set {
                this.gAPPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RIKUREN {
            get {
                return this.rIKURENField;
            }
            set {
                this.rIKURENField = value;
            }
        }
    }
}
