/*
 * Sets RANK and PLUS on the TBL_RESULT row located by the six keys TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO, KUMINO and LANE. SQL_UPD0305Parameters holds two nullable values for the SET part and
 * six ints for the WHERE part. ExecuteQuery binds all eight on the inherited connection and
 * transaction, runs the statement once, and returns the affected-row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPD0305 : QueryEvaluator {
		private SQL_UPD0305Parameters parameters;
		
		public override string Id {
			get {
				return "SQL_UPD0305";
			}
		}
		
		public override string Query {
			get {
				// The trailing semicolon closes a batch that still holds a single UPDATE.
				// ExecuteNonQuery therefore reports that statement's row count alone.
				return "UPDATE TBL_RESULT SET RANK = @RANK, PLUS = @PLUS " +
                        "WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO " +
                        "AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO " +
                        "AND KUMINO = @KUMINO AND LANE = @LANE;";
			}
		}

		public SQL_UPD0305Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		public SQL_UPD0305(SQL_UPD0305Parameters parameters)
			: base() {
			this.parameters = parameters;
		}

		/// <summary>
		/// Returns 0 when no row has all six key values. No exception is raised for that case, so
		/// the count is the only signal that nothing changed.
		/// </summary>
		public override int ExecuteQuery() {
			try {
                // *** COMMAND OBJECT ***
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				
				// *** PARAMETERS ***
				SqlParameterCollection parameterCollection = command.Parameters;
                // RANK and PLUS follow the same rule: when HasValue is false, DBNull is sent and
                // the column is cleared. RANK = null with PLUS = 2 stores NULL and 2, and setting
                // only the keys wipes both columns.
                if (parameters.RANK.HasValue) {
                    parameterCollection.
                        Add("@RANK", SqlDbType.Int).
                        Value = parameters.RANK;
                } else {
                    parameterCollection.
                        Add("@RANK", SqlDbType.Int).
                        Value = DBNull.Value;
                }
                if(parameters.PLUS.HasValue) { 
                    parameterCollection.
                        Add("@PLUS", SqlDbType.Int).
                        Value = parameters.PLUS;
                } else {
                    parameterCollection.
                        Add("@PLUS", SqlDbType.Int).
                        Value = DBNull.Value;
                }
				// The six keys are bound by name, so these Add calls need not follow the order of
				// the WHERE clause. Each key should be set, since an unset int key is 0 and
				// narrows the match to rows holding 0 there.
				parameterCollection.
					Add("@TAIKAINO", SqlDbType.Int).
					Value = parameters.TAIKAINO;
				parameterCollection.
					Add("@KYOGINO", SqlDbType.Int).
					Value = parameters.KYOGINO;
				parameterCollection.
					Add("@SUBNO", SqlDbType.Int).
					Value = parameters.SUBNO;
				parameterCollection.
					Add("@ROUNDNO", SqlDbType.Int).
					Value = parameters.ROUNDNO;
				parameterCollection.
					Add("@KUMINO", SqlDbType.Int).
					Value = parameters.KUMINO;
				parameterCollection.
					Add("@LANE", SqlDbType.Int).
					Value = parameters.LANE;

                // *** RETURNING RESULTS ***
                int result = command.ExecuteNonQuery();
                return result;
			} catch (Exception) {
				throw;
			}
		}
	}
	public class SQL_UPD0305Parameters {
		private int? RANK_;
		private int? PLUS_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;

        public int? RANK {
			get { return this.RANK_; }
			set { this.RANK_ = value; }
		}
        public int? PLUS {
            get { return this.PLUS_; }
            set { this.PLUS_ = value; }
        }
		public int TAIKAINO {
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
		public int KYOGINO {
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}
		public int SUBNO {
			get { return this.SUBNO_; }
			set { this.SUBNO_ = value; }
		}
		public int ROUNDNO {
			get { return this.ROUNDNO_; }
			set { this.ROUNDNO_ = value; }
		}
		public int KUMINO {
			get { return this.KUMINO_; }
			set { this.KUMINO_ = value; }
		}
		public int LANE {
			get { return this.LANE_; }
			set { this.LANE_ = value; }
		}
	}
}
