/*
 * Runs one parameterised SQL Server select and turns its first result table into an array of
 * SQL_SEL0c02Unit rows. A caller builds the evaluator with a parameters object and then calls
 * ExecuteQuery. That method binds six integer parameters, fills ResultSet through a SqlDataAdapter
 * on the inherited Connection and Transaction, and copies each row into Items. The enumerator and
 * the indexer only read Items, so a completed ExecuteQuery has to come before them.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SEL0c02 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c02Unit> {
        
        /// <summary>
        /// Holds the rows from the last ExecuteQuery that returned a table, in the query's TL.ID
        /// order, and is null until then.
        /// </summary>
        private SQL_SEL0c02Unit[] itemsField;

        private SQL_SEL0c02Parameters parameters;

        /// <summary>
        /// A new DataSet replaces this at the start of every ExecuteQuery. After a failed run it
        /// holds that run's empty or partial fill, while Items still holds the previous rows.
        /// </summary>
        protected System.Data.DataSet resultSet;

        /// <summary>
        /// When serialised to XML, each array element becomes a flat, repeated "Unit" element with
        /// no wrapping element around them.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c02Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0c02";
            }
        }

        public override string Query {
            get {
                return "SELECT TSM.SYUMOKUNO, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TL.LAPNO, TL.ID, TLM.LAPMEI, " +
                    "TLM.BIKOU, TRL.KYOGIFLG, TRL.HOST FROM TBL_LAP AS TL LEFT OUTER JOIN TBL_RESULT_LAP AS TRL " +
                    "ON TRL.TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KYOGINO AND TRL.SUBNO = @SUBNO AND TRL.ROUNDNO = " +
                    "@ROUNDNO AND TRL.KUMINO = @KUMINO AND TRL.LAPNO = TL.LAPNO, TBL_LAP_MASTER AS TLM, TBL_SYUMOKU_MASTER " +
                    "AS TSM WHERE TSM.SYUMOKUNO = @SYUMOKUNO AND TSM.SYUMOKUNO = TL.SYUMOKUNO AND TL.LAPNO = TLM.LAPNO " +
                    "ORDER BY TL.ID";
            }
        }

        public SQL_SEL0c02Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        /// <summary>
        /// The loop body only runs at the first MoveNext, not when the enumerator is obtained, so a
        /// null Items throws at that first MoveNext; Items.Length is read again on each step.
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SEL0c02Unit> System.Collections.Generic.IEnumerable<SQL_SEL0c02Unit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                yield return this.Items[i];
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0c02Unit>)(this)).GetEnumerator();
        }

        /// <summary>
        /// Throws IndexOutOfRangeException for any index outside 0 to Items.Length - 1.
        /// </summary>
        public SQL_SEL0c02Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        /// <summary>
        /// Only stores the parameters; nothing touches the database until ExecuteQuery runs.
        /// </summary>
        public SQL_SEL0c02(SQL_SEL0c02Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// Returns 0 on success; any failure from the adapter or a conversion is rethrown
        /// unchanged.
        /// </summary>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection selectParameters = selectCommand.Parameters;
                // Each value is read from this.parameters, so Parameters must be non-null by the
                // time ExecuteQuery runs.
                selectParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                selectParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                selectParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                selectParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                selectParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                selectParameters.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                // Fill opens Connection itself if it is closed and closes it again afterwards; a
                // connection that is already open is left open.
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0c02Unit> unitList = new System.Collections.Generic.List<SQL_SEL0c02Unit>();
                // When no table comes back, Items keeps its previous value instead of being
                // cleared.
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow reqRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0c02Unit unit = new SQL_SEL0c02Unit();
                        // The unit is added to the list before its fields are set, so a conversion
                        // exception leaves a half-built unit only in this local list, which is
                        // then discarded.
                        unitList.Add(unit);
                        unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(reqRow["SYUMOKUNO"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(reqRow["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(reqRow["SYUMOKUKUBUN"]);
                        unit.LAPNO = QueryEvaluator.ConvertToInt32(reqRow["LAPNO"]);
                        unit.ID = QueryEvaluator.ConvertToInt32(reqRow["ID"]);
                        unit.LAPMEI = QueryEvaluator.ConvertToString(reqRow["LAPMEI"]);
                        unit.BIKOU = QueryEvaluator.ConvertToString(reqRow["BIKOU"]);
                        // KYOGIFLG and HOST come from the outer-joined table, so they are DB null
                        // for laps with no result row; what they become then depends on
                        // QueryEvaluator's converters.
                        unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(reqRow["KYOGIFLG"]);
                        unit.HOST = QueryEvaluator.ConvertToString(reqRow["HOST"]);
                    }
                    this.Items = unitList.ToArray();
                }
                return 0;
            }
            catch (global::System.Exception) {
                throw;
            }
        }
    }
}
