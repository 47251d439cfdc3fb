/*
 * For one TAIKAINO and KYOGISYANO, reads the KYOGINO of each matching TBL_KYOGI row together with
 * KIROKU, OPENFLG and KIROKUFLG from TBL_SANKAKYOGI. Rows whose TBL_KYOGI.GATTAIFLG is 2 are
 * skipped. The evaluator is built with a SQL_SEL0245Parameters object, and ExecuteQuery must run
 * before Items, the indexer or the enumerators hold data. ExecuteQuery fills a new DataSet using
 * the base class's Connection and Transaction and turns each row of the first table into one
 * SQL_SEL0245Unit. The DataSet stays readable through ResultSet.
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
    public class SQL_SEL0245 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0245Unit> {
        /// <summary>
        /// This stays null until an ExecuteQuery call returns a table. Each such call then replaces
        /// the whole array.
        /// </summary>
        private SQL_SEL0245Unit[] itemsField;

        private SQL_SEL0245Parameters parameters;

        /// <summary>
        /// Every ExecuteQuery call replaces this, so it only shows the latest run.
        /// </summary>
        protected System.Data.DataSet resultSet;

        public override string Id
        {
            get
            {
                return "SQL_SEL0245";
            }
        }

        public override string Query
        {
            get
            {
                // Both tables are joined on TAIKAINO and KYOGINO. With the default ANSI_NULLS
                // setting, a NULL GATTAIFLG also fails the <> 2 test, so that row is dropped. For
                // example, three TBL_SANKAKYOGI rows for the KYOGISYANO, one of whose events has
                // GATTAIFLG 2, give two units. With no ORDER BY, the order of Items is whatever
                // the server returns.
                return
                    @"SELECT K.KYOGINO, SK.KIROKU, SK.OPENFLG, SK.KIROKUFLG FROM TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K WHERE SK.TAIKAINO = @TAIKAINO AND SK.KYOGISYANO = @KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.GATTAIFLG <> 2;";
            }
        }

        public SQL_SEL0245Parameters Parameters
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
        public SQL_SEL0245Unit[] Items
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

		/// <summary>
		/// This throws NullReferenceException before ExecuteQuery and IndexOutOfRangeException past
		/// the last row.
		/// </summary>
		public SQL_SEL0245Unit this[int index] { get { return this.Items[index]; } }

		#region IEnumerable<SQL_SEL0245Unit> Members

		System.Collections.Generic.IEnumerator<SQL_SEL0245Unit> System.Collections.Generic.IEnumerable<SQL_SEL0245Unit>.GetEnumerator()
		{
			// Items is read lazily at the first MoveNext, so a null Items throws there rather than
			// at the GetEnumerator call.
			foreach (var item in this.Items)
				yield return item;
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<SQL_SEL0245Unit>)this).GetEnumerator();
		}

		#endregion


		/// <summary>
		/// Only the reference is kept. Changes made later to the same parameters object are seen by
		/// the next ExecuteQuery.
		/// </summary>
		public SQL_SEL0245(SQL_SEL0245Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
            // A new DataSet keeps Fill from adding to the tables of an earlier run.
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                // SqlClient rejects a command whose Transaction does not match the pending
                // transaction on its connection.
                selectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameter = selectCommand.Parameters;

                // Both values are sent as SQL int. A null parameters object throws a
                // NullReferenceException here.
                sqlParameter.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameter.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;

                // If Connection is closed, Fill opens it and closes it afterwards. An open
                // connection is left open.
                adapter.Fill(this.resultSet);

                var _items = new System.Collections.Generic.List<SQL_SEL0245Unit>();
                // If no table came back, Items keeps its previous value.
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL0245Unit();
                        _items.Add(unit);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        // KIROKU is the only column converted to decimal, so fractional values
                        // survive. The other three columns are read as int.
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unit.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                    }

                    // The array is built only after every row converts. If a conversion throws,
                    // Items keeps its earlier value.
                    this.Items = _items.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                // The bare throw rethrows with the original stack trace, so the caller sees the
                // database error unchanged.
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
    public partial class SQL_SEL0245Unit {
        private int kYOGINOField;

        /// <summary>
        /// XmlSerializer writes KYOGINO only when this flag is true. ExecuteQuery sets none of the
        /// four flags, so they stay false unless a caller sets them.
        /// </summary>
        private bool kYOGINOFieldSpecified;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private int oPENFLGField;

        private bool oPENFLGFieldSpecified;

        private int kIROKUFLGField;

        private bool kIROKUFLGFieldSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified {
            get {
                return this.kYOGINOFieldSpecified;
            }
            set {
                this.kYOGINOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLG {
            get {
                return this.kIROKUFLGField;
            }
            set {
                this.kIROKUFLGField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGSpecified {
            get {
                return this.kIROKUFLGFieldSpecified;
            }
            set {
                this.kIROKUFLGFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
