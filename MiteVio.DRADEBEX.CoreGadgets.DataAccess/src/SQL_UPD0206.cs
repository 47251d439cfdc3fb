/*
 * Writes KIROKU, OPENFLG and KIROKUFLG on the TBL_SANKAKYOGI row chosen by the three keys
 * TAIKAINO, KYOGINO and KYOGISYANO. SQL_UPD0206Parameters holds nullable values for the SET
 * columns and plain ints for the keys. ExecuteQuery binds them on the inherited connection and
 * transaction and returns how many rows changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPD0206 : QueryEvaluator {
		private SQL_UPD0206Parameters parameters;
		
		public override string Id {
			get {
				return "SQL_UPD0206";
			}
		}
		
		public override string Query {
			get {
                return "UPDATE TBL_SANKAKYOGI SET KIROKU = @KIROKU, OPENFLG = @OPENFLG, KIROKUFLG = @KIROKUFLG " +
                       "WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";
			}
		}

		public SQL_UPD0206Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0206(SQL_UPD0206Parameters parameters)
			: base() {
			this.parameters = parameters;
		}

		/// <summary>
		/// The parameters object must be assigned before this call, because a null reference fails
		/// on the first property read. The catch clause only rethrows, so callers get the original
		/// exception with its stack trace.
		/// </summary>
		public override int ExecuteQuery() {
			try {
                // *** COMMAND OBJECT ***
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				
				// *** PARAMETERS ***
				SqlParameterCollection parameterCollection = command.Parameters;
                // An empty decimal? is sent as DBNull, which sets the column to SQL NULL. A filled
                // one is boxed to its decimal value, so 12.34m goes out as 12.34.
                if(parameters.KIROKU.HasValue) { 
					parameterCollection.
						Add("@KIROKU", SqlDbType.Decimal).
						Value = parameters.KIROKU;
				} else {
					parameterCollection.
						Add("@KIROKU", SqlDbType.Decimal).
						Value = DBNull.Value;
				}
				if((parameters.OPENFLG.HasValue)) { 
					parameterCollection.
						Add("@OPENFLG", SqlDbType.Int).
						Value = parameters.OPENFLG;
				} else {
					parameterCollection.
						Add("@OPENFLG", SqlDbType.Int).
						Value = DBNull.Value;
				}
				if((parameters.KIROKUFLG.HasValue)) { 
					parameterCollection.
						Add("@KIROKUFLG", SqlDbType.Int).
						Value = parameters.KIROKUFLG;
				} else {
					parameterCollection.
						Add("@KIROKUFLG", SqlDbType.Int).
						Value = DBNull.Value;
				}
				// The key parameters are non-nullable ints and are always bound. A key left at its
				// default of 0 matches only rows that use 0 there, and otherwise the result is 0.
				parameterCollection.
					Add("@TAIKAINO", SqlDbType.Int).
					Value = parameters.TAIKAINO;
				parameterCollection.
					Add("@KYOGINO", SqlDbType.Int).
					Value = parameters.KYOGINO;
				parameterCollection.
					Add("@KYOGISYANO", SqlDbType.Int).
					Value = parameters.KYOGISYANO;

                // *** RETURNING RESULTS ***
                int result = command.ExecuteNonQuery();
                return result;
			} catch (Exception) {
				throw;
			}
		}
	}
	public class SQL_UPD0206Parameters {
		/// <summary>
		/// Nullable here means "write NULL", not "leave unchanged": every SET column is overwritten
		/// on each call.
		/// </summary>
		private decimal? KIROKU_;
		private int? OPENFLG_;
		private int? KIROKUFLG_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int KYOGISYANO_;

        public decimal? KIROKU {
			get { return this.KIROKU_; }
			set { this.KIROKU_ = value; }
		}
        public int? OPENFLG {
			get { return this.OPENFLG_; }
			set { this.OPENFLG_ = value; }
		}
        public int? KIROKUFLG {
			get { return this.KIROKUFLG_; }
			set { this.KIROKUFLG_ = value; }
		}
		public int TAIKAINO {
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
		public int KYOGINO {
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}
		public int KYOGISYANO {
			get { return this.KYOGISYANO_; }
			set { this.KYOGISYANO_ = value; }
		}
	}
}
