/*
 * Inserts one row into TBL_GATTAI from a SQL_INS1501Parameters object. TAIKAINO and GATTAINO are
 * required ints. KYOGINO, SUBNO and ROUNDNO are nullable and become SQL NULL when empty.
 * ExecuteQuery creates the command on the inherited Connection and Transaction, binds the values
 * by placeholder name, and returns the affected-row count, rethrowing any exception unchanged.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS1501 : QueryEvaluator
    {
        
        private SQL_INS1501Parameters parameters;
        
        public override string Id
        {
            get
            {
                return "SQL_INS1501";
            }
        }
        
        public override string Query
        {
            get
            {
                // Five columns paired by position with five placeholders. Each placeholder needs a
                // matching p.Add in ExecuteQuery, or the statement fails for an undeclared
                // variable.
                return "INSERT INTO TBL_GATTAI "
                + "( "
                + "  TAIKAINO, "
                + "  GATTAINO, "
                + "  KYOGINO,  "
                + "  SUBNO, "
                + "  ROUNDNO "
                + ") "
                + "VALUES "
                + "( "
                + "  @TAIKAINO, "
                + "  @GATTAINO, "
                + "  @KYOGINO,  "
                + "  @SUBNO, "
                + "  @ROUNDNO "
                + ")";
            }
        }
        
        public SQL_INS1501Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #region コンストラクタ
        /// <summary>
        /// Keeps the reference for later use by ExecuteQuery. It is not checked for null.
        /// </summary>
        public SQL_INS1501(SQL_INS1501Parameters parameters)
        {
            this.parameters = parameters;
        }
        #endregion


        public override int ExecuteQuery() {
            try {
                // A new command per call, enlisted in the inherited Transaction.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection p = cmd.Parameters;
                // These two values are plain ints, so they are never NULL and default to 0 when
                // unset.
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                p.Add("@GATTAINO", System.Data.SqlDbType.Int).Value = this.parameters.GATTAINO;
                // KYOGINO, SUBNO and ROUNDNO each go through the same branch: a value is sent as
                // an int, and an empty one is sent as DBNull.Value. For example, KYOGINO = 3 with
                // SUBNO unset inserts 3 and NULL.
                if (this.parameters.KYOGINO.HasValue) {
                    p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                }
                else {
                    p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.SUBNO.HasValue) {
                    p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                }
                else {
                    p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.ROUNDNO.HasValue) {
                    p.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                }
                else {
                    p.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // Returns the row count reported for the INSERT.
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex) {
                throw;
            }
        }
    }


    /// <summary>
    /// Value holder for one TBL_GATTAI row.
    /// </summary>
    public class SQL_INS1501Parameters
    {
        
        private int TAIKAINO_;
        
        private int GATTAINO_;
        
        /// <summary>
        /// The three nullable fields start as null, so a row built without them stores NULL in
        /// those columns.
        /// </summary>
        private System.Nullable<int> KYOGINO_;
        
        private System.Nullable<int> SUBNO_;
        
        private System.Nullable<int> ROUNDNO_;
        

        #region パブリックフィールド
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int GATTAINO {
            get { return GATTAINO_; }
            set { GATTAINO_ = value; }
        }
        public System.Nullable<int> KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public System.Nullable<int> SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public System.Nullable<int> ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        #endregion
    }
}
