/*
 * Runs one parameterized SELECT against TBL_KUMI and keeps the rows in two forms: a raw DataSet,
 * and an array of typed SQL_SEL030fUnit objects that can be indexed, enumerated or XML-serialized.
 * A caller builds a SQL_SEL030fParameters with four integer keys and passes it to the constructor.
 * It then calls ExecuteQuery, which uses the Connection and Transaction from the QueryEvaluator
 * base, and only after that reads Items, the indexer or the enumerator. Rows arrive ordered by
 * KUMINO.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL030f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL030fUnit> {
		/// <summary>
		/// ExecuteQuery reads this through this.parameters, so it must be non-null by then or the
		/// first parameter binding throws NullReferenceException.
		/// </summary>
		private SQL_SEL030fParameters parameters;
		protected System.Data.DataSet resultSet;
        
        private SQL_SEL030fUnit[] itemsField;

		public override string Id { 
			get { return "SQL_SEL030f"; }
		}

		public override string Query { 
			get {
				return "SELECT KUMINO, KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO ORDER BY KUMINO";
			}
		}

		public SQL_SEL030fParameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}
		
		public System.Data.DataSet ResultSet { get { return resultSet; } }

		#region Indexers
		/// <summary>
		/// Reads straight from Items, so it throws NullReferenceException while Items is still null
		/// and IndexOutOfRangeException for an index outside 0 to Items.Length - 1.
		/// </summary>
		public SQL_SEL030fUnit this[int index] {
			get {
				return this.Items[index];
			}
		}
		#endregion
		#region IEnumerator

		/// <summary>
		/// Enumerationの実装です。
		/// </summary>
		System.Collections.Generic.IEnumerator<SQL_SEL030fUnit>
		System.Collections.Generic.IEnumerable<SQL_SEL030fUnit>.GetEnumerator () {
			// As an iterator this reads Items at the first MoveNext, not when GetEnumerator is
			// called, so it sees whatever array is in place at that moment; a null Items throws
			// there.
			foreach( SQL_SEL030fUnit unit in this.Items ) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL030fUnit>)this).GetEnumerator();
		}
		#endregion


		public SQL_SEL030f( SQL_SEL030fParameters parameters) {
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
			// A new DataSet is assigned on every call, so a DataSet taken earlier from ResultSet
			// keeps the old rows and is not refilled.
			resultSet = new System.Data.DataSet();
			try {
				System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter( Query, this.Connection );
				System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				// This local shadows the parameters field; the field is reached as this.parameters
				// on the following lines.
				System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
				parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
				parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
				adapter.Fill(resultSet);
				System.Collections.Generic.List<SQL_SEL030fUnit> units = new System.Collections.Generic.List<SQL_SEL030fUnit>();
				// When Fill yields no table, Items keeps its earlier value, which may be the
				// previous call's rows or null; an empty table gives an empty array.
				if( resultSet.Tables.Count > 0) {
					foreach( System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL030fUnit unit = new SQL_SEL030fUnit();
						units.Add(unit);
						unit.KUMINO = ConvertToInt32(row["KUMINO"]);
						unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
					}
					this.Items = units.ToArray();
				}
			}
			catch(System.Exception) {
				throw;
			}
			// Returns 0 on every run that does not throw; errors from the adapter or the
			// conversions reach the caller instead.
			return 0;
		}


		/// <remarks/>
		[global::System.Xml.Serialization.XmlElementAttribute("Unit", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL030fUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
	
	public class SQL_SEL030fParameters {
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

		private int ROUNDNO_;
		public int ROUNDNO {
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}

	}

}
