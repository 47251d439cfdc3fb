/*
 * Overwrites the SYOZOKUTIMEI and SYOZOKUTIKANA columns of the one TBL_SYOZOKUTI row whose
 * SYOZOKUTINO matches, taking all three values from a SQL_UPD0105Parameters object. The caller
 * sets Connection and Transaction on the inherited QueryEvaluator and then calls ExecuteQuery,
 * which binds the values and returns the affected-row count.
 */
using System;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0105 : QueryEvaluator
    {
        /// <summary>
        /// Must be non-null when ExecuteQuery runs, or the first property read throws
        /// NullReferenceException. It can be replaced through Parameters between runs, because each
        /// run builds a new command.
        /// </summary>
        SQL_UPD0105Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD0105"; }
        }

        public override string Query
        {
            get
            {
                return @"UPDATE TBL_SYOZOKUTI SET SYOZOKUTIMEI = @SYOZOKUTIMEI, SYOZOKUTIKANA = @SYOZOKUTIKANA WHERE SYOZOKUTINO = @SYOZOKUTINO";
            }
        }

       
        public SQL_UPD0105Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0105(SQL_UPD0105Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // The command joins the caller's transaction, so this update commits or rolls back
                // with the rest of that unit of work.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection cmdParams = cmd.Parameters;
                
                // A null string is sent as DBNull, so the column is set to SQL NULL rather than
                // kept as it was.
                if (parameters.SYOZOKUTIMEI != null) cmdParams.Add("@SYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKUTIMEI;
                else cmdParams.Add("@SYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                
                if (parameters.SYOZOKUTIKANA != null) cmdParams.Add("@SYOZOKUTIKANA", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKUTIKANA;
                else cmdParams.Add("@SYOZOKUTIKANA", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                cmdParams.Add("@SYOZOKUTINO", System.Data.SqlDbType.Int).Value = parameters.SYOZOKUTINO;
                // Returns the number of rows changed; 0 means no row has that SYOZOKUTINO.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_UPD0105Parameters
    {
        string SYOZOKUTIMEI_;

        public string SYOZOKUTIMEI
        {
            get { return SYOZOKUTIMEI_; }
            set { SYOZOKUTIMEI_ = value; }
        }

        string SYOZOKUTIKANA_;

        public string SYOZOKUTIKANA
        {
            get { return SYOZOKUTIKANA_; }
            set { SYOZOKUTIKANA_ = value; }
        }

        int SYOZOKUTINO_;

        public int SYOZOKUTINO
        {
            get { return SYOZOKUTINO_; }
            set { SYOZOKUTINO_ = value; }
        }
      
    }
}
