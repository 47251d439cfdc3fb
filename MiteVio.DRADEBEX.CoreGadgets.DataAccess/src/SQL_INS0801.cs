/*
 * Inserts one row into TBL_CONDITION from an SQL_INS0801Parameters object, binding twelve
 * parameters on a new SqlCommand that runs on the inherited Connection and Transaction. ID and
 * TAIKAINO are ints and HIDUKE and JIKOKU are strings, and these four are bound directly. The
 * other eight values are strings, each replaced by DBNull.Value when null. The affected-row count
 * is returned, and any exception is rethrown to the caller unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0801 : QueryEvaluator
    {
        SQL_INS0801Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_INS0801";
            }
        }

        public override string Query
        {
            get
            {
                // Every value apart from ID and TAIKAINO, including KION, KIATU and WBGT, is bound
                // as VarChar. Whatever text the caller supplies is therefore passed as is, with no
                // numeric conversion in this code.
                return "INSERT INTO TBL_CONDITION ( ID, TAIKAINO, HIDUKE, JIKOKU, TENKI, KION, SITUDO, FUSOKU, FUKO, KIATU, BASYO, WBGT ) " +
                    "VALUES ( @ID, @TAIKAINO, @HIDUKE, @JIKOKU, @TENKI, @KION, @SITUDO, @FUSOKU, @FUKO, @KIATU, @BASYO, @WBGT )";
            }
        }

        public SQL_INS0801Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_INS0801(SQL_INS0801Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            SqlConnection currentConnection = this.Connection;
            SqlTransaction currentTransaction = this.Transaction;

            SqlCommand command;
            SqlParameterCollection parameters;

            int returnValue;

            try
            {
                command = new SqlCommand();

                command.Connection = currentConnection;
                command.Transaction = currentTransaction;

                command.CommandText = this.Query;
                parameters = command.Parameters;
                // ID is inserted exactly as given; this code does not generate it, so two calls
                // with the same ID both try to write that same value.
                parameters.Add("@ID", SqlDbType.Int).Value = this.parameters.ID;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                // HIDUKE and JIKOKU have no null branch, so both must be set. A null Value would
                // leave the parameter unsupplied, and ExecuteNonQuery would throw.
                parameters.Add("@HIDUKE", SqlDbType.VarChar).Value = this.parameters.HIDUKE;
                parameters.Add("@JIKOKU", SqlDbType.VarChar).Value = this.parameters.JIKOKU;
                // For the remaining eight strings, null becomes DBNull.Value and is stored as SQL
                // NULL. An empty string is stored as empty text, not NULL.
                if( this.parameters.TENKI != null ){
                    parameters.Add("@TENKI", SqlDbType.VarChar).Value = this.parameters.TENKI;
                }else{
					parameters.Add("@TENKI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if( this.parameters.KION != null ){
                    parameters.Add("@KION", SqlDbType.VarChar).Value = this.parameters.KION;
                }else{
					parameters.Add("@KION", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if( this.parameters.SITUDO != null ){
                    parameters.Add("@SITUDO", SqlDbType.VarChar).Value = this.parameters.SITUDO;
                }else{
					parameters.Add("@SITUDO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if( this.parameters.FUSOKU != null ){
                    parameters.Add("@FUSOKU", SqlDbType.VarChar).Value = this.parameters.FUSOKU;
                }else{
					parameters.Add("@FUSOKU", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if( this.parameters.FUKO != null ){
                    parameters.Add("@FUKO", SqlDbType.VarChar).Value = this.parameters.FUKO;
                }else{
					parameters.Add("@FUKO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if( this.parameters.KIATU != null ){
                    parameters.Add("@KIATU", SqlDbType.VarChar).Value = this.parameters.KIATU;
                }else{
					parameters.Add("@KIATU", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if( this.parameters.BASYO != null ){
                    parameters.Add("@BASYO", SqlDbType.VarChar).Value = this.parameters.BASYO;
                }else{
					parameters.Add("@BASYO", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if( this.parameters.WBGT != null ){
                    parameters.Add("@WBGT", SqlDbType.VarChar).Value = this.parameters.WBGT;
                }else{
					parameters.Add("@WBGT", SqlDbType.VarChar).Value = DBNull.Value;
                }

                // This is a single-row VALUES insert, so success returns 1; a rejected row throws
                // instead of returning 0.
                returnValue = command.ExecuteNonQuery();

            }catch(Exception){
				throw;
            }

            //成功
            return returnValue;
            
        }       
    }
}
