/*
 * Inserts one TBL_KONSEI_MASTER row from three integer values held by SQL_INSf107Parameters.
 * ExecuteQuery binds them to named placeholders on a new SqlCommand over the inherited Connection
 * and Transaction. It returns the server's affected-row count.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    public class SQL_INSf107 : QueryEvaluator {
        
        private SQL_INSf107Parameters parameters;
        
        public override string Id {
            get {
                return "SQL_INSf107";
            }
        }
        
        public override string Query {
            get {
                // This insert names its three columns, so the mapping does not depend on the
                // table's column order. Any other column must accept a default or NULL.
                return "INSERT INTO TBL_KONSEI_MASTER (SYUMOKUNO, ID, KONSEINO) VALUES(@SYUMOKUNO, @" +
                    "ID, @KONSEINO)";
            }
        }
        
        public SQL_INSf107Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public SQL_INSf107(SQL_INSf107Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection ps = cmd.Parameters;
                // All three values are ints and are bound without null tests. A property never set
                // sends 0, the int default.
                ps.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                ps.Add("@ID", System.Data.SqlDbType.Int).Value = this.parameters.ID;
                ps.Add("@KONSEINO", System.Data.SqlDbType.Int).Value = this.parameters.KONSEINO;
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex) {
                // Rethrows the exception unchanged, stack trace included.
                throw;
            }
        }
    }
    
    /// <summary>
    /// Plain value holder. A new instance has all three fields at 0 until they are set.
    /// </summary>
    public class SQL_INSf107Parameters {
        
        private int SYUMOKUNO_;
        
        private int ID_;
        
        private int KONSEINO_;
        
        public int SYUMOKUNO {
            get {
                return this.SYUMOKUNO_;
            }
            set {
                this.SYUMOKUNO_ = value;
            }
        }
        
        public int ID {
            get {
                return this.ID_;
            }
            set {
                this.ID_ = value;
            }
        }
        
        public int KONSEINO {
            get {
                return this.KONSEINO_;
            }
            set {
                this.KONSEINO_ = value;
            }
        }
    }
}
