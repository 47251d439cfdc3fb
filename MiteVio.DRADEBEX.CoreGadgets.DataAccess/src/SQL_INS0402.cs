/*
 * Inserts one row into TBL_DAISOU from a SQL_INS0402Parameters object, using the inherited
 * Connection and Transaction. ExecuteQuery binds five required int values plus STATUS and TEAMFLG,
 * which become SQL NULL when unset. It returns the row count that ExecuteNonQuery reports and
 * rethrows any exception unchanged.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0402 : QueryEvaluator
    {
        
        private SQL_INS0402Parameters parameters;
        
        public override string Id
        {
            get
            {
                return "SQL_INS0402";
            }
        }
        
        public override string Query
        {
            get
            {
                // The seven columns and the seven placeholders pair by position. The parameter
                // names added in ExecuteQuery must match these placeholder names exactly.
                return "INSERT INTO TBL_DAISOU ("
                + "                  TAIKAINO,"
                + "                  KYOGINO,"
                + "                  SUBNO,"
                + "                  KYOGISYANO,"
                + "                  ROUNDNO, "
                + "                   STATUS, "
                + "                   TEAMFLG"
                + " ) "
                + "VALUES ("
                + "                 @TAIKAINO,"
                + "                 @KYOGINO,"
                + "                 @SUBNO,"
                + "                 @KYOGISYANO,"
                + "                 @ROUNDNO, "
                + "                 @STATUS, "
                + "                 @TEAMFLG"
                + " )";
            }
        }
        
        public SQL_INS0402Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #region コンストラクタ
        /// <summary>
        /// Keeps the caller's reference. It is read only when ExecuteQuery runs and must not be
        /// null by then.
        /// </summary>
        public SQL_INS0402(SQL_INS0402Parameters parameters){
            this.parameters = parameters;
        }
        #endregion


        public override int ExecuteQuery() {
            try {
                // A fresh command is built per call and enlisted in the inherited Transaction, so
                // repeated calls do not share parameter collections.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection p = cmd.Parameters;
                // These five ints cannot be null. Any that were never set are inserted as 0, so
                // TAIKAINO, KYOGINO, SUBNO, KYOGISYANO and ROUNDNO should be assigned before
                // execution.
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                p.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                p.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                // An empty STATUS is sent as DBNull.Value, because a null Value would make
                // SqlClient report the parameter as not supplied.
                if (this.parameters.STATUS.HasValue) {
                    p.Add("@STATUS", System.Data.SqlDbType.Int).Value = this.parameters.STATUS;
                }
                else {
                    p.Add("@STATUS", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.TEAMFLG.HasValue) {
                    p.Add("@TEAMFLG", System.Data.SqlDbType.Int).Value = this.parameters.TEAMFLG;
                }
                else {
                    p.Add("@TEAMFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // Returns the affected-row count from SqlClient for this single-row INSERT.
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex) {
                // Rethrows with the original stack trace.
                throw;
            }
        }
    }


    /// <summary>
    /// Holds the seven values for one TBL_DAISOU row. Only STATUS and TEAMFLG can represent a
    /// missing value.
    /// </summary>
    public class SQL_INS0402Parameters
    {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int KYOGISYANO_;
        
        private int ROUNDNO_;
        
        private System.Nullable<int> STATUS_;
        
        private System.Nullable<int> TEAMFLG_;
        

        #region パブリックフィールド
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public int KYOGISYANO {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        public System.Nullable<int> STATUS
        {
            get { return STATUS_; }
            set { STATUS_ = value; }
        }
        public System.Nullable<int> TEAMFLG {
            get { return TEAMFLG_; }
            set { TEAMFLG_ = value; }
        }
        #endregion
    }
}
