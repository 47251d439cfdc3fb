/*
 * Inserts one row into TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU using the fifteen values held in a
 * SQL_INSf13cParameters object. ExecuteQuery builds a SqlCommand on the inherited Connection and
 * Transaction. It binds the four int keys directly and each of the eleven nullable values as
 * either its value or DBNull, then returns the server's affected-row count. Parameters must be
 * set, through the constructor or the property, before ExecuteQuery runs, because the values are
 * read only at execute time.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    
    
    public class SQL_INSf13c : QueryEvaluator {
        /// <summary>
        /// Read on each ExecuteQuery call; if it is null, the first parameter access throws
        /// NullReferenceException.
        /// </summary>
        private SQL_INSf13cParameters parameters;
        
        /// <remarks/>
        public override string Id {
            get {
                return "SQL_INSf13c";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                // Each column in this list pairs by position with the @-parameter of the same
                // name, so a column added here needs a matching parms.Add below.
                return "INSERT INTO TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU (TAIKAINO, KYOGISYANO, KYOGINO, SYUMOKUNO, KIROKU, KIROKUFLG, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (@TAIKAINO, @KYOGISYANO, @KYOGINO, @SYUMOKUNO, @KIROKU, @KIROKUFLG, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5, @EXTEND6, @EXTEND7, @EXTEND8, @EXTEND9)";
            }
        }
        
        /// <remarks/>
        public SQL_INSf13cParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                // Swapping the object here changes what the next ExecuteQuery inserts, since
                // nothing is copied at construction.
                this.parameters = value;
            }
        }
        
        /// <remarks/>
        public SQL_INSf13c(SQL_INSf13cParameters  parameters)
        {
            this.parameters = parameters;
        }
        
        /// <remarks/>
        public override int ExecuteQuery() {
            try {
                  // The command joins this.Transaction, so the insert commits or rolls back with
                  // the caller's other work on the same connection.
                  System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                    System.Data.SqlClient.SqlParameterCollection parms = sqlCommand.Parameters;
                   // The four key values are plain ints and are always bound; an unset key goes in
                   // as 0, not NULL.
                   parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				parms.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
				parms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				parms.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
				// SqlClient treats a parameter whose Value is C# null as not supplied and the
				// command fails, so a null value is sent as DBNull.Value to store SQL NULL.
				if (parameters.KIROKU != null) {
					// Assigning the decimal? boxes the underlying decimal, because HasValue is
					// true in this branch.
					parms.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
				} else {
					parms.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				}
				if (parameters.KIROKUFLG != null) {
					parms.Add("@KIROKUFLG", System.Data.SqlDbType.Decimal).Value = parameters.KIROKUFLG;
				} else {
					parms.Add("@KIROKUFLG", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				}
				// EXTEND1 to EXTEND3 bind as Int, EXTEND4 to EXTEND6 as Decimal, and EXTEND7 to
				// EXTEND9 as VarChar; each uses the same null-to-DBNull rule.
				if (parameters.EXTEND1 != null) {
					parms.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = parameters.EXTEND1;
				} else {
					parms.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND2 != null) {
					parms.Add("@EXTEND2", System.Data.SqlDbType.Int).Value = parameters.EXTEND2;
				} else {
					parms.Add("@EXTEND2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND3 != null) {
					parms.Add("@EXTEND3", System.Data.SqlDbType.Int).Value = parameters.EXTEND3;
				} else {
					parms.Add("@EXTEND3", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND4 != null) {
					parms.Add("@EXTEND4", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND4;
				} else {
					parms.Add("@EXTEND4", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND5 != null) {
					parms.Add("@EXTEND5", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND5;
				} else {
					parms.Add("@EXTEND5", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND6 != null) {
					parms.Add("@EXTEND6", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND6;
				} else {
					parms.Add("@EXTEND6", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND7 != null) {
					// An empty string is not null, so it is stored as an empty string rather than
					// NULL.
					parms.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND7;
				} else {
					parms.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND8 != null) {
					parms.Add("@EXTEND8", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND8;
				} else {
					parms.Add("@EXTEND8", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				if (parameters.EXTEND9 != null) {
					parms.Add("@EXTEND9", System.Data.SqlDbType.VarChar).Value = parameters.EXTEND9;
				} else {
					parms.Add("@EXTEND9", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
                // Returns the affected-row count from the server, which is 1 for this single-row
                // insert unless row counting is switched off.
                return sqlCommand.ExecuteNonQuery();
            } catch (Exception) {
                   // A bare throw keeps the original stack trace, so callers see the SqlException
                   // as raised.
                   throw;
            }
        }
        }
    }
