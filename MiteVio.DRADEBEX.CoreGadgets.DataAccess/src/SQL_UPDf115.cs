/*
 * Updates ID, KIROKU and SOKUTEI of the TBL_REKIDAI_KONSEI row keyed by TAIKAINO, REKIDAINO and
 * SYUMOKUNO, returning the affected row count. SQL_UPDf115Parameters carries three nullable values
 * and three int keys. ExecuteQuery maps each empty nullable to DBNull.Value and binds everything
 * onto a command on the inherited Connection and Transaction.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPDf115 : QueryEvaluator {

		private SQL_UPDf115Parameters parameters;

		public override string Id {
			get {
				return "SQL_UPDf115";
			}
		}

			public override string Query {
				get {
					return "UPDATE TBL_REKIDAI_KONSEI SET ID = @ID, KIROKU = @KIROKU, SOKUTEI = @SOKUTEI WHERE TAIKAINO = @TAIKAINO AND REKIDAINO = @REKIDAINO AND SYUMOKUNO = @SYUMOKUNO";
				}
			}

		public SQL_UPDf115Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public SQL_UPDf115(SQL_UPDf115Parameters parameters) {
			this.parameters=parameters;
		}

		public override int ExecuteQuery() {
			try {
									SqlCommand command = new SqlCommand(this.Query, Connection, Transaction);
									SqlParameterCollection parameterCollection = command.Parameters;

				if (parameters.ID.HasValue) {
					parameterCollection.Add("@ID",SqlDbType.Int).Value = parameters.ID;
				}else {
					parameterCollection.Add("@ID",SqlDbType.Int).Value = System.DBNull.Value;
				}

				// KIROKU is the only decimal and is sent as SqlDbType.Decimal. A null record
				// clears the column rather than writing 0.
				if (parameters.KIROKU.HasValue) {
					parameterCollection.Add("@KIROKU",SqlDbType.Decimal).Value = parameters.KIROKU;
				}else {
					parameterCollection.Add("@KIROKU",SqlDbType.Decimal).Value = System.DBNull.Value;
				}

				if (parameters.SOKUTEI.HasValue) {
					parameterCollection.Add("@SOKUTEI",SqlDbType.Int).Value = parameters.SOKUTEI;
				}else {
					parameterCollection.Add("@SOKUTEI",SqlDbType.Int).Value = System.DBNull.Value;
				}

											// The three keys are always bound as plain ints, and
											// all three must match for a row to change. Every SET
											// column is overwritten on each call.
											parameterCollection.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;

											parameterCollection.Add("@REKIDAINO",SqlDbType.Int).Value = parameters.REKIDAINO;

											parameterCollection.Add("@SYUMOKUNO",SqlDbType.Int).Value = parameters.SYUMOKUNO;

				return command.ExecuteNonQuery();
			}catch (Exception e) {
				throw;
			}
		}
	}

	public class SQL_UPDf115Parameters {
		/// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
		public SQL_UPDf115Parameters Parameters {
			// The getter returns this object rather than a new one, so values assigned through it
			// land on the same instance that ExecuteQuery later reads.
			get { return this; }
		}

		/// <summary>
		/// The nullable fields stay null until set, and each null is written as SQL NULL; the int
		/// keys default to 0.
		/// </summary>
		private System.Nullable<int> ID_;
		private System.Nullable<decimal> KIROKU_;
		private System.Nullable<int> SOKUTEI_;
		private int TAIKAINO_;
		private int REKIDAINO_;
		private int SYUMOKUNO_;

		public System.Nullable<int> ID {
			get {
				return ID_;
			}
			set {
				ID_ = value;
			}
		}

		public System.Nullable<decimal> KIROKU {
			get {
				return KIROKU_;
			}
			set {
				KIROKU_ = value;
			}
		}

		public System.Nullable<int> SOKUTEI {
			get {
				return SOKUTEI_;
			}
			set {
				SOKUTEI_ = value;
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

		public int REKIDAINO {
			get {
				return REKIDAINO_;
			}
			set {
				REKIDAINO_ = value;
			}
		}

		public int SYUMOKUNO {
			get {
				return SYUMOKUNO_;
			}
			set {
				SYUMOKUNO_ = value;
			}
		}
	}
}
