/*
 * Inserts one TBL_SYUBETU row from a SQL_INS0104Parameters object set through the constructor or
 * the Parameters setter. ExecuteQuery creates a command on the inherited Connection and
 * Transaction and binds SYUBETUNO directly. It turns each absent optional value into DBNull.Value,
 * so that column is stored as SQL NULL, then runs the insert and returns its affected-row count.
 * In the parameters class, string and int? properties mark the optional columns.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS0104 : QueryEvaluator
	{
		SQL_INS0104Parameters parameters = null;

		#region QueryEvaluator 멤버


		public override string Id
		{
			get
			{
				return "SQL_INS0104";
			}
		}

		public override string Query
		{
			get
			{
                return "INSERT INTO TBL_SYUBETU(SYUBETUNO,SYUBETUMEI,SYUBETUKANA,PRINTNO) VALUES(@SYUBETUNO,@SYUBETUMEI,@SYUBETUKANA,@PRINTNO)";
			}
		}

		public SQL_INS0104Parameters Parameters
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

		public SQL_INS0104(SQL_INS0104Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection parameterCollection = command.Parameters;

				parameterCollection.Add("@SYUBETUNO",System.Data.SqlDbType.Int).Value = parameters.SYUBETUNO;
				
				// Only null maps to NULL. An empty string is not null, so SYUBETUMEI = "" stores
				// an empty string, while an unset SYUBETUMEI stores NULL.
				if (parameters.SYUBETUMEI != null)
				{
					parameterCollection.Add("@SYUBETUMEI",System.Data.SqlDbType.VarChar).Value = parameters.SYUBETUMEI;
				}
				else
				{
					parameterCollection.Add("@SYUBETUMEI",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				if (parameters.SYUBETUKANA != null)
				{
					parameterCollection.Add("@SYUBETUKANA",System.Data.SqlDbType.VarChar).Value = parameters.SYUBETUKANA;
				}
				else
				{
					parameterCollection.Add("@SYUBETUKANA",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				// PRINTNO is int?, so HasValue chooses between the number and NULL: PRINTNO = 3
				// binds 3, and PRINTNO = null binds DBNull.Value.
				if (parameters.PRINTNO.HasValue)
				{
					parameterCollection.Add("@PRINTNO",System.Data.SqlDbType.Int).Value = parameters.PRINTNO;
				}
				else
				{
					parameterCollection.Add("@PRINTNO",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}

				
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// Mutable holder with no validation. SYUBETUNO starts at 0 and is always inserted, while the
	/// two strings and PRINTNO start as null and become NULL columns unless set.
	/// </summary>
	public class SQL_INS0104Parameters
	{
		private int SYUBETUNO_;
		private string SYUBETUMEI_;
		private string SYUBETUKANA_;
		private int? PRINTNO_;

		public int SYUBETUNO
		{
			get
			{
				return SYUBETUNO_;
			}
			set
			{
				SYUBETUNO_ = value;
			}
		}

		public string SYUBETUMEI
		{
			get
			{
				return SYUBETUMEI_;
			}
			set
			{
				SYUBETUMEI_ = value;
			}
		}

		public string SYUBETUKANA
		{
			get
			{
				return SYUBETUKANA_;
			}
			set
			{
				SYUBETUKANA_ = value;
			}
		}

		public int? PRINTNO
		{
			get
			{
				return PRINTNO_;
			}
			set
			{
				PRINTNO_ = value;
			}
		}
	}
}
