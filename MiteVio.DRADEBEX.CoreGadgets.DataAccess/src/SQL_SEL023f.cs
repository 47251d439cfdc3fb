namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL023f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL023fUnit> {
        
        private SQL_SEL023fUnit[] itemsField;
        private SQL_SEL023fParameters parameters;
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL023fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get{ 
                return "SQL_SEL023f"; }
        }

        public override string Query {
            get {
                return @"SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.NUMBER1 = @NUMBER1 AND KS.NUMBER2 = @NUMBER2 AND (KS.KYOGISYAMEI LIKE @KYOGISYAMEI OR KS.KYOGISYAKANA LIKE @KYOGISYAKANA) ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO"; 
            }
        }

        public SQL_SEL023fParameters Parameters {
            get {
                return this.parameters; 
            }
            set {
                this.parameters = value; 
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet; 
            }
        }

        public SQL_SEL023fUnit this[int index] {
            get { 
                return this.Items[index]; 
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL023fUnit> System.Collections.Generic.IEnumerable<SQL_SEL023fUnit>.GetEnumerator() {
            foreach( SQL_SEL023fUnit unit in this.Items ) {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (( System.Collections.Generic.IEnumerable< SQL_SEL023fUnit > ) this).GetEnumerator();
        }

        public SQL_SEL023f (SQL_SEL023fParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try{
                this.resultSet = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter theSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter( this.Query , this.Connection );
                System.Data.SqlClient.SqlCommand theSqlCommand = theSqlDataAdapter.SelectCommand;
                theSqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection theSqlParameterCollection = theSqlCommand.Parameters;

                theSqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if( this.parameters.NUMBER1 != null ){
                    theSqlParameterCollection.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER1;
                }else{
                    theSqlParameterCollection.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if( this.parameters.NUMBER2 != null ){
                    theSqlParameterCollection.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = this.parameters.NUMBER2;
                }else{
                    theSqlParameterCollection.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if( this.parameters.KYOGISYAMEI != null ){
                    theSqlParameterCollection.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYAMEI;
                }else{
                    theSqlParameterCollection.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if( this.parameters.KYOGISYAKANA != null ){
                    theSqlParameterCollection.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYAKANA;
                }else{
                    theSqlParameterCollection.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                theSqlDataAdapter.Fill( this.resultSet );

                System.Collections.Generic.List< SQL_SEL023fUnit > listOfUnit = new System.Collections.Generic.List< SQL_SEL023fUnit >();
                if( this.resultSet.Tables.Count > 0 ) {
                    foreach( System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows ){
                        SQL_SEL023fUnit unit = new SQL_SEL023fUnit();
                        listOfUnit.Add( unit );

                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32( dataRow["KYOGISYANO"] );
                        unit.NUMBER1 = QueryEvaluator.ConvertToString( dataRow["NUMBER1"] );
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32( dataRow["NUMBER2"] );
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString( dataRow["KYOGISYAMEI"] );
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString( dataRow["KYOGISYAKANA"] );
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString( dataRow["SYOZOKUMEI"] );
                        unit.SEIBETU = QueryEvaluator.ConvertToInt32( dataRow["SEIBETU"] );
                        unit.GAKUNEN = QueryEvaluator.ConvertToString( dataRow["GAKUNEN"] );
                        unit.SEINEN = QueryEvaluator.ConvertToString( dataRow["SEINEN"] );
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32( dataRow["KYOGINO"] );
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString( dataRow["KYOGIMEI"] );
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal( dataRow["KIROKU"] );
                        unit.SYOZOKUNO = QueryEvaluator.ConvertToInt32( dataRow["SYOZOKUNO"] );
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32( dataRow["KIROKUKUBUN"] );
                        unit.KIROKUFLG = QueryEvaluator.ConvertToInt32( dataRow["KIROKUFLG"] );
                        unit.OPENFLG = QueryEvaluator.ConvertToInt32( dataRow["OPENFLG"] );
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString( dataRow["KOJINSYOZOKUTIMEI"] );
                        unit.RIKUREN = QueryEvaluator.ConvertToString( dataRow["RIKUREN"] );
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32( dataRow["SYUMOKUKUBUN"] );
                    }
                    this.Items = listOfUnit.ToArray();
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
    public class SQL_SEL023fUnit {
        
        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string sYOZOKUMEIField;
        
        private int sEIBETUField;
        
        private bool sEIBETUFieldSpecified;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private int kYOGINOField;
        
        private bool kYOGINOFieldSpecified;
        
        private string kYOGIMEIField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int sYOZOKUNOField;
        
        private bool sYOZOKUNOFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private int kIROKUFLGField;
        
        private bool kIROKUFLGFieldSpecified;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string rIKURENField;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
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
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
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
        public int SYOZOKUNO {
            get {
                return this.sYOZOKUNOField;
            }
            set {
                this.sYOZOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNOSpecified {
            get {
                return this.sYOZOKUNOFieldSpecified;
            }
            set {
                this.sYOZOKUNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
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
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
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
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
    }
}
