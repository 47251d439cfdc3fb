/*
 * Writes one row into TBL_KUMI_EXTE from the values held by a SQL_INSf13bParameters object. The
 * caller supplies that object through the constructor or the Parameters property, then calls
 * ExecuteQuery. ExecuteQuery builds a SqlCommand on the base class's Connection and Transaction,
 * binds sixteen named parameters and runs the INSERT. Null strings and empty nullable numbers
 * become database NULLs, while the five integer keys are always sent.
 */
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
	using System.Data.SqlClient;

    public class SQL_INSf13b : QueryEvaluator
    {
        /// <summary>
        /// Held by reference and read only when ExecuteQuery runs, so any later changes to the
        /// object are what get inserted.
        /// </summary>
        private SQL_INSf13bParameters parameters;

        /// ************************************************************************
        /// <summary>
        /// identifier メソッド
        /// <para>SQLに識別子をセットする処理</para>
        /// </summary>
        /// *************************************************************************
        public override string Id
        {
            // Constant identifier matching the class name; renaming the class leaves it unchanged.
            get { return "SQL_INSf13b"; }
        }

        public override string Query
        {
            // Every @name here needs a matching spc.Add in ExecuteQuery, or SQL Server rejects the
            // statement. Adding a column means changing this text, the binding and
            // SQL_INSf13bParameters together.
            get { return @"INSERT INTO TBL_KUMI_EXTE (TAIKAINO ,KYOGINO ,SUBNO ,ROUNDNO ,KUMINO ,KUMIMEI ,KUMIMEI_E ,EXTEND1 ,EXTEND2 ,EXTEND3 ,EXTEND4 ,EXTEND5 ,EXTEND6 ,EXTEND7 ,EXTEND8 ,EXTEND9) VALUES ( @TAIKAINO ,@KYOGINO ,@SUBNO ,@ROUNDNO ,@KUMINO ,@KUMIMEI ,@KUMIMEI_E ,@EXTEND1 ,@EXTEND2 ,@EXTEND3 ,@EXTEND4 ,@EXTEND5 ,@EXTEND6 ,@EXTEND7 ,@EXTEND8 ,@EXTEND9 )"; }
        }

        /// <summary>
        /// Setting this to null makes the next ExecuteQuery fail with a NullReferenceException at
        /// the first parameter read.
        /// </summary>
        public SQL_INSf13bParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        ///// ************************************************************************
        ///// <summary>
        ///// コンストラクタ
        ///// </summary>
        ///// *************************************************************************
        public SQL_INSf13b(SQL_INSf13bParameters parameters) {
            // A null argument is accepted here and only fails later, in ExecuteQuery.
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // Passing the Transaction is required when the connection has a pending local
                // transaction; without it ExecuteNonQuery throws.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection spc = cmd.Parameters;
                // The key values are plain ints, so an unset one is bound as 0, never as NULL.
                spc.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                spc.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                spc.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                spc.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                spc.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                // SqlClient treats a null Value as a parameter that was not supplied and fails the
                // command, so missing strings are bound as DBNull.Value to store NULL.
                if (parameters.KUMIMEI != null)
                {
                    spc.Add("@KUMIMEI", System.Data.SqlDbType.VarChar).Value = parameters.KUMIMEI;
                }
                else
                {
                    spc.Add("@KUMIMEI", System.Data.SqlDbType.VarChar).Value =  System.DBNull.Value;
                }
                if (parameters.KUMIMEI_E != null)
                {
                    spc.Add("@KUMIMEI_E", System.Data.SqlDbType.VarChar).Value = parameters.KUMIMEI_E;
                }
                else
                {
                    spc.Add("@KUMIMEI_E", System.Data.SqlDbType.VarChar).Value =  System.DBNull.Value;
                }
                // Comparing a Nullable<int> with null tests HasValue: EXTEND1 = 5 binds 5, while
                // an unset EXTEND1 binds DBNull.Value.
                if (parameters.EXTEND1 != null)
                {
                    spc.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = parameters.EXTEND1;
                }
                else
                {
                    spc.Add("@EXTEND1", System.Data.SqlDbType.Int).Value =  System.DBNull.Value;
                }
                if (parameters.EXTEND2 != null)
                {
                    spc.Add("@EXTEND2", System.Data.SqlDbType.Int).Value = parameters.EXTEND2;
                }
                else
                {
                    spc.Add("@EXTEND2", System.Data.SqlDbType.Int).Value =  System.DBNull.Value;
                }
                if (parameters.EXTEND3 != null)
                {
                    spc.Add("@EXTEND3", System.Data.SqlDbType.Int).Value = parameters.EXTEND3;
                }
                else
                {
                    spc.Add("@EXTEND3", System.Data.SqlDbType.Int).Value =  System.DBNull.Value;
                }
                // EXTEND4 to EXTEND6 bind as Decimal to match their Nullable<decimal> properties,
                // so a value such as 12.5 keeps its fraction.
                if (parameters.EXTEND4 != null)
                {
                    spc.Add("@EXTEND4", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND4;
                }
                else
                {
                    spc.Add("@EXTEND4", System.Data.SqlDbType.Decimal).Value =  System.DBNull.Value;
                }
                if (parameters.EXTEND5 != null)
                {
                    spc.Add("@EXTEND5", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND5;
                }
                else
                {
                    spc.Add("@EXTEND5", System.Data.SqlDbType.Decimal).Value =  System.DBNull.Value;
                }
                if (parameters.EXTEND6 != null)
                {
                    spc.Add("@EXTEND6", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND6;
                }
                else
                {
                    spc.Add("@EXTEND6", System.Data.SqlDbType.Decimal).Value =  System.DBNull.Value;
                }
                if (parameters.EXTEND7 != null)
                {
                    spc.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND7;
                }
                else
                {
                    spc.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value =  System.DBNull.Value;
                }
                if (parameters.EXTEND8 != null)
                {
                    spc.Add("@EXTEND8", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND8;
                }
                else
                {
                    spc.Add("@EXTEND8", System.Data.SqlDbType.VarChar).Value =  System.DBNull.Value;
                }
                if (parameters.EXTEND9 != null)
                {
                    spc.Add("@EXTEND9", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND9;
                }
                else
                {
                    spc.Add("@EXTEND9", System.Data.SqlDbType.VarChar).Value =  System.DBNull.Value;
                }
                // Returns the affected-row count that ExecuteNonQuery reports, normally 1 for this
                // single-row INSERT.
                int intResult = cmd.ExecuteNonQuery();
                return intResult;
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so a SqlException such as a key
                // violation reaches the caller unchanged; no rollback happens here.
                throw;
            }
        }
        }
}
