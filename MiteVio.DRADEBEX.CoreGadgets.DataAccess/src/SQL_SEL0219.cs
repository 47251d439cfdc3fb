/*
 * Counts the TBL_TEAM rows that match one TAIKAINO and TEAMNO pair and returns the figure as
 * SQL_SEL0219Unit objects. A caller builds the evaluator with a SQL_SEL0219Parameters object and
 * then calls ExecuteQuery. ExecuteQuery takes Connection and Transaction from the QueryEvaluator
 * base, fills a new DataSet and copies each row of its first table into Items. The indexer and
 * both enumerators read Items, so they only hold data after an ExecuteQuery call that returned a
 * table. Before that, Items is null and they throw.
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
    public class SQL_SEL0219 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0219Unit> {
        
        /// <summary>
        /// Only ExecuteQuery or the Items setter changes this. Each run that yields a table
        /// replaces the whole array instead of adding to it.
        /// </summary>
        private SQL_SEL0219Unit[] itemsField;

        /// <summary>
        /// ExecuteQuery reads both SQL parameter values from here, so if this is null it throws a
        /// NullReferenceException when it reads TAIKAINO.
        /// </summary>
        private SQL_SEL0219Parameters parameters;

        /// <summary>
        /// Every ExecuteQuery call replaces this with a new DataSet, so ResultSet only shows the
        /// latest run. After a failed run it holds that new, possibly empty DataSet, not the
        /// earlier result.
        /// </summary>
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0219Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }


        public override string Id
        {
            get
            {
                return "SQL_SEL0219";
            }
        }

        public override string Query
        {
            get
            {
                // COUNT(*) never yields NULL, so the query always returns exactly one row. For
                // example, two matching teams give one unit with COUNT 2, and no match gives COUNT
                // 0.
                return
                    @"SELECT ISNULL(COUNT(*),0) AS COUNT FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND TEAMNO = @TEAMNO";
            }
        }

        public SQL_SEL0219Parameters Parameters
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

		#region Indexer and IEnumerable<Unit> Interface

		/// <summary>
		/// After a normal run only index 0 exists. Any other index throws IndexOutOfRangeException,
		/// and any index used before Items is set throws NullReferenceException.
		/// </summary>
		public SQL_SEL0219Unit this[int index] { get { return this.Items[index]; } }

		System.Collections.Generic.IEnumerator<SQL_SEL0219Unit> System.Collections.Generic.IEnumerable<SQL_SEL0219Unit>.GetEnumerator()
		{
			// Because this is an iterator, Items is read when enumeration starts, not when
			// GetEnumerator is called. A null Items therefore throws at the first MoveNext.
			foreach (var item in this.Items)
				yield return item;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0219Unit>)this).GetEnumerator();
		}

		#endregion IEnumerator<Unit> Interface

		/// <summary>
        /// To run the SQL_SEL0219 evaluation you must call the constructor
		/// with the necessary parameters.
        /// </summary>
        /// <param name="@TAIKAINO">Specify as int.</param>
        /// <param name="@TEAMNO">Specify as int.</param>
		/// <returns>This evaluator returns the following structure divided into
		/// different columns: COUNT.</returns>
         public SQL_SEL0219(SQL_SEL0219Parameters parameters) {
			this.parameters = parameters;
		}

		/// <summary>
		/// Run the evaluation.  This method will throw an Exception
		/// if there is a database error, such as a primary key violation.
		/// </summary>
        /// <returns>The number of records affected by the query (always zero).
		/// <remarks>Check the ResultSet DataSet for the resulting data.</remarks>
        public override int ExecuteQuery() {
            // A fresh DataSet keeps Fill from adding rows to the tables left by an earlier run.
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                // SqlClient refuses a command whose Transaction does not match the pending
                // transaction on its connection. A null value runs the query outside any
                // transaction.
                selectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameter = selectCommand.Parameters;

                // Both values are sent as SQL int to match the int properties of
                // SQL_SEL0219Parameters.
                sqlParameter.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameter.Add("@TEAMNO", System.Data.SqlDbType.Int).Value = this.parameters.TEAMNO;

                // If Connection is closed, Fill opens it and closes it again afterwards. An
                // already open connection is left open.
                adapter.Fill(this.resultSet);
                var _items = new System.Collections.Generic.List<SQL_SEL0219Unit>();
                // If the SELECT produced no table, Items keeps whatever value it had before.
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL0219Unit();
                        _items.Add(unit);
                        // The unit is a reference already held by the list, so setting COUNT after
                        // Add still reaches the list entry.
                        unit.COUNT = ConvertToInt32(row["COUNT"]);
                    }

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
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0219Unit {
        private int cOUNTField;

        private bool cOUNTFieldSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            // XmlSerializer writes COUNT only when this is true. ExecuteQuery does not set it, so
            // units it builds keep false unless a caller sets it.
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
