/*
 * Inserts one row into TBL_REKIDAI and names all eleven target columns explicitly. A
 * SQL_INSf10aParameters holder supplies the values. ExecuteQuery copies them into named SqlClient
 * parameters on a command tied to the inherited Connection and Transaction, then runs it once. The
 * three integer keys are always sent as given, while the eight nullable or string fields fall back
 * to SQL NULL when unset, so a caller fills only the fields it has.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    public class SQL_INSf10a : QueryEvaluator {
        /// <summary>
        /// Every parameter read in ExecuteQuery dereferences this without a null check, so it must
        /// be assigned before executing.
        /// </summary>
        private SQL_INSf10aParameters parameters;

        public override string Id { 
            get {
                return "SQL_INSf10a";
            }
        }

        /// <summary>
        /// Because the columns are listed, the VALUES placeholders only have to match this list,
        /// not the physical table layout. Any table column left out of the list must accept NULL or
        /// have a default.
        /// </summary>
        public override string Query { 
            get {
                return "INSERT INTO TBL_REKIDAI (TAIKAINO, REKIDAINO, KYOGINO, SABUNO, KIROKU, SENS" +
                    "YUMEI, SYOZOKUMEI, HIDUKE, SOKUTEI, KOJINSYOZOKUTIMEI, COMMENTNO) VALUES (@TAIKA" +
                    "INO, @REKIDAINO, @KYOGINO, @SABUNO, @KIROKU, @SENSYUMEI, @SYOZOKUMEI, @HIDUKE, @" +
                    "SOKUTEI, @KOJINSYOZOKUTIMEI, @COMMENTNO)";
            }
        }

        /// <remarks/>
        public SQL_INSf10aParameters Parameters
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
        
        /// <remarks/>
        public SQL_INSf10a(SQL_INSf10aParameters parameters)
        {
            this.parameters = parameters;
        }
        
        /// <remarks/>
        public override int ExecuteQuery()
        {
            try
            {
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection p = command.Parameters;
                // SqlClient binds by parameter name, so these Add calls need not follow the column
                // order. Each name must match its placeholder in Query exactly.
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                p.Add("@REKIDAINO", System.Data.SqlDbType.Int).Value = parameters.REKIDAINO;
                p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                // Each optional field follows the same pattern: a set value is sent as it is, and
                // an unset one as DBNull.Value, because a null Value would leave the parameter
                // unsent. For example, SABUNO = null with KIROKU = 12.34m inserts NULL and 12.34.
                if (parameters.SABUNO.HasValue) {
                    p.Add("@SABUNO", System.Data.SqlDbType.Int).Value = parameters.SABUNO;
                }
                else {
                    p.Add("@SABUNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.KIROKU.HasValue) {
                    p.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else {
                    p.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                if (parameters.SENSYUMEI != null) {
                    p.Add("@SENSYUMEI", System.Data.SqlDbType.VarChar).Value = parameters.SENSYUMEI;
                }
                else {
                    p.Add("@SENSYUMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (parameters.SYOZOKUMEI != null) {
                    p.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKUMEI;
                }
                else {
                    p.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // HIDUKE is bound as VarChar text, so the caller's string is stored as given, with
                // no date parsing here.
                if (parameters.HIDUKE != null) {
                    p.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = parameters.HIDUKE;
                }
                else {
                    p.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (parameters.SOKUTEI.HasValue) {
                    p.Add("@SOKUTEI", System.Data.SqlDbType.Int).Value = parameters.SOKUTEI;
                }
                else {
                    p.Add("@SOKUTEI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.KOJINSYOZOKUTIMEI != null) {
                    p.Add("@KOJINSYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = parameters.KOJINSYOZOKUTIMEI;
                }
                else {
                    p.Add("@KOJINSYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // COMMENTNO is bound as an integer; when it has no value, the column gets NULL
                // instead of 0.
                if (parameters.COMMENTNO.HasValue) {
                    p.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = parameters.COMMENTNO;
                }
                else {
                    p.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // Returns the server's rows-affected count. Exceptions pass through the rethrow
                // unchanged.
                return command.ExecuteNonQuery();
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    /// <remarks/>
    public class SQL_INSf10aParameters {
        /// <summary>
        /// These are backing fields only, with no range checks. The three non-nullable keys default
        /// to 0, so a key that is never set inserts 0 rather than NULL.
        /// </summary>
        private int TAIKAINO_;
        private int REKIDAINO_;
        private int KYOGINO_;
        private int? SABUNO_;
        private decimal? KIROKU_;
        private string SENSYUMEI_;
        private string SYOZOKUMEI_;
        private string HIDUKE_;
        private int? SOKUTEI_;
        private string KOJINSYOZOKUTIMEI_;
        private int? COMMENTNO_;

        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        /// <remarks/>
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        /// <remarks/>
        public int REKIDAINO {
            get {
                return this.REKIDAINO_;
            }
            set {
                this.REKIDAINO_ = value;
            }
        }

        /// <remarks/>
        public int? SABUNO {
            get {
                return this.SABUNO_;
            }
            set {
                this.SABUNO_ = value;
            }
        }

        /// <remarks/>
        public decimal? KIROKU {
            get {
                return this.KIROKU_;
            }
            set {
                this.KIROKU_ = value;
            }
        }

        /// <remarks/>
        public string SENSYUMEI {
            get {
                return this.SENSYUMEI_;
            }
            set {
                this.SENSYUMEI_ = value;
            }
        }

        /// <remarks/>
        public string SYOZOKUMEI {
            get {
                return this.SYOZOKUMEI_;
            }
            set {
                this.SYOZOKUMEI_ = value;
            }
        }

        /// <remarks/>
        public string HIDUKE {
            get {
                return this.HIDUKE_;
            }
            set {
                this.HIDUKE_ = value;
            }
        }

        /// <remarks/>
        public int? SOKUTEI {
            get {
                return this.SOKUTEI_;
            }
            set {
                this.SOKUTEI_ = value;
            }
        }

        /// <remarks/>
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.KOJINSYOZOKUTIMEI_;
            }
            set {
                this.KOJINSYOZOKUTIMEI_ = value;
            }
        }

        /// <remarks/>
        public int? COMMENTNO {
            get {
                return this.COMMENTNO_;
            }
            set {
                this.COMMENTNO_ = value;
            }
        }
    }
}

#pragma warning restore 1591
