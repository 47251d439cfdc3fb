/*
 * Replaces BODY_ in the TBL_FREELAYOUT row keyed by DENKONO and LAYOUTNO and returns the number of
 * rows updated. The constructor stores a SQL_UPD1101Parameters object whose string may be null.
 * ExecuteQuery binds that string and the two int keys on the inherited Connection and Transaction.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPD1101 : QueryEvaluator {

		private SQL_UPD1101Parameters parameters;

		public override string Id {
			get {
				return "SQL_UPD1101";
			}
		}

			public override string Query {
				get {
					return "UPDATE TBL_FREELAYOUT SET BODY_ = @BODY_ WHERE DENKONO = @DENKONO AND LAYOUTNO = @LAYOUTNO";
				}
			}

		public SQL_UPD1101Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public SQL_UPD1101(SQL_UPD1101Parameters parameters) {
			this.parameters=parameters;
		}

		public override int ExecuteQuery() {
			try {
									SqlCommand command = new SqlCommand(this.Query, Connection, Transaction);
									SqlParameterCollection parameterCollection = command.Parameters;

				// A null BODY_ is sent as DBNull.Value and so stores SQL NULL. Any non-null
				// string, even an empty one, is stored as given.
				if (parameters.BODY_ != null) {
					parameterCollection.Add("@BODY_",SqlDbType.VarChar).Value = parameters.BODY_;
				}else {
					parameterCollection.Add("@BODY_",SqlDbType.VarChar).Value = System.DBNull.Value;
				}

											// The keys are plain ints with no null path, so a key
											// never assigned is sent as 0 and matches only a row
											// stored with 0.
											parameterCollection.Add("@DENKONO",SqlDbType.Int).Value = parameters.DENKONO;

											parameterCollection.Add("@LAYOUTNO",SqlDbType.Int).Value = parameters.LAYOUTNO;

				return command.ExecuteNonQuery();
			}catch (Exception e) {
				throw;
			}
		}
	}

	public class SQL_UPD1101Parameters {
		private string BODY__;
		private int DENKONO_;
		private int LAYOUTNO_;

		public string BODY_ {
			get {
				return BODY__;
			}
			set {
				BODY__ = value;
			}
		}

		public int DENKONO {
			get {
				return DENKONO_;
			}
			set {
				DENKONO_ = value;
			}
		}

		public int LAYOUTNO {
			get {
				return LAYOUTNO_;
			}
			set {
				LAYOUTNO_ = value;
			}
		}
	}
}
