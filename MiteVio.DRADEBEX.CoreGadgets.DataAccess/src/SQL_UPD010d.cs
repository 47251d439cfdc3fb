/*
 * Updates KUBUNMEI and BIKO of the TBL_SYOGAIKB_MASTER rows whose KUBUNNO matches, using a
 * SQL_UPD010dParameters instance given to the constructor or the Parameters property. ExecuteQuery
 * binds the three placeholders on a command tied to the inherited Connection and Transaction. It
 * returns the affected-row count, which is 0 when no row matches.
 */
using System; 
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    public class SQL_UPD010d : QueryEvaluator
    {
        private SQL_UPD010dParameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_UPD010d";
            }
        }

        public override string Query
        {
            get
            {
                return "UPDATE TBL_SYOGAIKB_MASTER SET KUBUNMEI = @KUBUNMEI, BIKO = @BIKO WHERE KUBUNNO = @KUBUNNO";
            }
        }

        public SQL_UPD010dParameters Parameters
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

        public SQL_UPD010d(SQL_UPD010dParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            int returnValue;
            try {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection sqlParams = command.Parameters;
                // A null string is bound as DBNull.Value because a parameter whose Value is null
                // would not be sent, and the statement would fail. With DBNull.Value the column is
                // set to NULL instead.
                if (this.parameters.KUBUNMEI!= null) {
                    sqlParams.Add("@KUBUNMEI", SqlDbType.VarChar).Value = this.parameters.KUBUNMEI;
                } else {
                    sqlParams.Add("@KUBUNMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.BIKO!= null) {
                    sqlParams.Add("@BIKO", SqlDbType.VarChar).Value = this.parameters.BIKO;
                } else {
                    sqlParams.Add("@BIKO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // KUBUNNO is an int and is always bound; if unset it is 0.
                sqlParams.Add("@KUBUNNO", SqlDbType.Int).Value = this.parameters.KUBUNNO;
                returnValue = command.ExecuteNonQuery();
            } catch(Exception e) {
                throw;
            }
            return returnValue;
        }

    }

}
