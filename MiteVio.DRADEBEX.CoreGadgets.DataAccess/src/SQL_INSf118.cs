/*
 * Inserts one name/value row into TBL_PROPERTIES. SQL_INSf118Parameters carries an int NO and two
 * strings. ExecuteQuery binds them on a new SqlCommand tied to the inherited Connection and
 * Transaction and returns the affected-row count.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    public class SQL_INSf118 : QueryEvaluator {
        
        private SQL_INSf118Parameters parameters;
        
        public override string Id {
            get {
                return "SQL_INSf118";
            }
        }
        
        public override string Query {
            get {
                // The explicit column list fixes where @NO, @NAME and @VALUE go, independent of
                // the table's column order.
                return "INSERT INTO TBL_PROPERTIES (NO, NAME, VALUE) VALUES (@NO, @NAME, @VALUE)";
            }
        }
        
        public SQL_INSf118Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public SQL_INSf118(SQL_INSf118Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection ps = cmd.Parameters;
                // NO is an int, so it is always sent. A parameters object never given a NO inserts
                // 0.
                ps.Add("@NO", System.Data.SqlDbType.Int).Value = this.parameters.NO;
                // SqlClient does not transmit a parameter whose Value is null, so a null NAME or
                // VALUE is sent as DBNull.Value and stored as SQL NULL. An empty string is not
                // null and is stored as an empty string.
                if ((this.parameters.NAME != null)) {
                    ps.Add("@NAME", System.Data.SqlDbType.VarChar).Value = this.parameters.NAME;
                }
                else {
                    ps.Add("@NAME", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if ((this.parameters.VALUE != null)) {
                    ps.Add("@VALUE", System.Data.SqlDbType.VarChar).Value = this.parameters.VALUE;
                }
                else {
                    ps.Add("@VALUE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Returns the server's row count for the insert. A failure surfaces as an
                // exception, rethrown unchanged by the catch below.
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex) {
                throw;
            }
        }
    }
    
    /// <summary>
    /// Plain holder for one property row. NAME and VALUE start as null and NO as 0 until assigned.
    /// </summary>
    public class SQL_INSf118Parameters {
        
        private int NO_;
        
        private string NAME_;
        
        private string VALUE_;
        
        public int NO {
            get {
                return this.NO_;
            }
            set {
                this.NO_ = value;
            }
        }
        
        public string NAME {
            get {
                return this.NAME_;
            }
            set {
                this.NAME_ = value;
            }
        }
        
        public string VALUE {
            get {
                return this.VALUE_;
            }
            set {
                this.VALUE_ = value;
            }
        }
    }
}
