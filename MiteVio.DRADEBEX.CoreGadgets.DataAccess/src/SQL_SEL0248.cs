/*
 * For one TAIKAINO, lists the TBL_KYOGISYA rows whose NUMBER2 equals the given value and whose
 * KYOGISYAFLG is 0 or NULL. Each row is returned with its SYOZOKUMEI from TBL_SYOZOKU. The
 * evaluator is built with a SQL_SEL0248Parameters object, then ExecuteQuery fills a new DataSet
 * through the base class's Connection and Transaction. It copies each row of the first table into
 * a SQL_SEL0248Unit in Items, which the indexer and enumerators read afterwards.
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
    public class SQL_SEL0248 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0248Unit> {

        /// <summary>
        /// This stays null until ExecuteQuery returns a table, so indexing or enumerating before
        /// that throws.
        /// </summary>
        private SQL_SEL0248Unit[] itemsField;

        private SQL_SEL0248Parameters parameters;

        protected System.Data.DataSet resultSet;

        public override string Id
        {
            get
            {
                return "SQL_SEL0248";
            }
        }

        public override string Query
        {
            get
            {
                // The inner UNION pairs each row with the TBL_SYOZOKU row named by SYOZOKUNO1 and
                // again with the one named by SYOZOKUNO2. UNION removes identical rows, so equal
                // numbers give one row and two different affiliations give two. Rows come back
                // sorted by NUMBER1, NUMBER2 and KYOGISYANO.
                return
                    @"SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SEIBETU, S.SYOZOKUMEI FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.SEIBETU, WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.SEIBETU, WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS, TBL_SYOZOKU AS S WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND S.TAIKAINO = @TAIKAINO AND KS.SYOZOKUNO = S.SYOZOKUNO AND KS.NUMBER2 = @NUMBER2 ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO";
            }
        }

        public SQL_SEL0248Parameters Parameters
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

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0248Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

		public SQL_SEL0248Unit this[int index] { get { return this.Items[index]; } }

		#region IEnumerable<SQL_SEL0248Unit> Members

		System.Collections.Generic.IEnumerator<SQL_SEL0248Unit> System.Collections.Generic.IEnumerable<SQL_SEL0248Unit>.GetEnumerator()
		{
			foreach (var item in this.Items)
				yield return item;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0248Unit>)this).GetEnumerator();
		}

		#endregion


        /// <summary>
        /// Only the reference is stored. ExecuteQuery reads its current values when it runs.
        /// </summary>
        public SQL_SEL0248(SQL_SEL0248Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
            // A fresh DataSet keeps Fill from adding to the tables of an earlier run.
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                // SqlClient rejects a command whose Transaction does not match the pending
                // transaction on its connection.
                selectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameter = selectCommand.Parameters;

                // @TAIKAINO appears three times in the query, but one named parameter serves all
                // of them.
                sqlParameter.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                // A null int? boxes to a C# null, and SqlClient treats a parameter with a null
                // Value as not supplied and fails. DBNull sends SQL NULL instead, and under the
                // default ANSI_NULLS setting that never equals KS.NUMBER2, so the result is empty.
                if (this.parameters.NUMBER2.HasValue)
                    sqlParameter.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = this.parameters.NUMBER2;
                else
                    sqlParameter.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;

                // If Connection is closed, Fill opens it and closes it again. An open connection
                // is left open.
                adapter.Fill(this.resultSet);

                var _items = new System.Collections.Generic.List<SQL_SEL0248Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL0248Unit();
                        _items.Add(unit);

                        // Only KYOGISYANO, NUMBER2 and SEIBETU are read as int, and the other
                        // columns as strings. SYOZOKUKANA and KYOGISYAFLG are not selected by the
                        // outer query, so they are not copied.
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                    }

                    // If no table came back, Items keeps its earlier value.
                    this.Items = _items.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                // The bare throw rethrows with the original stack trace, so database errors reach
                // the caller unchanged.
                throw;
            }
        }
    }
}

#pragma warning restore 1591
