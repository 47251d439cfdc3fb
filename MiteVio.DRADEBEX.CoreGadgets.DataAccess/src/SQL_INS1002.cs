#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INS1002 : QueryEvaluator {

        private SQL_INS1002Parameters parameters;

        public override string Id {
            get {
                return "SQL_INS1002";
            }
        }

        public override string Query {
            get {
                return "INSERT INTO TBL_TAIKOU_KOBETU (TAIKAINO, TAIKOSENNO, SYUKEINO, KYOGINO, TOKUTEN, JYUNILIST) VALUES(@TAIKAINO, @TAIKOSENNO, @SYUKEINO, @KYOGINO, @TOKUTEN, @JYUNILIST)";
            }
        }

        public SQL_INS1002Parameters Parameters {
            get {
                return parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public SQL_INS1002(SQL_INS1002Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prms.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKOSENNO;
                prms.Add("@SYUKEINO", System.Data.SqlDbType.Int).Value = this.parameters.SYUKEINO;
                prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                if (this.parameters.TOKUTEN.HasValue) {
                    prms.Add("@TOKUTEN", System.Data.SqlDbType.Decimal).Value = this.parameters.TOKUTEN;
                }
                else {
                    prms.Add("@TOKUTEN", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                if (null != this.parameters.JYUNILIST) {
                    prms.Add("@JYUNILIST", System.Data.SqlDbType.VarChar).Value = this.parameters.JYUNILIST;
                }
                else {
                    prms.Add("@JYUNILIST", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    public class SQL_INS1002Parameters {
        private int TAIKAINO_;
        private int TAIKOSENNO_;
        private int SYUKEINO_;
        private int KYOGINO_;
        private System.Nullable<decimal> TOKUTEN_;
        private string JYUNILIST_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int TAIKOSENNO {
            get {
                return this.TAIKOSENNO_;
            }
            set {
                this.TAIKOSENNO_ = value;
            }
        }
        
        public int SYUKEINO {
            get {
                return this.SYUKEINO_;
            }
            set {
                this.SYUKEINO_ = value;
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
        
        public System.Nullable<decimal> TOKUTEN {
            get {
                return this.TOKUTEN_;
            }
            set {
                this.TOKUTEN_ = value;
            }
        }
        
        public string JYUNILIST {
            get {
                return this.JYUNILIST_;
            }
            set {
                this.JYUNILIST_ = value;
            }
        }
    }
}

#pragma warning restore 1591
