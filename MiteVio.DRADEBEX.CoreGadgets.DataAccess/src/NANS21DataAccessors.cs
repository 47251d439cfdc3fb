namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELf111 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf111Unit> {
        
        private SQL_SELf111Parameters parameters ;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELf111Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELf111";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT TEAMNO, SYOZOKUNO1, TEAMMEI, TEAMKANA, TEAMRYAKU, TEAMSEISIKI, ISNULL(TEAMMEI_E,'') AS TEAMMEI_E, ISNULL(TEAM_COUNTRY, '') AS TEAM_COUNTRY, ID, KYOGISYANO, KYOGISYAMEI, KYOGINO, KIROKU, OPENFLG, KIROKUFLG FROM (SELECT T.TEAMNO, KS_TEAM.SYOZOKUNO1, KS_TEAM.KYOGISYAMEI AS TEAMMEI, KS_TEAM.KYOGISYAKANA AS TEAMKANA, KS_TEAM.KYOGISYARYAKU AS TEAMRYAKU, KS_TEAM.KYOGISYASEISIKI AS TEAMSEISIKI, KSE.KYOGISYAMEI_E AS TEAMMEI_E, KSE.COUNTRY AS TEAM_COUNTRY, T.ID, KS_KYOGISYA.KYOGISYANO, KS_KYOGISYA.KYOGISYAMEI, SK.KYOGINO, SK.KIROKU, SK.OPENFLG, SK.KIROKUFLG FROM TBL_TEAM AS T, TBL_SANKAKYOGI AS SK, TBL_KYOGISYA AS KS_TEAM LEFT JOIN TBL_KYOGISYA_EXTE AS KSE ON KSE.TAIKAINO = KS_TEAM.TAIKAINO AND KSE.KYOGISYANO = KS_TEAM.KYOGISYANO, TBL_KYOGISYA AS KS_KYOGISYA, TBL_KYOGI AS K WHERE T.TAIKAINO = @TAIKAINO AND T.TAIKAINO = SK.TAIKAINO AND T.TEAMNO = SK.KYOGISYANO AND T.TAIKAINO = KS_TEAM.TAIKAINO AND T.TEAMNO = KS_TEAM.KYOGISYANO AND T.TAIKAINO = KS_KYOGISYA.TAIKAINO AND T.KYOGISYANO = KS_KYOGISYA.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO UNION SELECT A.KYOGISYANO AS TEAMNO, SYOZOKUNO1, KYOGISYAMEI AS TEAMMEI, KYOGISYAKANA AS TEAMKANA, KYOGISYARYAKU AS TEAMRYAKU, KYOGISYASEISIKI AS TEAMSEISIKI, KSE.KYOGISYAMEI_E AS TEAMMEI_E, KSE.COUNTRY AS TEAM_COUNTRY, NULL AS ID, NULL AS KYOGISYANO, NULL AS KYOGISYAMEI, B.KYOGINO, B.KIROKU, B.OPENFLG, B.KIROKUFLG FROM TBL_KYOGISYA AS A LEFT JOIN TBL_SANKAKYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_KYOGISYA_EXTE AS KSE ON A.TAIKAINO = KSE.TAIKAINO AND A.KYOGISYANO = KSE.KYOGISYANO WHERE A.TAIKAINO = @TAIKAINO AND KYOGISYAFLG = 1 AND A.KYOGISYANO NOT IN (SELECT TEAMNO FROM TBL_TEAM WHERE TAIKAINO = A.TAIKAINO)) AS RESULT ORDER BY RESULT.TEAMNO, RESULT.KYOGINO, RESULT.ID";
            }
        }
        
        public SQL_SELf111Parameters Parameters {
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
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf111Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SELf111Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELf111Unit> System.Collections.Generic.IEnumerable<SQL_SELf111Unit>.GetEnumerator() {
            SQL_SELf111Unit[] arr = this.Items;
            int length = arr.Length;
            for (int i = 0; (i < length); i = (i + 1)) {
                SQL_SELf111Unit item = arr[i];
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf111Unit>)this).GetEnumerator();
        }
        
        public SQL_SELf111(SQL_SELf111Parameters parameters) : 
                base() {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                    System.Data.SqlClient.SqlCommand selectCommand = da.SelectCommand;
                    selectCommand.Transaction = this.Transaction;
                    System.Data.SqlClient.SqlParameterCollection parameters = selectCommand.Parameters;
                    parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    da.Fill(this.resultSet);
                    System.Collections.Generic.List<SQL_SELf111Unit> list = new System.Collections.Generic.List<SQL_SELf111Unit>();
                    if ((this.resultSet.Tables.Count > 0)) {
                        foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows) {
                            SQL_SELf111Unit item = new SQL_SELf111Unit();
                            list.Add(item);
                            item.TEAMNO = ConvertToInt32(dr["TEAMNO"]);
                            item.SYOZOKUNO1 = ConvertToInt32(dr["SYOZOKUNO1"]);
                            item.TEAMMEI = ConvertToString(dr["TEAMMEI"]);
                            item.TEAMKANA = ConvertToString(dr["TEAMKANA"]);
                            item.TEAMRYAKU = ConvertToString(dr["TEAMRYAKU"]);
                            item.TEAMSEISIKI = ConvertToString(dr["TEAMSEISIKI"]);
                            item.TEAMMEI_E = ConvertToString(dr["TEAMMEI_E"]);
                            item.TEAM_COUNTRY = ConvertToString(dr["TEAM_COUNTRY"]);
                            item.ID = ConvertToInt32(dr["ID"]);
                            item.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
                            item.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
                            item.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                            item.KIROKU = ConvertToDecimal(dr["KIROKU"]);
                            item.OPENFLG = ConvertToInt32(dr["OPENFLG"]);
                            item.KIROKUFLG = ConvertToInt32(dr["KIROKUFLG"]);
                        }
                        this.Items = list.ToArray();
                    }
                    return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    public class SQL_SELf111Parameters {
        
        private int TAIKAINO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf125Unit {
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private int lANEField;
        
        private int sIGINOField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
        private string eXTEND3Field;
        
        private string eXTEND4Field;
        
        private string eXTEND5Field;
        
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
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SIGINO {
            get {
                return this.sIGINOField;
            }
            set {
                this.sIGINOField = value;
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
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELf117 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf117Unit> {
        
        private SQL_SELf117Parameters parameters ;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELf117Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELf117";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT TOKUTEN FROM TBL_KONSEI_TOKUTEN WHERE TOKUTENNO = (SELECT TOKUTENNO FROM TBL_KONSEI_KEISAN WHERE SYUMOKUNO = @SYUMOKUNO AND SEIBETUNO = @SEIBETUNO) AND KIROKU <= @KIROKU ORDER BY KIROKU DESC;";
            }
        }
        
        public SQL_SELf117Parameters Parameters {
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
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf117Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SELf117Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELf117Unit> System.Collections.Generic.IEnumerable<SQL_SELf117Unit>.GetEnumerator() {
            SQL_SELf117Unit[] arr = this.Items;
            int length = arr.Length;
            for (int i = 0; (i < length); i = (i + 1)) {
                SQL_SELf117Unit item = arr[i];
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf117Unit>)this).GetEnumerator();
        }
        
        public SQL_SELf117(SQL_SELf117Parameters parameters) : 
                base() {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                    System.Data.SqlClient.SqlCommand selectCommand = da.SelectCommand;
                    selectCommand.Transaction = this.Transaction;
                    System.Data.SqlClient.SqlParameterCollection parameters = selectCommand.Parameters;
                    parameters.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                    parameters.Add("@SEIBETUNO", System.Data.SqlDbType.Int).Value = this.parameters.SEIBETUNO;
                    if (this.parameters.KIROKU != null) {
                        parameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = this.parameters.KIROKU;
                    }
                    else {
                        parameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                    }
                    da.Fill(this.resultSet);
                    System.Collections.Generic.List<SQL_SELf117Unit> list = new System.Collections.Generic.List<SQL_SELf117Unit>();
                    if ((this.resultSet.Tables.Count > 0)) {
                        foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows) {
                            SQL_SELf117Unit item = new SQL_SELf117Unit();
                            list.Add(item);
                            item.TOKUTEN = ConvertToInt32(dr["TOKUTEN"]);
                        }
                        this.Items = list.ToArray();
                    }
                    return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    public class SQL_SELf117Parameters {
        
        private int SYUMOKUNO_;
        
        private int SEIBETUNO_;
        
        private System.Nullable<decimal> KIROKU_;
        
        public int SYUMOKUNO {
            get {
                return this.SYUMOKUNO_;
            }
            set {
                this.SYUMOKUNO_ = value;
            }
        }
        
        public int SEIBETUNO {
            get {
                return this.SEIBETUNO_;
            }
            set {
                this.SEIBETUNO_ = value;
            }
        }
        
        public System.Nullable<decimal> KIROKU {
            get {
                return this.KIROKU_;
            }
            set {
                this.KIROKU_ = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELf114Unit {
        
        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELf114 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf114Unit> {
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELf114Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELf114";
            }
        }
        
        public override string Query {
            get {
                return "SELECT (CASE WHEN COUNT(KYOGISYANO) = 0 THEN 1 ELSE MAX(KYOGISYANO) + 1 E" +
                    "ND) AS KYOGISYANO FROM TBL_KYOGISYA;";
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf114Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SELf114Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELf114Unit> System.Collections.Generic.IEnumerable<SQL_SELf114Unit>.GetEnumerator() {
            SQL_SELf114Unit[] arr = this.Items;
            int length = arr.Length;
            for (int i = 0; (i < length); i = (i + 1)) {
                SQL_SELf114Unit item = arr[i];
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf114Unit>)this).GetEnumerator();
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                    da.SelectCommand.Transaction = this.Transaction;
                    da.Fill(this.resultSet);
                    System.Collections.Generic.List<SQL_SELf114Unit> list = new System.Collections.Generic.List<SQL_SELf114Unit>();
                    if ((this.resultSet.Tables.Count > 0)) {
                        foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows) {
                            SQL_SELf114Unit item = new SQL_SELf114Unit();
                            list.Add(item);
                            item.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
                        }
                        this.Items = list.ToArray();
                    }
                    return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
