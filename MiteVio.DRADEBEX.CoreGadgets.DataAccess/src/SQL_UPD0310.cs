/*
 * Sets or clears KUMIWAKEFLG on the TBL_ROUND rows identified by TAIKAINO, KYOGINO, SUBNO and
 * ROUNDNO. SQL_UPD0310Parameters carries the values. ExecuteQuery binds them onto a command tied
 * to the inherited Connection and Transaction and returns the number of rows the UPDATE changed,
 * which is 0 when no round matches.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPD0310 : QueryEvaluator {

		/// <summary>
		/// This object is read only when ExecuteQuery runs, so a later Parameters assignment
		/// replaces what is sent. A null object fails there with a NullReferenceException.
		/// </summary>
		private SQL_UPD0310Parameters parameters;

		public override string Id {
			get {
				return "SQL_UPD0310";
			}
		}

			public override string Query {
				get {
					return "UPDATE TBL_ROUND SET KUMIWAKEFLG = @KUMIWAKEFLG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
				}
			}

		public SQL_UPD0310Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public SQL_UPD0310(SQL_UPD0310Parameters parameters) {
			this.parameters=parameters;
		}

		public override int ExecuteQuery() {
			try {
									SqlCommand command = new SqlCommand(this.Query, Connection, Transaction);
									SqlParameterCollection parameterCollection = command.Parameters;

				// A null Value would leave the parameter unsent and SQL Server would reject the
				// command. An empty KUMIWAKEFLG is therefore sent as DBNull.Value, which writes
				// SQL NULL into the column.
				if (parameters.KUMIWAKEFLG.HasValue) {
					parameterCollection.Add("@KUMIWAKEFLG",SqlDbType.Int).Value = parameters.KUMIWAKEFLG;
				}else {
					parameterCollection.Add("@KUMIWAKEFLG",SqlDbType.Int).Value = System.DBNull.Value;
				}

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

	public class SQL_UPD0310Parameters {
		/// <summary>
		/// This is the only nullable member; the four int keys default to 0 when never set.
		/// </summary>
		private System.Nullable<int> KUMIWAKEFLG_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;

		public System.Nullable<int> KUMIWAKEFLG {
			get {
				return KUMIWAKEFLG_;
			}
			set {
				KUMIWAKEFLG_ = value;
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
