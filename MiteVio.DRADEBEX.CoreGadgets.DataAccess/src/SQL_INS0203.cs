/*
 * Inserts one TBL_KYOGISYA row of sixteen columns from a SQL_INS0203Parameters object. TAIKAINO
 * and KYOGISYANO are plain ints and are always bound as given. Each of the other fourteen values
 * is a string or int? that goes through the same test: a present value is bound, and an absent one
 * becomes DBNull.Value, stored as SQL NULL. ExecuteQuery runs the statement on the inherited
 * Connection and Transaction and returns the affected-row count.
 */
using System;

using System.Data.SqlClient;

using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS0203 : QueryEvaluator
	{
		SQL_INS0203Parameters parameters = null;

		public override string Id
		{
			get
			{
				return "SQL_INS0203";
			}
		}

		public override string Query
		{
			get
			{
				// SQL pairs the column list and the VALUES list by position, so both must keep the
				// same order and the same count of sixteen. The @ names are matched separately, by
				// name, against the Add calls in ExecuteQuery.
				return 
					"INSERT INTO TBL_KYOGISYA ( TAIKAINO, KYOGISYANO, SYOZOKUNO1, SYOZOKUNO2, NUMBER1, NUMBER2, KYOGISYAMEI, KYOGISYAKANA, KYOGISYARYAKU, " +
					"SEIBETU, GAKUNEN, SEINEN, GAPPI, KOJINSYOZOKUTIMEI, RIKUREN, KYOGISYAFLG ) " +
					"VALUES ( @TAIKAINO, @KYOGISYANO, @SYOZOKUNO1, @SYOZOKUNO2, @NUMBER1, @NUMBER2, @KYOGISYAMEI, @KYOGISYAKANA, @KYOGISYARYAKU, " +
					"@SEIBETU, @GAKUNEN, @SEINEN, @GAPPI, @KOJINSYOZOKUTIMEI, @RIKUREN, @KYOGISYAFLG )";
			}
		
		}

		public SQL_INS0203Parameters Parameters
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

		/// <summary>
		/// Only the reference is stored. ExecuteQuery reads the properties when it runs, so changes
		/// made to the object after construction are what get inserted.
		/// </summary>
		public SQL_INS0203( SQL_INS0203Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				// Passing Transaction enlists the insert in the inherited transaction when one is
				// set, so it commits or rolls back with the other commands in that transaction.
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection parameterCollection = command.Parameters;

				// These two columns have no null branch. An unset int property stays 0, so a
				// TAIKAINO or KYOGISYANO that was never set is inserted as 0 rather than NULL.
				parameterCollection.Add("@TAIKAINO",System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGISYANO",System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
				
				// For an int? value HasValue decides the branch: SYOZOKUNO1 = 12 binds 12, and an
				// unset SYOZOKUNO1 binds DBNull.Value.
				if (parameters.SYOZOKUNO1.HasValue)
				{
					parameterCollection.Add("@SYOZOKUNO1",System.Data.SqlDbType.Int).Value = parameters.SYOZOKUNO1;
				}
				else
				{
					parameterCollection.Add("@SYOZOKUNO1",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				
				if (parameters.SYOZOKUNO2.HasValue)
				{
					parameterCollection.Add("@SYOZOKUNO2",System.Data.SqlDbType.Int).Value = parameters.SYOZOKUNO2;
				}
				else
				{
					parameterCollection.Add("@SYOZOKUNO2",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				
				// NUMBER1 is a string bound as VarChar, while NUMBER2 is an int? bound as Int, so
				// the two use different tests: != null here and HasValue below.
				if (parameters.NUMBER1 != null)
				{
					parameterCollection.Add("@NUMBER1",System.Data.SqlDbType.VarChar).Value = parameters.NUMBER1;
				}
				else
				{
					parameterCollection.Add("@NUMBER1",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				if (parameters.NUMBER2.HasValue)
				{
					parameterCollection.Add("@NUMBER2",System.Data.SqlDbType.Int).Value = parameters.NUMBER2;
				}
				else
				{
					parameterCollection.Add("@NUMBER2",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				
				// A name string becomes NULL only when it is null. An empty KYOGISYAMEI is sent as
				// an empty VarChar.
				if (parameters.KYOGISYAMEI != null)
				{
					parameterCollection.Add("@KYOGISYAMEI",System.Data.SqlDbType.VarChar).Value = parameters.KYOGISYAMEI;
				}
				else
				{
					parameterCollection.Add("@KYOGISYAMEI",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				if (parameters.KYOGISYAKANA != null)
				{
					parameterCollection.Add("@KYOGISYAKANA",System.Data.SqlDbType.VarChar).Value = parameters.KYOGISYAKANA;
				}
				else
				{
					parameterCollection.Add("@KYOGISYAKANA",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				if (parameters.KYOGISYARYAKU != null)
				{
					parameterCollection.Add("@KYOGISYARYAKU",System.Data.SqlDbType.VarChar).Value = parameters.KYOGISYARYAKU;
				}
				else
				{
					parameterCollection.Add("@KYOGISYARYAKU",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				if (parameters.SEIBETU.HasValue)
				{
					parameterCollection.Add("@SEIBETU",System.Data.SqlDbType.Int).Value = parameters.SEIBETU;
				}
				else
				{
					parameterCollection.Add("@SEIBETU",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				
				// GAKUNEN, SEINEN and GAPPI are passed as text exactly as held, with no parsing or
				// format check, so whatever the caller put there reaches the column.
				if (parameters.GAKUNEN != null)
				{
					parameterCollection.Add("@GAKUNEN",System.Data.SqlDbType.VarChar).Value = parameters.GAKUNEN;
				}
				else
				{
					parameterCollection.Add("@GAKUNEN",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				if (parameters.SEINEN != null)
				{
					parameterCollection.Add("@SEINEN",System.Data.SqlDbType.VarChar).Value = parameters.SEINEN;
				}
				else
				{
					parameterCollection.Add("@SEINEN",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				if (parameters.GAPPI != null)
				{
					parameterCollection.Add("@GAPPI",System.Data.SqlDbType.VarChar).Value = parameters.GAPPI;
				}
				else
				{
					parameterCollection.Add("@GAPPI",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				if (parameters.KOJINSYOZOKUTIMEI != null)
				{
					parameterCollection.Add("@KOJINSYOZOKUTIMEI",System.Data.SqlDbType.VarChar).Value = parameters.KOJINSYOZOKUTIMEI;
				}
				else
				{
					parameterCollection.Add("@KOJINSYOZOKUTIMEI",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				if (parameters.RIKUREN != null)
				{
					parameterCollection.Add("@RIKUREN",System.Data.SqlDbType.VarChar).Value = parameters.RIKUREN;
				}
				else
				{
					parameterCollection.Add("@RIKUREN",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				// KYOGISYAFLG is an int?, not a bool, so any integer value passes through
				// unchanged.
				if (parameters.KYOGISYAFLG.HasValue)
				{
					parameterCollection.Add("@KYOGISYAFLG",System.Data.SqlDbType.Int).Value = parameters.KYOGISYAFLG;
				}
				else
				{
					parameterCollection.Add("@KYOGISYAFLG",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				

				// Returns the affected-row count for the insert. A constraint or type error raises
				// SqlException, which the catch below rethrows unchanged to the caller.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	/// <summary>
	/// Holds the sixteen insert values. Properties left unset keep their defaults: 0 for the two
	/// ints, null for the strings and int? values.
	/// </summary>
	public class SQL_INS0203Parameters
	{
		private int TAIKAINO_;
		private int KYOGISYANO_;
		private int? SYOZOKUNO1_;
		private int? SYOZOKUNO2_;
		private string NUMBER1_;
		private int? NUMBER2_;
		private string KYOGISYAMEI_;
		private string KYOGISYAKANA_;
		private string KYOGISYARYAKU_;
		private int? SEIBETU_;
		private string GAKUNEN_;
		private string SEINEN_;
		private string GAPPI_;
		private string KOJINSYOZOKUTIMEI_;
		private string RIKUREN_;
		private int? KYOGISYAFLG_;

		public int TAIKAINO
		{
			get 
			{ 
				return TAIKAINO_; 
			}
			set 
			{ 
				this.TAIKAINO_ = value;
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
				this.KYOGISYANO_ = value;
			}
		}
		public int? SYOZOKUNO1
		{
			get 
			{ 
				return SYOZOKUNO1_; 
			}
			set 
			{ 
				this.SYOZOKUNO1_ = value;
			}
		}
		public int? SYOZOKUNO2
		{
			get 
			{ 
				return SYOZOKUNO2_; 
			}
			set 
			{ 
				this.SYOZOKUNO2_ = value;
			}
		}
		public string NUMBER1
		{
			get 
			{ 
				return NUMBER1_; 
			}
			set 
			{ 
				this.NUMBER1_ = value;
			}
		}
		public int? NUMBER2
		{
			get 
			{ 
				return NUMBER2_; 
			}
			set 
			{ 
				this.NUMBER2_ = value;
			}
		}
		public string KYOGISYAMEI
		{
			get 
			{ 
				return KYOGISYAMEI_; 
			}
			set 
			{ 
				this.KYOGISYAMEI_ = value;
			}
		}
		public string KYOGISYAKANA
		{
			get 
			{ 
				return KYOGISYAKANA_; 
			}
			set 
			{ 
				this.KYOGISYAKANA_ = value;
			}
		}
		public string KYOGISYARYAKU
		{
			get 
			{ 
				return KYOGISYARYAKU_; 
			}
			set 
			{ 
				this.KYOGISYARYAKU_ = value;
			}
		}
		public int? SEIBETU
		{
			get 
			{ 
				return SEIBETU_; 
			}
			set 
			{ 
				this.SEIBETU_ = value;
			}
		}
		public string GAKUNEN
		{
			get 
			{ 
				return GAKUNEN_; 
			}
			set 
			{ 
				this.GAKUNEN_ = value;
			}
		}
		public string SEINEN
		{
			get 
			{ 
				return SEINEN_; 
			}
			set 
			{ 
				this.SEINEN_ = value;
			}
		}
		public string GAPPI
		{
			get 
			{ 
				return GAPPI_; 
			}
			set 
			{ 
				this.GAPPI_ = value;
			}
		}
		public string KOJINSYOZOKUTIMEI
		{
			get 
			{ 
				return KOJINSYOZOKUTIMEI_; 
			}
			set 
			{ 
				this.KOJINSYOZOKUTIMEI_ = value;
			}
		}
		public string RIKUREN
		{
			get 
			{ 
				return RIKUREN_; 
			}
			set 
			{ 
				this.RIKUREN_ = value;
			}
		}
		public int? KYOGISYAFLG
		{
			get 
			{ 
				return KYOGISYAFLG_; 
			}
			set 
			{ 
				this.KYOGISYAFLG_ = value;
			}
		}
	}
}
