/*
 * Inserts one row into TBL_SYUMOKU_MASTER_EXTE from an SQL_INS0108Parameters object, binding
 * twelve typed parameters to twelve columns. SYUMOKUNO is bound as given. Each of the other eleven
 * values is checked for null and sent as DBNull.Value when absent, so its column receives SQL
 * NULL. ExecuteQuery builds a new command on each call, using the inherited Connection and
 * Transaction read at its start. Any exception from building or running the command propagates
 * unchanged to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Exception = System.Exception;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0108 : QueryEvaluator
    {
        
        private SQL_INS0108Parameters parameters;

        public override String Id
        {
           get{
              return "SQL_INS0108";
             }
        }
        
        public override String Query
        {
           get{
                // The column list and the value list must keep the same order and count.
                // String.Concat joins the pieces with no separator, so each piece keeps its own
                // trailing space or comma.
                return String.Concat("INSERT INTO TBL_SYUMOKU_MASTER_EXTE ", 
                                   "(SYUMOKUNO, SYUMOKUMEI_E, SYUMOKUMEI_RYAKU_E, EXTEND1, EXTEND2, EXTEND3, ",
                                   "EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) ",
                                   "VALUES (@SYUMOKUNO, @SYUMOKUMEI_E, ",
                                   "@SYUMOKUMEI_RYAKU_E, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, ",
                                   "@EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)" );
             }
		}

        public SQL_INS0108Parameters Parameters
        {
            get{return parameters;}
            set{parameters = value;}
        }

        public SQL_INS0108( SQL_INS0108Parameters parameters )
        {
             this.parameters = parameters;
        }

		 public override int ExecuteQuery()
	    {
	    		// Both inherited values are read once here. When a transaction is set, the command
	    		// runs inside it, so this insert commits or rolls back with the rest of that
	    		// transaction.
	    		SqlConnection _currentConnection = this.Connection;
		    	SqlTransaction _currentTransaction = this.Transaction;
				SqlCommand command;
				SqlParameterCollection parameters;
				int returnValue;
              
			try{		
				command = new SqlCommand();
                  command.Connection = _currentConnection;
                  command.Transaction = _currentTransaction;
	      		command.CommandText = this.Query;
                  parameters = command.Parameters;
            	// SYUMOKUNO is a non-nullable int, so it has no null branch; a value never set is
            	// inserted as 0.
            	parameters.Add("@SYUMOKUNO",SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
            	// Assigning a null string to Value would leave the parameter without a value and
            	// make ExecuteNonQuery fail. Null is therefore mapped to DBNull.Value, which
            	// stores SQL NULL.
            	if( this.parameters.SYUMOKUMEI_E != null ){
              	parameters.Add("@SYUMOKUMEI_E", SqlDbType.VarChar).Value = this.parameters.SYUMOKUMEI_E;
                 }else{
			   parameters.Add("@SYUMOKUMEI_E", SqlDbType.VarChar).Value = DBNull.Value;
               }
               if(this.parameters.SYUMOKUMEI_RYAKU_E != null ){
              	parameters.Add("@SYUMOKUMEI_RYAKU_E", SqlDbType.VarChar).Value = this.parameters.SYUMOKUMEI_RYAKU_E;
                 }else{
			   parameters.Add("@SYUMOKUMEI_RYAKU_E", SqlDbType.VarChar).Value = DBNull.Value;
               }
               // EXTEND1 to EXTEND3 are int?, and the null test is true when no value is held. For
               // example, EXTEND1 = 5 sends 5, while an unset EXTEND1 sends NULL rather than 0.
               if(this.parameters.EXTEND1 != null ){
              	parameters.Add("@EXTEND1", SqlDbType.Int).Value = this.parameters.EXTEND1;
                 }else{
			   parameters.Add("@EXTEND1", SqlDbType.Int).Value = DBNull.Value;
               }
               if(this.parameters.EXTEND2 != null ){
              	parameters.Add("@EXTEND2", SqlDbType.Int).Value = this.parameters.EXTEND2;
                 }else{
			   parameters.Add("@EXTEND2", SqlDbType.Int).Value = DBNull.Value;
               }
               if(this.parameters.EXTEND3 != null ){
              	parameters.Add("@EXTEND3", SqlDbType.Int).Value = this.parameters.EXTEND3;
                 }else{
			   parameters.Add("@EXTEND3", SqlDbType.Int).Value = DBNull.Value;
               }
               // EXTEND4 to EXTEND6 are decimal? and are bound as Decimal under the same null
               // rule.
               if(this.parameters.EXTEND4 != null ){
              	parameters.Add("@EXTEND4", SqlDbType.Decimal).Value = this.parameters.EXTEND4;
                 }else{
			   parameters.Add("@EXTEND4", SqlDbType.Decimal).Value = DBNull.Value;
               }
               if(this.parameters.EXTEND5 != null ){
              	parameters.Add("@EXTEND5", SqlDbType.Decimal).Value = this.parameters.EXTEND5;
                 }else{
			   parameters.Add("@EXTEND5", SqlDbType.Decimal).Value = DBNull.Value;
               }
               if(this.parameters.EXTEND6 != null ){
              	parameters.Add("@EXTEND6", SqlDbType.Decimal).Value = this.parameters.EXTEND6;
                 }else{
			   parameters.Add("@EXTEND6", SqlDbType.Decimal).Value = DBNull.Value;
               }
               // EXTEND7 to EXTEND9 are strings bound as VarChar. An empty string is not null, so
               // it is stored as empty text rather than NULL.
               if(this.parameters.EXTEND7 != null ){
              	parameters.Add("@EXTEND7", SqlDbType.VarChar).Value = this.parameters.EXTEND7;
                 }else{
			   parameters.Add("@EXTEND7", SqlDbType.VarChar).Value = DBNull.Value;
               }
               if(this.parameters.EXTEND8 != null ){
              	parameters.Add("@EXTEND8", SqlDbType.VarChar).Value = this.parameters.EXTEND8;
                 }else{
			   parameters.Add("@EXTEND8", SqlDbType.VarChar).Value = DBNull.Value;
               }
               if(this.parameters.EXTEND9 != null ){
              	parameters.Add("@EXTEND9", SqlDbType.VarChar).Value = this.parameters.EXTEND9;
                 }else{
			   parameters.Add("@EXTEND9", SqlDbType.VarChar).Value = DBNull.Value;
               }
                 
				 // A successful single-row insert gives 1. If the database rejects the row, a
				 // SqlException leaves through the catch and this value is never returned.
				 returnValue = command.ExecuteNonQuery();
				 

			}catch(Exception){
			   // A bare throw rethrows the same exception with its stack trace, so callers see the
			   // original error.
			   throw;
			}
				
				return returnValue;
	
	}
	}
}
