namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb743 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb743Unit> {
        
        private SQL_SELb743Unit[] itemsField;
        
        private SQL_SELb743Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb743Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELb743";
            }
        }
        
        public override string Query {
            get {
                return "SELECT C.SOUJUN, C.KYOGISYANO, C.NUMBER1, C.NUMBER2, C.KYOGISYAMEI, C.KYOGISYAKAN" +
                    "A , C.SEIBETU, C.GAKUNEN, C.SEINEN, D.SYOZOKUMEI, C.KOJINSYOZOKUTIMEI , C.KYOGISY" +
                    "AMEI_E, C.KOJINSYOZOKUTIMEI_E , ISNULL(SE.SYOZOKUMEI_E, D.SYOZOKUMEI) AS SYOZOKUM" +
                    "EI_E FROM ( SELECT A.TAIKAINO, A.KYOGINO, A.SUBNO, A.ROUNDNO , A.KUMINO, A.LANE, " +
                    "SOUJUN, A.KYOGISYANO , SYOZOKUNO1, NUMBER1, NUMBER2, KYOGISYAMEI , KYOGISYAKANA, " +
                    "SEIBETU, GAKUNEN, SEINEN, KOJINSYOZOKUTIMEI , ISNULL(KE.KYOGISYAMEI_E, B.KYOGISY" +
                    "AMEI) AS KYOGISYAMEI_E , CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL OR KE.KOJINSYO" +
                    "ZOKUTIMEI_E = \'\' THEN CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) =" +
                    " \'\' THEN B.KOJINSYOZOKUTIMEI + \' \' + \'JPN\' ELSE B.KOJINSYOZOKUTIMEI + \' \' + KE.C" +
                    "OUNTRY END ELSE CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = \'\' THE" +
                    "N KE.KOJINSYOZOKUTIMEI_E + \' \' + \'JPN\' ELSE KE.KOJINSYOZOKUTIMEI_E + \' \' + KE.COUN" +
                    "TRY END END AS KOJINSYOZOKUTIMEI_E FROM TBL_ORDER AS A LEFT OUTER JOIN TBL_KYOGIS" +
                    "YA AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT OUTER JOI" +
                    "N TBL_KYOGISYA_EXTE KE ON B.TAIKAINO = KE.TAIKAINO AND B.KYOGISYANO = KE.KYOGISYA" +
                    "NO ) AS C LEFT OUTER JOIN TBL_SYOZOKU AS D ON C.TAIKAINO = D.TAIKAINO AND C.SYOZO" +
                    "KUNO1 = D.SYOZOKUNO LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON C.TAIKAINO = SE.TAIKAI" +
                    "NO AND C.SYOZOKUNO1 = SE.SYOZOKUNO WHERE C.TAIKAINO = @TAIKAINO AND KYOGINO = @KY" +
                    "OGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @" +
                    "LANE ORDER BY SOUJUN";
            }
        }
        
        public SQL_SELb743Parameters Parameters {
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
        
        public SQL_SELb743Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELb743Unit> System.Collections.Generic.IEnumerable<SQL_SELb743Unit>.GetEnumerator() {
            SQL_SELb743Unit[] items = this.Items;
			SQL_SELb743Unit item;
			
			for (int index = 0; index < items.Length; index++) {
				item = items[index];
				yield return item;
			}
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb743Unit>)(this)).GetEnumerator();
        }

        public SQL_SELb743(SQL_SELb743Parameters parameters) 
        {
            this.parameters = parameters;
        }
        #region IQueryEvaluator メンバ

        public override int ExecuteQuery()
        {
            // 結果格納用のデータセットを生成
            resultSet = new System.Data.DataSet();
            // SQLコマンドからアダプタを生成
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter =
                new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                // SQLコマンドを取得
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                // トランザクションをセット
                command.Transaction = Transaction;
                // パラメータを追加
                System.Data.SqlClient.SqlParameterCollection handlerParameters = command.Parameters;
                handlerParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                handlerParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                handlerParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                handlerParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                handlerParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                handlerParameters.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                // クエリを処理してDataSetに結果を格納する
                adapter.Fill(resultSet);
                // 各行をチェック
                System.Collections.Generic.List<SQL_SELb743Unit> items = new System.Collections.Generic.List<SQL_SELb743Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow resultRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb743Unit unit = new SQL_SELb743Unit();
                        items.Add(unit);
                        unit.SOUJUN = ConvertToInt32(resultRow["SOUJUN"]);
                        unit.KYOGISYANO = ConvertToInt32(resultRow["KYOGISYANO"]);
                        unit.NUMBER1 = ConvertToString(resultRow["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(resultRow["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(resultRow["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(resultRow["KYOGISYAKANA"]);
                        unit.SEIBETU = ConvertToInt32(resultRow["SEIBETU"]);
                        unit.GAKUNEN = ConvertToString(resultRow["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(resultRow["SEINEN"]);
                        unit.SYOZOKUMEI = ConvertToString(resultRow["SYOZOKUMEI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(resultRow["KOJINSYOZOKUTIMEI"]);
                        unit.KYOGISYAMEI_E = ConvertToString(resultRow["KYOGISYAMEI_E"]);
                        unit.KOJINSYOZOKUTIMEI_E = ConvertToString(resultRow["KOJINSYOZOKUTIMEI_E"]);
                        unit.SYOZOKUMEI_E = ConvertToString(resultRow["SYOZOKUMEI_E"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            } 
        }
        #endregion
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb743Unit {
        
        private int sOUJUNField;
        
        private int kYOGISYANOField;

        private bool kYOGISYANOFieldSpecified;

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
        
        private string kYOGISYAMEI_EField;
        
        private string kOJINSYOZOKUTIMEI_EField;
        
        private string sYOZOKUMEI_EField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOUJUN {
            get {
                return this.sOUJUNField;
            }
            set {
                this.sOUJUNField = value;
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
        public string KOJINSYOZOKUTIMEI_E {
            get {
                return this.kOJINSYOZOKUTIMEI_EField;
            }
            set {
                this.kOJINSYOZOKUTIMEI_EField = value;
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
    }
}
