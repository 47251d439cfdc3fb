/*
 * Sets the SYUKKETU column of TBL_LANE for the rows whose six int keys match the values held in a
 * SQL_UPD0608Parameters object. The constructor stores that object, and ExecuteQuery builds one
 * SqlCommand on the Connection and Transaction supplied by the QueryEvaluator base. It binds a
 * parameter for each placeholder in Query and returns the number of rows the server reports as
 * changed. The parameter names added in ExecuteQuery must stay in step with the placeholders in
 * Query.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    
    
    public class SQL_UPD0608 : QueryEvaluator
    {
        private SQL_UPD0608Parameters parameters;
        public override string Id
        {
            get
            {
                return "SQL_UPD0608";
            }
        }
        public override string Query
        {
            get
            {
                return "UPDATE TBL_LANE SET SYUKKETU = @SYUKKETU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = " +
                    "@KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE =" +
                    " @LANE";
            }
        }
        public SQL_UPD0608Parameters Parameters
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
        public SQL_UPD0608(SQL_UPD0608Parameters parameters)
        {
            this.parameters = parameters;
        }
        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery, which is 0 when no lane row matches
        /// all six keys and more than 1 if several rows share them. A null Parameters object raises
        /// NullReferenceException at the first property read, before any command runs.
        /// </summary>
        public override int ExecuteQuery()
        {

            try
            {

                SqlCommand com = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection paras = com.Parameters;

                // A null SYUKKETU is sent as DBNull, so the column is set to SQL NULL rather than
                // left unchanged.
                if (parameters.SYUKKETU.HasValue)
                {
                    paras.Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = parameters.SYUKKETU;
                }
                else
                {
                    paras.Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = DBNull.Value;
                }

                paras.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                paras.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                paras.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;

                paras.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;

                paras.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;

                paras.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;

                return com.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Failures from the server or the connection reach the caller as they were raised,
                // with their original stack trace.
                throw;
            }
        }
    }

    public class SQL_UPD0608Parameters
    {
        /// <summary>
        /// Only SYUKKETU is nullable; the six keys are plain ints and read as 0 when never set.
        /// </summary>
        private System.Nullable<int> SYUKKETU_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        public System.Nullable<int> SYUKKETU
        {
            get { return SYUKKETU_; }
            set { SYUKKETU_ = value; }
        }
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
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
        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
    }
}
