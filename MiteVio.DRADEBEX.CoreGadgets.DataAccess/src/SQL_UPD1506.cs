/*
 * Overwrites eleven result columns of the TBL_RESULT row chosen by six integer keys, using the
 * caller's Connection and Transaction, and returns the affected-row count. Every column in the SET
 * list is written on each call, so a caller changing one field must first fill the others with
 * their current values, or those columns become NULL. Null strings and nullable values without a
 * value are sent as DBNull. The six keys are the same ones SQL_SELf14c filters on, so a row it
 * reads can be addressed here with identical values.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1506 : QueryEvaluator
    {
        private SQL_UPD1506Parameters parameters;
        public override string Id { get { return "SQL_UPD1506"; } }
        public override string Query { get { return "UPDATE TBL_RESULT SET KIROKU = @KIROKU, JYUNI = @JYUNI, RCOMMENT = @RCOMMENT, PLUS = @PLUS, RANK = @RANK, SANKOKIROKU = @SANKOKIROKU, EXTEND1 = @EXTEND1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND5 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; } }
        public SQL_UPD1506Parameters Parameters { get { return parameters; } set { parameters = value; } }
        public SQL_UPD1506(SQL_UPD1506Parameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            try
            {
                // The connection must already be open, and Transaction, if set, must belong to it,
                // or ExecuteNonQuery throws InvalidOperationException.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameters = cmd.Parameters;
                // KIROKU goes out as Decimal with no Precision or Scale set on the parameter, so
                // SqlClient takes them from the value; for example, 12.34m is sent with scale 2.
                if (this.parameters.KIROKU != null) { parameters.Add("@KIROKU", SqlDbType.Decimal).Value = this.parameters.KIROKU; }
                else { parameters.Add("@KIROKU", SqlDbType.Decimal).Value = DBNull.Value; }
                // A Nullable<Int32> without a value compares equal to null here, so an unset
                // JYUNI, PLUS or RANK becomes DBNull instead of 0.
                if (this.parameters.JYUNI != null) { parameters.Add("@JYUNI", SqlDbType.Int).Value = this.parameters.JYUNI; }
                else { parameters.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value; }
                // VarChar parameters get no Size here, so SqlClient sizes each one from the string
                // it carries.
                if (this.parameters.RCOMMENT != null) { parameters.Add("@RCOMMENT", SqlDbType.VarChar).Value = this.parameters.RCOMMENT; }
                else { parameters.Add("@RCOMMENT", SqlDbType.VarChar).Value = DBNull.Value; }
                if (this.parameters.PLUS != null) { parameters.Add("@PLUS", SqlDbType.Int).Value = this.parameters.PLUS; }
                else { parameters.Add("@PLUS", SqlDbType.Int).Value = DBNull.Value; }
                if (this.parameters.RANK != null) { parameters.Add("@RANK", SqlDbType.Int).Value = this.parameters.RANK; }
                else { parameters.Add("@RANK", SqlDbType.Int).Value = DBNull.Value; }
                if (this.parameters.SANKOKIROKU != null) { parameters.Add("@SANKOKIROKU", SqlDbType.VarChar).Value = this.parameters.SANKOKIROKU; }
                else { parameters.Add("@SANKOKIROKU", SqlDbType.VarChar).Value = DBNull.Value; }
                if (this.parameters.EXTEND1 != null) { parameters.Add("@EXTEND1", SqlDbType.VarChar).Value = this.parameters.EXTEND1; }
                else { parameters.Add("@EXTEND1", SqlDbType.VarChar).Value = DBNull.Value; }
                if (this.parameters.EXTEND2 != null) { parameters.Add("@EXTEND2", SqlDbType.VarChar).Value = this.parameters.EXTEND2; }
                else { parameters.Add("@EXTEND2", SqlDbType.VarChar).Value = DBNull.Value; }
                if (this.parameters.EXTEND3 != null) { parameters.Add("@EXTEND3", SqlDbType.VarChar).Value = this.parameters.EXTEND3; }
                else { parameters.Add("@EXTEND3", SqlDbType.VarChar).Value = DBNull.Value; }
                if (this.parameters.EXTEND4 != null) { parameters.Add("@EXTEND4", SqlDbType.VarChar).Value = this.parameters.EXTEND4; }
                else { parameters.Add("@EXTEND4", SqlDbType.VarChar).Value = DBNull.Value; }
                if (this.parameters.EXTEND5 != null) { parameters.Add("@EXTEND5", SqlDbType.VarChar).Value = this.parameters.EXTEND5; }
                else { parameters.Add("@EXTEND5", SqlDbType.VarChar).Value = DBNull.Value; }
                // The six keys are plain Int32 and are always bound; unset keys go out as 0, which
                // only matches rows that actually store 0.
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                // One matched row gives 1; keys that match nothing give 0 without an exception.
                int result = cmd.ExecuteNonQuery();
                return result;
            }
            catch (Exception)
            {
                // throw; rethrows the same exception with its stack trace intact, so SQL errors
                // reach the caller unchanged.
                throw;
            }
        }
    }
}
