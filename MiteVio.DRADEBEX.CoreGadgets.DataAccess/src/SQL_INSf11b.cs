/*
 * Inserts one row into TBL_RESULT holding six integer values taken from a SQL_INSf11bParameters
 * holder. ExecuteQuery binds each property to its named placeholder on a command that uses the
 * inherited Connection and Transaction, and runs it once. Every value is a non-nullable int, so no
 * path sends NULL: a property that is never set inserts 0.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    public class SQL_INSf11b : QueryEvaluator {
        /// <summary>
        /// Must be non-null before ExecuteQuery, which reads all six properties from it with no
        /// null check.
        /// </summary>
        private SQL_INSf11bParameters parameters;

        public override string Id { 
            get {
                return "SQL_INSf11b";
            }
        }

        /// <summary>
        /// The column list names six columns, so any other TBL_RESULT column must accept NULL or
        /// have a default for this insert to succeed.
        /// </summary>
        public override string Query { 
            get {
                return "INSERT INTO TBL_RESULT " +
                    "(TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE) " +
                    "VALUES" +
                    "(@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE);";
            }
        }

        /// <remarks/>
        public SQL_INSf11bParameters Parameters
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
        public SQL_INSf11b(SQL_INSf11bParameters parameters)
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
                // All six are bound as SqlDbType.Int straight from int properties, so no null
                // check or DBNull fallback is needed. Each name must match its placeholder in
                // Query.
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                p.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                p.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                p.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                // Returns the server's rows-affected count. The catch rethrows unchanged, so
                // database failures reach the caller.
                return command.ExecuteNonQuery();
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    /// <remarks/>
    public class SQL_INSf11bParameters {
        /// <summary>
        /// Each field defaults to 0, so a caller must set every value it means to store; an unset
        /// one is written as 0, not NULL.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;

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
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        
        /// <remarks/>
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        
        /// <remarks/>
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
        
        /// <remarks/>
        public int LANE {
            get {
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }
    }
}

#pragma warning restore 1591
