/*
 * Inserts one row into TBL_TAIKAI from the values held in an SQL_INS0701Parameters object. The
 * caller builds the parameters object and passes it to the constructor or assigns it through
 * Parameters, then calls ExecuteQuery. ExecuteQuery reads every property at that moment, binds
 * each one to the SQL parameter of the same name, and runs the INSERT on the Connection and
 * Transaction supplied by the QueryEvaluator base. Properties that are null are sent as SQL NULL,
 * while TAIKAINO is a plain int and is always sent as a value. The affected-row count from
 * ExecuteNonQuery is returned, and any exception reaches the caller unchanged.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System.Xml.Serialization;
 
	/// <summary>
	/// Evaluator for one fixed INSERT that keeps no result data, so its only state is the
	/// parameters reference.
	/// </summary>
	public class SQL_INS0701 : QueryEvaluator
    {
        /// <summary>
        /// Held by reference, so edits made to the same parameters object after construction still
        /// show up in the next ExecuteQuery call.
        /// </summary>
        private SQL_INS0701Parameters parameters;
        
        /// <summary>
        /// Fixed identifier that overrides the base member; it matches the class name and does not
        /// depend on the parameters.
        /// </summary>
        public override string Id
        {
            get
            {
                return "SQL_INS0701";
            }
        }
        
        /// <summary>
        /// The 21 column names and the 21 placeholders are listed in the same order, and
        /// ExecuteQuery must add a parameter with each placeholder's exact name, or the server
        /// rejects the undeclared variable. Adding a column means extending both lists here and
        /// adding one more parameter below.
        /// </summary>
        public override string Query
        {
            get
            {
                return @"INSERT INTO TBL_TAIKAI ( TAIKAINO, TAIKAIMEI, KYOGIKAICODE, KYOGIJOUMEI, KYOGIJOCODE, RIKUKYOMEI, RIKUKYOCODE, SYUSAI, KAISI, SYURYO, SOUMU, KIROKU_SYUNIN, SINPAN_TRACK, SINPAN_JUMP, SINPAN_THROW, SINPAN_KONSEI, SINPAN_KYOHO, SINPAN_KYOSO, SINPAN_SYOSYUJO, SYOSAI, TAIKAIFLG ) VALUES ( @TAIKAINO, @TAIKAIMEI, @KYOGIKAICODE, @KYOGIJOUMEI, @KYOGIJOCODE, @RIKUKYOMEI, @RIKUKYOCODE, @SYUSAI, @KAISI, @SYURYO, @SOUMU, @KIROKU_SYUNIN, @SINPAN_TRACK, @SINPAN_JUMP, @SINPAN_THROW, @SINPAN_KONSEI, @SINPAN_KYOHO, @SINPAN_KYOSO, @SINPAN_SYOSYUJO, @SYOSAI, @TAIKAIFLG )";
            }
        }
        
        /// <summary>
        /// Setting this replaces the object that the next ExecuteQuery reads. Neither this setter
        /// nor the constructor checks for null, and ExecuteQuery dereferences the object for its
        /// first parameter, so a null here ends in a NullReferenceException there.
        /// </summary>
        public SQL_INS0701Parameters Parameters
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

        public SQL_INS0701(SQL_INS0701Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// Parameters are added in the same order as the column list, but SqlClient matches them by
        /// name, so the order of the Add calls does not change what is inserted.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                // Because the command is created locally on every call, its parameter collection
                // starts empty, and a second call does not add the same names twice.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection parameterCollection = cmd.Parameters;
                // TAIKAINO is a non-nullable int, so it needs no null branch; an instance whose
                // TAIKAINO was never set inserts 0.
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                
                // Only null maps to SQL NULL, so an empty string is stored as empty text.
                // DBNull.Value is used because SqlClient treats a parameter whose Value is a C#
                // null as not supplied rather than as NULL.
                if (parameters.TAIKAIMEI == null)
                {
                    parameterCollection.Add("@TAIKAIMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@TAIKAIMEI", System.Data.SqlDbType.VarChar).Value = parameters.TAIKAIMEI;
                }
                
                // KYOGIKAICODE is a decimal?, so this test is true when it has no value; otherwise
                // the decimal inside is sent with type Decimal.
                if (parameters.KYOGIKAICODE == null)
                {
                    parameterCollection.Add("@KYOGIKAICODE", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@KYOGIKAICODE", System.Data.SqlDbType.Decimal).Value = parameters.KYOGIKAICODE;
                }
                
                if (parameters.KYOGIJOUMEI == null)
                {
                    parameterCollection.Add("@KYOGIJOUMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@KYOGIJOUMEI", System.Data.SqlDbType.VarChar).Value = parameters.KYOGIJOUMEI;
                }
                
                if (parameters.KYOGIJOCODE == null)
                {
                    parameterCollection.Add("@KYOGIJOCODE", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@KYOGIJOCODE", System.Data.SqlDbType.Decimal).Value = parameters.KYOGIJOCODE;
                }
                
                if (parameters.RIKUKYOMEI == null)
                {
                    parameterCollection.Add("@RIKUKYOMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@RIKUKYOMEI", System.Data.SqlDbType.VarChar).Value = parameters.RIKUKYOMEI;
                }
                
                // Unlike the two code fields sent as Decimal, RIKUKYOCODE is held as a string and
                // bound as VarChar, so its text is passed exactly as stored.
                if (parameters.RIKUKYOCODE == null)
                {
                    parameterCollection.Add("@RIKUKYOCODE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@RIKUKYOCODE", System.Data.SqlDbType.VarChar).Value = parameters.RIKUKYOCODE;
                }
                
                if (parameters.SYUSAI == null)
                {
                    parameterCollection.Add("@SYUSAI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@SYUSAI", System.Data.SqlDbType.VarChar).Value = parameters.SYUSAI;
                }
                
                if (parameters.KAISI == null)
                {
                    parameterCollection.Add("@KAISI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@KAISI", System.Data.SqlDbType.VarChar).Value = parameters.KAISI;
                }
                
                if (parameters.SYURYO == null)
                {
                    parameterCollection.Add("@SYURYO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@SYURYO", System.Data.SqlDbType.VarChar).Value = parameters.SYURYO;
                }
                
                if (parameters.SOUMU == null)
                {
                    parameterCollection.Add("@SOUMU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@SOUMU", System.Data.SqlDbType.VarChar).Value = parameters.SOUMU;
                }
                
                if (parameters.KIROKU_SYUNIN == null)
                {
                    parameterCollection.Add("@KIROKU_SYUNIN", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@KIROKU_SYUNIN", System.Data.SqlDbType.VarChar).Value = parameters.KIROKU_SYUNIN;
                }
                
                if (parameters.SINPAN_TRACK == null)
                {
                    parameterCollection.Add("@SINPAN_TRACK", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@SINPAN_TRACK", System.Data.SqlDbType.VarChar).Value = parameters.SINPAN_TRACK;
                }
                
                if (parameters.SINPAN_JUMP == null)
                {
                    parameterCollection.Add("@SINPAN_JUMP", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@SINPAN_JUMP", System.Data.SqlDbType.VarChar).Value = parameters.SINPAN_JUMP;
                }
                
                if (parameters.SINPAN_THROW == null)
                {
                    parameterCollection.Add("@SINPAN_THROW", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@SINPAN_THROW", System.Data.SqlDbType.VarChar).Value = parameters.SINPAN_THROW;
                }
                
                if (parameters.SINPAN_KONSEI == null)
                {
                    parameterCollection.Add("@SINPAN_KONSEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@SINPAN_KONSEI", System.Data.SqlDbType.VarChar).Value = parameters.SINPAN_KONSEI;
                }
                
                if (parameters.SINPAN_KYOHO == null)
                {
                    parameterCollection.Add("@SINPAN_KYOHO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@SINPAN_KYOHO", System.Data.SqlDbType.VarChar).Value = parameters.SINPAN_KYOHO;
                }
                
                if (parameters.SINPAN_KYOSO == null)
                {
                    parameterCollection.Add("@SINPAN_KYOSO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@SINPAN_KYOSO", System.Data.SqlDbType.VarChar).Value = parameters.SINPAN_KYOSO;
                }
                
                if (parameters.SINPAN_SYOSYUJO == null)
                {
                    parameterCollection.Add("@SINPAN_SYOSYUJO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@SINPAN_SYOSYUJO", System.Data.SqlDbType.VarChar).Value = parameters.SINPAN_SYOSYUJO;
                }
                
                if (parameters.SYOSAI == null)
                {
                    parameterCollection.Add("@SYOSAI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@SYOSAI", System.Data.SqlDbType.VarChar).Value = parameters.SYOSAI;
                }
                
                // TAIKAIFLG is an int? bound as Int, so an unset flag becomes NULL and 0 is sent
                // as the number 0, keeping the two cases distinct.
                if (parameters.TAIKAIFLG == null)
                {
                    parameterCollection.Add("@TAIKAIFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                else
                {
                    parameterCollection.Add("@TAIKAIFLG", System.Data.SqlDbType.Int).Value = parameters.TAIKAIFLG;
                }
                // The row count the server reports for the INSERT is what ExecuteQuery returns.
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // SqlException details reach the caller as raised.
                throw;
            }
        }
    }
}
