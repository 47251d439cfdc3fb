/*
 * Clears the JYUNI, TOKUTEN, BONUS and SANKA columns of every TBL_TAIKOU_KEKKA row with the given
 * TAIKAINO and TAIKOSENNO. It returns how many rows were cleared.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPD1002 : QueryEvaluator {

		private SQL_UPD1002Parameters parameters;

		public override string Id {
			get {
				return "SQL_UPD1002";
			}
		}

			public override string Query {
				get {
					// The four columns are set to literal NULL in the query text, so only the two
					// key values need binding and no nullable handling is required.
					return "UPDATE TBL_TAIKOU_KEKKA SET JYUNI = NULL, TOKUTEN = NULL, BONUS = NULL, SANKA = NULL WHERE (TAIKAINO = @TAIKAINO) AND (TAIKOSENNO = @TAIKOSENNO)";
				}
			}

		public SQL_UPD1002Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public SQL_UPD1002(SQL_UPD1002Parameters parameters) {
			this.parameters=parameters;
		}

		public override int ExecuteQuery() {
			try {
									SqlCommand command = new SqlCommand(this.Query, Connection, Transaction);
									SqlParameterCollection parameterCollection = command.Parameters;

											parameterCollection.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;

											parameterCollection.Add("@TAIKOSENNO",SqlDbType.Int).Value = parameters.TAIKOSENNO;

				// Several rows can share one TAIKAINO and TAIKOSENNO pair, so the returned count
				// may exceed 1; 0 means none matched.
				return command.ExecuteNonQuery();
			}catch (Exception e) {
				throw;
			}
		}
	}

	public class SQL_UPD1002Parameters {
		private int TAIKAINO_;
		private int TAIKOSENNO_;

		public int TAIKAINO {
			get {
				return TAIKAINO_;
			}
			set {
				TAIKAINO_ = value;
			}
		}

		public int TAIKOSENNO {
			get {
				return TAIKOSENNO_;
			}
			set {
				TAIKOSENNO_ = value;
			}
		}
	}
}
