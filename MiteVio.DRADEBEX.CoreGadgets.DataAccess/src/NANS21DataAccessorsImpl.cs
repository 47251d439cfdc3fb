/*
 * Defines six pairs of classes, each pairing a QueryEvaluator subclass that holds one fixed
 * parameterized SQL statement with a plain parameter class whose properties supply that
 * statement's values. A caller fills a parameter object and hands it to the evaluator's
 * constructor or Parameters setter, then calls ExecuteQuery. ExecuteQuery builds a SqlCommand on
 * the inherited Connection and Transaction, binds one SqlParameter per placeholder, and runs the
 * statement with ExecuteNonQuery. Four evaluators insert one row each into TBL_RESULT_SIGI,
 * TBL_ROUND, TBL_KYOGISYA and TBL_COMMENT, and two delete rows from TBL_RESULT_SIGI and
 * TBL_TAIKOU_KYOGI by key values. Nullable and string values that are null are sent as DBNull, so
 * the column gets SQL NULL.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
// Generate code for INS0602
public class SQL_INS0602 : QueryEvaluator {


				/// <summary>
				/// Parameter object that ExecuteQuery reads at call time, not at construction, so
				/// replacing it through Parameters between calls changes what the next execution
				/// binds. If it is null, the first property read inside ExecuteQuery throws
				/// NullReferenceException before any command reaches the server.
				/// </summary>
				private SQL_INS0602Parameters parameters;
				
				/// <summary>
				/// Fixed identifier for this evaluator, equal to the class name; it plays no part
				/// in the SQL that runs.
				/// </summary>
				public override String Id {
					get{
						return "SQL_INS0602";
					}
				}
				
				/// <summary>
				/// Eleven placeholders, each matched by name to one Add call in ExecuteQuery.
				/// SqlClient binds text-command parameters by name, so the Add order need not
				/// follow the column list. Every placeholder still needs a parameter, or the server
				/// rejects the statement.
				/// </summary>
				public override String Query {
					get{
						return "INSERT INTO TBL_RESULT_SIGI( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SIGINO, KIROKU, EXTEND1, EXTEND2, EXTEND3 ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @SIGINO, @KIROKU, @EXTEND1, @EXTEND2, @EXTEND3 );";
					}
				}

				/// <summary>
				/// Lets a caller swap the values without building a new evaluator. The setter
				/// accepts null, which only fails once ExecuteQuery runs.
				/// </summary>
				public SQL_INS0602Parameters Parameters {
				get{return parameters;}
				set{parameters = value;}
				}

			
				
				/// <summary>
				/// Stores the reference as given, so later changes made to the same parameter
				/// object are seen by ExecuteQuery.
				/// </summary>
				public SQL_INS0602(SQL_INS0602Parameters parameters){
					this.parameters = parameters;
				}
				
				/// <summary>
				/// Returns the affected-row count from ExecuteNonQuery, which for this single-row
				/// INSERT is 1 on success, or -1 if the session has NOCOUNT on. A server-side
				/// failure such as a constraint violation surfaces as a SqlException rather than as
				/// a count.
				/// </summary>
				public override Int32 ExecuteQuery(){
					try{
						// Connection and Transaction come from the QueryEvaluator base. The
						// connection must be open, and when it has a pending local transaction
						// SqlClient throws unless that same transaction is passed here.
						SqlCommand sqlcommand = new SqlCommand(Query, Connection, Transaction);
						// This local name shadows the field, so the field is reached only as
						// this.parameters in the lines below.
						SqlParameterCollection parameters = sqlcommand.Parameters;
												// The seven Int32 values are non-nullable, so they
												// are always sent, with 0 for any property the
												// caller never set.
												parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
												parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
												parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
												parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
												parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
												parameters.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
												parameters.Add("@SIGINO", System.Data.SqlDbType.Int).Value = this.parameters.SIGINO;
												// For a Nullable<Decimal>, comparing with null tests
												// HasValue. A present value is boxed as a plain
												// decimal; an empty one becomes DBNull, because a
												// null Value would count as a missing parameter.
												// Example: KIROKU = 12.34m sends 12.34, and KIROKU =
												// null sends NULL.
												if(null != this.parameters.KIROKU){
												parameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = this.parameters.KIROKU;
												}else{
												parameters.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
												}
												// Only null maps to DBNull; an empty string passes
												// the check and is stored as an empty VarChar value.
												// No Size is set, so SqlClient sizes the parameter
												// from the string's length.
												if(null != this.parameters.EXTEND1){
												parameters.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND1;
												}else{
												parameters.Add("@EXTEND1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.EXTEND2){
												parameters.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND2;
												}else{
												parameters.Add("@EXTEND2", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.EXTEND3){
												parameters.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND3;
												}else{
												parameters.Add("@EXTEND3", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
						
												// Runs the INSERT inside whatever transaction was
												// passed above, so when there is one, the row stays
												// only once the caller commits it.
												return sqlcommand.ExecuteNonQuery();
						
					}catch(System.Exception){
						// Rethrows the caught exception unchanged with its original stack trace,
						// so callers receive SqlException and other errors exactly as thrown.
						throw;
					}
				}
			
}
/// <summary>
/// Holds the values for SQL_INS0602: seven Int32 properties that are always bound and four that may
/// be null, each with a private backing field and no validation.
/// </summary>
public class SQL_INS0602Parameters {

						private	Int32	TAIKAINO_;
						private	Int32	KYOGINO_;
						private	Int32	SUBNO_;
						private	Int32	ROUNDNO_;
						private	Int32	KUMINO_;
						private	Int32	LANE_;
						private	Int32	SIGINO_;
						/// <summary>
						/// Nullable so the value can be left unset; null here becomes SQL NULL in
						/// the inserted row.
						/// </summary>
						private	Nullable<Decimal>	KIROKU_;
						private	String	EXTEND1_;
						private	String	EXTEND2_;
						private	String	EXTEND3_;
						public Int32 TAIKAINO { get{return this.TAIKAINO_;} set{this.TAIKAINO_ = value;} }
						public Int32 KYOGINO { get{return this.KYOGINO_;} set{this.KYOGINO_ = value;} }
						public Int32 SUBNO { get{return this.SUBNO_;} set{this.SUBNO_ = value;} }
						public Int32 ROUNDNO { get{return this.ROUNDNO_;} set{this.ROUNDNO_ = value;} }
						public Int32 KUMINO { get{return this.KUMINO_;} set{this.KUMINO_ = value;} }
						public Int32 LANE { get{return this.LANE_;} set{this.LANE_ = value;} }
						public Int32 SIGINO { get{return this.SIGINO_;} set{this.SIGINO_ = value;} }
						public Nullable<Decimal> KIROKU { get{return this.KIROKU_;} set{this.KIROKU_ = value;} }
						public String EXTEND1 { get{return this.EXTEND1_;} set{this.EXTEND1_ = value;} }
						public String EXTEND2 { get{return this.EXTEND2_;} set{this.EXTEND2_ = value;} }
						public String EXTEND3 { get{return this.EXTEND3_;} set{this.EXTEND3_ = value;} }
				
}

// Generate code for INS0305
public class SQL_INS0305 : QueryEvaluator {


				/// <summary>
				/// Same role as in SQL_INS0602. It is read at each ExecuteQuery call, so a null
				/// object fails on the first property read.
				/// </summary>
				private SQL_INS0305Parameters parameters;
				
				public override String Id {
					get{
						return "SQL_INS0305";
					}
				}
				
				/// <summary>
				/// Twenty placeholders for TBL_ROUND. Only the first four are always bound with
				/// values; the other sixteen fall back to DBNull when their property is null.
				/// </summary>
				public override String Query {
					get{
						return "INSERT INTO TBL_ROUND ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, ROUNDMEI, KUMISUU, KUMINONINZUU, HIDUKE, KAISI, SYOSYU, TYAKUDORI, PLUS, BASYO, TUKAKIROKU, KUMIWAKEFLG, ROLLCALLFLG, KYOGIFLG, HOST, KAISILANE, LANESUU ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @ROUNDMEI, @KUMISUU, @KUMINONINZUU, @HIDUKE, @KAISI, @SYOSYU, @TYAKUDORI, @PLUS, @BASYO, @TUKAKIROKU, @KUMIWAKEFLG, @ROLLCALLFLG, @KYOGIFLG, @HOST, @KAISILANE, @LANESUU )";
					}
				}

				public SQL_INS0305Parameters Parameters {
				get{return parameters;}
				set{parameters = value;}
				}

			
				
				/// <summary>
				/// Keeps the caller's reference without copying, as the other evaluators here do.
				/// </summary>
				public SQL_INS0305(SQL_INS0305Parameters parameters){
					this.parameters = parameters;
				}
				
				/// <summary>
				/// Binds all twenty values, then returns the ExecuteNonQuery count for the
				/// single-row INSERT.
				/// </summary>
				public override Int32 ExecuteQuery(){
					try{
						// A new command is built on every call, so each repeated call inserts one
						// more row from the parameter object's current values.
						SqlCommand sqlcommand = new SqlCommand(Query, Connection, Transaction);
						SqlParameterCollection parameters = sqlcommand.Parameters;
												// TAIKAINO, KYOGINO, SUBNO and ROUNDNO are plain
												// Int32, so an unset one is sent as 0 rather than
												// NULL.
												parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
												parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
												parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
												parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
												if(null != this.parameters.ROUNDMEI){
												parameters.Add("@ROUNDMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.ROUNDMEI;
												}else{
												parameters.Add("@ROUNDMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												// Nullable<Int32> values are tested for HasValue
												// through the null comparison. For example, KUMISUU
												// = 8 binds 8 as Int, while KUMISUU = null binds
												// DBNull so the column becomes NULL.
												if(null != this.parameters.KUMISUU){
												parameters.Add("@KUMISUU", System.Data.SqlDbType.Int).Value = this.parameters.KUMISUU;
												}else{
												parameters.Add("@KUMISUU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
												if(null != this.parameters.KUMINONINZUU){
												parameters.Add("@KUMINONINZUU", System.Data.SqlDbType.Int).Value = this.parameters.KUMINONINZUU;
												}else{
												parameters.Add("@KUMINONINZUU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
												// HIDUKE and KAISI are strings sent as VarChar text.
												// No parsing or format check happens here, so the
												// text the caller sets is what is stored, and only
												// null is turned into NULL.
												if(null != this.parameters.HIDUKE){
												parameters.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = this.parameters.HIDUKE;
												}else{
												parameters.Add("@HIDUKE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.KAISI){
												parameters.Add("@KAISI", System.Data.SqlDbType.VarChar).Value = this.parameters.KAISI;
												}else{
												parameters.Add("@KAISI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.SYOSYU){
												parameters.Add("@SYOSYU", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOSYU;
												}else{
												parameters.Add("@SYOSYU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.TYAKUDORI){
												parameters.Add("@TYAKUDORI", System.Data.SqlDbType.Int).Value = this.parameters.TYAKUDORI;
												}else{
												parameters.Add("@TYAKUDORI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
												if(null != this.parameters.PLUS){
												parameters.Add("@PLUS", System.Data.SqlDbType.Int).Value = this.parameters.PLUS;
												}else{
												parameters.Add("@PLUS", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
												if(null != this.parameters.BASYO){
												parameters.Add("@BASYO", System.Data.SqlDbType.VarChar).Value = this.parameters.BASYO;
												}else{
												parameters.Add("@BASYO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												// The only decimal in this statement; as with the
												// others, an empty Nullable<Decimal> becomes DBNull.
												if(null != this.parameters.TUKAKIROKU){
												parameters.Add("@TUKAKIROKU", System.Data.SqlDbType.Decimal).Value = this.parameters.TUKAKIROKU;
												}else{
												parameters.Add("@TUKAKIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
												}
												if(null != this.parameters.KUMIWAKEFLG){
												parameters.Add("@KUMIWAKEFLG", System.Data.SqlDbType.Int).Value = this.parameters.KUMIWAKEFLG;
												}else{
												parameters.Add("@KUMIWAKEFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
												if(null != this.parameters.ROLLCALLFLG){
												parameters.Add("@ROLLCALLFLG", System.Data.SqlDbType.Int).Value = this.parameters.ROLLCALLFLG;
												}else{
												parameters.Add("@ROLLCALLFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
												if(null != this.parameters.KYOGIFLG){
												parameters.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGIFLG;
												}else{
												parameters.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
												if(null != this.parameters.HOST){
												parameters.Add("@HOST", System.Data.SqlDbType.VarChar).Value = this.parameters.HOST;
												}else{
												parameters.Add("@HOST", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												// KAISILANE is a string bound as VarChar, unlike
												// LANESUU below, which is a Nullable<Int32> bound as
												// Int. The server column types must accept these
												// forms.
												if(null != this.parameters.KAISILANE){
												parameters.Add("@KAISILANE", System.Data.SqlDbType.VarChar).Value = this.parameters.KAISILANE;
												}else{
												parameters.Add("@KAISILANE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.LANESUU){
												parameters.Add("@LANESUU", System.Data.SqlDbType.Int).Value = this.parameters.LANESUU;
												}else{
												parameters.Add("@LANESUU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
						
												// Row count from the server; the caller's
												// transaction, if any, decides whether the inserted
												// row stays.
												return sqlcommand.ExecuteNonQuery();
						
					}catch(System.Exception){
						// Rethrows unchanged and rolls nothing back, so undoing earlier work is
						// left to whoever owns the transaction.
						throw;
					}
				}
			
}
/// <summary>
/// Values for SQL_INS0305, one property per column in the same order as the INSERT. The four Int32
/// properties default to 0 and the rest default to null.
/// </summary>
public class SQL_INS0305Parameters {

						private	Int32	TAIKAINO_;
						private	Int32	KYOGINO_;
						private	Int32	SUBNO_;
						private	Int32	ROUNDNO_;
						private	String	ROUNDMEI_;
						/// <summary>
						/// Nullable so the column can be left NULL; ExecuteQuery tests this form
						/// before binding.
						/// </summary>
						private	Nullable<Int32>	KUMISUU_;
						private	Nullable<Int32>	KUMINONINZUU_;
						private	String	HIDUKE_;
						private	String	KAISI_;
						private	String	SYOSYU_;
						private	Nullable<Int32>	TYAKUDORI_;
						private	Nullable<Int32>	PLUS_;
						private	String	BASYO_;
						private	Nullable<Decimal>	TUKAKIROKU_;
						private	Nullable<Int32>	KUMIWAKEFLG_;
						private	Nullable<Int32>	ROLLCALLFLG_;
						private	Nullable<Int32>	KYOGIFLG_;
						private	String	HOST_;
						private	String	KAISILANE_;
						private	Nullable<Int32>	LANESUU_;
						public Int32 TAIKAINO { get{return this.TAIKAINO_;} set{this.TAIKAINO_ = value;} }
						public Int32 KYOGINO { get{return this.KYOGINO_;} set{this.KYOGINO_ = value;} }
						public Int32 SUBNO { get{return this.SUBNO_;} set{this.SUBNO_ = value;} }
						public Int32 ROUNDNO { get{return this.ROUNDNO_;} set{this.ROUNDNO_ = value;} }
						public String ROUNDMEI { get{return this.ROUNDMEI_;} set{this.ROUNDMEI_ = value;} }
						public Nullable<Int32> KUMISUU { get{return this.KUMISUU_;} set{this.KUMISUU_ = value;} }
						public Nullable<Int32> KUMINONINZUU { get{return this.KUMINONINZUU_;} set{this.KUMINONINZUU_ = value;} }
						public String HIDUKE { get{return this.HIDUKE_;} set{this.HIDUKE_ = value;} }
						public String KAISI { get{return this.KAISI_;} set{this.KAISI_ = value;} }
						public String SYOSYU { get{return this.SYOSYU_;} set{this.SYOSYU_ = value;} }
						public Nullable<Int32> TYAKUDORI { get{return this.TYAKUDORI_;} set{this.TYAKUDORI_ = value;} }
						public Nullable<Int32> PLUS { get{return this.PLUS_;} set{this.PLUS_ = value;} }
						public String BASYO { get{return this.BASYO_;} set{this.BASYO_ = value;} }
						public Nullable<Decimal> TUKAKIROKU { get{return this.TUKAKIROKU_;} set{this.TUKAKIROKU_ = value;} }
						public Nullable<Int32> KUMIWAKEFLG { get{return this.KUMIWAKEFLG_;} set{this.KUMIWAKEFLG_ = value;} }
						public Nullable<Int32> ROLLCALLFLG { get{return this.ROLLCALLFLG_;} set{this.ROLLCALLFLG_ = value;} }
						public Nullable<Int32> KYOGIFLG { get{return this.KYOGIFLG_;} set{this.KYOGIFLG_ = value;} }
						public String HOST { get{return this.HOST_;} set{this.HOST_ = value;} }
						public String KAISILANE { get{return this.KAISILANE_;} set{this.KAISILANE_ = value;} }
						public Nullable<Int32> LANESUU { get{return this.LANESUU_;} set{this.LANESUU_ = value;} }
				
}

// Generate code for INS0206
public class SQL_INS0206 : QueryEvaluator {


				/// <summary>
				/// Read by ExecuteQuery at each call; a null object fails on the first property
				/// access.
				/// </summary>
				private SQL_INS0206Parameters parameters;
				
				public override String Id {
					get{
						return "SQL_INS0206";
					}
				}
				
				/// <summary>
				/// Fourteen placeholders for TBL_KYOGISYA. TAIKAINO and KYOGISYANO are always
				/// bound, and the other twelve become NULL when unset.
				/// </summary>
				public override String Query {
					get{
						return "INSERT INTO TBL_KYOGISYA ( TAIKAINO, KYOGISYANO, SYOZOKUNO1, KYOGISYAMEI, KYOGISYAKANA, KYOGISYARYAKU, KYOGISYASEISIKI, KYOGISYAFLG,KOJINSYOZOKUTIMEI, NUMBER1, GAKUNEN, SEINEN, GAPPI, RIKUREN ) VALUES ( @TAIKAINO, @KYOGISYANO, @SYOZOKUNO1, @KYOGISYAMEI, @KYOGISYAKANA, @KYOGISYARYAKU, @KYOGISYASEISIKI, @KYOGISYAFLG, @KOJINSYOZOKUTIMEI, @NUMBER1, @GAKUNEN, @SEINEN, @GAPPI, @RIKUREN)";
					}
				}

				public SQL_INS0206Parameters Parameters {
				get{return parameters;}
				set{parameters = value;}
				}

			
				
				/// <summary>
				/// Stores the caller's object by reference, so later edits to it are seen by
				/// ExecuteQuery.
				/// </summary>
				public SQL_INS0206(SQL_INS0206Parameters parameters){
					this.parameters = parameters;
				}
				
				/// <summary>
				/// Binds the fourteen values and returns the count from ExecuteNonQuery. A failure
				/// from the server propagates as an exception, and no row count is returned.
				/// </summary>
				public override Int32 ExecuteQuery(){
					try{
						SqlCommand sqlcommand = new SqlCommand(Query, Connection, Transaction);
						SqlParameterCollection parameters = sqlcommand.Parameters;
												// Both are Int32, so an unset one is inserted as 0.
												parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
												parameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;
												// The one Nullable<Int32> among the leading values:
												// SYOZOKUNO1 = 3 binds 3, and null binds DBNull.
												if(null != this.parameters.SYOZOKUNO1){
												parameters.Add("@SYOZOKUNO1", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUNO1;
												}else{
												parameters.Add("@SYOZOKUNO1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
												if(null != this.parameters.KYOGISYAMEI){
												parameters.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYAMEI;
												}else{
												parameters.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.KYOGISYAKANA){
												parameters.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYAKANA;
												}else{
												parameters.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.KYOGISYARYAKU){
												parameters.Add("@KYOGISYARYAKU", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYARYAKU;
												}else{
												parameters.Add("@KYOGISYARYAKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.KYOGISYASEISIKI){
												parameters.Add("@KYOGISYASEISIKI", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYASEISIKI;
												}else{
												parameters.Add("@KYOGISYASEISIKI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.KYOGISYAFLG){
												parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
												}else{
												parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
												if(null != this.parameters.KOJINSYOZOKUTIMEI){
												parameters.Add("@KOJINSYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.KOJINSYOZOKUTIMEI;
												}else{
												parameters.Add("@KOJINSYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												// NUMBER1, GAKUNEN, SEINEN and GAPPI are all strings
												// bound as VarChar, so numeric-looking values go to
												// the server as text exactly as the caller formatted
												// them.
												if(null != this.parameters.NUMBER1){
												parameters.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER1;
												}else{
												parameters.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.GAKUNEN){
												parameters.Add("@GAKUNEN", System.Data.SqlDbType.VarChar).Value = this.parameters.GAKUNEN;
												}else{
												parameters.Add("@GAKUNEN", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.SEINEN){
												parameters.Add("@SEINEN", System.Data.SqlDbType.VarChar).Value = this.parameters.SEINEN;
												}else{
												parameters.Add("@SEINEN", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.GAPPI){
												parameters.Add("@GAPPI", System.Data.SqlDbType.VarChar).Value = this.parameters.GAPPI;
												}else{
												parameters.Add("@GAPPI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.RIKUREN){
												parameters.Add("@RIKUREN", System.Data.SqlDbType.VarChar).Value = this.parameters.RIKUREN;
												}else{
												parameters.Add("@RIKUREN", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
						
												// Single-row INSERT; the count is 1 on success
												// unless NOCOUNT is on.
												return sqlcommand.ExecuteNonQuery();
						
					}catch(System.Exception){
						throw;
					}
				}
			
}
/// <summary>
/// Values for SQL_INS0206: two Int32 properties that are always sent, two Nullable&lt;Int32&gt;
/// properties, and ten strings, all with unchecked setters.
/// </summary>
public class SQL_INS0206Parameters {

						private	Int32	TAIKAINO_;
						private	Int32	KYOGISYANO_;
						/// <summary>
						/// Nullable so ExecuteQuery can send NULL when no value is set.
						/// </summary>
						private	Nullable<Int32>	SYOZOKUNO1_;
						private	String	KYOGISYAMEI_;
						private	String	KYOGISYAKANA_;
						private	String	KYOGISYARYAKU_;
						private	String	KYOGISYASEISIKI_;
						private	Nullable<Int32>	KYOGISYAFLG_;
						private	String	KOJINSYOZOKUTIMEI_;
						private	String	NUMBER1_;
						private	String	GAKUNEN_;
						private	String	SEINEN_;
						private	String	GAPPI_;
						private	String	RIKUREN_;
						public Int32 TAIKAINO { get{return this.TAIKAINO_;} set{this.TAIKAINO_ = value;} }
						public Int32 KYOGISYANO { get{return this.KYOGISYANO_;} set{this.KYOGISYANO_ = value;} }
						public Nullable<Int32> SYOZOKUNO1 { get{return this.SYOZOKUNO1_;} set{this.SYOZOKUNO1_ = value;} }
						public String KYOGISYAMEI { get{return this.KYOGISYAMEI_;} set{this.KYOGISYAMEI_ = value;} }
						public String KYOGISYAKANA { get{return this.KYOGISYAKANA_;} set{this.KYOGISYAKANA_ = value;} }
						public String KYOGISYARYAKU { get{return this.KYOGISYARYAKU_;} set{this.KYOGISYARYAKU_ = value;} }
						public String KYOGISYASEISIKI { get{return this.KYOGISYASEISIKI_;} set{this.KYOGISYASEISIKI_ = value;} }
						public Nullable<Int32> KYOGISYAFLG { get{return this.KYOGISYAFLG_;} set{this.KYOGISYAFLG_ = value;} }
						public String KOJINSYOZOKUTIMEI { get{return this.KOJINSYOZOKUTIMEI_;} set{this.KOJINSYOZOKUTIMEI_ = value;} }
						public String NUMBER1 { get{return this.NUMBER1_;} set{this.NUMBER1_ = value;} }
						public String GAKUNEN { get{return this.GAKUNEN_;} set{this.GAKUNEN_ = value;} }
						public String SEINEN { get{return this.SEINEN_;} set{this.SEINEN_ = value;} }
						public String GAPPI { get{return this.GAPPI_;} set{this.GAPPI_ = value;} }
						public String RIKUREN { get{return this.RIKUREN_;} set{this.RIKUREN_ = value;} }
				
}

// Generate code for INS0107
public class SQL_INS0107 : QueryEvaluator {


				/// <summary>
				/// Read at each ExecuteQuery call; a null object throws on the first property read.
				/// </summary>
				private SQL_INS0107Parameters parameters;
				
				public override String Id {
					get{
						return "SQL_INS0107";
					}
				}
				
				/// <summary>
				/// Six placeholders for TBL_COMMENT; only COMMENTNO is always bound with a value.
				/// </summary>
				public override String Query {
					get{
						return "INSERT INTO TBL_COMMENT(COMMENTNO, COMMENTRYAKU, BUNRUI, UTIWAKE, COMMENTMEI, PRINTNO) VALUES(@COMMENTNO, @COMMENTRYAKU, @BUNRUI, @UTIWAKE, @COMMENTMEI, @PRINTNO)";
					}
				}

				public SQL_INS0107Parameters Parameters {
				get{return parameters;}
				set{parameters = value;}
				}

			
				
				public SQL_INS0107(SQL_INS0107Parameters parameters){
					this.parameters = parameters;
				}
				
				/// <summary>
				/// Binds the six values and returns the ExecuteNonQuery row count for the
				/// single-row INSERT.
				/// </summary>
				public override Int32 ExecuteQuery(){
					try{
						SqlCommand sqlcommand = new SqlCommand(Query, Connection, Transaction);
						SqlParameterCollection parameters = sqlcommand.Parameters;
												// COMMENTNO is the only non-nullable value, so an
												// unset one inserts 0.
												parameters.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = this.parameters.COMMENTNO;
												if(null != this.parameters.COMMENTRYAKU){
												parameters.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = this.parameters.COMMENTRYAKU;
												}else{
												parameters.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.BUNRUI){
												parameters.Add("@BUNRUI", System.Data.SqlDbType.VarChar).Value = this.parameters.BUNRUI;
												}else{
												parameters.Add("@BUNRUI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												// UTIWAKE and PRINTNO are Nullable<Int32> bound as
												// Int. BUNRUI, by contrast, is a string bound as
												// VarChar even though it sits beside them in the
												// column list.
												if(null != this.parameters.UTIWAKE){
												parameters.Add("@UTIWAKE", System.Data.SqlDbType.Int).Value = this.parameters.UTIWAKE;
												}else{
												parameters.Add("@UTIWAKE", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
												if(null != this.parameters.COMMENTMEI){
												parameters.Add("@COMMENTMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.COMMENTMEI;
												}else{
												parameters.Add("@COMMENTMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
												}
												if(null != this.parameters.PRINTNO){
												parameters.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = this.parameters.PRINTNO;
												}else{
												parameters.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
												}
						
												// Runs inside the passed transaction, if any; the
												// caller commits or rolls back.
												return sqlcommand.ExecuteNonQuery();
						
					}catch(System.Exception){
						throw;
					}
				}
			
}
/// <summary>
/// Values for SQL_INS0107: COMMENTNO as Int32, three strings and two Nullable&lt;Int32&gt;, each
/// with a plain backing field.
/// </summary>
public class SQL_INS0107Parameters {

						private	Int32	COMMENTNO_;
						private	String	COMMENTRYAKU_;
						private	String	BUNRUI_;
						private	Nullable<Int32>	UTIWAKE_;
						private	String	COMMENTMEI_;
						private	Nullable<Int32>	PRINTNO_;
						public Int32 COMMENTNO { get{return this.COMMENTNO_;} set{this.COMMENTNO_ = value;} }
						public String COMMENTRYAKU { get{return this.COMMENTRYAKU_;} set{this.COMMENTRYAKU_ = value;} }
						public String BUNRUI { get{return this.BUNRUI_;} set{this.BUNRUI_ = value;} }
						public Nullable<Int32> UTIWAKE { get{return this.UTIWAKE_;} set{this.UTIWAKE_ = value;} }
						public String COMMENTMEI { get{return this.COMMENTMEI_;} set{this.COMMENTMEI_ = value;} }
						public Nullable<Int32> PRINTNO { get{return this.PRINTNO_;} set{this.PRINTNO_ = value;} }
				
}

// Generate code for DELf108
public class SQL_DELf108 : QueryEvaluator {


				/// <summary>
				/// Read at each ExecuteQuery call; a null object throws before anything is deleted.
				/// </summary>
				private SQL_DELf108Parameters parameters;
				
				public override String Id {
					get{
						return "SQL_DELf108";
					}
				}
				
				/// <summary>
				/// Deletes every TBL_RESULT_SIGI row whose TAIKAINO matches, not a single row. All
				/// rows that SQL_INS0602 wrote with that TAIKAINO are removed together.
				/// </summary>
				public override String Query {
					get{
						return "DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO;";
					}
				}

				public SQL_DELf108Parameters Parameters {
				get{return parameters;}
				set{parameters = value;}
				}

			
				
				public SQL_DELf108(SQL_DELf108Parameters parameters){
					this.parameters = parameters;
				}
				
				/// <summary>
				/// Returns the number of rows removed. For example, if three rows carry TAIKAINO =
				/// 5, setting TAIKAINO to 5 returns 3, and a value with no rows returns 0 without
				/// error.
				/// </summary>
				public override Int32 ExecuteQuery(){
					try{
						SqlCommand sqlcommand = new SqlCommand(Query, Connection, Transaction);
						SqlParameterCollection parameters = sqlcommand.Parameters;
												// The only value. Since it is Int32, an unset
												// parameter object deletes the rows with TAIKAINO =
												// 0.
												parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
						
												return sqlcommand.ExecuteNonQuery();
						
					}catch(System.Exception){
						throw;
					}
				}
			
}
/// <summary>
/// Single-value holder for SQL_DELf108; TAIKAINO defaults to 0.
/// </summary>
public class SQL_DELf108Parameters {

						private	Int32	TAIKAINO_;
						public Int32 TAIKAINO { get{return this.TAIKAINO_;} set{this.TAIKAINO_ = value;} }
				
}

// Generate code for DEL150d
public class SQL_DEL150d : QueryEvaluator {


				/// <summary>
				/// Read at each ExecuteQuery call; a null object throws before the DELETE is sent.
				/// </summary>
				private SQL_DEL150dParameters parameters;
				
				public override String Id {
					get{
						return "SQL_DEL150d";
					}
				}
				
				/// <summary>
				/// Both conditions must hold, so only rows matching the TAIKAINO and KYOGINO pair
				/// are deleted. Rows sharing only one of the two values stay.
				/// </summary>
				public override String Query {
					get{
						return "DELETE FROM TBL_TAIKOU_KYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
					}
				}

				public SQL_DEL150dParameters Parameters {
				get{return parameters;}
				set{parameters = value;}
				}

			
				
				public SQL_DEL150d(SQL_DEL150dParameters parameters){
					this.parameters = parameters;
				}
				
				/// <summary>
				/// Returns the count of deleted rows, which is 0 when no pair matches. Inside an
				/// open transaction, the deletion is undone if the caller rolls back.
				/// </summary>
				public override Int32 ExecuteQuery(){
					try{
						SqlCommand sqlcommand = new SqlCommand(Query, Connection, Transaction);
						SqlParameterCollection parameters = sqlcommand.Parameters;
												// Both values are Int32 and always bound, so an
												// unset one filters on 0.
												parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
												parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
						
												return sqlcommand.ExecuteNonQuery();
						
					}catch(System.Exception){
						throw;
					}
				}
			
}
/// <summary>
/// Holder for the two key values SQL_DEL150d filters on; both default to 0.
/// </summary>
public class SQL_DEL150dParameters {

						private	Int32	TAIKAINO_;
						private	Int32	KYOGINO_;
						public Int32 TAIKAINO { get{return this.TAIKAINO_;} set{this.TAIKAINO_ = value;} }
						public Int32 KYOGINO { get{return this.KYOGINO_;} set{this.KYOGINO_ = value;} }
				
}
}
