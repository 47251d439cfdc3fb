#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INSf104 : QueryEvaluator {

        private SQL_INSf104Parameters parameters;

        public override string Id {
            get {
                return "SQL_INSf104";
            }
        }

        public override string Query {
            get {
                return "INSERT INTO TBL_SYOZOKUTI (SYOZOKUTINO, SYOZOKUTIMEI, SYOZOKUTIKANA, PRINTNO) VALUES (@SYOZOKUTINO, @SYOZOKUTIMEI, @SYOZOKUTIKANA, @PRINTNO)";
            }
        }

        public SQL_INSf104Parameters Parameters {
            get {
                return parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public SQL_INSf104(SQL_INSf104Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);

                System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@SYOZOKUTINO", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUTINO;
                if (null != this.parameters.SYOZOKUTIMEI) {
                    prms.Add("@SYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKUTIMEI;
                }
                else {
                    prms.Add("@SYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (null != this.parameters.SYOZOKUTIKANA) {
                    prms.Add("@SYOZOKUTIKANA", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKUTIKANA;
                }
                else {
                    prms.Add("@SYOZOKUTIKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.PRINTNO.HasValue) {
                    prms.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = this.parameters.PRINTNO;
                }
                else {
                    prms.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    public class SQL_INSf104Parameters {
        private int SYOZOKUTINO_;
        private string SYOZOKUTIMEI_;
        private string SYOZOKUTIKANA_;
        private System.Nullable<int> PRINTNO_;

        public int SYOZOKUTINO {
            get {
                return this.SYOZOKUTINO_;
            }
            set {
                this.SYOZOKUTINO_ = value;
            }
        }
        public string SYOZOKUTIMEI {
            get {
                return this.SYOZOKUTIMEI_;
            }
            set {
                this.SYOZOKUTIMEI_ = value;
            }
        }
        public string SYOZOKUTIKANA {
            get {
                return this.SYOZOKUTIKANA_;
            }
            set {
                this.SYOZOKUTIKANA_ = value;
            }
        }
        public System.Nullable<int> PRINTNO {
            get {
                return this.PRINTNO_;
            }
            set {
                this.PRINTNO_ = value;
            }
        }
    }
}

#pragma warning restore 1591
