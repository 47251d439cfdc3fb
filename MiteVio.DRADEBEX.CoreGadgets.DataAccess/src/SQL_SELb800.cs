namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb800 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb800Unit>, System.Collections.IEnumerable
    {
        private SQL_SELb800Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb800Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        private SQL_SELb800Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        #region 実行クエリ
        public override string Id
        {
            get
            {
                return "SQL_SELb800";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT SNKYG.KYOGINO, KYG.KYOGIMEI FROM TBL_SANKAKYOGI AS SNKYG LEFT JOIN TBL_KYOGI AS KYG ON KYG.TAIKAINO = SNKYG.TAIKAINO AND KYG.KYOGINO = SNKYG.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KYG.SYUMOKUNO LEFT JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO = KYG.SYUBETUNO WHERE SNKYG.TAIKAINO = @TAIKAINO AND SNKYG.KYOGISYANO = @KYOGISYANO ORDER BY KYG.SEIBETUNO, SB.PRINTNO, SM.PRINTNO, KYG.KYOGINO";
            }
        }
        #endregion

        #region Parametersプロパティ 引数
        /// <summary>
        /// 引数
        /// </summary>
        public SQL_SELb800Parameters Parameters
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

        public SQL_SELb800Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELb800Unit> メンバ
        System.Collections.Generic.IEnumerator<SQL_SELb800Unit> System.Collections.Generic.IEnumerable<SQL_SELb800Unit>.GetEnumerator()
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
            return ((System.Collections.Generic.IEnumerable<SQL_SELb800Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SELb800(SQL_SELb800Parameters parameters)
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
				parameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;

                adapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SELb800Unit> units = new System.Collections.Generic.List<SQL_SELb800Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
				foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
				{
					SQL_SELb800Unit unit = new SQL_SELb800Unit();
					units.Add(unit);

					unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
					unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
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
