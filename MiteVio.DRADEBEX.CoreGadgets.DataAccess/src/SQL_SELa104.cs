using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SELa104Unit {
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private int sEIBETUField;
        
        private bool sEIBETUFieldSpecified;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string sYOZOKUMEIField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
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
        public int SEIBETU {
            get {
                return this.sEIBETUField;
            }
            set {
                this.sEIBETUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETUSpecified {
            get {
                return this.sEIBETUFieldSpecified;
            }
            set {
                this.sEIBETUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa104 : QueryEvaluator, IEnumerable<SQL_SELa104Unit>, IEnumerable {
        
        private SQL_SELa104Unit[] itemsField;

        private SQL_SELa104Parameters parameters;
        protected DataSet resultSet = null;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa104Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get { return "SQL_SELa104"; }
        }

        public override string Query {
            get {
                return
                    "SELECT K.NUMBER1,K.NUMBER2,K.KYOGISYAMEI,K.KYOGISYAKANA,K.SEIBETU,K.GAKUNEN,K.SEINEN, " +
                            "SYO.SYOZOKUMEI,K.KOJINSYOZOKUTIMEI " +
                    "FROM TBL_TEAM AS T " +
                        "LEFT JOIN TBL_KYOGISYA AS K " +
                            "ON (T.KYOGISYANO = K.KYOGISYANO " +
                            "AND T.TAIKAINO = K.TAIKAINO) " +
                        "LEFT JOIN TBL_SYOZOKU AS SYO " +
                            "ON (K.SYOZOKUNO1 = SYO.SYOZOKUNO " +
                            "AND K.TAIKAINO = SYO.TAIKAINO) " +
                    "WHERE T.TAIKAINO = @TAIKAINO " +
                    "AND T.TEAMNO = @TEAMNO " +
                    "ORDER BY K.NUMBER1,K.NUMBER2";
            }
        }

        public SQL_SELa104Parameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }
        
        public SQL_SELa104Unit this[int index] {
            get { return Items[index]; }
        }
        
        #region IEnumerable<SQL_SELa104Unit> メンバ

        IEnumerator<SQL_SELa104Unit> IEnumerable<SQL_SELa104Unit>.GetEnumerator() {
            foreach ( SQL_SELa104Unit unit in this.Items ) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ( (IEnumerable<SQL_SELa104Unit>)this ).GetEnumerator();
        }

        #endregion

        public SQL_SELa104( SQL_SELa104Parameters parameters ) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter dds = new SqlDataAdapter( this.Query, this.Connection );
                SqlCommand ddscommand = dds.SelectCommand;
                ddscommand.Transaction = this.Transaction;
                SqlParameterCollection ldp = ddscommand.Parameters;
                ldp.Add( "@TAIKAINO", SqlDbType.Int ).Value = this.parameters.TAIKAINO;
                ldp.Add( "@TEAMNO", SqlDbType.Int ).Value = this.parameters.TEAMNO;
                dds.Fill( this.resultSet );

                List<SQL_SELa104Unit> units = new List<SQL_SELa104Unit>();
                if ( this.resultSet.Tables.Count > 0 ) {
                    foreach ( DataRow dr in this.resultSet.Tables[ 0 ].Rows ) {
                        SQL_SELa104Unit unit = new SQL_SELa104Unit();
                        units.Add( unit );
                        unit.NUMBER1 = QueryEvaluator.ConvertToString( dr[ "NUMBER1" ] );
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32( dr[ "NUMBER2" ] );
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString( dr[ "KYOGISYAMEI" ] );
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString( dr[ "KYOGISYAKANA" ] );
                        unit.SEIBETU = QueryEvaluator.ConvertToInt32( dr[ "SEIBETU" ] );
                        unit.GAKUNEN = QueryEvaluator.ConvertToString( dr[ "GAKUNEN" ] );
                        unit.SEINEN = QueryEvaluator.ConvertToString( dr[ "SEINEN" ] );
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString( dr[ "SYOZOKUMEI" ] );
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString( dr[ "KOJINSYOZOKUTIMEI" ] );
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch ( System.Exception ) {
                throw;
            }
        }
    }
}
