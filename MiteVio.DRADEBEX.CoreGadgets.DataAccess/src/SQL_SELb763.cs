namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SELb763", Namespace="", IsNullable=false)]
    public class SQL_SELb763 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb763Unit>, System.Collections.IEnumerable {

        private SQL_SELb763Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb763Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }


        #region Query主要箇所

        private SQL_SELb763Parameters parameters;

		/// <summary>
		/// SQLId
		/// </summary>
		public override string Id {
			get {
				return "SQL_SELb763";
			}
		}

		/// <summary>
		/// SQL文
		/// </summary>
		public override string Query {
			get {
				return @"SELECT KEKKA.KYOGISEISIKI , KEKKA.KYOGIMEI , KEKKA.KYOGINO , KEKKA.SYUMOKUKUBUN , KEKKA.UCHIWAKE_SYUMOKUNO , CASE WHEN (KEKKA.UCHIWAKE_SYUMOKUNO > 0) AND (KEKKA.SYUMOKUNO = KEKKA.UCHIWAKE_SYUMOKUNO) THEN 1 ELSE 0 END AS KONSEI_OYA_FLAG , CASE WHEN (KEKKA.UCHIWAKE_SYUMOKUNO > 0) AND (KEKKA.SYUMOKUNO != KEKKA.UCHIWAKE_SYUMOKUNO) THEN 1 ELSE 0 END AS KONSEI_KO_FLAG , KEKKA.SYUBETUNO, KEKKA.SEIBETSUKB, KEKKA.KIROKUKUBUN FROM ( SELECT KEKKA_MOTO.KYOGISEISIKI , KEKKA_MOTO.KYOGIMEI , KEKKA_MOTO.KYOGINO , KEKKA_MOTO.SYUMOKUKUBUN , KEKKA_MOTO.SYUBETUNO , KEKKA_MOTO.SEIBETSUKB , KEKKA_MOTO.KIROKUKUBUN , KEKKA_MOTO.SYUMOKUNO , CASE WHEN KEKKA_MOTO.SYUMOKUKUBUN = 8 THEN KEKKA_MOTO.SYUMOKUMEI ELSE '' END AS UCHIWAKE_KYOUGIMEI , CASE WHEN KEKKA_MOTO.SYUMOKUKUBUN = 8 THEN KEKKA_MOTO.SYUMOKUNO ELSE 0 END AS UCHIWAKE_SYUMOKUNO , KEKKA_MOTO.SM_PRINTNO , KEKKA_MOTO.SY_PRINTNO , 1 AS MOTOFLAG FROM ( SELECT KEKKA_1.KYOGISEISIKI , KEKKA_1.KYOGIMEI , KEKKA_1.KYOGINO , SM.SYUMOKUKUBUN , KEKKA_1.SYUBETUNO , KEKKA_1.SEIBETSUKB, SM.KIROKUKUBUN, SM.PRINTNO AS SM_PRINTNO, SY.PRINTNO AS SY_PRINTNO , SM.SYUMOKUMEI, SM.SYUMOKUNO FROM ( SELECT KG.KYOGISEISIKI , KG.KYOGIMEI , KG.KYOGINO , KG.SYUMOKUNO , KG.SYUBETUNO , 1 AS SEIBETSUKB FROM TBL_KYOGI KG WHERE KG.SEIBETUNO IN (1, 3) AND KG.TAIKAINO = @TAIKAINO UNION ALL SELECT KG.KYOGISEISIKI , KG.KYOGIMEI , KG.KYOGINO , KG.SYUMOKUNO , KG.SYUBETUNO , 2 AS SEIBETSUKB FROM TBL_KYOGI KG WHERE KG.SEIBETUNO IN (2, 3) AND KG.TAIKAINO = @TAIKAINO ) KEKKA_1 INNER JOIN TBL_SYUMOKU_MASTER SM ON KEKKA_1.SYUMOKUNO = SM.SYUMOKUNO INNER JOIN TBL_SYUBETU SY ON KEKKA_1.SYUBETUNO = SY.SYUBETUNO ) KEKKA_MOTO UNION ALL SELECT KEKKA_UCHIWAKE.KYOGISEISIKI + '：' + SM.SYUMOKUMEI AS KYOGISEISIKI , KEKKA_UCHIWAKE.KYOGIMEI + '：' + SM.SYUMOKUMEI AS KYOGIMEI , KEKKA_UCHIWAKE.KYOGINO , KEKKA_UCHIWAKE.SYUMOKUKUBUN , KEKKA_UCHIWAKE.SYUBETUNO , KEKKA_UCHIWAKE.SEIBETSUKB , KEKKA_UCHIWAKE.KIROKUKUBUN , KEKKA_UCHIWAKE.OYA_SYUMOKUNO , SM.SYUMOKUMEI AS UCHIWAKE_KYOUGIMEI , SM.SYUMOKUNO AS UCHIWAKE_SYUMOKUNO , SM.PRINTNO * 100 AS SM_PRINTNO , KEKKA_UCHIWAKE.SY_PRINTNO * 100 AS SY_PRINTNO , 0 AS MOTOFLAG FROM ( SELECT KEKKA_1.KYOGISEISIKI , KEKKA_1.KYOGIMEI , KEKKA_1.KYOGINO , SM.SYUMOKUKUBUN , KEKKA_1.SYUBETUNO , KEKKA_1.SEIBETSUKB, SM.KIROKUKUBUN, SM.PRINTNO AS SM_PRINTNO, SY.PRINTNO AS SY_PRINTNO , SM.SYUMOKUNO , SM.SYUMOKUMEI AS OYA_SYUMOKUMEI, SM.SYUMOKUNO AS OYA_SYUMOKUNO FROM ( SELECT KG.KYOGISEISIKI , KG.KYOGIMEI , KG.KYOGINO , KG.SYUMOKUNO , KG.SYUBETUNO , 1 AS SEIBETSUKB FROM TBL_KYOGI KG WHERE KG.SEIBETUNO IN (1, 3) AND KG.TAIKAINO = @TAIKAINO UNION ALL SELECT KG.KYOGISEISIKI , KG.KYOGIMEI , KG.KYOGINO , KG.SYUMOKUNO , KG.SYUBETUNO , 2 AS SEIBETSUKB FROM TBL_KYOGI KG WHERE KG.SEIBETUNO IN (2, 3) AND KG.TAIKAINO = @TAIKAINO ) KEKKA_1 INNER JOIN TBL_SYUMOKU_MASTER SM ON KEKKA_1.SYUMOKUNO = SM.SYUMOKUNO INNER JOIN TBL_SYUBETU SY ON KEKKA_1.SYUBETUNO = SY.SYUBETUNO WHERE SM.SYUMOKUKUBUN = 8 ) KEKKA_UCHIWAKE INNER JOIN TBL_KONSEI_MASTER KM ON KEKKA_UCHIWAKE.SYUMOKUNO = KM.SYUMOKUNO INNER JOIN TBL_SYUMOKU_MASTER SM ON KM.KONSEINO = SM.SYUMOKUNO ) KEKKA ORDER BY KEKKA.SEIBETSUKB , KEKKA.SM_PRINTNO , KEKKA.SY_PRINTNO, KEKKA.MOTOFLAG DESC";
			}
		}

		/// <summary>
		/// パラメータ
		/// </summary>
		public SQL_SELb763Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		protected System.Data.DataSet resultSet;

		/// <summary>
		/// 検索結果
		/// </summary>
		public System.Data.DataSet ResultSet {
			get {
				return resultSet;
			}
		}
        #endregion



        public SQL_SELb763Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELb763Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SELb763Unit> System.Collections.Generic.IEnumerable<SQL_SELb763Unit>.GetEnumerator() {
            foreach (SQL_SELb763Unit item in Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb763Unit>)this).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">SQLパラーメーター</param>
        public SQL_SELb763(SQL_SELb763Parameters parameters) {
			this.parameters = parameters;
		}

		/// <summary>
		/// SQLの実行
		/// </summary>
		public override int ExecuteQuery() {
			resultSet = new System.Data.DataSet();

			System.Data.SqlClient.SqlDataAdapter da;
			System.Data.SqlClient.SqlCommand cmd;
			System.Data.SqlClient.SqlParameterCollection spc;
			try {
				da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
				cmd = da.SelectCommand;
				cmd.Transaction = this.Transaction;
				spc = cmd.Parameters;
				spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

				da.Fill(resultSet);

				System.Collections.Generic.List<SQL_SELb763Unit> list = new System.Collections.Generic.List<SQL_SELb763Unit>();
				if ((resultSet.Tables.Count > 0)) {
					foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELb763Unit unit = new SQL_SELb763Unit();
						list.Add(unit);
						unit.KYOGISEISIKI = ConvertToString(row["KYOGISEISIKI"]);
						unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
						unit.UCHIWAKE_SYUMOKUNO = ConvertToInt32(row["UCHIWAKE_SYUMOKUNO"]);
						unit.KONSEI_OYA_FLAG = ConvertToInt32(row["KONSEI_OYA_FLAG"]);
						unit.KONSEI_KO_FLAG = ConvertToInt32(row["KONSEI_KO_FLAG"]);
						unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
						unit.SEIBETSUKB = ConvertToInt32(row["SEIBETSUKB"]);
						unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
					}
					this.Items = list.ToArray();
				}
				return 0;
			}
			catch (System.Exception e) {
				throw;
			}
        }
    }
}
