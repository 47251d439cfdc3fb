namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb803 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb803Unit>, System.Collections.IEnumerable
    {
        private SQL_SELb803Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb803Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        private SQL_SELb803Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        #region 実行クエリ
        public override string Id
        {
            get
            {
                return "SQL_SELb803";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT LA.KUMINO, LA.LANE, K.KYOGISYANO, K.KYOGISYAMEI, K.KYOGISYAKANA, K.GAKUNEN, K.SEINEN, K.KOJINSYOZOKUTIMEI, K.NUMBER1, K.NUMBER2, S.SYOZOKUNO, S.SYOZOKUMEI, S.SYOZOKUKANA, ST.SYOZOKUTINO, ST.SYOZOKUTIMEI, SK.KIROKU, SK.OPENFLG, SK.KIROKUFLG, (CASE WHEN KKUK.KIROKU IS NULL THEN 0 ELSE KKUK.KIROKU END) AS UCHIWAKE_KIROKU, (CASE WHEN KKUK.KIROKUFLG IS NULL THEN 0 ELSE KKUK.KIROKUFLG END) AS UCHIWAKE_KIROKU_FLG, (CASE WHEN SM.SYUMOKUKUBUN IS NULL THEN 0 ELSE SM.SYUMOKUKUBUN END) AS SYUMOKUKUBUN, (CASE WHEN SM.KIROKUKUBUN IS NULL THEN 0 ELSE SM.KIROKUKUBUN END) AS KIROKUKUBUN FROM TBL_LANE AS LA LEFT JOIN TBL_KYOGISYA AS K ON K.TAIKAINO = LA.TAIKAINO AND K.KYOGISYANO = LA.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS S ON S.TAIKAINO = K.TAIKAINO AND S.SYOZOKUNO = K.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS ST ON ST.SYOZOKUTINO = S.SYOZOKUTINO LEFT JOIN TBL_SANKAKYOGI AS SK ON SK.TAIKAINO = LA.TAIKAINO AND SK.KYOGINO = LA.KYOGINO AND SK.KYOGISYANO = LA.KYOGISYANO LEFT JOIN TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU AS KKUK ON KKUK.TAIKAINO = LA.TAIKAINO AND KKUK.KYOGISYANO = LA.KYOGISYANO AND KKUK.KYOGINO = LA.KYOGINO AND KKUK.SYUMOKUNO = LA.SUBNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KKUK.SYUMOKUNO WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO ORDER BY LA.KUMINO, LA.LANE";
            }
        }
        #endregion

        #region Parametersプロパティ 引数
        /// <summary>
        ///引数
        /// </summary>
        public SQL_SELb803Parameters Parameters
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
        #endregion

        #region ResultSetプロパティ 結果
        /// <summary>
        /// 結果-DataSet
        /// </summary>
        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        #endregion

        public SQL_SELb803Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELb803Unit> メンバ
        System.Collections.Generic.IEnumerator<SQL_SELb803Unit> System.Collections.Generic.IEnumerable<SQL_SELb803Unit>.GetEnumerator()
        {
            for (int i = 0; i < this.Items.Length; i++)
            {
                yield return this.Items[i];
            }
        }
        #endregion

        #region IEnumerable メンバ
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb803Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SELb803(SQL_SELb803Parameters parameters)
        {
            this.parameters = parameters;
        }

        #region ExecuteQueryメソッド SQLを実行します。
        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
				parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;

                adapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SELb803Unit> units = new System.Collections.Generic.List<SQL_SELb803Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
				foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
				{
					SQL_SELb803Unit unit = new SQL_SELb803Unit();
					units.Add(unit);

					unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
					unit.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
					unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
					unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
					unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
					unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
					unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
					unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                    unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
					unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
					unit.SYOZOKUNO = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO"]);
					unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
					unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
					unit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
					unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
					unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
					unit.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
					unit.KIROKUFLG = QueryEvaluator.ConvertToInt32(row["KIROKUFLG"]);
					unit.UCHIWAKE_KIROKU = QueryEvaluator.ConvertToDecimal(row["UCHIWAKE_KIROKU"]);
					unit.UCHIWAKE_KIROKU_FLG = QueryEvaluator.ConvertToInt32(row["UCHIWAKE_KIROKU_FLG"]);
					unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
					unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
				}

                    this.Items = units.ToArray();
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
}
