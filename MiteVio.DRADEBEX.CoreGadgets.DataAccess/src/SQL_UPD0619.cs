/*
 * Writes five result columns of TBL_RESULT (JYUNI, EXTEND3, EXTEND4, KIROKU, EXTEND1) for the rows
 * matching six int keys, taking every value from a SQL_UPD0619Parameters object. ExecuteQuery
 * binds one typed parameter per placeholder in Query on a SqlCommand tied to the base class's
 * Connection and Transaction, then returns the server's affected-row count. Every listed column is
 * written on each call. A caller that wants to change only one of them must still supply the
 * current values of the others.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    
    
    public class SQL_UPD0619 : QueryEvaluator
    {
        private SQL_UPD0619Parameters parameters;
        public override string Id
        {
            get
            {
                return "SQL_UPD0619";
            }
        }
        public override string Query
        {
            get
            {
                // The SET list and the WHERE list must match the parameter names added in
                // ExecuteQuery one for one, because a placeholder with no added parameter makes
                // the server reject the statement.
                return "UPDATE TBL_RESULT " + 
                    "SET JYUNI = @JYUNI, " + 
                    "EXTEND3 = @EXTEND3, " + 
                    "EXTEND4 = @EXTEND4, " + 
                    "KIROKU = @KIROKU, " + 
                    "EXTEND1 = @EXTEND1 " + 
                    "WHERE TAIKAINO = @TAIKAINO " + 
                    "AND KYOGINO = @KYOGINO " + 
                    "AND SUBNO = @SUBNO " + 
                    "AND ROUNDNO = @ROUNDNO " + 
                    "AND KUMINO = @KUMINO " + 
                    "AND LANE = @LANE";
            }
        }
        public SQL_UPD0619Parameters Parameters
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
        public SQL_UPD0619(SQL_UPD0619Parameters parameters)
        {
            this.parameters = parameters;
        }
        /// <summary>
        /// Returns 0 when no row matches the keys, which lets the caller tell a missing row from a
        /// successful update.
        /// </summary>
        public override int ExecuteQuery()
        {

            try
            {

                SqlCommand com = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection paras = com.Parameters;

                // Nullable and string inputs share one rule: HasValue false or a null reference is
                // sent as DBNull and stores SQL NULL, while an empty string is not null and stores
                // ''. For example, EXTEND3 = null clears the column, but EXTEND3 = "" writes an
                // empty string.
                if (parameters.JYUNI.HasValue)
                {
                    paras.Add("@JYUNI", System.Data.SqlDbType.Int).Value = parameters.JYUNI;
                }
                else
                {
                    paras.Add("@JYUNI", System.Data.SqlDbType.Int).Value = DBNull.Value;
                }
                if (!(parameters.EXTEND3 == null))
                {
                    paras.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND3;
                }
                else
                {
                    paras.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (!(parameters.EXTEND4 == null))
                {
                    paras.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND4;
                }
                else
                {
                    paras.Add("@EXTEND4", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.KIROKU.HasValue)
                {
                    paras.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else
                {
                    paras.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (!(parameters.EXTEND1 == null))
                {
                    paras.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND1;
                }
                else
                {
                    paras.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }

                // The six keys are always sent as values, never DBNull, because they are
                // non-nullable ints. An unset key is sent as 0 and then only matches rows stored
                // with key 0.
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

    public class SQL_UPD0619Parameters
    {
        /// <summary>
        /// JYUNI and KIROKU are nullable value types and the EXTEND fields are strings, so each of
        /// them can express a write of NULL; the six key fields cannot.
        /// </summary>
        private System.Nullable<int> JYUNI_;
        private string EXTEND3_;
        private string EXTEND4_;
        private System.Nullable<decimal> KIROKU_;
        private string EXTEND1_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        public System.Nullable<int> JYUNI
        {
            get { return JYUNI_; }
            set { JYUNI_ = value; }
        }
        public string EXTEND3
        {
            get { return EXTEND3_; }
            set { EXTEND3_ = value; }
        }
        public string EXTEND4
        {
            get { return EXTEND4_; }
            set { EXTEND4_ = value; }
        }
        public System.Nullable<decimal> KIROKU
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }
        public string EXTEND1
        {
            get { return EXTEND1_; }
            set { EXTEND1_ = value; }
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
