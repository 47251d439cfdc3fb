/*
 * Inserts one row into TBL_RESULT_LAP from eleven caller-supplied values. A caller fills an
 * SQL_INS0605Parameters, passes it to the SQL_INS0605 constructor, and calls ExecuteQuery, which
 * binds each property to the matching @-named placeholder in Query and runs the statement on the
 * inherited Connection and Transaction. The six int keys are always sent as given, while KIROKU,
 * KYOGIFLG and the three strings are sent as SQL NULL when they hold null.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	#region SQL_INS0605Parameters

	/// <summary>

	/// SQL_INS0605 parameters

	/// </summary>
	public class SQL_INS0605Parameters {
		/// <summary>
		/// The six int fields default to 0, so a key the caller never sets is inserted as 0 rather
		/// than NULL.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LAPNO_;
		/// <summary>
		/// Only from KIROKU onward are values nullable; ExecuteQuery turns a null in any of these
		/// five into a database NULL.
		/// </summary>
		private decimal? KIROKU_;
		private string NUMBER_;
		private string RCOMMENT_;
		private int? KYOGIFLG_;
		private string HOST_;
		#region Properties
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		public int KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		public int SUBNO {
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		public int ROUNDNO {
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
		public int KUMINO {
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}
		public int LAPNO {
			get { return LAPNO_; }
			set { LAPNO_ = value; }
		}
		public decimal? KIROKU {
			get { return KIROKU_; }
			set { KIROKU_ = value; }
		}
		public string NUMBER {
			get { return NUMBER_; }
			set { NUMBER_ = value; }
		}
		public string RCOMMENT {
			get { return RCOMMENT_; }
			set { RCOMMENT_ = value; }
		}
		public int? KYOGIFLG {
			get { return KYOGIFLG_; }
			set { KYOGIFLG_ = value; }
		}
		public string HOST {
			get { return HOST_; }
			set { HOST_ = value; }
		}
		#endregion
	}
	#endregion

	#region SQL_INS0605 Evaluator

	/// <summary>

	/// SQL_INS0605 evaluator

	/// </summary>
	public class SQL_INS0605 :QueryEvaluator {
		private SQL_INS0605Parameters parameters;
		public override string Id {
			get { return "SQL_INS0605"; }
		}
		public override string Query {
			get { return @"INSERT INTO TBL_RESULT_LAP( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LAPNO, KIROKU, NUMBER, RCOMMENT, KYOGIFLG, HOST ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LAPNO, @KIROKU, @NUMBER, @RCOMMENT, @KYOGIFLG, @HOST )"; }
		}

        /// <summary>
        /// ExecuteQuery reads this object at call time, so assigning a new one between calls lets
        /// one evaluator insert several rows.
        /// </summary>
        public SQL_INS0605Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
		

        public SQL_INS0605(SQL_INS0605Parameters parameters)
        {
            this.parameters = parameters;
        }			
		

        public override int ExecuteQuery()
        {
            try
            {
                            // Binding to the inherited Connection and Transaction makes the insert
                            // commit or roll back with the caller's transaction; the connection
                            // must be open by the time ExecuteNonQuery runs.
                            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection parameterCollection = cmd.Parameters;
                        parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
        parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
        parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
        parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
        parameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
        parameterCollection.Add("@LAPNO", System.Data.SqlDbType.Int).Value = parameters.LAPNO;
        // A C# null as a parameter Value is not sent as SQL NULL, so each nullable value is
        // swapped for DBNull.Value: KIROKU = null writes NULL, KIROKU = 12.34 writes 12.34.
        if (parameters.KIROKU != null) {
			parameterCollection.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
		}
		else {
			parameterCollection.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
		}
        if (parameters.NUMBER != null) {
			parameterCollection.Add("@NUMBER", System.Data.SqlDbType.VarChar).Value = parameters.NUMBER;
		}
		else {
			parameterCollection.Add("@NUMBER", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
		}
        if (parameters.RCOMMENT != null) {
			parameterCollection.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = parameters.RCOMMENT;
		}
		else {
			parameterCollection.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
		}
        if (parameters.KYOGIFLG != null) {
			parameterCollection.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = parameters.KYOGIFLG;
		}
		else {
			parameterCollection.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.HOST != null) {
			parameterCollection.Add("@HOST", System.Data.SqlDbType.VarChar).Value = parameters.HOST;
		}
		else {
			parameterCollection.Add("@HOST", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
		}
                // Returns the row count the server reports for the insert, normally 1.
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // The bare throw passes the original exception and its stack trace to the caller
                // unchanged.
                throw;
            }
        }
	}
	#endregion
}
