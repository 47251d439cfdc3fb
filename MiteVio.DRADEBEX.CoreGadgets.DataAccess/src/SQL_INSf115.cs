#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    public class SQL_INSf115 : QueryEvaluator {

        private SQL_INSf115Parameters parameters;

        public override string Id {
            get {
                return "SQL_INSf115";
            }
        }

        public override string Query {
            get {
                return "INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT, PLUS, RANK, SANKOKIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5) VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @KIROKU, @JYUNI, @RCOMMENT, @PLUS, @RANK, @SANKOKIROKU, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5)";
            }
        }

        public SQL_INSf115Parameters Parameters {
            get {
                return parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public SQL_INSf115(SQL_INSf115Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                prms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                prms.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                prms.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                prms.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                if (this.parameters.KIROKU.HasValue) {
                    prms.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = this.parameters.KIROKU;
                }
                else {
                    prms.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                if (this.parameters.JYUNI.HasValue) {
                    prms.Add("@JYUNI", System.Data.SqlDbType.Int).Value = this.parameters.JYUNI;
                }
                else {
                    prms.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (null != this.parameters.RCOMMENT) {
                    prms.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = this.parameters.RCOMMENT;
                }
                else {
                    prms.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.PLUS.HasValue) {
                    prms.Add("@PLUS", System.Data.SqlDbType.Int).Value = this.parameters.PLUS;
                }
                else {
                    prms.Add("@PLUS", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.RANK.HasValue) {
                    prms.Add("@RANK", System.Data.SqlDbType.Int).Value = this.parameters.RANK;
                }
                else {
                    prms.Add("@RANK", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (null != this.parameters.SANKOKIROKU) {
                    prms.Add("@SANKOKIROKU", System.Data.SqlDbType.VarChar).Value = this.parameters.SANKOKIROKU;
                }
                else {
                    prms.Add("@SANKOKIROKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (null != this.parameters.EXTEND1) {
                    prms.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND1;
                }
                else {
                    prms.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (null != this.parameters.EXTEND2) {
                    prms.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND2;
                }
                else {
                    prms.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (null != this.parameters.EXTEND3) {
                    prms.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND3;
                }
                else {
                    prms.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (null != this.parameters.EXTEND4) {
                    prms.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND4;
                }
                else {
                    prms.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (null != this.parameters.EXTEND5) {
                    prms.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND5;
                }
                else {
                    prms.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    public class SQL_INSf115Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;
        
        private int LANE_;
        
        private System.Nullable<decimal> KIROKU_;
        
        private System.Nullable<int> JYUNI_;
        
        private string RCOMMENT_;
        
        private System.Nullable<int> PLUS_;
        
        private System.Nullable<int> RANK_;
        
        private string SANKOKIROKU_;
        
        private string EXTEND1_;
        
        private string EXTEND2_;
        
        private string EXTEND3_;
        
        private string EXTEND4_;
        
        private string EXTEND5_;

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
        
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
        
        public int LANE {
            get {
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }
        
        public System.Nullable<decimal> KIROKU {
            get {
                return this.KIROKU_;
            }
            set {
                this.KIROKU_ = value;
            }
        }
        
        public System.Nullable<int> JYUNI {
            get {
                return this.JYUNI_;
            }
            set {
                this.JYUNI_ = value;
            }
        }
        
        public string RCOMMENT {
            get {
                return this.RCOMMENT_;
            }
            set {
                this.RCOMMENT_ = value;
            }
        }
        
        public System.Nullable<int> PLUS {
            get {
                return this.PLUS_;
            }
            set {
                this.PLUS_ = value;
            }
        }
        
        public System.Nullable<int> RANK {
            get {
                return this.RANK_;
            }
            set {
                this.RANK_ = value;
            }
        }
        
        public string SANKOKIROKU {
            get {
                return this.SANKOKIROKU_;
            }
            set {
                this.SANKOKIROKU_ = value;
            }
        }
        
        public string EXTEND1 {
            get {
                return this.EXTEND1_;
            }
            set {
                this.EXTEND1_ = value;
            }
        }
        
        public string EXTEND2 {
            get {
                return this.EXTEND2_;
            }
            set {
                this.EXTEND2_ = value;
            }
        }
        
        public string EXTEND3 {
            get {
                return this.EXTEND3_;
            }
            set {
                this.EXTEND3_ = value;
            }
        }
        
        public string EXTEND4 {
            get {
                return this.EXTEND4_;
            }
            set {
                this.EXTEND4_ = value;
            }
        }
        
        public string EXTEND5 {
            get {
                return this.EXTEND5_;
            }
            set {
                this.EXTEND5_ = value;
            }
        }
    }
}

#pragma warning restore 1591
