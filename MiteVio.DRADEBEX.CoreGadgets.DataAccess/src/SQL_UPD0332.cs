/*
 * Stores the string EXTEND9 in the TBL_KYOGISYA_EXTE row keyed by TAIKAINO and KYOGISYANO and
 * returns the affected row count. If no row has that key, nothing is inserted and 0 comes back.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_UPD0332 : QueryEvaluator {

		private SQL_UPD0332Parameters parameters;

		public override string Id {
			get {
				return "SQL_UPD0332";
			}
		}

			public override string Query {
				get {
					return "UPDATE TBL_KYOGISYA_EXTE SET EXTEND9 = @EXTEND9 WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
				}
			}

		public SQL_UPD0332Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}

		public SQL_UPD0332(SQL_UPD0332Parameters parameters) {
			this.parameters=parameters;
		}

		public override int ExecuteQuery() {
			try {
									SqlCommand command = new SqlCommand(this.Query, Connection, Transaction);
									SqlParameterCollection parameterCollection = command.Parameters;

				// A null EXTEND9 is written as SQL NULL through DBNull.Value. An empty string is
				// not null, so it is written as an empty value.
				if (parameters.EXTEND9 != null) {
					// No size is given, so SqlClient derives the VarChar length from the string
					// being sent.
					parameterCollection.Add("@EXTEND9",SqlDbType.VarChar).Value = parameters.EXTEND9;
				}else {
					parameterCollection.Add("@EXTEND9",SqlDbType.VarChar).Value = System.DBNull.Value;
				}

											parameterCollection.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;

											parameterCollection.Add("@KYOGISYANO",SqlDbType.Int).Value = parameters.KYOGISYANO;

				return command.ExecuteNonQuery();
			}catch (Exception e) {
				throw;
			}
		}
	}

	public class SQL_UPD0332Parameters {
		private string EXTEND9_;
		/// <summary>
		/// Both keys are plain ints, so an unset key is 0 and matches only a row whose key is 0.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGISYANO_;

		public string EXTEND9 {
			get {
				return EXTEND9_;
			}
			set {
				EXTEND9_ = value;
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

		public int KYOGISYANO {
			get {
				return KYOGISYANO_;
			}
			set {
				KYOGISYANO_ = value;
			}
		}
	}
}
