/*
 * Inserts one row into TBL_SYOZOKU from the held SQL_INS0202Parameters object. TAIKAINO, SYOZOKUNO
 * and SYOZOKUTINO are bound as INT, and the four text columns as VarChar, each replaced by DBNull
 * when its property is null. ExecuteQuery reads the object at call time and builds a new command
 * on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0202 : QueryEvaluator
    {
        private SQL_INS0202Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_INS0202";
            }
        }

        public override string Query
        {
            get
            {
                // Each column has an @ placeholder in the same position; a new column needs an
                // entry in both lists and a parameter of the same name added below.
                return @"INSERT INTO TBL_SYOZOKU ( TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI, SYOZOKUKANA, SYOZOKURYAKU, SYOZOKUSEISIKI ) VALUES ( @TAIKAINO, @SYOZOKUNO, @SYOZOKUTINO, @SYOZOKUMEI, @SYOZOKUKANA, @SYOZOKURYAKU, @SYOZOKUSEISIKI )";
            }
        }

        public SQL_INS0202Parameters Parameters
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

        public SQL_INS0202(SQL_INS0202Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            try
            {
                #region QUERY
                SqlCommand command = new SqlCommand(
                    this.Query,
                    this.Connection,
                    this.Transaction);
                #endregion

                #region PARAMETERS
                SqlParameterCollection sqlParameters = command.Parameters;

                // Parameters must be non-null here; an unset int property sends 0.
                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameters.Add("@SYOZOKUNO", SqlDbType.Int).Value = this.parameters.SYOZOKUNO;
                sqlParameters.Add("@SYOZOKUTINO", SqlDbType.Int).Value = this.parameters.SYOZOKUTINO;
                // Null maps to DBNull.Value because a parameter whose Value is a C# null counts as
                // not supplied and the insert fails; an empty string is not null and is stored as
                // an empty string.
                if (this.parameters.SYOZOKUMEI != null)
                {
                    // No Size is set, so the parameter length is taken from the string's length.
                    sqlParameters.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = this.parameters.SYOZOKUMEI;
                }
                else
                {
                    sqlParameters.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.SYOZOKUKANA != null)
                {
                    sqlParameters.Add("@SYOZOKUKANA", SqlDbType.VarChar).Value = this.parameters.SYOZOKUKANA;
                }
                else
                {
                    sqlParameters.Add("@SYOZOKUKANA", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.SYOZOKURYAKU != null)
                {
                    sqlParameters.Add("@SYOZOKURYAKU", SqlDbType.VarChar).Value = this.parameters.SYOZOKURYAKU;
                }
                else
                {
                    sqlParameters.Add("@SYOZOKURYAKU", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.SYOZOKUSEISIKI != null)
                {
                    sqlParameters.Add("@SYOZOKUSEISIKI", SqlDbType.VarChar).Value = this.parameters.SYOZOKUSEISIKI;
                }
                else
                {
                    sqlParameters.Add("@SYOZOKUSEISIKI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                #endregion

                // Returns the affected row count, 1 for the single VALUES row; a key or constraint
                // violation raises SqlException, which the catch rethrows unchanged.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
