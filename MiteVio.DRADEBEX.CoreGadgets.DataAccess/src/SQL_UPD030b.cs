/*
 * Copies SOUJUN from a TBL_ORDER row in one round into the matching rows of another round. The
 * subquery reads the row at ROUNDNO_OLD, and the outer UPDATE writes the rows at ROUNDNO_NEW that
 * share TAIKAINO, KYOGINO, SUBNO, KUMINO and LANE. ExecuteQuery returns the affected row count.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPD030b : QueryEvaluator {

		private SQL_UPD030bParameters parameters;

		public override string Id {
			get {
				return "SQL_UPD030b";
			}
		}

			public override string Query {
				get {
					// The subquery also filters on R2.SOUJUN = @SOUJUN, so the value written is
					// @SOUJUN when such an old-round row exists and NULL when none does. For
					// example, SOUJUN 3 found at round 1 sets the round 2 rows to 3.
					return "UPDATE TBL_ORDER SET SOUJUN = (SELECT R2.SOUJUN FROM TBL_ORDER AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO AND R2.LANE = @LANE AND R2.SOUJUN = @SOUJUN) WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO_NEW AND KUMINO = @KUMINO AND LANE = @LANE";
				}
			}

		public SQL_UPD030bParameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public SQL_UPD030b(SQL_UPD030bParameters parameters) {
			this.parameters=parameters;
		}

		public override int ExecuteQuery() {
			try {
									SqlCommand command = new SqlCommand(this.Query, Connection, Transaction);
									SqlParameterCollection parameterCollection = command.Parameters;

											// Each shared key parameter is added once and serves
											// both the subquery and the outer WHERE clause.
											parameterCollection.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;

											parameterCollection.Add("@KYOGINO",SqlDbType.Int).Value = parameters.KYOGINO;

											parameterCollection.Add("@SUBNO",SqlDbType.Int).Value = parameters.SUBNO;

											parameterCollection.Add("@ROUNDNO_OLD",SqlDbType.Int).Value = parameters.ROUNDNO_OLD;

											parameterCollection.Add("@KUMINO",SqlDbType.Int).Value = parameters.KUMINO;

											parameterCollection.Add("@LANE",SqlDbType.Int).Value = parameters.LANE;

											parameterCollection.Add("@SOUJUN",SqlDbType.Int).Value = parameters.SOUJUN;

											parameterCollection.Add("@ROUNDNO_NEW",SqlDbType.Int).Value = parameters.ROUNDNO_NEW;

				return command.ExecuteNonQuery();
			}catch (Exception e) {
				throw;
			}
		}
	}
}
