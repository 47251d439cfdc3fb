/*
 * Rewrites the COMMENTRYAKU, COMMENTIMI, BIKO and PRINTNO columns of the
 * TBL_ADVANCING_COMMENT_MASTER row selected by COMMENTNO. The values come from a
 * SQL_UPD0116Parameters object passed to the constructor or set through Parameters. ExecuteQuery
 * runs the statement on the inherited Connection and Transaction and returns how many rows
 * changed.
 */
using System;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0116 : QueryEvaluator
    {
        /// <summary>
        /// Read on every ExecuteQuery call. A null here makes the first property access throw
        /// NullReferenceException before any SQL is sent.
        /// </summary>
        SQL_UPD0116Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD0116"; }
        }

        public override string Query
        {
            get
            {
                return @"UPDATE TBL_ADVANCING_COMMENT_MASTER SET COMMENTRYAKU = @COMMENTRYAKU, COMMENTIMI = @COMMENTIMI, BIKO = @BIKO, PRINTNO = @PRINTNO WHERE COMMENTNO = @COMMENTNO";
            }
        }

       
        public SQL_UPD0116Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0116(SQL_UPD0116Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // Passing the shared Transaction keeps this update inside the unit of work the
                // caller opened.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection cmdParams = cmd.Parameters;
                
                // Each of the three strings that is left null becomes DBNull, and all three
                // columns are always written. A caller who wants to keep an existing value must
                // pass it back in rather than leave it null.
                if (parameters.COMMENTRYAKU != null) cmdParams.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = parameters.COMMENTRYAKU;
                else cmdParams.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                
                if (parameters.COMMENTIMI != null) cmdParams.Add("@COMMENTIMI", System.Data.SqlDbType.VarChar).Value = parameters.COMMENTIMI;
                else cmdParams.Add("@COMMENTIMI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                
                if (parameters.BIKO != null) cmdParams.Add("@BIKO", System.Data.SqlDbType.VarChar).Value = parameters.BIKO;
                else cmdParams.Add("@BIKO", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                // PRINTNO and COMMENTNO are plain ints and are always sent. An unset one goes as
                // 0, so an unset COMMENTNO targets the row numbered 0.
                cmdParams.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = parameters.PRINTNO;
                cmdParams.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = parameters.COMMENTNO;
                // Row count from the server; 0 when no row has the given COMMENTNO.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_UPD0116Parameters
    {
        string COMMENTRYAKU_;

        public string COMMENTRYAKU
        {
            get { return COMMENTRYAKU_; }
            set { COMMENTRYAKU_ = value; }
        }

        string COMMENTIMI_;

        public string COMMENTIMI
        {
            get { return COMMENTIMI_; }
            set { COMMENTIMI_ = value; }
        }

        string BIKO_;

        public string BIKO
        {
            get { return BIKO_; }
            set { BIKO_ = value; }
        }

        int PRINTNO_;

        public int PRINTNO
        {
            get { return PRINTNO_; }
            set { PRINTNO_ = value; }
        }

        /// <summary>
        /// Used only in the WHERE clause, so the key itself is never changed by this update.
        /// </summary>
        int COMMENTNO_;

        public int COMMENTNO
        {
            get { return COMMENTNO_; }
            set { COMMENTNO_ = value; }
        }
      
    }
}
