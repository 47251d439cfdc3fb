/*
 * Inserts one row into TBL_SYOZOKU_EXTE from the held SQL_INS020eParameters object, binding
 * TAIKAINO and SYOZOKUNO as INT and each optional column by its .NET type: EXTEND1 to EXTEND3 as
 * INT, EXTEND4 to EXTEND6 as Decimal, and SYOZOKUMEI_E and EXTEND7 to EXTEND9 as VarChar. Each
 * optional value that is null, a null string or a nullable number without a value, is sent as
 * DBNull.Value and stored as NULL. ExecuteQuery reads the object at call time and builds a new
 * command on the inherited Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS020e : QueryEvaluator
    {
        private SQL_INS020eParameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_INS020e";
            }
        }

        public override string Query
        {
            get
            {
                // Twelve columns and twelve placeholders in matching order; each placeholder needs
                // a parameter of the same name added below, or SQL Server reports it as not
                // supplied.
                return @"INSERT INTO TBL_SYOZOKU_EXTE (TAIKAINO, SYOZOKUNO, SYOZOKUMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (@TAIKAINO, @SYOZOKUNO, @SYOZOKUMEI_E, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)";
            }
        }

        public SQL_INS020eParameters Parameters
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

        public SQL_INS020e(SQL_INS020eParameters parameters)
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

                // Parameters must be non-null here; these two keys are plain ints, so an unset one
                // sends 0.
                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameters.Add("@SYOZOKUNO", SqlDbType.Int).Value = this.parameters.SYOZOKUNO;
                // Strings are tested only against null: an empty string is stored as an empty
                // string, null as NULL.
                if (this.parameters.SYOZOKUMEI_E != null)
                {
                    sqlParameters.Add("@SYOZOKUMEI_E", SqlDbType.VarChar).Value = this.parameters.SYOZOKUMEI_E;
                }
                else
                {
                    sqlParameters.Add("@SYOZOKUMEI_E", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // Nullable numbers are tested with HasValue; 3 goes out as INT 3, while no value
                // becomes DBNull, because a C# null Value would leave the parameter unsupplied.
                if (this.parameters.EXTEND1.HasValue)
                {
                    sqlParameters.Add("@EXTEND1", SqlDbType.Int).Value = this.parameters.EXTEND1;
                }
                else
                {
                    sqlParameters.Add("@EXTEND1", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.EXTEND2.HasValue)
                {
                    sqlParameters.Add("@EXTEND2", SqlDbType.Int).Value = this.parameters.EXTEND2;
                }
                else
                {
                    sqlParameters.Add("@EXTEND2", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.EXTEND3.HasValue)
                {
                    sqlParameters.Add("@EXTEND3", SqlDbType.Int).Value = this.parameters.EXTEND3;
                }
                else
                {
                    sqlParameters.Add("@EXTEND3", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.EXTEND4.HasValue)
                {
                    // No Precision or Scale is set on the Decimal parameters, so both are taken
                    // from the value; 12.50m goes out with scale 2.
                    sqlParameters.Add("@EXTEND4", SqlDbType.Decimal).Value = this.parameters.EXTEND4;
                }
                else
                {
                    sqlParameters.Add("@EXTEND4", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (this.parameters.EXTEND5.HasValue)
                {
                    sqlParameters.Add("@EXTEND5", SqlDbType.Decimal).Value = this.parameters.EXTEND5;
                }
                else
                {
                    sqlParameters.Add("@EXTEND5", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (this.parameters.EXTEND6.HasValue)
                {
                    sqlParameters.Add("@EXTEND6", SqlDbType.Decimal).Value = this.parameters.EXTEND6;
                }
                else
                {
                    sqlParameters.Add("@EXTEND6", SqlDbType.Decimal).Value = DBNull.Value;
                }
                // EXTEND7 to EXTEND9 are sent as non-Unicode VarChar with no Size, so each length
                // follows its string.
                if (this.parameters.EXTEND7 != null)
                {
                    sqlParameters.Add("@EXTEND7", SqlDbType.VarChar).Value = this.parameters.EXTEND7;
                }
                else
                {
                    sqlParameters.Add("@EXTEND7", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.EXTEND8 != null)
                {
                    sqlParameters.Add("@EXTEND8", SqlDbType.VarChar).Value = this.parameters.EXTEND8;
                }
                else
                {
                    sqlParameters.Add("@EXTEND8", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.EXTEND9 != null)
                {
                    sqlParameters.Add("@EXTEND9", SqlDbType.VarChar).Value = this.parameters.EXTEND9;
                }
                else
                {
                    sqlParameters.Add("@EXTEND9", SqlDbType.VarChar).Value = DBNull.Value;
                }
                #endregion

                // Returns the affected row count, 1 for the single VALUES row; constraint or
                // conversion errors arrive as SqlException through the rethrowing catch.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
