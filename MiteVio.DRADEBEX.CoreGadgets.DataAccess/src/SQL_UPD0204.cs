/*
 * Updates one TBL_SYOZOKU row, chosen by the pair TAIKAINO and SYOZOKUNO. It sets SYOZOKUTINO and
 * four text columns from a SQL_UPD0204Parameters object. The parameters object is supplied through
 * the constructor or Parameters before ExecuteQuery is called. ExecuteQuery binds every value on a
 * command that uses the inherited Connection and Transaction, and returns the affected-row count.
 */
using System;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0204 : QueryEvaluator
    {
        /// <summary>
        /// Must be non-null before ExecuteQuery runs. Each run reads it again, so changing its
        /// fields or replacing it between runs takes effect on the next call.
        /// </summary>
        SQL_UPD0204Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD0204"; }
        }

        public override string Query
        {
            get
            {
                return @"UPDATE TBL_SYOZOKU SET SYOZOKUTINO = @SYOZOKUTINO, SYOZOKUMEI = @SYOZOKUMEI, SYOZOKUKANA = @SYOZOKUKANA, SYOZOKURYAKU = @SYOZOKURYAKU, SYOZOKUSEISIKI = @SYOZOKUSEISIKI WHERE TAIKAINO = @TAIKAINO AND SYOZOKUNO = @SYOZOKUNO";
            }
        }

       
        public SQL_UPD0204Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0204(SQL_UPD0204Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // The command is tied to the inherited Transaction, so the update stays inside
                // whatever transaction the caller started.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection cmdParams = cmd.Parameters;
                // SYOZOKUTINO sits in the SET list, not the key, so this reassigns the row's
                // SYOZOKUTINO. SqlClient matches parameters by name, so the order of the Add calls
                // need not follow the SQL text.
                cmdParams.Add("@SYOZOKUTINO", System.Data.SqlDbType.Int).Value = parameters.SYOZOKUTINO;
                
                // Each of the four text values that is null is written as SQL NULL, and all four
                // columns are always overwritten. Unchanged values must therefore be passed back
                // in.
                if (parameters.SYOZOKUMEI != null) cmdParams.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKUMEI;
                else cmdParams.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                
                if (parameters.SYOZOKUKANA != null) cmdParams.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKUKANA;
                else cmdParams.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                
                if (parameters.SYOZOKURYAKU != null) cmdParams.Add("@SYOZOKURYAKU", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKURYAKU;
                else cmdParams.Add("@SYOZOKURYAKU", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                
                if (parameters.SYOZOKUSEISIKI != null) cmdParams.Add("@SYOZOKUSEISIKI", System.Data.SqlDbType.VarChar).Value = parameters.SYOZOKUSEISIKI;
                else cmdParams.Add("@SYOZOKUSEISIKI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                // Both key parts must match. For example, TAIKAINO 5 and SYOZOKUNO 12 update only
                // that row, and a row with TAIKAINO 6 and SYOZOKUNO 12 is left alone.
                cmdParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                cmdParams.Add("@SYOZOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYOZOKUNO;
                // Number of rows changed; 0 when no row has that TAIKAINO and SYOZOKUNO pair.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class SQL_UPD0204Parameters
    {
        /// <summary>
        /// A plain int, so this class can never write NULL to SYOZOKUTINO. Left unset, it sends 0.
        /// </summary>
        int SYOZOKUTINO_;

        public int SYOZOKUTINO
        {
            get { return SYOZOKUTINO_; }
            set { SYOZOKUTINO_ = value; }
        }

        string SYOZOKUMEI_;

        public string SYOZOKUMEI
        {
            get { return SYOZOKUMEI_; }
            set { SYOZOKUMEI_ = value; }
        }

        string SYOZOKUKANA_;

        public string SYOZOKUKANA
        {
            get { return SYOZOKUKANA_; }
            set { SYOZOKUKANA_ = value; }
        }

        string SYOZOKURYAKU_;

        public string SYOZOKURYAKU
        {
            get { return SYOZOKURYAKU_; }
            set { SYOZOKURYAKU_ = value; }
        }

        string SYOZOKUSEISIKI_;

        public string SYOZOKUSEISIKI
        {
            get { return SYOZOKUSEISIKI_; }
            set { SYOZOKUSEISIKI_ = value; }
        }

        /// <summary>
        /// The key fields default to 0 when unset, which would aim the update at a row keyed by 0.
        /// </summary>
        int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        int SYOZOKUNO_;

        public int SYOZOKUNO
        {
            get { return SYOZOKUNO_; }
            set { SYOZOKUNO_ = value; }
        }
      
    }
}
