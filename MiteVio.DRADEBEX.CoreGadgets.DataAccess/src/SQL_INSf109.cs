/*
 * Inserts one row into TBL_SYOZOKU from a SQL_INSf109Parameters object. Three int identifiers are
 * bound directly. Four text values are bound as VarChar, and any that is null is replaced with
 * DBNull.Value so the column receives NULL. ExecuteQuery runs on the inherited Connection and
 * Transaction, returns the affected-row count, and rethrows failures unchanged.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INSf109 : QueryEvaluator
    {
        
        private SQL_INSf109Parameters parameters;
        
        public override string Id
        {
            get
            {
                return "SQL_INSf109";
            }
        }
        
        public override string Query
        {
            get
            {
                // The column and placeholder lists pair by position. The trailing spaces keep the
                // pieces apart, so the joined text reads "INSERT INTO TBL_SYOZOKU (TAIKAINO,
                // SYOZOKUNO, ...) VALUES (@TAIKAINO, ...)".
                return "INSERT INTO TBL_SYOZOKU "
                + "(TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI, "
                + "SYOZOKUKANA, SYOZOKURYAKU, SYOZOKUSEISIKI) "
                + "VALUES "
                + "(@TAIKAINO, @SYOZOKUNO, @SYOZOKUTINO, @SYOZOKUMEI, "
                + "@SYOZOKUKANA, @SYOZOKURYAKU, @SYOZOKUSEISIKI)";
            }
        }
        
        public SQL_INSf109Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #region コンストラクタ
        /// <summary>
        /// Stores the caller's object without checking it. The values are read later, in
        /// ExecuteQuery.
        /// </summary>
        public SQL_INSf109(SQL_INSf109Parameters parameters)
        {
            this.parameters = parameters;
        }
        #endregion


        public override int ExecuteQuery()
        {
            try
            {
                // A command is created on each call with the inherited Connection and Transaction,
                // so the insert is part of that transaction.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection p = cmd.Parameters;
                // The three ints are non-nullable and send 0 if never assigned.
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                p.Add("@SYOZOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUNO;
                p.Add("@SYOZOKUTINO", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUTINO;
                // Each of the four strings is checked for null. Null becomes DBNull.Value, because
                // a null Value counts as a missing parameter in SqlClient. An empty string "" is
                // not null, so it is stored as an empty string, not NULL.
                if (this.parameters.SYOZOKUMEI != null) {
                    p.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKUMEI;
                }
                else {
                    p.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.SYOZOKUKANA != null) {
                    p.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKUKANA;
                }
                else {
                    p.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.SYOZOKURYAKU != null) {
                    p.Add("@SYOZOKURYAKU", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKURYAKU;
                }
                else {
                    p.Add("@SYOZOKURYAKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.SYOZOKUSEISIKI != null) {
                    p.Add("@SYOZOKUSEISIKI", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKUSEISIKI;
                }
                else {
                    p.Add("@SYOZOKUSEISIKI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Returns the affected-row count from SqlClient.
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex) {
                // Rethrows with the original stack trace.
                throw;
            }
        }
    }


    /// <summary>
    /// Holds one TBL_SYOZOKU row. The property names must match the placeholders that ExecuteQuery
    /// binds.
    /// </summary>
    public class SQL_INSf109Parameters
    {
        
        private int TAIKAINO_;
        
        private int SYOZOKUNO_;
        
        private int SYOZOKUTINO_;
        
        /// <summary>
        /// String fields default to null, which ExecuteQuery stores as NULL in the matching column.
        /// </summary>
        private string SYOZOKUMEI_;
        
        private string SYOZOKUKANA_;
        
        private string SYOZOKURYAKU_;
        
        private string SYOZOKUSEISIKI_;
        

        #region パブリックフィールド
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int SYOZOKUNO {
            get { return SYOZOKUNO_; }
            set { SYOZOKUNO_ = value; }
        }
        public int SYOZOKUTINO {
            get { return SYOZOKUTINO_; }
            set { SYOZOKUTINO_ = value; }
        }
        public string SYOZOKUMEI {
            get { return SYOZOKUMEI_; }
            set { SYOZOKUMEI_ = value; }
        }
        public string SYOZOKUKANA
        {
            get { return SYOZOKUKANA_; }
            set { SYOZOKUKANA_ = value; }
        }
        public string SYOZOKURYAKU
        {
            get { return SYOZOKURYAKU_; }
            set { SYOZOKURYAKU_ = value; }
        }
        public string SYOZOKUSEISIKI
        {
            get { return SYOZOKUSEISIKI_; }
            set { SYOZOKUSEISIKI_ = value; }
        }
        #endregion
    }
}
