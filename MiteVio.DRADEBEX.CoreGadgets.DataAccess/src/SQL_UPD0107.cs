/*
 * Rewrites the LAPMEI, LAPKANA and BIKOU columns of the TBL_LAP_MASTER row picked by LAPNO, using
 * the connection and transaction supplied by the QueryEvaluator base. A SQL_UPD0107Parameters
 * object carries the values. ExecuteQuery turns each value into a typed SqlParameter, sends null
 * strings as SQL NULL, and returns the affected-row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPD0107 : QueryEvaluator {
		private SQL_UPD0107Parameters parameters;
		
		public override string Id {
			get {
				return "SQL_UPD0107";
			}
		}
		
		public override string Query {
			get {
				return "UPDATE TBL_LAP_MASTER SET LAPMEI = @LAPMEI, LAPKANA = @LAPKANA, BIKOU = @BIKOU WHERE LAPNO = @LAPNO";
			}
		}

		public SQL_UPD0107Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		/// <summary>
		/// The parameters object is kept by reference. Changes made to it after construction but
		/// before ExecuteQuery are therefore the values that get sent.
		/// </summary>
		public SQL_UPD0107(SQL_UPD0107Parameters parameters)
			: base() {
			this.parameters = parameters;
		}

		/// <summary>
		/// Returns the count from ExecuteNonQuery, which is the number of rows whose LAPNO matched.
		/// A result of 0 means nothing was updated, and no exception is raised for that case.
		/// </summary>
		public override int ExecuteQuery() {
			try {
                // *** COMMAND OBJECT ***
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				
				// *** PARAMETERS ***
				SqlParameterCollection parameterCollection = command.Parameters;
                // A null string is sent as DBNull.Value because SqlClient treats a parameter whose
                // Value is null as not supplied, and the command would fail. With DBNull a null
                // clears the column instead.
                if ((parameters.LAPMEI != null)) {
                    parameterCollection.
                        Add("@LAPMEI", SqlDbType.VarChar).
                        Value = parameters.LAPMEI;
                } else {
                    parameterCollection.
                        Add("@LAPMEI", SqlDbType.VarChar).
                        Value = DBNull.Value;
                }
                if ((parameters.LAPKANA != null)) {
                    parameterCollection.
                        Add("@LAPKANA", SqlDbType.VarChar).
                        Value = parameters.LAPKANA;
                } else {
                    parameterCollection.
                        Add("@LAPKANA", SqlDbType.VarChar).
                        Value = DBNull.Value;
                }
                if ((parameters.BIKOU != null)) {
                    parameterCollection.
                        Add("@BIKOU", SqlDbType.VarChar).
                        Value = parameters.BIKOU;
                } else {
                    parameterCollection.
                        Add("@BIKOU", SqlDbType.VarChar).
                        Value = DBNull.Value;
                }
				// LAPNO is a plain int, so an unset value is sent as 0 and matches only a row
				// whose LAPNO is 0.
				parameterCollection.
					Add("@LAPNO", SqlDbType.Int).
					Value = parameters.LAPNO;

                // *** RETURNING RESULTS ***
                int result = command.ExecuteNonQuery();
                return result;
			} catch (Exception) {
				throw;
			}
		}
	}
	public class SQL_UPD0107Parameters {
		private string LAPMEI_;
		private string LAPKANA_;
		private string BIKOU_;
		private int LAPNO_;

        public string LAPMEI {
			get { return this.LAPMEI_; }
			set { this.LAPMEI_ = value; }
		}
        public string LAPKANA {
			get { return this.LAPKANA_; }
			set { this.LAPKANA_ = value; }
		}
        public string BIKOU {
			get { return this.BIKOU_; }
			set { this.BIKOU_ = value; }
		}
		public int LAPNO {
			get { return this.LAPNO_; }
			set { this.LAPNO_ = value; }
		}
	}
}
