/*
 * Deletes the TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU rows that match three integers, TAIKAINO,
 * KYOGISYANO and KYOGINO, read from a SQL_DELf116Parameters object. The caller supplies that
 * object through the constructor or the Parameters setter. ExecuteQuery then binds the three
 * values by name on a command tied to the inherited Connection and Transaction and returns the
 * affected-row count.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_DELf116 : QueryEvaluator
	{
		SQL_DELf116Parameters parameters = null;

		#region QueryEvaluator 멤버


		public override string Id
		{
			get
			{
				return "SQL_DELf116";
			}
		}

		public override string Query
		{
			get
			{
				return "DELETE FROM TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND KYOGINO = @KYOGINO";
			}
		}

		public SQL_DELf116Parameters Parameters
		{
			get
			{
				return this.parameters;
			}
			set
			{
				this.parameters = value;
			}
		}

		public SQL_DELf116(SQL_DELf116Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection parameterCollection = command.Parameters;

				// Each name must match its placeholder in Query exactly. SqlClient binds by name,
				// so the order of these Add calls does not matter, but a misspelt name makes
				// execution fail with SqlException.
				parameterCollection.Add("@TAIKAINO",System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGISYANO",System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
				parameterCollection.Add("@KYOGINO",System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
	}

	public class SQL_DELf116Parameters
	{
		private int TAIKAINO_;
		private int KYOGISYANO_;
		private int KYOGINO_;

		public int TAIKAINO
		{
			get
			{
				return TAIKAINO_;
			}
			set
			{
				TAIKAINO_ = value;
			}
		}

		public int KYOGISYANO
		{
			get
			{
				return KYOGISYANO_;
			}
			set
			{
				KYOGISYANO_ = value;
			}
		}

		public int KYOGINO
		{
			get
			{
				return KYOGINO_;
			}
			set
			{
				KYOGINO_ = value;
			}
		}
	}
}
