/*
 * Changes the STATUS of at most one TBL_PRINT row from STATUS_CND to STATUS. It only chooses among
 * rows whose TYPENO shares a bit with the given mask and whose TAIKAINO belongs to a TBL_TAIKAI
 * row with TAIKAIFLG = 1. ExecuteQuery binds the three nullable values from SQL_UPDf001Parameters
 * and returns the affected-row count, so the result is 1 when a row was changed and 0 when none
 * qualified.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    
    
    public class SQL_UPDf001 : QueryEvaluator
    {
        private SQL_UPDf001Parameters parameters;
        public override string Id
        {
            get
            {
                return "SQL_UPDf001";
            }
        }
        public override string Query
        {
            get
            {
                // TYPENO is tested as a bit mask. A row with TYPENO 6 (binary 110) matches @TYPENO
                // 2 because 6 & 2 = 2, but it does not match @TYPENO 1 because 6 & 1 = 0. TOP (1)
                // has no ORDER BY, so which qualifying row gets changed is not fixed.
                return "UPDATE TOP (1) TBL_PRINT SET STATUS = @STATUS " + 
                    "WHERE STATUS = @STATUS_CND AND (TYPENO & @TYPENO) != 0 AND TAIKAINO IN " + 
                    "(SELECT TAIKAINO FROM TBL_TAIKAI WHERE TAIKAIFLG = 1);";
            }
        }
        public SQL_UPDf001Parameters Parameters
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
        public SQL_UPDf001(SQL_UPDf001Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {

            try
            {

                SqlCommand com = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection paras = com.Parameters;

                if (parameters.STATUS.HasValue)
                {
                    paras.Add("@STATUS", System.Data.SqlDbType.Int).Value = parameters.STATUS;
                }
                else
                {
                    paras.Add("@STATUS", System.Data.SqlDbType.Int).Value = DBNull.Value;
                }
                // A null STATUS_CND or TYPENO is sent as DBNull. Under SQL Server's default null
                // handling, STATUS = NULL and (TYPENO & NULL) != 0 are never true, so no row is
                // updated and the call returns 0.
                if (parameters.STATUS_CND.HasValue)
                {
                    paras.Add("@STATUS_CND", System.Data.SqlDbType.Int).Value = parameters.STATUS_CND;
                }
                else
                {
                    paras.Add("@STATUS_CND", System.Data.SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.TYPENO.HasValue)
                {
                    paras.Add("@TYPENO", System.Data.SqlDbType.Int).Value = parameters.TYPENO;
                }
                else
                {
                    paras.Add("@TYPENO", System.Data.SqlDbType.Int).Value = DBNull.Value;
                }

                return com.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_UPDf001Parameters
    {
        private System.Nullable<int> STATUS_;
        private System.Nullable<int> STATUS_CND_;
        private System.Nullable<int> TYPENO_;
        public System.Nullable<int> STATUS
        {
            get { return STATUS_; }
            set { STATUS_ = value; }
        }
        public System.Nullable<int> STATUS_CND
        {
            get { return STATUS_CND_; }
            set { STATUS_CND_ = value; }
        }
        public System.Nullable<int> TYPENO
        {
            get { return TYPENO_; }
            set { TYPENO_ = value; }
        }
    }
}
