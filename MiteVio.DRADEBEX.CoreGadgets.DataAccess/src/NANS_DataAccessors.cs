#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <summary>
    /// Runs the two-key select on VW_RANKINGLIST_KONSEI_KYOGIBETU and exposes the rows as
    /// SQL_SELa723Unit objects. The XmlRoot attribute makes an instance the document root when
    /// serialized, and DebuggerStepThrough makes the debugger step over its members.
    /// </summary>
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Serializable()]
    public class SQL_SELa723 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa723Unit> {
        /// <summary>
        /// Read only when ExecuteQuery runs, so assigning a different object through Parameters
        /// between runs changes the keys of the next query.
        /// </summary>
        private SQL_SELa723Parameters parameters;
        
        /// <summary>
        /// Replaced by a new DataSet at the start of every ExecuteQuery, even a run that later
        /// throws, so it reflects the latest attempt rather than the latest success.
        /// </summary>
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        /// Stays null until a run produces at least one table.
        /// </summary>
        private SQL_SELa723Unit[] itemsField;
        
        /// <summary>
        /// Fixed key for this evaluator, equal to the class name.
        /// </summary>
        public override string Id {
            get {
                return "SQL_SELa723";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TAIKAINO,KYOGINO,KYOGISYANO,ID,KIROKU,KAZE,TOKUTEN,SYUMOKUKUBUN,KIROKUKUBUN,KIROKUFLG FROM VW_RANKINGLIST_KONSEI_KYOGIBETU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
            }
        }
        
        public SQL_SELa723Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <summary>
        /// Gives callers the raw DataSet, including anything not copied into units; null before the
        /// first ExecuteQuery.
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <summary>
        /// Reads straight from Items with no checks of its own. Before a run that found a table,
        /// Items is null and access fails; with three rows loaded only indexes 0 to 2 are valid.
        /// </summary>
        public SQL_SELa723Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// <summary>
        /// Written as an iterator, so Items is read on the first MoveNext, not when GetEnumerator
        /// is called. Elements are yielded in the order the rows came back.
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SELa723Unit> System.Collections.Generic.IEnumerable<SQL_SELa723Unit>.GetEnumerator() {
            foreach (SQL_SELa723Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        /// <summary>
        /// Forwards to the generic iterator so typed and untyped foreach see the same sequence.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa723Unit>)this).GetEnumerator();
        }
        
        /// <summary>
        /// Only stores the reference; nothing runs until ExecuteQuery, and the object must be
        /// non-null by then because its properties are read there.
        /// </summary>
        public SQL_SELa723(SQL_SELa723Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// Fills a fresh DataSet, then rebuilds Items from the first table. It returns 0 whenever
        /// no exception escapes, so the row count must be taken from Items.Length. For example,
        /// TAIKAINO 5 and KYOGINO 12 matching two view rows leaves Items as a two-element array.
        /// </summary>
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                // Fill opens the connection itself if it is closed and closes it again afterwards;
                // a connection that was already open stays open.
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                // Attaching the inherited Transaction lets the select run on a connection with a
                // pending local transaction, and lets it see that transaction's uncommitted
                // changes.
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                // Both keys are typed SqlDbType.Int to match the int properties, so no string
                // conversion or quoting happens.
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                adapter.Fill(resultSet);
                // The list gathers rows whose count is only known after the loop; the array is
                // built once at the end.
                System.Collections.Generic.List<SQL_SELa723Unit> units = new System.Collections.Generic.List<SQL_SELa723Unit>();
                // When Fill yields no table, Items is not assigned and keeps whatever it held
                // before. A table with zero rows instead yields an empty array.
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa723Unit unit = new SQL_SELa723Unit();
                        // Adding the unit before its fields are set is harmless, because the list
                        // holds the reference and later assignments land in the stored object.
                        units.Add(unit);
                        // Each column is read by name and passed to the inherited helper for its
                        // target type: KIROKU goes to decimal, and KAZE, TOKUTEN and KIROKUFLG
                        // stay strings.
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.ID = ConvertToInt32(row["ID"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.KAZE = ConvertToString(row["KAZE"]);
                        unit.TOKUTEN = ConvertToString(row["TOKUTEN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
                    }
                    Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                // Rethrows the original exception with its stack trace. By then resultSet already
                // points at the new, possibly partly filled DataSet, while Items still holds the
                // previous run's array.
                throw;
            }
        }
        
        /// <summary>
        /// Each element is written as an unqualified Unit element directly under the root, with no
        /// wrapping element for the array.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa723Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    
    /// <summary>
    /// Holds the two integer keys for SQL_SELa723. An unset key stays 0, and 0 is then sent as the
    /// parameter value.
    /// </summary>
    public class SQL_SELa723Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }

    /// <summary>
    /// Queries VW_RANKINGLIST_RELAY_TEAM with a third key, SUBNO, and maps eighteen columns into
    /// SQL_SELa720Unit, in the same shape as SQL_SELa723.
    /// </summary>
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Serializable()]
    public class SQL_SELa720 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa720Unit> {
        /// <summary>
        /// Supplies TAIKAINO, KYOGINO and SUBNO when ExecuteQuery runs.
        /// </summary>
        private SQL_SELa720Parameters parameters;
        
        /// <summary>
        /// Swapped for a new DataSet on every run.
        /// </summary>
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa720Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELa720";
            }
        }
        
        /// <summary>
        /// All three markers must be bound in ExecuteQuery; if a marker has no matching parameter,
        /// SQL Server rejects the statement.
        /// </summary>
        public override string Query {
            get {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,ROUNDMEI,LANE, KYOGISYANO,KYOGISYAMEI,KYOGISYAKANA,KOJINSYOZOKUTIMEI,SYOZOKUMEI, JYUNI,KIROKU,KIROKUFLG,KAZE,RCOMMENT,SYUKKETU FROM VW_RANKINGLIST_RELAY_TEAM WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }
        
        public SQL_SELa720Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <summary>
        /// Null until the first ExecuteQuery.
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <summary>
        /// Valid only after a run has set Items; the index must be in 0 to Items.Length - 1.
        /// </summary>
        public SQL_SELa720Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// <summary>
        /// Reads Items lazily on the first MoveNext and yields units in row order.
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SELa720Unit> System.Collections.Generic.IEnumerable<SQL_SELa720Unit>.GetEnumerator() {
            foreach (SQL_SELa720Unit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa720Unit>)this).GetEnumerator();
        }
        
        /// <summary>
        /// No validation; a null argument only fails when ExecuteQuery reads SUBNO and the other
        /// keys.
        /// </summary>
        public SQL_SELa720(SQL_SELa720Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// Follows the SQL_SELa723 sequence with SUBNO added. A missing table leaves Items
        /// unchanged, and an exception propagates after resultSet has already been replaced.
        /// </summary>
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                // Binds the command to the caller's transaction so the read runs inside it when
                // one is open.
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                // SUBNO is the third filter, so leaving it at 0 limits the result to view rows
                // whose SUBNO is 0.
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SELa720Unit> units = new System.Collections.Generic.List<SQL_SELa720Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa720Unit unit = new SQL_SELa720Unit();
                        units.Add(unit);
                        // Numeric columns such as ROUNDNO, KUMINO, LANE, JYUNI and SYUKKETU go
                        // through ConvertToInt32, KIROKU through ConvertToDecimal, and names,
                        // comments and flags through ConvertToString.
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
                        unit.KAZE = ConvertToString(row["KAZE"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                    }
                    // The array keeps the row order returned by the view.
                    Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        /// <summary>
        /// Serialized as a sequence of unqualified Unit elements under the root.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa720Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <summary>
    /// Integer keys for SQL_SELa720; SUBNO is the extra filter, and each key defaults to 0.
    /// </summary>
    public class SQL_SELa720Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
    }

    /// <summary>
    /// Track variant querying VW_RANKINGLIST_TRACK with three keys. It declares Items first but
    /// runs the same steps; its row type is SQL_SELa71fUnit below.
    /// </summary>
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Serializable()]
    public class SQL_SELa71f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa71fUnit> {
        /// <summary>
        /// Null until a run finds a table.
        /// </summary>
        private SQL_SELa71fUnit[] itemsField;
        
        private SQL_SELa71fParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        /// Each row becomes one unqualified Unit element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa71fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa71f";
            }
        }
        
        /// <summary>
        /// Selects twenty-one columns. NUMBER1 is read as a string and NUMBER2 as an int, and
        /// GAKUNEN and SEINEN appear only in this query among the three.
        /// </summary>
        public override string Query {
            get {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,ROUNDMEI,LANE,NUMBER1,NUMBER2, KYOGISYAMEI,GAKUNEN,SEINEN,KYOGISYAKANA,KOJINSYOZOKUTIMEI,SYOZOKUMEI, JYUNI,KIROKU,KIROKUFLG,KAZE,RCOMMENT,SYUKKETU FROM VW_RANKINGLIST_TRACK WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }
        
        public SQL_SELa71fParameters Parameters {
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
        /// Before a run has set Items this fails on null; afterwards the index must lie within the
        /// array.
        /// </summary>
        public SQL_SELa71fUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// <summary>
        /// Lazy iterator over Items in row order.
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SELa71fUnit> System.Collections.Generic.IEnumerable<SQL_SELa71fUnit>.GetEnumerator() {
            foreach (SQL_SELa71fUnit unit in this.Items) {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa71fUnit>)this).GetEnumerator();
        }
        
        /// <summary>
        /// Keeps the parameters reference; the query is not sent until ExecuteQuery.
        /// </summary>
        public SQL_SELa71f(SQL_SELa71fParameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// Binds the three keys, fills a new DataSet, and rebuilds Items from the first table. It
        /// returns 0 on success and rethrows on failure.
        /// </summary>
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                // Makes the select take part in the caller's transaction when one exists.
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                // Fill opens and closes the connection only when it was closed beforehand.
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SELa71fUnit> units = new System.Collections.Generic.List<SQL_SELa71fUnit>();
                if ((resultSet.Tables.Count > 0)) {
                    // Rows are read in table order, so Items[0] corresponds to the first returned
                    // row.
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa71fUnit unit = new SQL_SELa71fUnit();
                        units.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        // NUMBER1 goes through ConvertToString and NUMBER2 through ConvertToInt32,
                        // matching the property types of SQL_SELa71fUnit.
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
                        unit.KAZE = ConvertToString(row["KAZE"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                    }
                    // Runs only when a table exists; otherwise the previous array remains.
                    Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                // Propagates the exception unchanged, leaving resultSet on the new DataSet.
                throw;
            }
        }
    }

    /// <summary>
    /// Row type for SQL_SELa71f, with one property per selected column, each serialized as an
    /// unqualified child element. Six of the value properties have companion Specified flags that
    /// decide whether the serializer writes them.
    /// </summary>
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Serializable()]
    public class SQL_SELa71fUnit {
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        /// <summary>
        /// For XmlSerializer, a public bool named KUMINOSpecified controls whether KUMINO is
        /// written. It starts false, and while false KUMINO is left out of the output whatever its
        /// value; deserializing a document that contains KUMINO sets it true.
        /// </summary>
        private bool kUMINOFieldSpecified;
        
        private string rOUNDMEIField;
        
        private int lANEField;
        
        /// <summary>
        /// While false, LANE is omitted from serialized output.
        /// </summary>
        private bool lANEFieldSpecified;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        /// <summary>
        /// Controls whether NUMBER2 is emitted; NUMBER1, a string, has no such flag and is written
        /// whenever it is non-null.
        /// </summary>
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string kYOGISYAKANAField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string sYOZOKUMEIField;
        
        private int jYUNIField;
        
        /// <summary>
        /// While false, JYUNI is omitted from serialized output.
        /// </summary>
        private bool jYUNIFieldSpecified;
        
        private decimal kIROKUField;

        /// <summary>
        /// While false, KIROKU is omitted from serialized output.
        /// </summary>
        private bool kIROKUFieldSpecified;
        
        private string kIROKUFLGField;
        
        private string kAZEField;
        
        private string rCOMMENTField;
        
        private int sYUKKETUField;
        
        /// <summary>
        /// While false, SYUKKETU is omitted from serialized output.
        /// </summary>
        private bool sYUKKETUFieldSpecified;
        
        /// <summary>
        /// Properties with no Specified partner are always written when they are value types, so an
        /// unset int appears as 0. String properties left null are simply omitted.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; the serializer uses it only to decide
        /// whether to write KUMINO.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified {
            get {
                return this.kUMINOFieldSpecified;
            }
            set {
                this.kUMINOFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        /// <summary>
        /// Paired with LANE by name; renaming either one breaks the pairing.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Kept as a string, unlike NUMBER2, so any leading zeros or non-digit text read from the
        /// view survive.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }
        
        /// <summary>
        /// Paired with NUMBER2 by name; excluded from the XML itself.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        /// <summary>
        /// Paired with JYUNI by name; excluded from the XML itself.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Decimal, so the value read by ConvertToDecimal is held without binary floating-point
        /// rounding and serialized as decimal text.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <summary>
        /// Paired with KIROKU by name; excluded from the XML itself.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKUFLG {
            get {
                return this.kIROKUFLGField;
            }
            set {
                this.kIROKUFLGField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAZE {
            get {
                return this.kAZEField;
            }
            set {
                this.kAZEField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        /// <summary>
        /// Paired with SYUKKETU by name; excluded from the XML itself.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Integer keys for SQL_SELa71f; each unset key binds as 0.
    /// </summary>
    public class SQL_SELa71fParameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
    }
}

#pragma warning restore 1591
