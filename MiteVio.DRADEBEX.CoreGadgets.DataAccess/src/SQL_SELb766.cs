namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SELb766", Namespace="", IsNullable=false)]
    public class SQL_SELb766 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb766Unit>, System.Collections.IEnumerable {

        private SQL_SELb766Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb766Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }


        #region Query主要箇所

        private SQL_SELb766Parameters parameters;

		/// <summary>
		/// SQLId
		/// </summary>
		public override string Id {
			get {
				return "SQL_SELb766";
			}
		}

		/// <summary>
		/// SQL文
		/// </summary>
		public override string Query {
			get {
				return @"SELECT F.SYOZOKUNO , F.SYOZOKUMEI , F.SYOZOKUKANA , G.SYOZOKUTIMEI , A.JYUNI , COUNT(A.JYUNI) AS CNT FROM TBL_RESULT AS A LEFT JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO LEFT JOIN TBL_LANE AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND A.SUBNO = D.SUBNO AND A.ROUNDNO = D.ROUNDNO AND A.KUMINO = D.KUMINO AND A.LANE = D.LANE LEFT JOIN TBL_KYOGISYA AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGISYANO = E.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS F ON F.TAIKAINO = E.TAIKAINO AND F.SYOZOKUNO = E.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS G ON G.SYOZOKUTINO = F.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND (A.ROUNDNO = @ROUNDNO_FINAL AND A.KUMINO = @KUMINO) AND C.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED AND (0 < A.JYUNI AND A.JYUNI <= @JYUNI) GROUP BY A.JYUNI , F.SYOZOKUNO , F.SYOZOKUMEI , F.SYOZOKUKANA , G.SYOZOKUTIMEI ORDER BY A.JYUNI,F.SYOZOKUNO";
			}
		}

		/// <summary>
		/// パラメータ
		/// </summary>
		public SQL_SELb766Parameters Parameters {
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



        public SQL_SELb766Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELb766Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SELb766Unit> System.Collections.Generic.IEnumerable<SQL_SELb766Unit>.GetEnumerator() {
            foreach (SQL_SELb766Unit item in Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb766Unit>)this).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">SQLパラーメーター</param>
        public SQL_SELb766(SQL_SELb766Parameters parameters) {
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
				spc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
				spc.Add("@ROUNDNO_FINAL", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO_FINAL;
				spc.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
				if ((this.parameters.SYUMOKUKUBUN_MIXED != null)) {
					spc.Add("@SYUMOKUKUBUN_MIXED", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_MIXED;
				}
				else {
					spc.Add("@SYUMOKUKUBUN_MIXED", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if ((this.parameters.JYUNI != null)) {
					spc.Add("@JYUNI", System.Data.SqlDbType.Int).Value = this.parameters.JYUNI;
				}
				else {
					spc.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}

				da.Fill(resultSet);

				System.Collections.Generic.List<SQL_SELb766Unit> list = new System.Collections.Generic.List<SQL_SELb766Unit>();
				if ((resultSet.Tables.Count > 0)) {
					foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELb766Unit unit = new SQL_SELb766Unit();
						list.Add(unit);
						unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
						unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
						unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
						unit.JYUNI = ConvertToInt32(row["JYUNI"]);
						unit.CNT = ConvertToInt32(row["CNT"]);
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
