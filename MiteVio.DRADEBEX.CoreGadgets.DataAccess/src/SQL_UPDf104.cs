/*
 * Rewrites SYOZOKUTIMEI, SYOZOKUTIKANA and PRINTNO of the TBL_SYOZOKUTI row keyed by SYOZOKUTINO
 * alone, and returns the affected row count. All three written columns go through a null check, so
 * any of them can be cleared to SQL NULL in the same statement that sets the others.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPDf104 : QueryEvaluator {

		private SQL_UPDf104Parameters parameters;

		public override string Id {
			get {
				return "SQL_UPDf104";
			}
		}

			public override string Query {
				get {
					return "UPDATE TBL_SYOZOKUTI SET SYOZOKUTIMEI = @SYOZOKUTIMEI, SYOZOKUTIKANA = @SYOZOKUTIKANA, PRINTNO = @PRINTNO WHERE SYOZOKUTINO = @SYOZOKUTINO";
				}
			}

		public SQL_UPDf104Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public SQL_UPDf104(SQL_UPDf104Parameters parameters) {
			this.parameters=parameters;
		}

		public override int ExecuteQuery() {
			try {
									SqlCommand command = new SqlCommand(this.Query, Connection, Transaction);
									SqlParameterCollection parameterCollection = command.Parameters;

				// The two strings are tested against null and the int? with HasValue. Each empty
				// case becomes DBNull.Value, because a null parameter Value would leave the
				// parameter unsupplied and fail the command.
				if (parameters.SYOZOKUTIMEI != null) {
					parameterCollection.Add("@SYOZOKUTIMEI",SqlDbType.VarChar).Value = parameters.SYOZOKUTIMEI;
				}else {
					parameterCollection.Add("@SYOZOKUTIMEI",SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				if (parameters.SYOZOKUTIKANA != null) {
					parameterCollection.Add("@SYOZOKUTIKANA",SqlDbType.VarChar).Value = parameters.SYOZOKUTIKANA;
				}else {
					parameterCollection.Add("@SYOZOKUTIKANA",SqlDbType.VarChar).Value = System.DBNull.Value;
				}

				// For example, PRINTNO null with both names set writes the names and clears
				// PRINTNO in a single row update.
				if (parameters.PRINTNO.HasValue) {
					parameterCollection.Add("@PRINTNO",SqlDbType.Int).Value = parameters.PRINTNO;
				}else {
					parameterCollection.Add("@PRINTNO",SqlDbType.Int).Value = System.DBNull.Value;
				}

											// This is the only key, a plain int. Every column in
											// SET is written on each call, so a caller that wants
											// to keep a column must pass its current value.
											parameterCollection.Add("@SYOZOKUTINO",SqlDbType.Int).Value = parameters.SYOZOKUTINO;

				return command.ExecuteNonQuery();
			}catch (Exception e) {
				throw;
			}
		}
	}

	public class SQL_UPDf104Parameters {
		private string SYOZOKUTIMEI_;
		private string SYOZOKUTIKANA_;
		private System.Nullable<int> PRINTNO_;
		private int SYOZOKUTINO_;

		public string SYOZOKUTIMEI {
			get {
				return SYOZOKUTIMEI_;
			}
			set {
				SYOZOKUTIMEI_ = value;
			}
		}

		public string SYOZOKUTIKANA {
			get {
				return SYOZOKUTIKANA_;
			}
			set {
				SYOZOKUTIKANA_ = value;
			}
		}

		public System.Nullable<int> PRINTNO {
			get {
				return PRINTNO_;
			}
			set {
				PRINTNO_ = value;
			}
		}

		public int SYOZOKUTINO {
			get {
				return SYOZOKUTINO_;
			}
			set {
				SYOZOKUTINO_ = value;
			}
		}
	}
}
