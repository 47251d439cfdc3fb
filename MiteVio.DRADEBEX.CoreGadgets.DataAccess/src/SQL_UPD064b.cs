/*
 * Sets SHIGI3 on the TBL_RESULT_SENSYUTU rows that share all six int keys TAIKAINO, KYOGINO,
 * SUBNO, ROUNDNO, KUMINO and LANE. SQL_UPD064bParameters holds seven plain ints. ExecuteQuery
 * binds every one of them unconditionally onto a command using the inherited Connection and
 * Transaction, then returns the affected row count.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPD064b : QueryEvaluator {

		/// <summary>
		/// The constructor captures this object and only ExecuteQuery reads it. Assigning a new
		/// object through Parameters before execution changes which rows are targeted.
		/// </summary>
		private SQL_UPD064bParameters parameters;

		public override string Id {
			get {
				return "SQL_UPD064b";
			}
		}

			public override string Query {
				get {
					return "UPDATE TBL_RESULT_SENSYUTU SET SHIGI3 = @SHIGI3 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
				}
			}

		public SQL_UPD064bParameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public SQL_UPD064b(SQL_UPD064bParameters parameters) {
			this.parameters=parameters;
		}

		public override int ExecuteQuery() {
			try {
									SqlCommand command = new SqlCommand(this.Query, Connection, Transaction);
									SqlParameterCollection parameterCollection = command.Parameters;

											// SHIGI3 is a non-nullable int with no DBNull branch,
											// so this command cannot clear the column. A value
											// that was never set is sent as 0.
											parameterCollection.Add("@SHIGI3",SqlDbType.Int).Value = parameters.SHIGI3;

											parameterCollection.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;

											parameterCollection.Add("@KYOGINO",SqlDbType.Int).Value = parameters.KYOGINO;

											parameterCollection.Add("@SUBNO",SqlDbType.Int).Value = parameters.SUBNO;

											parameterCollection.Add("@ROUNDNO",SqlDbType.Int).Value = parameters.ROUNDNO;

											parameterCollection.Add("@KUMINO",SqlDbType.Int).Value = parameters.KUMINO;

											parameterCollection.Add("@LANE",SqlDbType.Int).Value = parameters.LANE;

				// Returns 0 when no row matches all six keys; the update never creates a row.
				return command.ExecuteNonQuery();
			}catch (Exception e) {
				throw;
			}
		}
	}

	public class SQL_UPD064bParameters {
		/// <summary>
		/// This is the value written, not a key, and it defaults to 0 like the keys.
		/// </summary>
		private int SHIGI3_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;

		public int SHIGI3 {
			get {
				return SHIGI3_;
			}
			set {
				SHIGI3_ = value;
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

		public int KUMINO {
			get {
				return KUMINO_;
			}
			set {
				KUMINO_ = value;
			}
		}

		public int LANE {
			get {
				return LANE_;
			}
			set {
				LANE_ = value;
			}
		}
	}
}
