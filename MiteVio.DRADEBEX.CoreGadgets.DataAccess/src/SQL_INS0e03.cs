/*
 * Inserts one row into TBL_ANY_TIMERACE_KYOGI with six int values taken from a
 * SQL_INS0e03Parameters object. Every value is a non-nullable int, so no NULL handling exists.
 * Unset properties are inserted as 0. The command runs on the inherited Connection and Transaction
 * and returns the affected-row count.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0e03 : QueryEvaluator
    {
        
        private SQL_INS0e03Parameters parameters;
        
        public override string Id
        {
            get
            {
                return "SQL_INS0e03";
            }
        }
        
        public override string Query
        {
            get
            {
                // The six columns and the six placeholders pair by position. The join gives text
                // such as "INSERT INTO TBL_ANY_TIMERACE_KYOGI (TAIKAINO, SYUKEINO, ...", where the
                // leading spaces only pad the statement.
                return "INSERT INTO TBL_ANY_TIMERACE_KYOGI ("
                + "TAIKAINO, "
                + "                      SYUKEINO,"
                + "                      ID, "
                + "                      KYOGINO, "
                + "                      SUBNO, "
                + "                      ROUNDNO)"
                + "               VALUES ("
                + "@TAIKAINO, "
                + "                      @SYUKEINO, "
                + "                      @ID, "
                + "                      @KYOGINO, "
                + "                      @SUBNO, "
                + "                      @ROUNDNO)";
            }
        }
        
        public SQL_INS0e03Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #region コンストラクタ
        /// <summary>
        /// Stores the caller's object. It is read at execution time, and a null value fails there
        /// rather than here.
        /// </summary>
        public SQL_INS0e03(SQL_INS0e03Parameters parameters)
        {
            this.parameters = parameters;
        }
        #endregion


        public override int ExecuteQuery()
        {
            try
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection p = cmd.Parameters;
                // All six parameters are bound as Int straight from non-nullable properties. A
                // property left unassigned sends its default 0. For example, a new instance with
                // only TAIKAINO = 5 inserts 5 and five zeros.
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                p.Add("@SYUKEINO", System.Data.SqlDbType.Int).Value = this.parameters.SYUKEINO;
                p.Add("@ID", System.Data.SqlDbType.Int).Value = this.parameters.ID;
                p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                p.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                // Returns the row count that ExecuteNonQuery reports.
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                // Rethrows the exception unchanged.
                throw;
            }
        }
    }


    /// <summary>
    /// Six int fields with public get/set wrappers and no validation. The names match the
    /// placeholders that ExecuteQuery binds.
    /// </summary>
    public class SQL_INS0e03Parameters
    {
        
        private int TAIKAINO_;
        
        private int SYUKEINO_;
        
        private int ID_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        

        #region パブリックフィールド
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int SYUKEINO
        {
            get { return SYUKEINO_; }
            set { SYUKEINO_ = value; }
        }
        public int ID
        {
            get { return ID_; }
            set { ID_ = value; }
        }
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        #endregion
    }
}
