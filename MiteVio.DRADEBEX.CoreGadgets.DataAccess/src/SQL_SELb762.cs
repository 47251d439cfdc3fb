namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("SQL_SELb762", Namespace="", IsNullable=false)]
    public class SQL_SELb762 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb762Unit>, System.Collections.IEnumerable {

        private SQL_SELb762Unit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb762Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }


        #region Query主要箇所

        private SQL_SELb762Parameters parameters;

		/// <summary>
		/// SQLId
		/// </summary>
		public override string Id {
			get {
				return "SQL_SELb762";
			}
		}

		/// <summary>
		/// SQL文
		/// </summary>
		public override string Query {
			get {
				return @"SELECT TAIKAINO , KYOGISYANO , SYOZOKUNO1 , SYOZOKUNO2 , NUMBER1 , NUMBER2 , KYOGISYAMEI , KYOGISYAKANA , KYOGISYARYAKU , KYOGISYASEISIKI , SEIBETU , GAKUNEN , SEINEN , GAPPI , KOJINSYOZOKUTIMEI , RIKUREN , KYOGISYAFLG FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}

		/// <summary>
		/// パラメータ
		/// </summary>
		public SQL_SELb762Parameters Parameters {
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



        public SQL_SELb762Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELb762Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SELb762Unit> System.Collections.Generic.IEnumerable<SQL_SELb762Unit>.GetEnumerator() {
            foreach (SQL_SELb762Unit item in Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb762Unit>)this).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">SQLパラーメーター</param>
        public SQL_SELb762(SQL_SELb762Parameters parameters) {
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
				spc.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;

				da.Fill(resultSet);

				System.Collections.Generic.List<SQL_SELb762Unit> list = new System.Collections.Generic.List<SQL_SELb762Unit>();
				if ((resultSet.Tables.Count > 0)) {
					foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELb762Unit unit = new SQL_SELb762Unit();
						list.Add(unit);
						unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
						unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
						unit.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
						unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
						unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						unit.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
						unit.KYOGISYASEISIKI = ConvertToString(row["KYOGISYASEISIKI"]);
						unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
						unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						unit.SEINEN = ConvertToString(row["SEINEN"]);
						unit.GAPPI = ConvertToString(row["GAPPI"]);
						unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						unit.RIKUREN = ConvertToString(row["RIKUREN"]);
						unit.KYOGISYAFLG = ConvertToInt32(row["KYOGISYAFLG"]);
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
