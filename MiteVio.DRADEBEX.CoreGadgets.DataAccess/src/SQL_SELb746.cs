namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb746 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb746Unit> {
        
        private SQL_SELb746Unit[] itemsField;

        private SQL_SELb746Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb746Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELb746";
            }
        }
        
        public override string Query {
            get {
                return 
                     "SELECT TM.TAIKAINO , TM.KYOGINO , " + 
                     "TM.SUBNO , TM.ROUNDNO , TM.KUMINO , " + 
                     "ISNULL(RE.ROUNDMEI_E, TM.ROUNDMEI) AS ROUNDMEI , " + 
                     "TM.TUKAKIROKU , TM.LANE , TM.NUMBER1 , TM.NUMBER2 , " + 
                     "TM.KYOGISYAMEI , " + 
                     "ISNULL(KE.KYOGISYAMEI_E, TM.KYOGISYAKANA) AS KYOGISYAKANA , " + 
                     "TM.GAKUNEN , TM.SEINEN , " + 
                     "CASE WHEN SE.SYOZOKUMEI_E IS NULL THEN TM.SYOZOKUMEI ELSE " + 
                     "SE.SYOZOKUMEI_E END AS SYOZOKUMEI , " + 
                     "CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL OR " + 
                     "RTRIM(LTRIM(KE.KOJINSYOZOKUTIMEI_E)) = '' THEN " + 
                     "CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = " + 
                     "'' THEN TM.KOJINSYOZOKUTIMEI + ' ' + 'JPN' ELSE " + 
                     "TM.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END ELSE " + 
                     "CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = " + 
                     "'' THEN KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' ELSE " + 
                     "KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END END AS " + 
                     "KOJINSYOZOKUTIMEI , " + 
                     "TM.SANKAKYOGI_KIROKU , TM.KIROKU , TM.TUUKA , " + 
                     "TM.TOKUTEN , TM.RCOMMENT , TM.OPENFLG , TM.SYUKKETU , TM.JYUNI , " + 
                     "TM.KYOGIFLG FROM VW_PROGRAMLIST_TAKASA_KYOGISYA TM LEFT " + 
                     "OUTER JOIN TBL_LANE LN ON TM.TAIKAINO = LN.TAIKAINO AND " + 
                     "TM.KYOGINO = LN.KYOGINO AND TM.SUBNO = LN.SUBNO AND " + 
                     "TM.ROUNDNO = LN.ROUNDNO AND TM.KUMINO = LN.KUMINO AND " + 
                     "TM.LANE = LN.LANE LEFT OUTER JOIN TBL_ROUND_EXTE RE ON " + 
                     "TM.TAIKAINO = RE.TAIKAINO AND TM.KYOGINO = RE.KYOGINO AND " + 
                     "TM.SUBNO = RE.SUBNO AND TM.ROUNDNO = RE.ROUNDNO LEFT OUTER " + 
                     "JOIN TBL_KYOGISYA KS ON LN.TAIKAINO = KS.TAIKAINO AND " + 
                     "LN.KYOGISYANO = KS.KYOGISYANO LEFT OUTER JOIN " + 
                     "TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND " + 
                     "KS.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN " + 
                     "TBL_SYOZOKU_EXTE SE ON KS.TAIKAINO = SE.TAIKAINO AND " + 
                     "KS.SYOZOKUNO1 = SE.SYOZOKUNO " + 
                     "WHERE TM.TAIKAINO = @TAIKAINO AND " + 
                     "TM.KYOGINO = @KYOGINO AND TM.SUBNO = @SUBNO";
            }
        }

        public SQL_SELb746Parameters Parameters {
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

        public SQL_SELb746Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb746Unit> 
            System.Collections.Generic.IEnumerable<SQL_SELb746Unit>.GetEnumerator()
        {
	        foreach (SQL_SELb746Unit findOnelegMatchData_SQL_SELb746 in Items)
	        {
		        yield return findOnelegMatchData_SQL_SELb746;
	        }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb746Unit>)this).GetEnumerator();
        }

        public SQL_SELb746(SQL_SELb746Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            // 個人人数変更入力 競技情報・競技者一覧取得(SQL_SELb746)表示用データ取得処理
            this.resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection param = cmd.Parameters;

                // 個人人数変更入力 競技情報・競技者一覧取得(SQL_SELb746)条件設定処理
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;

                da.Fill(this.resultSet);

                //Unit配列の構築
                var findOnelegMatchDataDataList_SQL_SELb746 = new List<SQL_SELb746Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        var findOnelegMatchData_SQL_SELb746 = new SQL_SELb746Unit();
                        findOnelegMatchDataDataList_SQL_SELb746.Add(findOnelegMatchData_SQL_SELb746);
                        findOnelegMatchData_SQL_SELb746.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        findOnelegMatchData_SQL_SELb746.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        findOnelegMatchData_SQL_SELb746.SUBNO = ConvertToInt32(row["SUBNO"]);
                        findOnelegMatchData_SQL_SELb746.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        findOnelegMatchData_SQL_SELb746.KUMINO = ConvertToInt32(row["KUMINO"]);
                        findOnelegMatchData_SQL_SELb746.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        findOnelegMatchData_SQL_SELb746.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                        findOnelegMatchData_SQL_SELb746.LANE = ConvertToInt32(row["LANE"]);
                        findOnelegMatchData_SQL_SELb746.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        findOnelegMatchData_SQL_SELb746.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        findOnelegMatchData_SQL_SELb746.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        findOnelegMatchData_SQL_SELb746.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        findOnelegMatchData_SQL_SELb746.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        findOnelegMatchData_SQL_SELb746.SEINEN = ConvertToString(row["SEINEN"]);
                        findOnelegMatchData_SQL_SELb746.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        findOnelegMatchData_SQL_SELb746.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        findOnelegMatchData_SQL_SELb746.SANKAKYOGI_KIROKU = ConvertToDecimal(row["SANKAKYOGI_KIROKU"]);
                        findOnelegMatchData_SQL_SELb746.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        findOnelegMatchData_SQL_SELb746.TUUKA = ConvertToInt32(row["TUUKA"]);
                        findOnelegMatchData_SQL_SELb746.TOKUTEN = ConvertToString(row["TOKUTEN"]);
                        findOnelegMatchData_SQL_SELb746.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        findOnelegMatchData_SQL_SELb746.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        findOnelegMatchData_SQL_SELb746.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        findOnelegMatchData_SQL_SELb746.JYUNI = ConvertToInt32(row["JYUNI"]);
                        findOnelegMatchData_SQL_SELb746.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                    }

                    this.Items = findOnelegMatchDataDataList_SQL_SELb746.ToArray();
                }
                // 個人人数変更入力 競技情報・競技者一覧取得(SQL_SELb746)戻り値返却処理
                return 0;

            }
            catch (Exception) {
                throw;
            }
        }
    }
    public class SQL_SELb746Parameters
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
            private int SUBNO_;

            public int SUBNO
            {
                get { return this.SUBNO_; }
                set { this.SUBNO_ = value; }
            }
    }
}
