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
    public class SQL_SELb752 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb752Unit> {
        
        private SQL_SELb752Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SELb752Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELb752";
            }
        }
        
        public override string Query {
            get {
                return 
                    "SELECT CASE WHEN @SYUMOKUKUBUN IN (4, 11) THEN " +
                    "CONVERT(VARCHAR, KEKKA.KYOGISYANO) ELSE " +
                    "KEKKA.NUMBER END AS NUMBER " +
                    ", KEKKA.KYOGISYAMEI, KEKKA.KYOGISYAKANA " +
                    ", KEKKA.SYOZOKUMEI, KEKKA.KYOGISYANO FROM (" +
                    "SELECT SK.TAIKAINO " +
                    ", SK.KYOGINO, KS.NUMBER1 + CONVERT(VARCHAR, KS.NUMBER2) AS NUMBER " +
                    ", SK.KYOGISYANO " +
                    ", KG.KYOGIMEI , KS.KYOGISYAMEI, KS.KYOGISYAKANA, SZ.SYOZOKUMEI " +
                    "FROM TBL_SANKAKYOGI SK INNER JOIN TBL_KYOGI KG " +
                    "ON SK.TAIKAINO = KG.TAIKAINO AND SK.KYOGINO = KG.KYOGINO " +
                    "INNER JOIN TBL_KYOGISYA KS " +
                    "ON SK.TAIKAINO = KS.TAIKAINO AND SK.KYOGISYANO = KS.KYOGISYANO " +
                    "INNER JOIN TBL_SYOZOKU SZ " +
                    "ON SK.TAIKAINO = SZ.TAIKAINO AND KS.SYOZOKUNO1 = SZ.SYOZOKUNO " +
                    "INNER JOIN TBL_SYUMOKU_MASTER SM ON KG.SYUMOKUNO = SM.SYUMOKUNO WHERE SK.TAIKAINO = @TAIKAINO AND SK.KYOGINO = @KYOGINO AND " +
                    "SM.SYUMOKUKUBUN = @SYUMOKUKUBUN AND KS.KYOGISYAFLG = CASE WHEN @SYUMOKUKUBUN IN (4, 11) THEN 1 ELSE 0 END ) KEKKA LEFT OUTER JOIN TBL_LANE LN " +
                    "ON KEKKA.TAIKAINO = LN.TAIKAINO AND KEKKA.KYOGINO = LN.KYOGINO AND KEKKA.KYOGISYANO = LN.KYOGISYANO WHERE LN.TAIKAINO IS NULL";
            }
        }

        public SQL_SELb752Parameters Parameters {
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

        public SQL_SELb752Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb752Unit> 
            System.Collections.Generic.IEnumerable<SQL_SELb752Unit>.GetEnumerator()
        {
	        foreach (SQL_SELb752Unit findOneleggedParticipation_SQL_SELb752 in Items)
	        {
		        yield return findOneleggedParticipation_SQL_SELb752;
	        }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb752Unit>)this).GetEnumerator();
        }

        public SQL_SELb752(SQL_SELb752Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            // 個人人数変更入力 一脚option参加者取得(SQL_SELb752)表示用データ取得処理
            this.resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection param = cmd.Parameters;

                // 個人人数変更入力 一脚option参加者取得(SQL_SELb752)条件設定処理
                if (this.parameters.SYUMOKUKUBUN.HasValue)
                {
                    param.Add("@SYUMOKUKUBUN", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN;
                }
                else
                {
                    param.Add("@SYUMOKUKUBUN", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // 個人人数変更入力 一脚option参加者取得(SQL_SELb752)条件設定処理
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                // 個人人数変更入力 一脚option参加者取得(SQL_SELb752)条件設定処理
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;

                da.Fill(this.resultSet);

                //Unit配列の構築
                var findOneleggedParticipationDataList_SQL_SELb752 = new List<SQL_SELb752Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        var findOneleggedParticipation_SQL_SELb752 = new SQL_SELb752Unit();
                        findOneleggedParticipationDataList_SQL_SELb752.Add(findOneleggedParticipation_SQL_SELb752);
                        findOneleggedParticipation_SQL_SELb752.NUMBER = ConvertToString(row["NUMBER"]);
                        findOneleggedParticipation_SQL_SELb752.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        findOneleggedParticipation_SQL_SELb752.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        findOneleggedParticipation_SQL_SELb752.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        findOneleggedParticipation_SQL_SELb752.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                    }


                    this.Items = findOneleggedParticipationDataList_SQL_SELb752.ToArray();
                }
                // 個人人数変更入力 一脚option参加者取得(SQL_SELb752)戻り値返却処理
                return 0;

            }
            catch (Exception) {
                throw;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb752Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SELb752Parameters
    {
            private Nullable<int> SYUMOKUKUBUN_;

            public Nullable<int> SYUMOKUKUBUN
            {
                get { return this.SYUMOKUKUBUN_; }
                set { this.SYUMOKUKUBUN_ = value; }
            }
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
    }
}
