/*
 * Looks up ROUNDNO, KUMINO and LANE in TBL_LANE for one TAIKAINO, KYOGINO, SUBNO and KYOGISYANO,
 * and turns the first result table into SQL_SEL0c0eUnit items. ExecuteQuery binds the four integer
 * parameters, sending DBNull when KYOGISYANO is null. It then fills ResultSet through a
 * SqlDataAdapter on the inherited Connection and Transaction and copies each row into Items.
 * Enumeration and indexing only read Items, so they expect ExecuteQuery to have run first.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SEL0c0e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c0eUnit> {
        
        /// <summary>
        /// Stays null until an ExecuteQuery returns a table; the rows keep whatever order the
        /// database returns them in.
        /// </summary>
        private SQL_SEL0c0eUnit[] itemsField;

        private SQL_SEL0c0eParameters parameters;

        /// <summary>
        /// Set to a fresh DataSet before the query runs, so after a failure it no longer matches
        /// Items.
        /// </summary>
        protected System.Data.DataSet resultSet;

        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c0eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0c0e";
            }
        }

        /// <summary>
        /// The query has no ORDER BY, so the row order is not fixed; code that needs a given order
        /// has to sort the units itself.
        /// </summary>
        public override string Query {
            get {
                return "SELECT ROUNDNO, KUMINO, LANE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYO" +
                    "GINO = @KYOGINO AND SUBNO = @SUBNO AND KYOGISYANO = @KYOGISYANO";
            }
        }

        public SQL_SEL0c0eParameters Parameters {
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
        /// Deferred: a null Items throws on the first MoveNext rather than when the enumerator is
        /// obtained.
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SEL0c0eUnit> System.Collections.Generic.IEnumerable<SQL_SEL0c0eUnit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                yield return this.Items[i];
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0c0eUnit>)(this)).GetEnumerator();
        }

        /// <summary>
        /// An out-of-range index throws IndexOutOfRangeException from the array.
        /// </summary>
        public SQL_SEL0c0eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public SQL_SEL0c0e(SQL_SEL0c0eParameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// Returns 0 whenever it completes; errors from Fill or from the converters are rethrown
        /// unchanged.
        /// </summary>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection selectParameters = selectCommand.Parameters;
                selectParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                selectParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                selectParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                // KYOGISYANO is the only parameter checked for null here; the other three are
                // bound as they are.
                if ((this.parameters.KYOGISYANO != null)) {
                    selectParameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                }
                else {
                    // Under SQL Server's default ANSI_NULLS setting, KYOGISYANO = NULL matches no
                    // row, so this branch yields an empty table and zero units.
                    selectParameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = global::System.DBNull.Value;
                }
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0c0eUnit> unitList = new System.Collections.Generic.List<SQL_SEL0c0eUnit>();
                // When no table comes back, Items keeps its earlier value instead of becoming
                // empty.
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow reqRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0c0eUnit unit = new SQL_SEL0c0eUnit();
                        unitList.Add(unit);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(reqRow["ROUNDNO"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(reqRow["KUMINO"]);
                        unit.LANE = QueryEvaluator.ConvertToInt32(reqRow["LANE"]);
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
