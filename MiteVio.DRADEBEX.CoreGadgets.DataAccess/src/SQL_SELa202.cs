/*
 * Runs one parameterized SELECT through SqlClient and turns its rows into typed records. A caller
 * builds SQL_SELa202Parameters, passes it to the SQL_SELa202 constructor and calls ExecuteQuery.
 * ExecuteQuery uses the Connection and Transaction of the QueryEvaluator base, binds three
 * parameters, fills a DataSet and copies each row of its first table into an SQL_SELa202Unit.
 * Results are then read through Items, the indexer or foreach, while ResultSet keeps the raw
 * DataSet.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    /// <summary>
    /// テーブルからデータを取得する。
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class SQL_SELa202 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa202Unit>, System.Collections.IEnumerable {
        
        /// <summary>
        /// Set by the constructor or by the Parameters setter. ExecuteQuery reads its members
        /// without a null check, so it must be non-null before a run.
        /// </summary>
        private SQL_SELa202Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        /// Null until a run whose result contains a table. A run that ends without one leaves the
        /// previous array in place.
        /// </summary>
        private SQL_SELa202Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa202Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa202";
            }
        }

        public override string Query {
            get {
                // Only rows for the given TAIKAINO and HIDUKE with B.GATTAIFLG 0 or 2 are kept. A
                // round with no matching B row has a NULL GATTAIFLG, fails both tests and drops
                // out despite the LEFT JOIN.
                return "SELECT (CASE WHEN C.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN D.SYUMOKUKUBUN ELSE C.SYUMOKUKUBUN END) AS SYUMOKUKUBUN, (CASE WHEN C.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN D.KIROKUKUBUN ELSE C.KIROKUKUBUN END) AS KIROKUKUBUN, A.KAISI,A.SYOSYU, (B.KYOGIMEI + CASE WHEN C.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN ' ' + D.SYUMOKUMEI ELSE '' END) AS KYOGIMEI, A.BASYO,A.ROUNDMEI,A.KUMISUU,A.TYAKUDORI,A.PLUS,A.TUKAKIROKU FROM TBL_ROUND AS A LEFT JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS D ON A.SUBNO = D.SYUMOKUNO WHERE A.TAIKAINO = @TAIKAINO AND HIDUKE = @HIDUKE AND (B.GATTAIFLG = 0 OR B.GATTAIFLG = 2)";
            }
        }

        /// <summary>
        /// Can be replaced after construction to run the same evaluator again with other values,
        /// because ExecuteQuery reads the current object each time.
        /// </summary>
        public SQL_SELa202Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        /// <summary>
        /// Holds the raw DataSet from the last ExecuteQuery alongside Items. It is null before the
        /// first run and cannot be set from outside.
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        /// <summary>
        /// Reads the array directly, so it throws when Items is null or when index is outside 0 to
        /// Items.Length - 1.
        /// </summary>
        public SQL_SELa202Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        /// <summary>
        /// A lazy iterator over Items from index 0. Items is first read on the first MoveNext and
        /// read again at each step, so iterating before any run has filled Items throws there.
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SELa202Unit> System.Collections.Generic.IEnumerable<SQL_SELa202Unit>.GetEnumerator() {
            int index = 0;
            SQL_SELa202Unit item;
            while (index < this.Items.Length) {
                item = this.Items[index];
                yield return item;
                index = (index + 1);
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa202Unit>)(this)).GetEnumerator();
        }

        public SQL_SELa202(SQL_SELa202Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                this.resultSet = new System.Data.DataSet();
                // The adapter gets the query text and the base Connection. SqlDataAdapter.Fill
                // opens a closed connection and closes it again afterwards, but leaves an already
                // open connection open.
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                // SqlClient rejects a command on a connection with an active local transaction
                // unless the command is enlisted in that transaction.
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameter = cmd.Parameters;
                // A null SYUMOKUKUBUN_KON must be turned into DBNull.Value. A parameter whose
                // Value is null is not sent at all, and the query then fails because the parameter
                // was not supplied.
                if (this.parameters.SYUMOKUKUBUN_KON.HasValue) {
                    parameter.Add("@SYUMOKUKUBUN_KON", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_KON;
                }
                else {
                    parameter.Add("@SYUMOKUKUBUN_KON", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // TAIKAINO is a plain int, so it is always bound; an unset value is sent as 0.
                parameter.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                // A null HIDUKE is sent as DBNull. Under standard SQL null comparison, HIDUKE =
                // NULL is never true, so such a run yields zero rows.
                if ((this.parameters.HIDUKE != null)) {
                    parameter.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = this.parameters.HIDUKE;
                }
                else {
                    parameter.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Fill adds the result as the first table of the new DataSet. An error here
                // propagates out of ExecuteQuery unchanged.
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELa202Unit> items = new System.Collections.Generic.List<SQL_SELa202Unit>();
                // When there is a table but no rows, Items becomes an empty array rather than
                // null.
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELa202Unit unit = new SQL_SELa202Unit();
                        items.Add(unit);
                        // Each column is read by its alias in Query and converted by a
                        // QueryEvaluator helper. The names used here must match the SELECT aliases
                        // exactly.
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.KAISI = QueryEvaluator.ConvertToString(row["KAISI"]);
                        unit.SYOSYU = QueryEvaluator.ConvertToString(row["SYOSYU"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        unit.BASYO = QueryEvaluator.ConvertToString(row["BASYO"]);
                        unit.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                        unit.KUMISUU = QueryEvaluator.ConvertToInt32(row["KUMISUU"]);
                        unit.TYAKUDORI = QueryEvaluator.ConvertToInt32(row["TYAKUDORI"]);
                        unit.PLUS = QueryEvaluator.ConvertToInt32(row["PLUS"]);
                        unit.TUKAKIROKU = QueryEvaluator.ConvertToDecimal(row["TUKAKIROKU"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                // The original stack trace is kept. At this point resultSet may already hold a new
                // empty or partial DataSet, while Items still holds its previous value.
                throw;
            }
        }
    }
    
    /// <summary>
    /// Holds one result row, with one property per SELECT alias, all filled by ExecuteQuery. None
    /// has a Specified flag, so XmlSerializer writes every numeric value and every non-null string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SELa202Unit {
        
        private int sYUMOKUKUBUNField;
        
        private int kIROKUKUBUNField;
        
        private string kAISIField;
        
        private string sYOSYUField;
        
        private string kYOGIMEIField;
        
        private string bASYOField;
        
        private string rOUNDMEIField;
        
        private int kUMISUUField;
        
        private int tYAKUDORIField;
        
        private int pLUSField;
        
        private decimal tUKAKIROKUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOSYU {
            get {
                return this.sYOSYUField;
            }
            set {
                this.sYOSYUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BASYO {
            get {
                return this.bASYOField;
            }
            set {
                this.bASYOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISUU {
            get {
                return this.kUMISUUField;
            }
            set {
                this.kUMISUUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYAKUDORI {
            get {
                return this.tYAKUDORIField;
            }
            set {
                this.tYAKUDORIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS {
            get {
                return this.pLUSField;
            }
            set {
                this.pLUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TUKAKIROKU {
            get {
                return this.tUKAKIROKUField;
            }
            set {
                this.tUKAKIROKUField = value;
            }
        }
    }

    /// <summary>
    /// Input for one run. SYUMOKUKUBUN_KON is nullable so it can be left unset, TAIKAINO is always
    /// sent, and HIDUKE may be null. ExecuteQuery maps each null to DBNull.
    /// </summary>
    public class SQL_SELa202Parameters {
        
        private System.Nullable<int> SYUMOKUKUBUN_KON_;
        
        private int TAIKAINO_;
        
        private string HIDUKE_;

        public System.Nullable<int> SYUMOKUKUBUN_KON {
            get {
                return this.SYUMOKUKUBUN_KON_;
            }
            set {
                this.SYUMOKUKUBUN_KON_ = value;
            }
        }

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public string HIDUKE {
            get {
                return this.HIDUKE_;
            }
            set {
                this.HIDUKE_ = value;
            }
        }
    }
}
