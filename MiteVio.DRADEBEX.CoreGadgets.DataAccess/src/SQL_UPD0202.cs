/*
 * Overwrites thirteen columns of one TBL_KYOGISYA row, located by the pair TAIKAINO and
 * KYOGISYANO. ExecuteQuery reads the SQL_UPD0202Parameters held since construction, or since the
 * last set through Parameters. It binds each nullable field as its value or as DBNull.Value, binds
 * the two key ints, and runs the statement on the inherited Connection and Transaction. The result
 * is the affected-row count, which is 0 when no row has that key pair. Every column is in the SET
 * list, so a field left null clears the stored value instead of keeping it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	///  DB更新部SQL_UPD0202
	///  競技者更新
	/// </summary>
	public class SQL_UPD0202 : QueryEvaluator
	{
		private SQL_UPD0202Parameters parameters;
		
		public override string    Id        { get { return "SQL_UPD0202";  } }
		public override string    Query
		{
			get
			{
				return "UPDATE TBL_KYOGISYA SET SYOZOKUNO1 = @SYOZOKUNO1, SYOZOKUNO2 = @SYOZOKUNO2, NUMBER1 = @NUMBER1, NUMBER2 = @NUMBER2, KYOGISYAMEI = @KYOGISYAMEI, KYOGISYAKANA = @KYOGISYAKANA, KYOGISYARYAKU = @KYOGISYARYAKU, SEIBETU = @SEIBETU, GAKUNEN = @GAKUNEN, SEINEN = @SEINEN, GAPPI = @GAPPI, KOJINSYOZOKUTIMEI = @KOJINSYOZOKUTIMEI, RIKUREN = @RIKUREN WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
		
		/// <summary>
		/// Replacing the holder here changes what the next ExecuteQuery call sends, because the
		/// values are read only when the command is built.
		/// </summary>
		public SQL_UPD0202Parameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public SQL_UPD0202( SQL_UPD0202Parameters parameters )
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
	        try
	        {
				// A new command is built on every call, so repeated calls never pile up parameters
				// from earlier runs.
				SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
				

				SqlParameterCollection cols = cmd.Parameters;
				// For int? fields the null test checks HasValue. A present value is boxed as its
				// int and an absent one is sent as DBNull.Value; for example, SYOZOKUNO2 = null
				// writes SQL NULL to that column.
				if ( parameters.SYOZOKUNO1 != null )
				{
					cols.Add( "@SYOZOKUNO1", SqlDbType.Int ).Value = parameters.SYOZOKUNO1;
				}
				else
				{
					cols.Add( "@SYOZOKUNO1", SqlDbType.Int ).Value = System.DBNull.Value;
				}
				
				if ( parameters.SYOZOKUNO2 != null )
				{
					cols.Add( "@SYOZOKUNO2", SqlDbType.Int ).Value = parameters.SYOZOKUNO2;
				}
				else
				{
					cols.Add( "@SYOZOKUNO2", SqlDbType.Int ).Value = System.DBNull.Value;
				}
				
				// NUMBER1 is a string bound as VarChar, while NUMBER2 is an int? bound as Int, so
				// the two numbers are sent with different parameter types.
				if ( parameters.NUMBER1 != null )
				{
					cols.Add( "@NUMBER1", SqlDbType.VarChar ).Value = parameters.NUMBER1;
				}
				else
				{
					cols.Add( "@NUMBER1", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				if ( parameters.NUMBER2 != null )
				{
					cols.Add( "@NUMBER2", SqlDbType.Int ).Value = parameters.NUMBER2;
				}
				else
				{
					cols.Add( "@NUMBER2", SqlDbType.Int ).Value = System.DBNull.Value;
				}
				
				if ( parameters.KYOGISYAMEI != null )
				{
					cols.Add( "@KYOGISYAMEI", SqlDbType.VarChar ).Value = parameters.KYOGISYAMEI;
				}
				else
				{
					cols.Add( "@KYOGISYAMEI", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				if ( parameters.KYOGISYAKANA != null )
				{
					cols.Add( "@KYOGISYAKANA", SqlDbType.VarChar ).Value = parameters.KYOGISYAKANA;
				}
				else
				{
					cols.Add( "@KYOGISYAKANA", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				if ( parameters.KYOGISYARYAKU != null )
				{
					cols.Add( "@KYOGISYARYAKU", SqlDbType.VarChar ).Value = parameters.KYOGISYARYAKU;
				}
				else
				{
					cols.Add( "@KYOGISYARYAKU", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				// SEIBETU is sent as an int with no range check, so whatever integer is set
				// reaches the column.
				if ( parameters.SEIBETU != null )
				{
					cols.Add( "@SEIBETU", SqlDbType.Int ).Value = parameters.SEIBETU;
				}
				else
				{
					cols.Add( "@SEIBETU", SqlDbType.Int ).Value = System.DBNull.Value;
				}
				
				if ( parameters.GAKUNEN != null )
				{
					cols.Add( "@GAKUNEN", SqlDbType.VarChar ).Value = parameters.GAKUNEN;
				}
				else
				{
					cols.Add( "@GAKUNEN", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				// SEINEN and GAPPI are passed as strings, with no parsing or format check here.
				if ( parameters.SEINEN != null )
				{
					cols.Add( "@SEINEN", SqlDbType.VarChar ).Value = parameters.SEINEN;
				}
				else
				{
					cols.Add( "@SEINEN", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				if ( parameters.GAPPI != null )
				{
					cols.Add( "@GAPPI", SqlDbType.VarChar ).Value = parameters.GAPPI;
				}
				else
				{
					cols.Add( "@GAPPI", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				if ( parameters.KOJINSYOZOKUTIMEI != null )
				{
					cols.Add( "@KOJINSYOZOKUTIMEI", SqlDbType.VarChar ).Value = parameters.KOJINSYOZOKUTIMEI;
				}
				else
				{
					cols.Add( "@KOJINSYOZOKUTIMEI", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
				if ( parameters.RIKUREN != null )
				{
					cols.Add( "@RIKUREN", SqlDbType.VarChar ).Value = parameters.RIKUREN;
				}
				else
				{
					cols.Add( "@RIKUREN", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				
			    // The two key values are plain ints and are always bound. If they are unset they
			    // are 0, and the WHERE clause then matches only a row with those zero keys.
			    cols.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				
				cols.Add( "@KYOGISYANO", SqlDbType.Int ).Value = parameters.KYOGISYANO;
				

				
				// ExecuteNonQuery returns the number of rows the UPDATE touched, which is 0 when
				// no row has both keys.
				return cmd.ExecuteNonQuery();
	        }
	        catch ( Exception e )
	        {
	            // Rethrows the exception as it is.
	            throw;
	        }
		}
	}

    /// <summary>
	/// SQL_UPD0202で必要なすべてのパラメータを格納するクラス
	/// </summary>
	public class SQL_UPD0202Parameters
	{
		/// <summary>
		/// This field is nullable so the caller can ask for SQL NULL: ExecuteQuery binds
		/// DBNull.Value when it has no value.
		/// </summary>
		private int? SYOZOKUNO1_;
		/// <summary>
		/// 所属NO1
		/// </summary>
		public int? SYOZOKUNO1
		{
			get { return SYOZOKUNO1_; }
			set { SYOZOKUNO1_ = value; }
		}
		
		private int? SYOZOKUNO2_;
		/// <summary>
		/// 所属NO2
		/// </summary>
		public int? SYOZOKUNO2
		{
			get { return SYOZOKUNO2_; }
			set { SYOZOKUNO2_ = value; }
		}
		
		private string NUMBER1_;
		/// <summary>
		/// 競技者NO
		/// </summary>
		public string NUMBER1
		{
			get { return NUMBER1_; }
			set { NUMBER1_ = value; }
		}
		
		private int? NUMBER2_;
		/// <summary>
		/// 競技者NO2
		/// </summary>
		public int? NUMBER2
		{
			get { return NUMBER2_; }
			set { NUMBER2_ = value; }
		}
		
		private string KYOGISYAMEI_;
		/// <summary>
		/// 競技者名
		/// </summary>
		public string KYOGISYAMEI
		{
			get { return KYOGISYAMEI_; }
			set { KYOGISYAMEI_ = value; }
		}
		
		private string KYOGISYAKANA_;
		/// <summary>
		/// 競技者カナ
		/// </summary>
		public string KYOGISYAKANA
		{
			get { return KYOGISYAKANA_; }
			set { KYOGISYAKANA_ = value; }
		}
		
		private string KYOGISYARYAKU_;
		/// <summary>
		/// 競技者略名
		/// </summary>
		public string KYOGISYARYAKU
		{
			get { return KYOGISYARYAKU_; }
			set { KYOGISYARYAKU_ = value; }
		}
		
		/// <summary>
		/// A null value here clears the stored SEIBETU column on update.
		/// </summary>
		private int? SEIBETU_;
		/// <summary>
		/// 性別
		/// </summary>
		public int? SEIBETU
		{
			get { return SEIBETU_; }
			set { SEIBETU_ = value; }
		}
		
		private string GAKUNEN_;
		/// <summary>
		/// 学年
		/// </summary>
		public string GAKUNEN
		{
			get { return GAKUNEN_; }
			set { GAKUNEN_ = value; }
		}
		
		private string SEINEN_;
		/// <summary>
		/// 生年
		/// </summary>
		public string SEINEN
		{
			get { return SEINEN_; }
			set { SEINEN_ = value; }
		}
		
		private string GAPPI_;
		/// <summary>
		/// 月日
		/// </summary>
		public string GAPPI
		{
			get { return GAPPI_; }
			set { GAPPI_ = value; }
		}
		
		private string KOJINSYOZOKUTIMEI_;
		/// <summary>
		/// 所属地名
		/// </summary>
		public string KOJINSYOZOKUTIMEI
		{
			get { return KOJINSYOZOKUTIMEI_; }
			set { KOJINSYOZOKUTIMEI_ = value; }
		}
		
		private string RIKUREN_;
		/// <summary>
		/// 陸連
		/// </summary>
		public string RIKUREN
		{
			get { return RIKUREN_; }
			set { RIKUREN_ = value; }
		}
		
		/// <summary>
		/// TAIKAINO and KYOGISYANO form the WHERE key and are not written. They are non-nullable
		/// and default to 0.
		/// </summary>
		private int TAIKAINO_;
		/// <summary>
		/// 大会NO
		/// </summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		
		private int KYOGISYANO_;
		/// <summary>
		/// 競技者NO
		/// </summary>
		public int KYOGISYANO
		{
			get { return KYOGISYANO_; }
			set { KYOGISYANO_ = value; }
		}
		
		public SQL_UPD0202Parameters()
		{
		}
	}
}
