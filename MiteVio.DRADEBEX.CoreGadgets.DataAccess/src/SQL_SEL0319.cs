/*
 * Reads the TBL_RESULT rows for one TAIKAINO, KYOGINO and SUBNO at round ROUNDNO_PRE, keeping only
 * rows whose PLUS is neither 0 nor NULL. Each row is joined with lane, competitor, affiliation and
 * TBL_SANKAKYOGI data and exposed as a SQL_SEL0319Unit, ordered by KUMINO and then LANE. Usage
 * follows the sibling evaluators: construct with SQL_SEL0319Parameters, run ExecuteQuery on the
 * base class's Connection and Transaction, then read Items, the indexer, the enumerator or
 * ResultSet.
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
    public class SQL_SEL0319 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0319Unit> {
		private SQL_SEL0319Parameters parameters;
		protected System.Data.DataSet resultSet;
        
        private SQL_SEL0319Unit[] itemsField;

		public override string Id { 
			get { return "SQL_SEL0319"; }
		}

		public override string Query { 
			get {
				// All six tables are inner-joined in the WHERE clause. A result row therefore
				// appears only if all of these exist: its TBL_LANE row, the competitor on that
				// lane, the competitor's SYOZOKUNO1 affiliation, the affiliation's SYOZOKUTI row,
				// and a TBL_SANKAKYOGI entry with the same TAIKAINO, KYOGINO and KYOGISYANO. NOT
				// (RE.PLUS = 0 OR RE.PLUS IS NULL) keeps a row with PLUS 1 and drops rows with
				// PLUS 0 or NULL.
				return "SELECT RE.RANK, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.GAKUNEN, KS.SEINEN, KS.KOJINSYOZOKUTIMEI, S.SYOZOKUNO, S.SYOZOKUMEI, S.SYOZOKUKANA, ST.SYOZOKUTINO, ST.SYOZOKUTIMEI, RE.KUMINO, RE.LANE, RE.KIROKU, RE.JYUNI, RE.PLUS, RE.EXTEND1, RE.EXTEND2, RE.EXTEND3, RE.EXTEND4, RE.EXTEND5, SK.OPENFLG, LA.SYUKKETU FROM TBL_RESULT AS RE, TBL_LANE AS LA, TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST, TBL_SANKAKYOGI AS SK WHERE RE.TAIKAINO = LA.TAIKAINO AND RE.KYOGINO = LA.KYOGINO AND RE.SUBNO = LA.SUBNO AND RE.ROUNDNO = LA.ROUNDNO AND RE.KUMINO = LA.KUMINO AND RE.LANE = LA.LANE AND LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGISYANO = KS.KYOGISYANO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND SK.TAIKAINO = RE.TAIKAINO AND SK.KYOGINO = RE.KYOGINO AND SK.KYOGISYANO = LA.KYOGISYANO AND RE.TAIKAINO = @TAIKAINO AND RE.KYOGINO = @KYOGINO AND RE.SUBNO = @SUBNO AND RE.ROUNDNO = @ROUNDNO_PRE AND NOT (RE.PLUS = 0 OR RE.PLUS IS NULL) ORDER BY RE.KUMINO, RE.LANE;";
			}
		}

		public SQL_SEL0319Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}
		
		public System.Data.DataSet ResultSet { get { return resultSet; } }

		#region Indexers
		/// <summary>
		/// Reads straight from Items, so it throws while Items is null and for any index outside
		/// the array.
		/// </summary>
		public SQL_SEL0319Unit this[int index] {
			get {
				return this.Items[index];
			}
		}
		#endregion
		#region IEnumerator

		/// <summary>
		/// Enumerationの実装です。
		/// </summary>
		System.Collections.Generic.IEnumerator<SQL_SEL0319Unit>
		System.Collections.Generic.IEnumerable<SQL_SEL0319Unit>.GetEnumerator () {
			// Items is read at the first MoveNext, so an ExecuteQuery run after GetEnumerator but
			// before iteration is reflected here.
			foreach( SQL_SEL0319Unit unit in this.Items ) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0319Unit>)this).GetEnumerator();
		}
		#endregion


		public SQL_SEL0319( SQL_SEL0319Parameters parameters) {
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
			resultSet = new System.Data.DataSet();
			try {
				System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter( Query, this.Connection );
				System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
				parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
				// The SQL compares @ROUNDNO_PRE with RE.ROUNDNO, so this value selects the round
				// whose results are read; the name must match the SQL text exactly or the command
				// fails.
				parameters.Add("@ROUNDNO_PRE", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO_PRE;
				adapter.Fill(resultSet);
				System.Collections.Generic.List<SQL_SEL0319Unit> units = new System.Collections.Generic.List<SQL_SEL0319Unit>();
				// When Fill returns no table, Items is left as it was, possibly null; an empty
				// table gives an empty array.
				if( resultSet.Tables.Count > 0) {
					foreach( System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL0319Unit unit = new SQL_SEL0319Unit();
						units.Add(unit);
						// Every unit comes from a row whose PLUS is non-zero and not NULL; KIROKU
						// is the only column read through ConvertToDecimal.
						unit.RANK = ConvertToInt32(row["RANK"]);
						unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
						unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						unit.SEINEN = ConvertToString(row["SEINEN"]);
						unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
						unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
						unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
						unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
						unit.KUMINO = ConvertToInt32(row["KUMINO"]);
						unit.LANE = ConvertToInt32(row["LANE"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.JYUNI = ConvertToInt32(row["JYUNI"]);
						unit.PLUS = ConvertToInt32(row["PLUS"]);
						unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
						unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
						unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
						unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
						unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
						unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
						unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
					}
					this.Items = units.ToArray();
				}
			}
			catch(System.Exception) {
				throw;
			}
			// Returns 0 on any run that does not throw; exceptions from the adapter or conversions
			// reach the caller.
			return 0;
		}


		/// <remarks/>
		[global::System.Xml.Serialization.XmlElementAttribute("Unit", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0319Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
	
	/// <summary>
	/// All four filters are plain ints, so a member never set is bound as 0 rather than NULL.
	/// </summary>
	public class SQL_SEL0319Parameters {
		private int TAIKAINO_;
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		private int KYOGINO_;
		public int KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		private int SUBNO_;
		public int SUBNO {
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

		private int ROUNDNO_PRE_;
		public int ROUNDNO_PRE {
			get { return ROUNDNO_PRE_; }
			set { ROUNDNO_PRE_ = value; }
		}

	}

}
