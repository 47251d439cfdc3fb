#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb783 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb783Unit> {
        
        private SQL_SELb783Unit[] itemsField;
        
        private SQL_SELb783Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb783Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// Identifierプロパティの実装
        /// <summary>
        /// Identifierプロパティの実装
        /// </summary>
        /// <value>識別子</value>
        public override string Id
        {
            get
            {
            return "SQL_SELb783";
            }
        }
        
        /// Queryプロパティの実装
        /// <summary>
        /// Queryプロパティの実装
        /// </summary>
        /// <value>クエリ文字列</value>
        public override string Query
        {
            get
            {
            return "SELECT KE.KYOGISYANO " +
                    ", KG.NUMBER1 " +
                    ", KG.NUMBER2 " +
                    ", KG.KYOGISYAMEI " +
                    ", KG.KYOGISYAFLG " +
                    ", KG.SEINEN " +
                    ", KG.GAKUNEN " +
                    ", KG.KOJINSYOZOKUTIMEI " +
                    ", KE.EXTEND8 " +
                    ", SZ.SYOZOKUMEI " +
                    ", SZT.SYOZOKUTIMEI " +
                    ", SK.KYOGINO " +
                    ", K.KYOGIMEI" +
                    ", SMM.SYUMOKUNO" +
                    ", SMM.SYUMOKUKUBUN " +
                    ", SMM.SYUMOKUMEI " +
                    ", SB.SYUBETUMEI " +
                    ", CASE WHEN CHARINDEX(',', KE.EXTEND8) > 0 " +
                    "THEN CASE WHEN LEFT(KE.EXTEND8, CHARINDEX(',', KE.EXTEND8) - 1) = SK.KYOGINO " +
                    "THEN 1 ELSE 0 END " +
                    "ELSE 0 END AS YC_KYOUGI_FLAG " +
                    "FROM TBL_KYOGISYA_EXTE AS KE " +
                    "LEFT OUTER JOIN TBL_KYOGISYA AS KG ON KG.TAIKAINO = KE.TAIKAINO AND KG.KYOGISYANO = KE.KYOGISYANO " +
                    "LEFT OUTER JOIN TBL_SANKAKYOGI AS SK ON KG.TAIKAINO = SK.TAIKAINO AND KG.KYOGISYANO = SK.KYOGISYANO " +
                    "LEFT OUTER JOIN TBL_KYOGI K ON SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO " +
                    "LEFT OUTER JOIN TBL_SYOZOKU AS SZ ON SZ.TAIKAINO = KG.TAIKAINO AND SZ.SYOZOKUNO = KG.SYOZOKUNO1 " +
                    "LEFT OUTER JOIN TBL_SYOZOKUTI AS SZT ON SZT.SYOZOKUTINO = SZ.SYOZOKUTINO " +
                    "LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS SMM ON K.SYUMOKUNO = SMM.SYUMOKUNO " +
                    "LEFT OUTER JOIN TBL_SYUBETU SB ON K.SYUBETUNO = SB.SYUBETUNO " +
                    "WHERE KE.TAIKAINO = @TAIKAINO AND KE.EXTEND8 IS NOT NULL AND KE.EXTEND8 != '' " +
                    "AND (K.GATTAIFLG = 0 OR K.GATTAIFLG = 2) " +
                    "ORDER BY KE.KYOGISYANO, K.SEIBETUNO, SB.PRINTNO, SMM.PRINTNO";
            }
        }

        /// Parametersプロパティ
        /// <summary>
        /// パラメータ
        /// </summary>
        /// <value>パラメータ</value>
        public SQL_SELb783Parameters Parameters
        {
            get
            {
            return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        /// Result-Setプロパティ
        /// <summary>
        /// 結果(DataSet)
        /// </summary>
        /// <value>結果</value>
        public System.Data.DataSet ResultSet
        {
            get
            {
            return this.resultSet;
            }
        }
        
        public SQL_SELb783Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// InnerEnumeratorクラス
        /// <summary>
        /// InnerEnumeratorクラス
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SELb783Unit> System.Collections.Generic.IEnumerable<SQL_SELb783Unit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                yield return this.Items[i];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb783Unit>)(this)).GetEnumerator();
        }

        /// テーブル一括取得ビジネスロジックのコンストラクタ
        /// <summary>
        /// テーブル一括取得ビジネスロジックのコンストラクタ
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public SQL_SELb783( SQL_SELb783Parameters parameters )
        {
            this.parameters = parameters;
        }

        /// Executeメソッドの実装
        /// <summary>
        /// Executeメソッドの実装
        /// </summary>
        /// <returns>成功=0</returns>
        public override int ExecuteQuery( )
        {
            this.resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter( Query , Connection );
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add( "@TAIKAINO" , System.Data.SqlDbType.Int ).Value = ((object)( this.parameters.TAIKAINO));

                adapter.Fill( this.resultSet );

                System.Collections.Generic.List< SQL_SELb783Unit > new_items = new System.Collections.Generic.List<SQL_SELb783Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELb783Unit unit = new SQL_SELb783Unit();
                        new_items.Add( unit );

                        unit.KYOGISYANO = ConvertToInt32( row["KYOGISYANO"] );
                        unit.NUMBER1 = ConvertToString( row["NUMBER1"] );
                        unit.NUMBER2 = ConvertToInt32( row["NUMBER2"] );
                        unit.KYOGISYAMEI = ConvertToString( row["KYOGISYAMEI"] );
                        unit.KYOGISYAFLG = ConvertToInt32( row["KYOGISYAFLG"] );
                        unit.SEINEN = ConvertToString( row["SEINEN"] );
                        unit.GAKUNEN = ConvertToString( row["GAKUNEN"] );
                        unit.KOJINSYOZOKUTIMEI = ConvertToString( row["KOJINSYOZOKUTIMEI"] );
                        unit.EXTEND8 = ConvertToString( row["EXTEND8"] );
                        unit.SYOZOKUMEI = ConvertToString( row["SYOZOKUMEI"] );
                        unit.SYOZOKUTIMEI = ConvertToString( row["SYOZOKUTIMEI"] );
                        unit.KYOGINO = ConvertToInt32( row["KYOGINO"] );
                        unit.KYOGIMEI = ConvertToString( row["KYOGIMEI"] );
                        unit.SYUMOKUNO = ConvertToInt32( row["SYUMOKUNO"] );
                        unit.SYUMOKUKUBUN = ConvertToInt32( row["SYUMOKUKUBUN"] );
                        unit.SYUMOKUMEI = ConvertToString( row["SYUMOKUMEI"] );
                        unit.SYUBETUMEI = ConvertToString( row["SYUBETUMEI"] );
                        unit.YC_KYOUGI_FLAG = ConvertToInt32( row["YC_KYOUGI_FLAG"] );
                    }
                    this.Items = new_items.ToArray();
                }



                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb783Unit {
        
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
        public int KYOGISYAFLG {
            get {
                return this.kYOGISYAFLGField;
            }
            set {
                this.kYOGISYAFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYAFLGSpecified {
            get {
                return this.kYOGISYAFLGFieldSpecified;
            }
            set {
                this.kYOGISYAFLGFieldSpecified = value;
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
        public string EXTEND8 {
            get {
                return this.eXTEND8Field;
            }
            set {
                this.eXTEND8Field = value;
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
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified {
            get {
                return this.kYOGINOFieldSpecified;
            }
            set {
                this.kYOGINOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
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
        public int YC_KYOUGI_FLAG {
            get {
                return this.yC_KYOUGI_FLAGField;
            }
            set {
                this.yC_KYOUGI_FLAGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YC_KYOUGI_FLAGSpecified {
            get {
                return this.yC_KYOUGI_FLAGFieldSpecified;
            }
            set {
                this.yC_KYOUGI_FLAGFieldSpecified = value;
            }
        }

        private int kYOGISYANOField;
        private string nUMBER1Field;
        private int nUMBER2Field;
        private bool nUMBER2FieldSpecified;
        private string kYOGISYAMEIField;
        private int kYOGISYAFLGField;
        private bool kYOGISYAFLGFieldSpecified;
        private string sEINENField;
        private string gAKUNENField;
        private string kOJINSYOZOKUTIMEIField;
        private string eXTEND8Field;
        private string sYOZOKUMEIField;
        private string sYOZOKUTIMEIField;
        private int kYOGINOField;
        private bool kYOGINOFieldSpecified;
        private string kYOGIMEIField;
        private int sYUMOKUNOField;
        private int sYUMOKUKUBUNField;
        private string sYUMOKUMEIField;
        private string sYUBETUMEIField;
        private int yC_KYOUGI_FLAGField;
        private bool yC_KYOUGI_FLAGFieldSpecified;
    }
}
#pragma warning restore 1591
