namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf13c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf13cUnit> {
        private SQL_SELf13cUnit[] itemsField;

        private SQL_SELf13cParameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf13cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// internal properties
        /// 
        /// <summary>
        /// Return QueryEvaluator name as Id in order to avoid warning in the Designer.
        /// </summary>
        public override string Id {
            get {
                return "SQL_SELf13c";
            }
        }
        /// <summary>
        /// Return a well-formatted query which relates to the Query.config.SQL_SELf13c
        /// </summary>
        public override string Query {
            get {
                return "SELECT KG.KYOGIMEI, KG.KYOGIKANA, SM.SYUMOKUKUBUN, SB.SYUBETUMEI, KG.SEIBETUNO, TR.RCOMMENT, KGS.NUMBER1, KGS.NUMBER2, KGS.KYOGISYAMEI, KGS.KYOGISYAKANA, SK.OPENFLG, S.SYOZOKUMEI, S.SYOZOKUKANA, ST.SYOZOKUTIMEI, KGS.KOJINSYOZOKUTIMEI, KGS.GAKUNEN, KGS.SEINEN, (CASE WHEN TR.JYUNI = 0 THEN 2147483647 ELSE TR.JYUNI END) AS JYUNI, TR.KIROKU, TR.KAZE, TR.KUMI, TR.LANE, L.SYUKKETU FROM TBL_TIMERACE AS TR LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = TR.TAIKAINO AND KG.KYOGINO = TR.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KG.SYUMOKUNO LEFT JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = KG.SYUBETUNO LEFT JOIN TBL_KYOGISYA AS KGS ON KGS.TAIKAINO = TR.TAIKAINO AND KGS.KYOGISYANO = TR.SENSYUNO LEFT JOIN TBL_SANKAKYOGI AS SK ON SK.TAIKAINO = TR.TAIKAINO AND SK.KYOGINO = TR.KYOGINO AND SK.KYOGISYANO = TR.SENSYUNO LEFT JOIN TBL_SYOZOKU AS S ON S.TAIKAINO = TR.TAIKAINO AND S.SYOZOKUNO = KGS.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS ST ON ST.SYOZOKUTINO = S.SYOZOKUTINO LEFT JOIN TBL_LANE AS L ON L.TAIKAINO = TR.TAIKAINO AND L.KYOGINO = TR.KYOGINO AND L.SUBNO = 0 AND L.KUMINO = TR.KUMI AND L.LANE = TR.LANE WHERE TR.TAIKAINO = @TAIKAINO AND TR.KYOGINO = @KYOGINO AND L.ROUNDNO = @ROUNDNO_TIMERACE ORDER BY JYUNI, KIROKU, L.SYUKKETU, SK.OPENFLG, L.KUMINO, L.LANE;";
            }
        }
    
        /// external property - "Parameters" visible in wizard UI.
        /// 
        /// <summary>
        /// Returns a QueryParameters object that contains the query parameters associated with this query.  
        /// </summary>
        public SQL_SELf13cParameters Parameters {
            get {
                    return parameters;
            }
            set {
                parameters = value;
            }
        }
        /// <summary>
        /// Ultimate DataSet that contains the query resultset.
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        /// <summary>
        /// This property returns element in collective class
        /// </summary>
        public SQL_SELf13cUnit this[int index] {
            get { return Items[index]; }
        }
        
        /// public constructors
        /// 
        /// <summary>
        /// Constructor (optional) 
        /// </summary>
        public SQL_SELf13c(SQL_SELf13cParameters parameters) {
            this.parameters = parameters;
        }
    
        /// internal methods
        /// 
        /// <summary>
        /// Executes the query and stores query results in a DataSet. 
        /// May throw an Exception if query execution fails. 
        /// </summary>
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter theDataAdapter  = 
                    new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = theDataAdapter.SelectCommand;
    
                // attach pre-open Transaction to SqlCommand
                cmd.Transaction = Transaction;
    
                // Parameters
                System.Data.SqlClient.SqlParameterCollection sqlParams = cmd.Parameters;
                sqlParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParams.Add("@ROUNDNO_TIMERACE", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO_TIMERACE;
                theDataAdapter.Fill(resultSet);
                
                System.Collections.Generic.List<SQL_SELf13cUnit> aCol = new System.Collections.Generic.List<SQL_SELf13cUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow aRow in resultSet.Tables[0].Rows) {
                        SQL_SELf13cUnit anUnit = new SQL_SELf13cUnit();
                        aCol.Add(anUnit);
    
                        anUnit.KYOGIMEI = ConvertToString(aRow["KYOGIMEI"]);
                        anUnit.KYOGIKANA = ConvertToString(aRow["KYOGIKANA"]);
                        anUnit.SYUMOKUKUBUN = ConvertToInt32(aRow["SYUMOKUKUBUN"]);
                        anUnit.SYUBETUMEI = ConvertToString(aRow["SYUBETUMEI"]);
                        anUnit.SEIBETUNO = ConvertToInt32(aRow["SEIBETUNO"]);
                        anUnit.RCOMMENT = ConvertToString(aRow["RCOMMENT"]);
                        anUnit.NUMBER1 = ConvertToString(aRow["NUMBER1"]);
                        anUnit.NUMBER2 = ConvertToInt32(aRow["NUMBER2"]);
                        anUnit.KYOGISYAMEI = ConvertToString(aRow["KYOGISYAMEI"]);
                        anUnit.KYOGISYAKANA = ConvertToString(aRow["KYOGISYAKANA"]);
                        anUnit.OPENFLG = ConvertToInt32(aRow["OPENFLG"]);
                        anUnit.SYOZOKUMEI = ConvertToString(aRow["SYOZOKUMEI"]);
                        anUnit.SYOZOKUKANA = ConvertToString(aRow["SYOZOKUKANA"]);
                        anUnit.SYOZOKUTIMEI = ConvertToString(aRow["SYOZOKUTIMEI"]);
                        anUnit.KOJINSYOZOKUTIMEI = ConvertToString(aRow["KOJINSYOZOKUTIMEI"]);
                        anUnit.GAKUNEN = ConvertToString(aRow["GAKUNEN"]);
                        anUnit.SEINEN = ConvertToString(aRow["SEINEN"]);
                        anUnit.JYUNI = ConvertToInt32(aRow["JYUNI"]);
                        anUnit.KIROKU = ConvertToString(aRow["KIROKU"]);
                        anUnit.KAZE = ConvertToString(aRow["KAZE"]);
                        anUnit.KUMI = ConvertToInt32(aRow["KUMI"]);
                        anUnit.LANE = ConvertToInt32(aRow["LANE"]);
                        anUnit.SYUKKETU = ConvertToInt32(aRow["SYUKKETU"]);
                    }
                    Items = aCol.ToArray();
                }
                // Tell the caller that we have had no exception.
                return 0;
            } catch (System.Exception) {
                // rethrow exception to let the caller know about exception
                throw;
            }
        }
    
        #region IEnumerable<SQL_SELf13cUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SELf13cUnit> System.Collections.Generic.IEnumerable<SQL_SELf13cUnit>.GetEnumerator() {
            foreach(SQL_SELf13cUnit unit in Items)
                yield return unit;
        }

        System.Collections.IEnumerator  System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf13cUnit>)this).GetEnumerator();
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf13cUnit {
        
        private string kYOGIMEIField;
        
        private string kYOGIKANAField;
        
        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;
        
        private string sYUBETUMEIField;
        
        private int sEIBETUNOField;
        
        private bool sEIBETUNOFieldSpecified;
        
        private string rCOMMENTField;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private string sYOZOKUMEIField;
        
        private string sYOZOKUKANAField;
        
        private string sYOZOKUTIMEIField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private int jYUNIField;

        private bool jYUNIFieldSpecified;
        
        private string kIROKUField;
        
        private string kAZEField;
        
        private int kUMIField;
        
        private bool kUMIFieldSpecified;
        
        private int lANEField;
        
        private bool lANEFieldSpecified;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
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
        public string KYOGIKANA {
            get {
                return this.kYOGIKANAField;
            }
            set {
                this.kYOGIKANAField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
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
        public int SEIBETUNO {
            get {
                return this.sEIBETUNOField;
            }
            set {
                this.sEIBETUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETUNOSpecified {
            get {
                return this.sEIBETUNOFieldSpecified;
            }
            set {
                this.sEIBETUNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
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
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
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
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAZE {
            get {
                return this.kAZEField;
            }
            set {
                this.kAZEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMI {
            get {
                return this.kUMIField;
            }
            set {
                this.kUMIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISpecified {
            get {
                return this.kUMIFieldSpecified;
            }
            set {
                this.kUMIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf130 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf130Unit> {
        private SQL_SELf130Unit[] itemsField;

        private SQL_SELf130Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf130Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// internal properties
        /// 
        /// <summary>
        /// Return QueryEvaluator name as Id in order to avoid warning in the Designer.
        /// </summary>
        public override string Id {
            get {
                return "SQL_SELf130";
            }
        }
        /// <summary>
        /// Return a well-formatted query which relates to the Query.config.SQL_SELf130
        /// </summary>
        public override string Query {
            get {
                return "SELECT K.KYOGINO, K.KYOGIMEI, K.KYOGIKANA, K.SEIBETUNO, SM.SYUMOKUMEI, SM.SYUMOKUKUBUN, SB.SYUBETUMEI FROM TBL_KYOGI AS K INNER JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = K.SYUMOKUNO INNER JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = K.SYUBETUNO WHERE TAIKAINO = @TAIKAINO AND GATTAIFLG != 1 ORDER BY K.SEIBETUNO, SB.PRINTNO, SM.PRINTNO;";
            }
        }
    
        /// external property - "Parameters" visible in wizard UI.
        /// 
        /// <summary>
        /// Returns a QueryParameters object that contains the query parameters associated with this query.  
        /// </summary>
        public SQL_SELf130Parameters Parameters {
            get {
                    return parameters;
            }
            set {
                parameters = value;
            }
        }
        /// <summary>
        /// Ultimate DataSet that contains the query resultset.
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        /// <summary>
        /// This property returns element in collective class
        /// </summary>
        public SQL_SELf130Unit this[int index] {
            get { return Items[index]; }
        }
        
        /// public constructors
        /// 
        /// <summary>
        /// Constructor (optional) 
        /// </summary>
        public SQL_SELf130(SQL_SELf130Parameters parameters) {
            this.parameters = parameters;
        }
    
        /// internal methods
        /// 
        /// <summary>
        /// Executes the query and stores query results in a DataSet. 
        /// May throw an Exception if query execution fails. 
        /// </summary>
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter theDataAdapter  = 
                    new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = theDataAdapter.SelectCommand;
    
                // attach pre-open Transaction to SqlCommand
                cmd.Transaction = Transaction;
    
                // Parameters
                System.Data.SqlClient.SqlParameterCollection sqlParams = cmd.Parameters;
                sqlParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                theDataAdapter.Fill(resultSet);
                
                System.Collections.Generic.List<SQL_SELf130Unit> aCol = new System.Collections.Generic.List<SQL_SELf130Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow aRow in resultSet.Tables[0].Rows) {
                        SQL_SELf130Unit anUnit = new SQL_SELf130Unit();
                        aCol.Add(anUnit);
    
                        anUnit.KYOGINO = ConvertToInt32(aRow["KYOGINO"]);
                        anUnit.KYOGIMEI = ConvertToString(aRow["KYOGIMEI"]);
                        anUnit.KYOGIKANA = ConvertToString(aRow["KYOGIKANA"]);
                        anUnit.SEIBETUNO = ConvertToInt32(aRow["SEIBETUNO"]);
                        anUnit.SYUMOKUMEI = ConvertToString(aRow["SYUMOKUMEI"]);
                        anUnit.SYUMOKUKUBUN = ConvertToInt32(aRow["SYUMOKUKUBUN"]);
                        anUnit.SYUBETUMEI = ConvertToString(aRow["SYUBETUMEI"]);
                    }
                    Items = aCol.ToArray();
                }
                // Tell the caller that we have had no exception.
                return 0;
            } catch (System.Exception) {
                // rethrow exception to let the caller know about exception
                throw;
            }
        }
    
        #region IEnumerable<SQL_SELf130Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELf130Unit> System.Collections.Generic.IEnumerable<SQL_SELf130Unit>.GetEnumerator() {
            foreach(SQL_SELf130Unit unit in Items)
                yield return unit;
        }

        System.Collections.IEnumerator  System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf130Unit>)this).GetEnumerator();
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf130Unit {
        
        private int kYOGINOField;
        
        private string kYOGIMEIField;
        
        private string kYOGIKANAField;
        
        private int sEIBETUNOField;
        
        private string sYUMOKUMEIField;
        
        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;
        
        private string sYUBETUMEIField;
        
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
        public string KYOGIKANA {
            get {
                return this.kYOGIKANAField;
            }
            set {
                this.kYOGIKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO {
            get {
                return this.sEIBETUNOField;
            }
            set {
                this.sEIBETUNOField = value;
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
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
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
    }
}
