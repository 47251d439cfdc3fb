/*
 * Inserts one row into TBL_RSYUKEI_KEKKA using the values in a SQL_INS1804Parameters holder. The
 * caller builds the holder, passes it through the constructor or the Parameters property, and then
 * calls ExecuteQuery. ExecuteQuery binds each holder value to a named SQL parameter and runs the
 * statement on the Connection and Transaction inherited from QueryEvaluator. JYUNI and RCOMMENT
 * are sent as SQL NULL when absent, and the server's clock fills the last two columns.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    public class SQL_INS1804 : QueryEvaluator {
        /// <summary>
        /// ExecuteQuery reads this on every call without a null check, so it must be set before
        /// executing. Swapping it between calls makes the same evaluator insert a different row.
        /// </summary>
        private SQL_INS1804Parameters parameters;

        public override string Id { 
            get {
                return "SQL_INS1804";
            }
        }

        /// <summary>
        /// The statement has no column list, so the eight parameters and the two GETDATE() calls
        /// bind to the table's columns by position. Adding, removing or reordering columns in the
        /// table breaks this insert or sends values to the wrong columns. Both trailing columns get
        /// the server's current time rather than a client value.
        /// </summary>
        public override string Query { 
            get {
                return "INSERT INTO TBL_RSYUKEI_KEKKA VALUES (@TAIKAINO, @CATEGORYNO, @SYUKEINO, @KY" +
                    "OGISYANO, @JYUNI, @KIROKU, @KIROKUKUBUN, @RCOMMENT, GETDATE(), GETDATE())";
            }
        }

        /// <remarks/>
        public SQL_INS1804Parameters Parameters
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
        public SQL_INS1804(SQL_INS1804Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        /// <remarks/>
        public override int ExecuteQuery()
        {
            try
            {
                // A new command is built on each call, so parameters never pile up across repeated
                // executions.
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection p = command.Parameters;
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                p.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = parameters.CATEGORYNO;
                p.Add("@SYUKEINO", System.Data.SqlDbType.Int).Value = parameters.SYUKEINO;
                p.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
                // If Value were a boxed null, SqlClient would treat the parameter as not supplied,
                // so DBNull.Value is needed to send an explicit SQL NULL. For example, JYUNI =
                // null inserts NULL and JYUNI = 3 inserts 3.
                if (parameters.JYUNI.HasValue) {
                    p.Add("@JYUNI", System.Data.SqlDbType.Int).Value = parameters.JYUNI;
                }
                else {
                    p.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                p.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
                p.Add("@KIROKUKUBUN", System.Data.SqlDbType.Decimal).Value = parameters.KIROKUKUBUN;
                // The comment text follows the same null rule: null becomes SQL NULL, while an
                // empty string is stored as an empty string.
                if (parameters.RCOMMENT != null) {
                    p.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = parameters.RCOMMENT;
                }
                else {
                    p.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Returns the rows-affected count reported by the server. The catch below rethrows
                // unchanged, so any SQL or connection failure reaches the caller.
                return command.ExecuteNonQuery();
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    /// <remarks/>
    public class SQL_INS1804Parameters {
        /// <summary>
        /// These are plain backing fields with no validation. A fresh instance sends 0 for the four
        /// key numbers and for both decimals, and NULL for JYUNI and RCOMMENT.
        /// </summary>
        private int TAIKAINO_;
        private int CATEGORYNO_;
        private int SYUKEINO_;
        private int KYOGISYANO_;
        private System.Nullable<int> JYUNI_;
        private decimal KIROKU_;
        private decimal KIROKUKUBUN_;
        private string RCOMMENT_;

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
        public int CATEGORYNO {
            get {
                return this.CATEGORYNO_;
            }
            set {
                this.CATEGORYNO_ = value;
            }
        }
        
        /// <remarks/>
        public int SYUKEINO {
            get {
                return this.SYUKEINO_;
            }
            set {
                this.SYUKEINO_ = value;
            }
        }
        
        /// <remarks/>
        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> JYUNI {
            get {
                return this.JYUNI_;
            }
            set {
                this.JYUNI_ = value;
            }
        }
        
        /// <remarks/>
        public decimal KIROKU {
            get {
                return this.KIROKU_;
            }
            set {
                this.KIROKU_ = value;
            }
        }
        
        /// <remarks/>
        public decimal KIROKUKUBUN {
            get {
                return this.KIROKUKUBUN_;
            }
            set {
                this.KIROKUKUBUN_ = value;
            }
        }
        
        /// <remarks/>
        public string RCOMMENT {
            get {
                return this.RCOMMENT_;
            }
            set {
                this.RCOMMENT_ = value;
            }
        }
    }
}

#pragma warning restore 1591
