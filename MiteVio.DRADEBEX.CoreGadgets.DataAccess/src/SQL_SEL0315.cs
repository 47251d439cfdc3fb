#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0315 : QueryEvaluator, IEnumerable<SQL_SEL0315Unit> 
    {
        private SQL_SEL0315Unit[] itemsField;
        private SQL_SEL0315Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0315Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL0315";
            }
        }
        public override string Query { get { return "SELECT KEKKA.TAIKAINO , KEKKA.KYOGISYANO , KEKKA.KYOGISYAMEI , KEKKA.KYOGISYAKANA , KEKKA.GAKUNEN , KEKKA.SEINEN , KEKKA.KOJINSYOZOKUTIMEI , KEKKA.SYOZOKUNO , KEKKA.SYOZOKUMEI , KEKKA.SEIBETU , KEKKA.NUMBER1 , KEKKA.NUMBER2 , KEKKA.SYOZOKUTINO , KEKKA.SYOZOKUTIMEI , KEKKA.COUNT , KEKKA.KYOGISYARYAKU , KEKKA.RIKUREN , KEKKA.SYOZOKUNO1 , KEKKA.SYOZOKUNO2 , KEKKA.SEIBETU , KEKKA.GAPPI , KE.KYOGISYAMEI_E , SE.SYOZOKUMEI_E , KE.COUNTRY FROM ( SELECT KS.TAIKAINO , KS.KYOGISYANO , KS.KYOGISYAMEI , KS.KYOGISYAKANA , KS.GAKUNEN , KS.SEINEN , KS.KOJINSYOZOKUTIMEI , S.SYOZOKUNO , S.SYOZOKUMEI , KS.SEIBETU , KS.NUMBER1 , KS.NUMBER2 , ST.SYOZOKUTINO , ST.SYOZOKUTIMEI , SK.COUNT , KS.KYOGISYARYAKU , KS.RIKUREN , KS.SYOZOKUNO1 , KS.SYOZOKUNO2 , KS.GAPPI FROM TBL_KYOGISYA AS KS LEFT OUTER JOIN ( SELECT SK.KYOGISYANO , ISNULL(COUNT(SK.KYOGINO),0) AS COUNT FROM TBL_SANKAKYOGI AS SK , TBL_KYOGI AS K WHERE SK.TAIKAINO = @TAIKAINO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.GATTAIFLG <> 2 GROUP BY SK.KYOGISYANO ) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO , TBL_SYOZOKU AS S , TBL_SYOZOKUTI AS ST WHERE KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = @KYOGISYAFLG AND KS.NUMBER2 = @NUMBER2 ) KEKKA LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KEKKA.TAIKAINO = KE.TAIKAINO AND KEKKA.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON KEKKA.TAIKAINO = SE.TAIKAINO AND KEKKA.SYOZOKUNO = SE.SYOZOKUNO"; } }

        public SQL_SEL0315Parameters Parameters { get { return parameters; } set { parameters = value; } }
        public System.Data.DataSet ResultSet { get { return resultSet; } }

        #region IEnumerable<SQL_SEL0315Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0315Unit> System.Collections.Generic.IEnumerable<SQL_SEL0315Unit>.GetEnumerator()
        {
            foreach ( SQL_SEL0315Unit unit in Items )
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (( System.Collections.Generic.IEnumerable<SQL_SEL0315Unit> ) this ).GetEnumerator();

        }
        #endregion

        public SQL_SEL0315Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        public SQL_SEL0315(SQL_SEL0315Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        
        public override int ExecuteQuery() 
        {
            resultSet = new System.Data.DataSet();
            try
            {
                var sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter
                    (
                        Query,
                        Connection
                    );

                System.Data.SqlClient.SqlCommand selectCommand = sqlDataAdapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parametersCollection = selectCommand.Parameters;
                parametersCollection.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = parameters.TAIKAINO;
                if ( parameters.KYOGISYAFLG.HasValue )
                    parametersCollection.Add( "@KYOGISYAFLG", System.Data.SqlDbType.Int ).Value = parameters.KYOGISYAFLG;
                else
                    parametersCollection.Add( "@KYOGISYAFLG", System.Data.SqlDbType.Int ).Value = DBNull.Value;
                if ( parameters.NUMBER2.HasValue )
                    parametersCollection.Add( "@NUMBER2", System.Data.SqlDbType.Int ).Value = parameters.NUMBER2;
                else
                    parametersCollection.Add( "@NUMBER2", System.Data.SqlDbType.Int ).Value = DBNull.Value;
                sqlDataAdapter.Fill( resultSet );
                
                List<SQL_SEL0315Unit> units = new List<SQL_SEL0315Unit>();
                if ( resultSet.Tables.Count > 0 )
                {

                    foreach ( System.Data.DataRow dataRow in resultSet.Tables[0].Rows )
                    {
                        SQL_SEL0315Unit unit = new SQL_SEL0315Unit();
                        units.Add( unit );
                        unit.TAIKAINO = ConvertToInt32( dataRow["TAIKAINO"] );
                        unit.KYOGISYANO = ConvertToInt32( dataRow["KYOGISYANO"] );
                        unit.KYOGISYAMEI = ConvertToString( dataRow["KYOGISYAMEI"] );
                        unit.KYOGISYAKANA = ConvertToString( dataRow["KYOGISYAKANA"] );
                        unit.GAKUNEN = ConvertToString( dataRow["GAKUNEN"] );
                        unit.SEINEN = ConvertToString( dataRow["SEINEN"] );
                        unit.KOJINSYOZOKUTIMEI = ConvertToString( dataRow["KOJINSYOZOKUTIMEI"] );
                        unit.SYOZOKUNO = ConvertToInt32( dataRow["SYOZOKUNO"] );
                        unit.SYOZOKUMEI = ConvertToString( dataRow["SYOZOKUMEI"] );
                        unit.SEIBETU = ConvertToInt32( dataRow["SEIBETU"] );
                        unit.NUMBER1 = ConvertToString( dataRow["NUMBER1"] );
                        unit.NUMBER2 = ConvertToInt32( dataRow["NUMBER2"] );
                        unit.SYOZOKUTINO = ConvertToInt32( dataRow["SYOZOKUTINO"] );
                        unit.SYOZOKUTIMEI = ConvertToString( dataRow["SYOZOKUTIMEI"] );
                        unit.COUNT = ConvertToInt32( dataRow["COUNT"] );
                        unit.KYOGISYARYAKU = ConvertToString( dataRow["KYOGISYARYAKU"] );
                        unit.RIKUREN = ConvertToString( dataRow["RIKUREN"] );
                        unit.SYOZOKUNO1 = ConvertToInt32( dataRow["SYOZOKUNO1"] );
                        unit.SYOZOKUNO2 = ConvertToInt32( dataRow["SYOZOKUNO2"] );
                        unit.SEIBETU1 = ConvertToInt32( dataRow["SEIBETU1"] );
                        unit.GAPPI = ConvertToString( dataRow["GAPPI"] );
                        unit.KYOGISYAMEI_E = ConvertToString( dataRow["KYOGISYAMEI_E"] );
                        unit.SYOZOKUMEI_E = ConvertToString( dataRow["SYOZOKUMEI_E"] );
                        unit.COUNTRY = ConvertToString( dataRow["COUNTRY"] );
                    }
                    Items = units.ToArray();
                }
                
                return 0;
            }
            catch ( Exception )
            {
                throw;
            }
                
        }
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0315Unit {
        
        private int tAIKAINOField;
        
        private int kYOGISYANOField;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private int sYOZOKUNOField;
        
        private string sYOZOKUMEIField;
        
        private int sEIBETUField;

        private bool sEIBETUFieldSpecified;

        private string nUMBER1Field;
        
        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        private int sYOZOKUTINOField;
        
        private string sYOZOKUTIMEIField;
        
        private int cOUNTField;

        private bool cOUNTFieldSpecified;

        private string kYOGISYARYAKUField;
        
        private string rIKURENField;
        
        private int sYOZOKUNO1Field;

        private bool sYOZOKUNO1FieldSpecified;

        private int sYOZOKUNO2Field;

        private bool sYOZOKUNO2FieldSpecified;

        private int sEIBETU1Field;

        private bool sEIBETU1FieldSpecified;

        private string gAPPIField;
        
        private string kYOGISYAMEI_EField;
        
        private string sYOZOKUMEI_EField;
        
        private string cOUNTRYField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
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
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO {
            get {
                return this.sYOZOKUNOField;
            }
            set {
                this.sYOZOKUNOField = value;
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
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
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
        public string RIKUREN {
            get {
                return this.rIKURENField;
            }
            set {
                this.rIKURENField = value;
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
        public int SYOZOKUNO2 {
            get {
                return this.sYOZOKUNO2Field;
            }
            set {
                this.sYOZOKUNO2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNO2Specified {
            get {
                return this.sYOZOKUNO2FieldSpecified;
            }
            set {
                this.sYOZOKUNO2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETU1 {
            get {
                return this.sEIBETU1Field;
            }
            set {
                this.sEIBETU1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETU1Specified {
            get {
                return this.sEIBETU1FieldSpecified;
            }
            set {
                this.sEIBETU1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAPPI {
            get {
                return this.gAPPIField;
            }
            set {
                this.gAPPIField = value;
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
        public string SYOZOKUMEI_E {
            get {
                return this.sYOZOKUMEI_EField;
            }
            set {
                this.sYOZOKUMEI_EField = value;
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
    }


}

#pragma warning restore 1591
