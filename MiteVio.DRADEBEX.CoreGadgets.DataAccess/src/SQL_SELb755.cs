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
    public class SQL_SELb755 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb755Unit> {
        
        private SQL_SELb755Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SELb755Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELb755";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(*) AS ROUNDCOUNT " +
                        "FROM TBL_ROUND " +
                        "WHERE TAIKAINO = @TAIKAINO " +
                        "AND SUBNO = @SUBNO " +
                        "AND KYOGINO = @KYOGINO";
            }
        }

        public SQL_SELb755Parameters Parameters {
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

        public SQL_SELb755Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb755Unit> 
            System.Collections.Generic.IEnumerable<SQL_SELb755Unit>.GetEnumerator()
        {
	        foreach (SQL_SELb755Unit findRoundCount_SQL_SELb755 in Items)
	        {
		        yield return findRoundCount_SQL_SELb755;
	        }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb755Unit>)this).GetEnumerator();
        }

        public SQL_SELb755(SQL_SELb755Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            // プログラム検索 ラウンド数取得(SQL_SELb755)表示用データ取得処理
            this.resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection param = cmd.Parameters;

                // プログラム検索 ラウンド数取得(SQL_SELb755)条件設定処理
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                // プログラム検索 ラウンド数取得(SQL_SELb755)条件設定処理
                param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                // プログラム検索 ラウンド数取得(SQL_SELb755)条件設定処理
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;

                da.Fill(this.resultSet);

                //Unit配列の構築
                var findRoundCountDataList_SQL_SELb755 = new List<SQL_SELb755Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        var findRoundCount_SQL_SELb755 = new SQL_SELb755Unit();
                        findRoundCountDataList_SQL_SELb755.Add(findRoundCount_SQL_SELb755);
                        findRoundCount_SQL_SELb755.ROUNDCOUNT = ConvertToInt32(row["ROUNDCOUNT"]);
                    }


                    this.Items = findRoundCountDataList_SQL_SELb755.ToArray();
                }
                // プログラム検索 ラウンド数取得(SQL_SELb755)戻り値返却処理
                return 0;

            }
            catch (Exception) {
                throw;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb755Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SELb755Parameters
    {
            private int TAIKAINO_;

            public int TAIKAINO
            {
                get { return this.TAIKAINO_; }
                set { this.TAIKAINO_ = value; }
            }
            private int SUBNO_;

            public int SUBNO
            {
                get { return this.SUBNO_; }
                set { this.SUBNO_ = value; }
            }
            private int KYOGINO_;

            public int KYOGINO
            {
                get { return this.KYOGINO_; }
                set { this.KYOGINO_ = value; }
            }
    }
}
