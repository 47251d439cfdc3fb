/*
 * Updates KUBUNMEI, BIKO and PRINTNO of the TBL_SYOGAIKB_MASTER rows matched by KUBUNNO. All four
 * values are read from a SQL_UPD0112Parameters instance, which must be set before ExecuteQuery
 * runs. The command joins the inherited Connection and Transaction, and the method returns the row
 * count from ExecuteNonQuery.
 */
using System; 
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{

    public class SQL_UPD0112 : QueryEvaluator
    {
        private SQL_UPD0112Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_UPD0112";
            }
        }

        public override string Query
        {
            get
            {
                return "UPDATE TBL_SYOGAIKB_MASTER SET KUBUNMEI = @KUBUNMEI, BIKO = @BIKO, PRINTNO = @PRINTNO WHERE KUBUNNO = @KUBUNNO";
            }
        }

        public SQL_UPD0112Parameters Parameters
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

        public SQL_UPD0112(SQL_UPD0112Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            int returnValue;
            try {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection sqlParams = command.Parameters;
                // Null strings become DBNull.Value so the parameter is still sent and the column
                // is set to NULL.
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
                // PRINTNO is a plain int, so it can never be written as NULL here; an unset value
                // writes 0.
                sqlParams.Add("@PRINTNO", SqlDbType.Int).Value = this.parameters.PRINTNO;
                sqlParams.Add("@KUBUNNO", SqlDbType.Int).Value = this.parameters.KUBUNNO;
                returnValue = command.ExecuteNonQuery();
            } catch(Exception e) {
                // The bare throw passes any failure on with its original stack trace. returnValue
                // is only read after ExecuteNonQuery succeeds.
                throw;
            }
            return returnValue;
        }

    }

}
