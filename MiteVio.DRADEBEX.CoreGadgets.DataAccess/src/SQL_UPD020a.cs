/*
 * Updates one TBL_SYOZOKU_EXTE row, chosen by TAIKAINO and SYOZOKUNO, and overwrites SYOZOKUMEI_E
 * and all nine EXTEND columns from an SQL_UPD020aParameters object. ExecuteQuery builds a command
 * on the inherited Connection and Transaction and adds one typed parameter for each placeholder in
 * Query. It returns the row count from ExecuteNonQuery. Every listed column is written on each
 * call, so a property left null clears that column to SQL NULL rather than keeping its old value.
 */
using System;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD020a : QueryEvaluator
	{
        private SQL_UPD020aParameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_UPD020a";
            }
        }

        public override string Query
        {
            get
            {
                return "UPDATE TBL_SYOZOKU_EXTE SET SYOZOKUMEI_E = @SYOZOKUMEI_E, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5, EXTEND6 = @EXTEND6, EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9 WHERE TAIKAINO = @TAIKAINO AND SYOZOKUNO = @SYOZOKUNO";
            }
        }

        public SQL_UPD020aParameters Parameters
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

        public SQL_UPD020a(SQL_UPD020aParameters parameters)
        {
            this.parameters = parameters;
        }

		public override int ExecuteQuery()
		{
			try
			{
				// When Transaction is set, the update becomes part of it and is undone if that
				// transaction rolls back.
				SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
				
				SqlParameterCollection cmdParms = cmd.Parameters;
				
				// A null reference or an empty nullable is replaced by DBNull.Value. SqlClient
				// treats a parameter whose Value is null as not supplied, and the command would
				// fail. DBNull sends an explicit SQL NULL instead.
				if (this.parameters.SYOZOKUMEI_E != null)
				{
					cmdParms.Add("@SYOZOKUMEI_E", SqlDbType.VarChar).Value = parameters.SYOZOKUMEI_E;
				}
				else
				{
					cmdParms.Add("@SYOZOKUMEI_E", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND1.HasValue == true)
				{
					cmdParms.Add("@EXTEND1", SqlDbType.Int).Value = parameters.EXTEND1;
				}
				else
				{
					cmdParms.Add("@EXTEND1", SqlDbType.Int).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND2.HasValue == true)
				{
					cmdParms.Add("@EXTEND2", SqlDbType.Int).Value = parameters.EXTEND2;
				}
				else
				{
					cmdParms.Add("@EXTEND2", SqlDbType.Int).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND3.HasValue == true)
				{
					cmdParms.Add("@EXTEND3", SqlDbType.Int).Value = parameters.EXTEND3;
				}
				else
				{
					cmdParms.Add("@EXTEND3", SqlDbType.Int).Value = DBNull.Value;
				}
				// EXTEND4 to EXTEND6 are decimal? and are bound as Decimal. EXTEND7 to EXTEND9
				// below are strings, so they are tested against null rather than with HasValue.
				if (this.parameters.EXTEND4.HasValue == true)
				{
					cmdParms.Add("@EXTEND4", SqlDbType.Decimal).Value = parameters.EXTEND4;
				}
				else
				{
					cmdParms.Add("@EXTEND4", SqlDbType.Decimal).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND5.HasValue == true)
				{
					cmdParms.Add("@EXTEND5", SqlDbType.Decimal).Value = parameters.EXTEND5;
				}
				else
				{
					cmdParms.Add("@EXTEND5", SqlDbType.Decimal).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND6.HasValue == true)
				{
					cmdParms.Add("@EXTEND6", SqlDbType.Decimal).Value = parameters.EXTEND6;
				}
				else
				{
					cmdParms.Add("@EXTEND6", SqlDbType.Decimal).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND7 != null)
				{
					cmdParms.Add("@EXTEND7", SqlDbType.VarChar).Value = parameters.EXTEND7;
				}
				else
				{
					cmdParms.Add("@EXTEND7", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND8 != null)
				{
					cmdParms.Add("@EXTEND8", SqlDbType.VarChar).Value = parameters.EXTEND8;
				}
				else
				{
					cmdParms.Add("@EXTEND8", SqlDbType.VarChar).Value = DBNull.Value;
				}
				if (this.parameters.EXTEND9 != null)
				{
					cmdParms.Add("@EXTEND9", SqlDbType.VarChar).Value = parameters.EXTEND9;
				}
				else
				{
					cmdParms.Add("@EXTEND9", SqlDbType.VarChar).Value = DBNull.Value;
				}
				// The two key values are non-nullable ints and go in without a null check. If they
				// are unset they are 0. A key that matches no row makes ExecuteQuery return 0
				// rather than throw.
				cmdParms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				cmdParms.Add("@SYOZOKUNO", SqlDbType.Int).Value = parameters.SYOZOKUNO;
				int retValue = cmd.ExecuteNonQuery();
				return retValue;
			}
			catch (Exception)
			{
				// Rethrows unchanged, so the caller gets the original exception and stack trace.
				throw;
			}
		}
	}
}
