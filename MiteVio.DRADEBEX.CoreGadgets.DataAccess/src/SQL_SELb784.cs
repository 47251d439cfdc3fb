namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb784 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb784Unit>, System.Collections.IEnumerable {
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb784Unit[] Items
        {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SELb784"; }
        }

        public override string Query
        {
            get { return "SELECT TOP (@COUNTMAX) OP.LOG_DATETIME "
                    + ",OP.KINOU_CATEGORY_KB "
                    + ",OP.SOUSA_KB "
                    + ",OP.MACHINE_NAME "
                    + ",OP.LOG_NAIYOU "
                    + ",OP.TAIKAINO "
                    + ",CASE WHEN T.TAIKAINO IS NULL THEN '' ELSE T.TAIKAIMEI END AS TAIKAIMEI "
                    + ",OP.KYOGINO "
                    + ",CASE WHEN K.KYOGIMEI IS NULL THEN '' ELSE CASE WHEN SMM_K.SYUMOKUKUBUN = 8 THEN K.KYOGIMEI + CASE WHEN SMM.SYUMOKUMEI IS NULL THEN '' ELSE SMM.SYUMOKUMEI END ELSE K.KYOGIMEI END END AS KYOGIMEI "
                    + ",OP.SUBNO "
                    + ",OP.ROUNDNO "
                    + ",CASE WHEN R.ROUNDMEI IS NULL THEN '' ELSE R.ROUNDMEI END ROUNDMEI "
                    + ",CASE WHEN OP.KUMINO = 0 THEN '' ELSE CONVERT(VARCHAR, OP.KUMINO) END AS KUMINO "
                    + ",CASE WHEN REX.EXTEND1 = 1 THEN (SELECT KEX.KUMIMEI FROM TBL_KUMI_EXTE AS KEX WHERE KEX.TAIKAINO = OP.TAIKAINO AND KEX.KYOGINO = OP.KYOGINO AND KEX.SUBNO = OP.SUBNO AND KEX.ROUNDNO = OP.ROUNDNO AND KEX.KUMINO = OP.KUMINO) ELSE '' END AS KUMIMEI "
                    + ",OP.LANE "
                    + ",OP.KYOGISYANO "
                    + ",CASE WHEN KS.KYOGISYAMEI IS NULL THEN '' ELSE KS.KYOGISYAMEI END AS KYOGISYAMEI "
                    + ",OP.CHYOUYOUNO "
                    + ",OP.EXTEND1 "
                    + ",OP.EXTEND2 "
                    + ",OP.EXTEND3 "
                    + ",OP.EXTEND4 "
                    + ",OP.EXTEND5 "
                    + ",OP.EXTEND6 "
                    + ",OP.EXTEND7 "
                    + ",OP.EXTEND8 "
                    + ",OP.EXTEND9 "
                    + "FROM TBL_OPERATE OP "
                    + "LEFT OUTER JOIN TBL_TAIKAI T ON OP.TAIKAINO = T.TAIKAINO "
                    + "LEFT OUTER JOIN TBL_KYOGI K ON OP.TAIKAINO = K.TAIKAINO AND OP.KYOGINO = K.KYOGINO "
                    + "LEFT OUTER JOIN TBL_SYUMOKU_MASTER SMM_K ON K.SYUMOKUNO = SMM_K.SYUMOKUNO "
                    + "LEFT OUTER JOIN TBL_SYUMOKU_MASTER SMM ON OP.SUBNO = SMM.SYUMOKUNO "
                    + "LEFT OUTER JOIN TBL_KYOGISYA KS ON OP.KYOGISYANO = KS.KYOGISYANO "
                    + "LEFT OUTER JOIN TBL_ROUND R ON OP.TAIKAINO = R.TAIKAINO AND OP.KYOGINO = R.KYOGINO AND OP.SUBNO = R.SUBNO AND OP.ROUNDNO = R.ROUNDNO "
                    + "LEFT OUTER JOIN TBL_ROUND_EXTE REX ON OP.TAIKAINO = REX.TAIKAINO AND OP.KYOGINO = REX.KYOGINO AND OP.SUBNO = REX.SUBNO AND OP.ROUNDNO = REX.ROUNDNO "
                    + "WHERE ( "
                    + "(OP.LOG_DATETIME BETWEEN @LOG_DATETIME_FROM AND @LOG_DATETIME_TO) "
                    + "OR (OP.LOG_DATETIME BETWEEN CASE WHEN (@LOG_DATETIME_FROM > 0) AND (@LOG_DATETIME_TO > 0) THEN @LOG_DATETIME_FROM ELSE OP.LOG_DATETIME END AND CASE WHEN (@LOG_DATETIME_FROM > 0) AND (@LOG_DATETIME_TO > 0) THEN @LOG_DATETIME_TO ELSE OP.LOG_DATETIME END ) "
                    + ") "
                    + "AND (OP.TAIKAINO = 0 OR OP.TAIKAINO = CASE WHEN @TAIKAINO >= 0 THEN @TAIKAINO ELSE OP.TAIKAINO END) "
                    + "AND (OP.KINOU_CATEGORY_KB = (CASE WHEN @KINOU_CATEGORY_KB >= 0 THEN @KINOU_CATEGORY_KB ELSE OP.KINOU_CATEGORY_KB END)) "
                    + "AND (OP.SOUSA_KB = (CASE WHEN @SOUSA_KB > 0 THEN @SOUSA_KB ELSE OP.SOUSA_KB END)) "
                    + "AND (OP.KYOGINO = (CASE WHEN @KYOGINO > 0 THEN @KYOGINO ELSE OP.KYOGINO END)) "
                    + "AND (OP.LOG_NAIYOU LIKE (CASE WHEN @LOG_NAIYOU <> '' THEN @LOG_NAIYOU ELSE OP.LOG_NAIYOU END)) "
                    + "ORDER BY OP.LOG_DATETIME ASC"; }
        }
        
        public SQL_SELb784Parameters Parameters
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

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        
        public SQL_SELb784Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable implementations

        System.Collections.Generic.IEnumerator<SQL_SELb784Unit> System.Collections.Generic.IEnumerable<SQL_SELb784Unit>.GetEnumerator()
        {
            foreach (SQL_SELb784Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb784Unit>)this).GetEnumerator();
        }

        #endregion

        private SQL_SELb784Parameters parameters;
        protected System.Data.DataSet resultSet;
        public SQL_SELb784(SQL_SELb784Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection paramCollection = cmd.Parameters;
                paramCollection.Add("@COUNTMAX", System.Data.SqlDbType.Int).Value = this.parameters.COUNTMAX;
                paramCollection.Add("@LOG_DATETIME_FROM", System.Data.SqlDbType.BigInt).Value = this.parameters.LOG_DATETIME_FROM;
                paramCollection.Add("@LOG_DATETIME_TO", System.Data.SqlDbType.BigInt).Value = this.parameters.LOG_DATETIME_TO;
                paramCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramCollection.Add("@KINOU_CATEGORY_KB", System.Data.SqlDbType.Int).Value = this.parameters.KINOU_CATEGORY_KB;
                paramCollection.Add("@SOUSA_KB", System.Data.SqlDbType.Int).Value = this.parameters.SOUSA_KB;
                paramCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramCollection.Add("@LOG_NAIYOU", System.Data.SqlDbType.VarChar).Value = this.parameters.LOG_NAIYOU ?? string.Empty;

                adapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELb784Unit> unitList = new System.Collections.Generic.List<SQL_SELb784Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb784Unit unit = new SQL_SELb784Unit();
                        unitList.Add(unit);
                        unit.LOG_DATETIME = ConvertToInt64(row["LOG_DATETIME"]);
                        unit.KINOU_CATEGORY_KB = ConvertToInt32(row["KINOU_CATEGORY_KB"]);
                        unit.SOUSA_KB = ConvertToInt32(row["SOUSA_KB"]);
                        unit.MACHINE_NAME = ConvertToString(row["MACHINE_NAME"]);
                        unit.LOG_NAIYOU = ConvertToString(row["LOG_NAIYOU"]);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.TAIKAIMEI = ConvertToString(row["TAIKAIMEI"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.KUMINO = ConvertToString(row["KUMINO"]);
                        unit.KUMIMEI = ConvertToString(row["KUMIMEI"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.CHYOUYOUNO = ConvertToInt32(row["CHYOUYOUNO"]);
                        unit.EXTEND1 = ConvertToInt32(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToInt32(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToInt32(row["EXTEND3"]);
                        unit.EXTEND4 = ConvertToDecimal(row["EXTEND4"]);
                        unit.EXTEND5 = ConvertToDecimal(row["EXTEND5"]);
                        unit.EXTEND6 = ConvertToDecimal(row["EXTEND6"]);
                        unit.EXTEND7 = ConvertToString(row["EXTEND7"]);
                        unit.EXTEND8 = ConvertToString(row["EXTEND8"]);
                        unit.EXTEND9 = ConvertToString(row["EXTEND9"]);
                    }

                    Items = unitList.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        private SQL_SELb784Unit[] itemsField;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb784Unit {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long LOG_DATETIME {
            get {
                return this.lOG_DATETIMEField;
            }
            set {
                this.lOG_DATETIMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KINOU_CATEGORY_KB {
            get {
                return this.kINOU_CATEGORY_KBField;
            }
            set {
                this.kINOU_CATEGORY_KBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOUSA_KB {
            get {
                return this.sOUSA_KBField;
            }
            set {
                this.sOUSA_KBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MACHINE_NAME {
            get {
                return this.mACHINE_NAMEField;
            }
            set {
                this.mACHINE_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LOG_NAIYOU {
            get {
                return this.lOG_NAIYOUField;
            }
            set {
                this.lOG_NAIYOUField = value;
            }
        }
        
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
        public string TAIKAIMEI {
            get {
                return this.tAIKAIMEIField;
            }
            set {
                this.tAIKAIMEIField = value;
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
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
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
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIMEI {
            get {
                return this.kUMIMEIField;
            }
            set {
                this.kUMIMEIField = value;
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
        public int CHYOUYOUNO {
            get {
                return this.cHYOUYOUNOField;
            }
            set {
                this.cHYOUYOUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EXTEND6 {
            get {
                return this.eXTEND6Field;
            }
            set {
                this.eXTEND6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND7 {
            get {
                return this.eXTEND7Field;
            }
            set {
                this.eXTEND7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND8 {
            get {
                return this.eXTEND8Field;
            }
            set {
                this.eXTEND8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND9 {
            get {
                return this.eXTEND9Field;
            }
            set {
                this.eXTEND9Field = value;
            }
        }

        private long lOG_DATETIMEField;
        private int kINOU_CATEGORY_KBField;
        private int sOUSA_KBField;
        private string mACHINE_NAMEField;
        private string lOG_NAIYOUField;
        private int tAIKAINOField;
        private string tAIKAIMEIField;
        private int kYOGINOField;
        private string kYOGIMEIField;
        private int sUBNOField;
        private int rOUNDNOField;
        private string rOUNDMEIField;
        private string kUMINOField;
        private string kUMIMEIField;
        private int lANEField;
        private int kYOGISYANOField;
        private string kYOGISYAMEIField;
        private int cHYOUYOUNOField;
        private int eXTEND1Field;
        private int eXTEND2Field;
        private int eXTEND3Field;
        private decimal eXTEND4Field;
        private decimal eXTEND5Field;
        private decimal eXTEND6Field;
        private string eXTEND7Field;
        private string eXTEND8Field;
        private string eXTEND9Field;
    }
}
