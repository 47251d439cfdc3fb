namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb791 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb791Unit>, System.Collections.IEnumerable {
        private SQL_SELb791Unit[] itemsField;
        private SQL_SELb791Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb791Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #region 実行クエリ
        public override string Id
        {
            get
            {
                return "SQL_SELb791";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT A.KYOGINO , A.SUBNO , A.ROUNDNO , D.KYOGIMEI , D.KIROKUFLGA , D.KIROKUFLGB , D.KIROKUKUBUN , D.SYUMOKUKUBUN , RE.EXTEND1 FROM TBL_ROUND AS A LEFT OUTER JOIN TBL_ROUND_EXTE RE ON A.TAIKAINO = RE.TAIKAINO AND A.KYOGINO = RE.KYOGINO AND A.SUBNO = RE.SUBNO AND A.ROUNDNO = RE.ROUNDNO LEFT OUTER JOIN ( SELECT B.TAIKAINO, B.KYOGINO, KYOGIMEI, KIROKUFLGA, KIROKUFLGB, KIROKUKUBUN, SYUMOKUKUBUN FROM TBL_KYOGI AS B LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO ) AS D ON A.KYOGINO = D.KYOGINO AND A.TAIKAINO = D.TAIKAINO WHERE A.TAIKAINO = @TAIKAINO";
            }
        }
        #endregion

        #region Parametersプロパティ 引数
        /// <summary>
        /// 引数
        /// </summary>
        public SQL_SELb791Parameters Parameters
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

        public SQL_SELb791Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELb791Unit> メンバ
        System.Collections.Generic.IEnumerator<SQL_SELb791Unit> System.Collections.Generic.IEnumerable<SQL_SELb791Unit>.GetEnumerator()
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
            return ((System.Collections.Generic.IEnumerable<SQL_SELb791Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SELb791(SQL_SELb791Parameters parameters)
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

                adapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SELb791Unit> units = new System.Collections.Generic.List<SQL_SELb791Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
				foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
					SQL_SELb791Unit unit = new SQL_SELb791Unit();
					units.Add(unit);

					unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
					unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
					unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
					unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
					unit.KIROKUFLGA = QueryEvaluator.ConvertToInt32(row["KIROKUFLGA"]);
					unit.KIROKUFLGB = QueryEvaluator.ConvertToInt32(row["KIROKUFLGB"]);

					unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
					unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
					unit.EXTEND1 = QueryEvaluator.ConvertToInt32(row["EXTEND1"]);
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
