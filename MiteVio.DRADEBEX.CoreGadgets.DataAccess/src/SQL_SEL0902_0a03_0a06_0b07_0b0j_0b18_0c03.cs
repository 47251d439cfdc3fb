namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0c03 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c03Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0c03Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0c03Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c03Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SEL0c03"; }
        }

        public override string Query {
        get { return "SELECT T_KG.TAIKAINO,T_KG.KYOGINO,T_KG.KYOGIMEI,T_KG.SEIBETUNO,T_SM_M.SYUMOKUMEI, " +
"T_SM_M.KIROKUKUBUN,T_SM_M.SYUMOKUKUBUN, T_RND1.SUBNO AS ROUND1_SUBNO,T_RND1.ROUNDNO AS ROUND1_ROUNDNO,T_RND1.ROUNDMEI AS ROUND1_ROUNDMEI, " +
"T_RND2.SUBNO AS ROUND2_SUBNO,T_RND2.ROUNDNO AS ROUND2_ROUNDNO,T_RND2.ROUNDMEI AS ROUND2_ROUNDMEI, " +
"T_RND3.SUBNO AS ROUND3_SUBNO,T_RND3.ROUNDNO AS ROUND3_ROUNDNO,T_RND3.ROUNDMEI AS ROUND3_ROUNDMEI, " +
"T_RND4.SUBNO AS ROUND4_SUBNO,T_RND4.ROUNDNO AS ROUND4_ROUNDNO,T_RND4.ROUNDMEI AS ROUND4_ROUNDMEI, " +
"T_RND5.SUBNO AS ROUND5_SUBNO,T_RND5.ROUNDNO AS ROUND5_ROUNDNO,T_RND5.ROUNDMEI AS ROUND5_ROUNDMEI, " +
"T_RND6.SUBNO AS ROUND6_SUBNO,T_RND6.ROUNDNO AS ROUND6_ROUNDNO,T_RND6.ROUNDMEI AS ROUND6_ROUNDMEI " +
"FROM TBL_KYOGI AS T_KG  " +
"INNER JOIN (	" +
"     SELECT KG.SYUMOKUNO, KG.SUBNO, KG.ID, KG.SYUMOKUMEI, KG.SYUMOKUKANA, KG.SYUMOKUKUBUN, KG.KIROKUKUBUN ,KG.PRINTNO" +
"     FROM TBL_SYUMOKU_MASTER AS TSM,	" +
"            (	" +
"             SELECT A.SYUMOKUNO, 0 AS SUBNO, 0 AS ID, '' AS SYUMOKUMEI, '' AS SYUMOKUKANA, A.SYUMOKUKUBUN, A.KIROKUKUBUN,A.PRINTNO		" +
"             FROM TBL_SYUMOKU_MASTER AS A  " +
"             WHERE NOT EXISTS (SELECT '' FROM TBL_KONSEI_MASTER AS B  " +
"             WHERE A.SYUMOKUNO = B.SYUMOKUNO)	" +
"             UNION 			" +
"            SELECT TKM.SYUMOKUNO, TKM.KONSEINO, TKM.ID, A.SYUMOKUMEI, A.SYUMOKUKANA, A.SYUMOKUKUBUN, A.KIROKUKUBUN,A.PRINTNO		" +
"            FROM TBL_KONSEI_MASTER AS TKM 	" +
"            LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS A ON A.SYUMOKUNO = TKM.KONSEINO 	" +
"            ) AS KG	" +
"     WHERE TSM.SYUMOKUNO = KG.SYUMOKUNO	" +
") AS T_SM_M	" +
"ON T_SM_M.SYUMOKUNO = T_KG.SYUMOKUNO " +
"INNER JOIN TBL_SYUBETU AS T_SB ON(T_KG.SYUBETUNO = T_SB.SYUBETUNO) " +
"LEFT JOIN " +
"( " +
"SELECT T_RND.TAIKAINO,T_RND.KYOGINO, T_RND.SUBNO,T_RND.ROUNDNO,T_RND.KUMIWAKEFLG,T_RND.ROUNDMEI, " +
"ROW_NUMBER() OVER(PARTITION BY T_RND.TAIKAINO,T_RND.KYOGINO ORDER BY T_RND.SUBNO,T_RND.ROUNDNO) AS NO " +
"FROM TBL_ROUND AS T_RND " +
") AS T_RND1 ON " +
"(T_KG.TAIKAINO = T_RND1.TAIKAINO AND T_KG.KYOGINO = T_RND1.KYOGINO AND T_RND1.NO = 1) " +
"LEFT JOIN " +
"( " +
"SELECT T_RND.TAIKAINO,T_RND.KYOGINO, T_RND.SUBNO,T_RND.ROUNDNO,T_RND.KUMIWAKEFLG,T_RND.ROUNDMEI, " +
"ROW_NUMBER() OVER(PARTITION BY T_RND.TAIKAINO,T_RND.KYOGINO ORDER BY T_RND.SUBNO,T_RND.ROUNDNO) AS NO " +
"FROM TBL_ROUND AS T_RND " +
") AS T_RND2 ON " +
"(T_KG.TAIKAINO = T_RND2.TAIKAINO AND T_KG.KYOGINO = T_RND2.KYOGINO AND T_RND2.NO = 2) " +
"LEFT JOIN " +
"( " +
"SELECT T_RND.TAIKAINO,T_RND.KYOGINO, T_RND.SUBNO,T_RND.ROUNDNO,T_RND.KUMIWAKEFLG,T_RND.ROUNDMEI, " +
"ROW_NUMBER() OVER(PARTITION BY T_RND.TAIKAINO,T_RND.KYOGINO ORDER BY T_RND.SUBNO,T_RND.ROUNDNO) AS NO " +
"FROM TBL_ROUND AS T_RND " +
") AS T_RND3 ON " +
"(T_KG.TAIKAINO = T_RND3.TAIKAINO AND T_KG.KYOGINO = T_RND3.KYOGINO AND T_RND3.NO = 3) " +
"LEFT JOIN " +
"( " +
"SELECT T_RND.TAIKAINO,T_RND.KYOGINO, T_RND.SUBNO,T_RND.ROUNDNO,T_RND.KUMIWAKEFLG,T_RND.ROUNDMEI, " +
"ROW_NUMBER() OVER(PARTITION BY T_RND.TAIKAINO,T_RND.KYOGINO ORDER BY T_RND.SUBNO,T_RND.ROUNDNO) AS NO " +
"FROM TBL_ROUND AS T_RND " +
") AS T_RND4 ON " +
"(T_KG.TAIKAINO = T_RND4.TAIKAINO AND T_KG.KYOGINO = T_RND4.KYOGINO AND T_RND4.NO = 4) " +
"LEFT JOIN " +
"( " +
"SELECT T_RND.TAIKAINO,T_RND.KYOGINO, T_RND.SUBNO,T_RND.ROUNDNO,T_RND.KUMIWAKEFLG,T_RND.ROUNDMEI, " +
"ROW_NUMBER() OVER(PARTITION BY T_RND.TAIKAINO,T_RND.KYOGINO ORDER BY T_RND.SUBNO,T_RND.ROUNDNO) AS NO " +
"FROM TBL_ROUND AS T_RND " +
") AS T_RND5 ON " +
"(T_KG.TAIKAINO = T_RND5.TAIKAINO AND T_KG.KYOGINO = T_RND5.KYOGINO AND T_RND5.NO = 5) " +
"LEFT JOIN " +
"( " +
"SELECT T_RND.TAIKAINO,T_RND.KYOGINO, T_RND.SUBNO,T_RND.ROUNDNO,T_RND.KUMIWAKEFLG,T_RND.ROUNDMEI, " +
"ROW_NUMBER() OVER(PARTITION BY T_RND.TAIKAINO,T_RND.KYOGINO ORDER BY T_RND.SUBNO,T_RND.ROUNDNO) AS NO " +
"FROM TBL_ROUND AS T_RND " +
") AS T_RND6 ON " +
"(T_KG.TAIKAINO = T_RND6.TAIKAINO AND T_KG.KYOGINO = T_RND6.KYOGINO AND T_RND6.NO = 6) " +
"WHERE T_KG.TAIKAINO = @TAIKAINO " +
"ORDER BY T_KG.SEIBETUNO,T_SB.PRINTNO,T_SM_M.PRINTNO"; }
        }
        
        public SQL_SEL0c03Parameters Parameters {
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
        
        public SQL_SEL0c03Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0c03Unit> System.Collections.Generic.IEnumerable<SQL_SEL0c03Unit>.GetEnumerator() {
            foreach (SQL_SEL0c03Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0c03Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0c03(SQL_SEL0c03Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
        		System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCmd = dataAdapter.SelectCommand;
                sqlCmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection paramsCollection = sqlCmd.Parameters;
                paramsCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                dataAdapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL0c03Unit> result = new System.Collections.Generic.List<SQL_SEL0c03Unit>();
			    if(resultSet.Tables.Count > 0)
			    {
    			    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
    			    {
						SQL_SEL0c03Unit unit = new SQL_SEL0c03Unit();
						result.Add(unit);
						unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
						unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
						unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
						unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
						unit.ROUND1_SUBNO = ConvertToInt32(row["ROUND1_SUBNO"]);
						unit.ROUND1_ROUNDNO = ConvertToInt32(row["ROUND1_ROUNDNO"]);
						unit.ROUND1_ROUNDMEI = ConvertToString(row["ROUND1_ROUNDMEI"]);
						unit.ROUND2_SUBNO = ConvertToInt32(row["ROUND2_SUBNO"]);
						unit.ROUND2_ROUNDNO = ConvertToInt32(row["ROUND2_ROUNDNO"]);
						unit.ROUND2_ROUNDMEI = ConvertToString(row["ROUND2_ROUNDMEI"]);
						unit.ROUND3_SUBNO = ConvertToInt32(row["ROUND3_SUBNO"]);
						unit.ROUND3_ROUNDNO = ConvertToInt32(row["ROUND3_ROUNDNO"]);
						unit.ROUND3_ROUNDMEI = ConvertToString(row["ROUND3_ROUNDMEI"]);
						unit.ROUND4_SUBNO = ConvertToInt32(row["ROUND4_SUBNO"]);
						unit.ROUND4_ROUNDNO = ConvertToInt32(row["ROUND4_ROUNDNO"]);
						unit.ROUND4_ROUNDMEI = ConvertToString(row["ROUND4_ROUNDMEI"]);
						unit.ROUND5_SUBNO = ConvertToInt32(row["ROUND5_SUBNO"]);
						unit.ROUND5_ROUNDNO = ConvertToInt32(row["ROUND5_ROUNDNO"]);
						unit.ROUND5_ROUNDMEI = ConvertToString(row["ROUND5_ROUNDMEI"]);
						unit.ROUND6_SUBNO = ConvertToInt32(row["ROUND6_SUBNO"]);
						unit.ROUND6_ROUNDNO = ConvertToInt32(row["ROUND6_ROUNDNO"]);
						unit.ROUND6_ROUNDMEI = ConvertToString(row["ROUND6_ROUNDMEI"]);
    			    }
    			    this.Items = result.ToArray();
    			}
            }   
            catch(System.Exception)  {
                throw;
            }
			return 0;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0b18Unit {
        
        private string sYUBETUMEIField;
        
        private string sYUBETUKANAField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUBETUMEI {
            get {
                return this.sYUBETUMEIField;
            }
            set {
                this.sYUBETUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUBETUKANA {
            get {
                return this.sYUBETUKANAField;
            }
            set {
                this.sYUBETUKANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0b0jUnit {
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private int lANEField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0b07Unit {
        
        private int cNT_LAPIDField;
        
        private bool cNT_LAPIDFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT_LAPID {
            get {
                return this.cNT_LAPIDField;
            }
            set {
                this.cNT_LAPIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CNT_LAPIDSpecified {
            get {
                return this.cNT_LAPIDFieldSpecified;
            }
            set {
                this.cNT_LAPIDFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0a06 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0a06Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0a06Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0a06Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0a06Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SEL0a06"; }
        }

        public override string Query {
            get { return "SELECT * FROM TBL_FURYOKU WHERE TAIKAINO=@TAIKAINO AND KYOGINO=@KYOGINO AND SUBNO=@SUBNO AND ROUNDNO=@ROUNDNO AND KUMINO=@KUMINO"; }
        }
        
        public SQL_SEL0a06Parameters Parameters {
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
        
        public SQL_SEL0a06Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0a06Unit> System.Collections.Generic.IEnumerable<SQL_SEL0a06Unit>.GetEnumerator() {
            foreach (SQL_SEL0a06Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0a06Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0a06(SQL_SEL0a06Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
        		System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCmd = dataAdapter.SelectCommand;
                sqlCmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection paramsCollection = sqlCmd.Parameters;
                if(this.parameters.TAIKAINO.HasValue == true)
                    paramsCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                else
                    paramsCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                if(this.parameters.KYOGINO.HasValue == true)
                    paramsCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                else
                    paramsCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                if(this.parameters.SUBNO.HasValue == true)
                    paramsCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                else
                    paramsCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                if(this.parameters.ROUNDNO.HasValue == true)
                    paramsCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                else
                    paramsCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                if(this.parameters.KUMINO.HasValue == true)
                    paramsCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                else
                    paramsCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                dataAdapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL0a06Unit> result = new System.Collections.Generic.List<SQL_SEL0a06Unit>();
			    if(resultSet.Tables.Count > 0)
			    {
    			    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
    			    {
						SQL_SEL0a06Unit unit = new SQL_SEL0a06Unit();
						result.Add(unit);
						unit.ID = ConvertToInt32(row["ID"]);
						unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.SUBNO = ConvertToInt32(row["SUBNO"]);
						unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
						unit.KUMINO = ConvertToInt32(row["KUMINO"]);
						unit.FURYOKU = ConvertToString(row["FURYOKU"]);
						unit.ENTRY_TIME = ConvertToDateTime(row["ENTRY_TIME"]);
    			    }
    			    this.Items = result.ToArray();
    			}
            }   
            catch(System.Exception)  {
                throw;
            }
			return 0;
        }
    }

    public class SQL_SEL0a06Parameters
    {
        private System.Nullable<int> TAIKAINO_;
        public System.Nullable<int> TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        private System.Nullable<int> KYOGINO_;
        public System.Nullable<int> KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
        private System.Nullable<int> SUBNO_;
        public System.Nullable<int> SUBNO
        {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }
        private System.Nullable<int> ROUNDNO_;
        public System.Nullable<int> ROUNDNO
        {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }
        private System.Nullable<int> KUMINO_;
        public System.Nullable<int> KUMINO
        {
            get { return this.KUMINO_; }
            set { this.KUMINO_ = value; }
        }
        
        public SQL_SEL0a06Parameters()
        {
        }
    }

    public class SQL_SEL0c03Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        public SQL_SEL0c03Parameters()
        {
        }
    }

    public class SQL_SEL0902Parameters
    {
        private System.Nullable<int> _STATUS;
        public System.Nullable<int> STATUS
        {
            get { return this._STATUS; }
            set { this._STATUS = value; }
        }
        private System.Nullable<int> _TYPENO;
        public System.Nullable<int> TYPENO
        {
            get { return this._TYPENO; }
            set { this._TYPENO = value; }
        }
        
        public SQL_SEL0902Parameters()
        {
        }
    }

    public class SQL_SEL0a03Parameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        private int KYOGINO_;
        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
        private int ROUNDNO_;
        public int ROUNDNO
        {
            get { return this.ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }
        private int SUBNO_;
        public int SUBNO
        {
            get { return this.SUBNO_; }
            set { this.SUBNO_ = value; }
        }

        public SQL_SEL0a03Parameters()
        {
        }
    }
}
