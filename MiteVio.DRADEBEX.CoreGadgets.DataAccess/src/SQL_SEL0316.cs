/*
 * Looks up TBL_KYOGISYA rows for one TAIKAINO, filtered by KYOGISYAFLG, NUMBER1 and NUMBER2. Each
 * row is returned with its affiliation data, a count from TBL_SANKAKYOGI, and optional columns
 * from two _EXTE tables. The call order matches the other evaluators: construct with
 * SQL_SEL0316Parameters, run ExecuteQuery on the base class's Connection and Transaction, then
 * read Items, the indexer, the enumerator or ResultSet. Three of its filters are nullable and are
 * sent as SQL NULL when unset.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0316 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0316Unit> {
		private SQL_SEL0316Parameters parameters;
		protected System.Data.DataSet resultSet;
        
        private SQL_SEL0316Unit[] itemsField;

		public override string Id { 
			get { return "SQL_SEL0316"; }
		}

		public override string Query { 
			get {
				// The SK subquery counts, per KYOGISYANO, this TAIKAINO's TBL_SANKAKYOGI rows
				// whose TBL_KYOGI row has GATTAIFLG other than 2. It is left-joined, so a
				// competitor with no such rows still appears, but with COUNT NULL. The joins to
				// TBL_SYOZOKU through SYOZOKUNO1 and to TBL_SYOZOKUTI are inner, so rows lacking
				// either are dropped. The outer left joins add KYOGISYAMEI_E, SYOZOKUMEI_E and
				// COUNTRY, which are NULL where no _EXTE row exists. With no ORDER BY, the order
				// of Items is whatever the server returns.
				return "SELECT KEKKA.KYOGISYANO , KEKKA.KYOGISYAMEI , KEKKA.KYOGISYAKANA , KEKKA.GAKUNEN , KEKKA.SEINEN , KEKKA.KOJINSYOZOKUTIMEI , KEKKA.SYOZOKUNO , KEKKA.SYOZOKUMEI , KEKKA.SEIBETU , KEKKA.NUMBER1 , KEKKA.NUMBER2 , KEKKA.SYOZOKUTINO , KEKKA.SYOZOKUTIMEI , KEKKA.COUNT , KEKKA.KYOGISYARYAKU , KEKKA.RIKUREN , KEKKA.SYOZOKUNO1 , KEKKA.SYOZOKUNO2 , KEKKA.GAPPI , KE.KYOGISYAMEI_E , SE.SYOZOKUMEI_E , KE.COUNTRY FROM ( SELECT KS.TAIKAINO , KS.KYOGISYANO , KS.KYOGISYAMEI , KS.KYOGISYAKANA , KS.GAKUNEN , KS.SEINEN , KS.KOJINSYOZOKUTIMEI , S.SYOZOKUNO , S.SYOZOKUMEI , KS.SEIBETU , KS.NUMBER1 , KS.NUMBER2 , ST.SYOZOKUTINO , ST.SYOZOKUTIMEI , SK.COUNT , KS.KYOGISYARYAKU , KS.RIKUREN , KS.SYOZOKUNO1 , KS.SYOZOKUNO2 , KS.GAPPI FROM TBL_KYOGISYA AS KS LEFT OUTER JOIN ( SELECT SK.KYOGISYANO , ISNULL(COUNT(SK.KYOGINO),0) AS COUNT FROM TBL_SANKAKYOGI AS SK , TBL_KYOGI AS K WHERE SK.TAIKAINO = @TAIKAINO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.GATTAIFLG <> 2 GROUP BY SK.KYOGISYANO ) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO , TBL_SYOZOKU AS S , TBL_SYOZOKUTI AS ST WHERE KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = @KYOGISYAFLG AND KS.NUMBER1 = @NUMBER1 AND KS.NUMBER2 = @NUMBER2 ) KEKKA LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KEKKA.TAIKAINO = KE.TAIKAINO AND KEKKA.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON KEKKA.TAIKAINO = SE.TAIKAINO AND KEKKA.SYOZOKUNO = SE.SYOZOKUNO";
			}
		}

		public SQL_SEL0316Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}
		
		public System.Data.DataSet ResultSet { get { return resultSet; } }

		#region Indexers
		/// <summary>
		/// Direct access into Items; it throws while Items is null and for any index outside the
		/// array.
		/// </summary>
		public SQL_SEL0316Unit this[int index] {
			get {
				return this.Items[index];
			}
		}
		#endregion
		#region IEnumerator

		/// <summary>
		/// Enumerationの実装です。
		/// </summary>
		System.Collections.Generic.IEnumerator<SQL_SEL0316Unit>
		System.Collections.Generic.IEnumerable<SQL_SEL0316Unit>.GetEnumerator () {
			foreach( SQL_SEL0316Unit unit in this.Items ) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0316Unit>)this).GetEnumerator();
		}
		#endregion


		public SQL_SEL0316( SQL_SEL0316Parameters parameters) {
			this.parameters = parameters;
		}
		
		/// <summary>
		/// QueryEvaluatorからの実行を想定とした処理方式
		/// </summary>
		/// <remarks>
		/// resultSetを利用する
		/// resultSetにデータをセットしたのち、
		/// メンバ配列にデータをセットします
		/// </remarks>
		public override int ExecuteQuery() {
			// Each call starts from a fresh DataSet, so rows from an earlier run are never mixed
			// into this one.
			resultSet = new System.Data.DataSet();
			try {
				System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter( Query, this.Connection );
				System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
				// @TAIKAINO appears both in the SK subquery and in the outer filter, and this
				// single binding serves both places.
				parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				// Each nullable filter is always added, as its value or as DBNull.Value, because
				// the SQL text refers to all three names and SQL Server rejects a command whose
				// parameter is not declared.
				if( this.parameters.KYOGISYAFLG != null) {
					parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
				} else {
					parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if( this.parameters.NUMBER1 != null) {
					// NUMBER1 is a string and is bound as VarChar, while NUMBER2 is bound as Int.
					parameters.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER1;
				} else {
					parameters.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if( this.parameters.NUMBER2 != null) {
					parameters.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = this.parameters.NUMBER2;
				} else {
					parameters.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				adapter.Fill(resultSet);
				System.Collections.Generic.List<SQL_SEL0316Unit> units = new System.Collections.Generic.List<SQL_SEL0316Unit>();
				// Items is replaced only when Fill returns a table; otherwise it keeps its earlier
				// value, possibly null.
				if( resultSet.Tables.Count > 0) {
					foreach( System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL0316Unit unit = new SQL_SEL0316Unit();
						units.Add(unit);
						// COUNT and the three _EXTE columns can come back as DBNull from the outer
						// joins, and what the unit then holds depends on ConvertToInt32 and
						// ConvertToString in the base class.
						unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						unit.SEINEN = ConvertToString(row["SEINEN"]);
						unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
						unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
						unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
						unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
						unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
						unit.COUNT = ConvertToInt32(row["COUNT"]);
						unit.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
						unit.RIKUREN = ConvertToString(row["RIKUREN"]);
						unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
						unit.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
						unit.GAPPI = ConvertToString(row["GAPPI"]);
						unit.KYOGISYAMEI_E = ConvertToString(row["KYOGISYAMEI_E"]);
						unit.SYOZOKUMEI_E = ConvertToString(row["SYOZOKUMEI_E"]);
						unit.COUNTRY = ConvertToString(row["COUNTRY"]);
					}
					this.Items = units.ToArray();
				}
			}
			catch(System.Exception) {
				throw;
			}
			// Returns 0 whenever no exception is thrown; failures propagate unchanged to the
			// caller.
			return 0;
		}


		/// <remarks/>
		[global::System.Xml.Serialization.XmlElementAttribute("Unit", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0316Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
	
	/// <summary>
	/// TAIKAINO is a plain int and is always bound as a value, 0 if never set, while the three
	/// nullable members choose between a value and DBNull in ExecuteQuery.
	/// </summary>
	public class SQL_SEL0316Parameters {
		private int TAIKAINO_;
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		private int? KYOGISYAFLG_;
		public int? KYOGISYAFLG {
			get { return KYOGISYAFLG_; }
			set { KYOGISYAFLG_ = value; }
		}

		private string NUMBER1_;
		public string NUMBER1 {
			get { return NUMBER1_; }
			set { NUMBER1_ = value; }
		}

		private int? NUMBER2_;
		public int? NUMBER2 {
			get { return NUMBER2_; }
			set { NUMBER2_ = value; }
		}

	}

}
