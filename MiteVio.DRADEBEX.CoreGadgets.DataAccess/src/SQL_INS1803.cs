/*
 * Inserts one row into TBL_RSYUKEI_KANMON from five caller values plus two server timestamps. The
 * caller builds SQL_INS1803Parameters, hands it to the SQL_INS1803 constructor and calls
 * ExecuteQuery, which binds the values to the placeholders and runs the insert on the inherited
 * Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	#region SQL_INS1803Parameters

	/// <summary>

	/// SQL_INS1803 parameters

	/// </summary>
	public class SQL_INS1803Parameters {
		private int TAIKAINO_;
		private int CATEGORYNO_;
		private int KANMONNO_;
		private string KANMONMEI_;
		private string KYORI_;
		#region Properties
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public int CATEGORYNO {
			get { return CATEGORYNO_; }
			set { CATEGORYNO_ = value; }
		}
		public int KANMONNO {
			get { return KANMONNO_; }
			set { KANMONNO_ = value; }
		}
		public string KANMONMEI {
			get { return KANMONMEI_; }
			set { KANMONMEI_ = value; }
		}
		public string KYORI {
			get { return KYORI_; }
			set { KYORI_ = value; }
		}
		#endregion
	}
	#endregion

	#region SQL_INS1803 Evaluator

	/// <summary>

	/// SQL_INS1803 evaluator

	/// </summary>
	public class SQL_INS1803 :QueryEvaluator {
		private SQL_INS1803Parameters parameters;
		#region Properties
		public override string Id {
			get { return "SQL_INS1803"; }
		}
		public override string Query {
			// With no column list the values bind by position, so the table must have exactly
			// these seven columns in this order; both trailing columns take GETDATE() from the
			// server clock, not from the caller.
			get { return "INSERT INTO TBL_RSYUKEI_KANMON VALUES(@TAIKAINO, @CATEGORYNO, @KANMONNO, @KANMONMEI, @KYORI, GETDATE(), GETDATE())"; }
		}
		public SQL_INS1803Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}
		#endregion
		public SQL_INS1803(SQL_INS1803Parameters parameters) {
			this.parameters = parameters;
		}
		/// <summary>

		/// Execute insert query.

		/// </summary>

		/// <returns>No of inserted records</returns>

		public override int ExecuteQuery() {
			try {
				SqlCommand cmd = new SqlCommand(this.Query, Connection, Transaction);
				SqlParameterCollection parameterCollection = cmd.Parameters;
				parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;
				parameterCollection.Add("@KANMONNO", SqlDbType.Int).Value = parameters.KANMONNO;
				// The strings are bound as given with no DBNull substitution, so KANMONMEI and
				// KYORI must be non-null for their parameters to carry a value.
				parameterCollection.Add("@KANMONMEI", SqlDbType.VarChar).Value = parameters.KANMONMEI;
				parameterCollection.Add("@KYORI", SqlDbType.VarChar).Value = parameters.KYORI;
				return cmd.ExecuteNonQuery();
			}
			catch (Exception) {
				throw;
			}
		}
	}
	#endregion
}
