/*
 * Writes KUMISUU on the TBL_ROUND rows matching the four int keys TAIKAINO, KYOGINO, SUBNO and
 * ROUNDNO, and returns the count of rows changed. The caller fills SQL_UPD0321Parameters and
 * passes it to the constructor. ExecuteQuery then turns it into a parameterised command.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPD0321 : QueryEvaluator {

		private SQL_UPD0321Parameters parameters;

		public override string Id {
			get {
				return "SQL_UPD0321";
			}
		}

			public override string Query {
				get {
					return "UPDATE TBL_ROUND SET KUMISUU = @KUMISUU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO;";
				}
			}

		public SQL_UPD0321Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public SQL_UPD0321(SQL_UPD0321Parameters parameters) {
			this.parameters=parameters;
		}

		public override int ExecuteQuery() {
			try {
									// Binding to the inherited Transaction means the update
									// commits or rolls back with whatever transaction the base
									// class holds at call time.
									SqlCommand command = new SqlCommand(this.Query, Connection, Transaction);
									SqlParameterCollection parameterCollection = command.Parameters;

				// An unset KUMISUU is sent as DBNull.Value, which clears the column. Passing the
				// empty nullable directly would box to null and leave the parameter unsupplied.
				if (parameters.KUMISUU.HasValue) {
					parameterCollection.Add("@KUMISUU",SqlDbType.Int).Value = parameters.KUMISUU;
				}else {
					parameterCollection.Add("@KUMISUU",SqlDbType.Int).Value = System.DBNull.Value;
				}

											// SqlClient matches parameters by name, so the order
											// of these Add calls need not follow the query text.
											parameterCollection.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;

											parameterCollection.Add("@KYOGINO",SqlDbType.Int).Value = parameters.KYOGINO;

											parameterCollection.Add("@SUBNO",SqlDbType.Int).Value = parameters.SUBNO;

											parameterCollection.Add("@ROUNDNO",SqlDbType.Int).Value = parameters.ROUNDNO;

				return command.ExecuteNonQuery();
			}catch (Exception e) {
				throw;
			}
		}
	}

	public class SQL_UPD0321Parameters {
		private System.Nullable<int> KUMISUU_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;

		public System.Nullable<int> KUMISUU {
			get {
				return KUMISUU_;
			}
			set {
				KUMISUU_ = value;
			}
		}

		public int TAIKAINO {
			get {
				return TAIKAINO_;
			}
			set {
				TAIKAINO_ = value;
			}
		}

		public int KYOGINO {
			get {
				return KYOGINO_;
			}
			set {
				KYOGINO_ = value;
			}
		}

		public int SUBNO {
			get {
				return SUBNO_;
			}
			set {
				SUBNO_ = value;
			}
		}

		public int ROUNDNO {
			get {
				return ROUNDNO_;
			}
			set {
				ROUNDNO_ = value;
			}
		}
	}
}
