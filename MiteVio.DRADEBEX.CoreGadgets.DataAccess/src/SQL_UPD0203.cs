using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	///  DB更新部SQL_UPD0203
	///  チーム情報更新
	/// </summary>
	public class SQL_UPD0203 : QueryEvaluator
	{
		private SQL_UPD0203Parameters parameters;
		
		public override string    Id        { get { return "SQL_UPD0203";  } }
		public override string    Query
		{
			get
			{
				// Updates a team (a KYOGISYA row) with the names and affiliation from MN00400; UPD0202 updates the same row for a competitor.
				return "UPDATE TBL_KYOGISYA SET SYOZOKUNO1 = @SYOZOKUNO1, KYOGISYAMEI = @KYOGISYAMEI, KYOGISYAKANA = @KYOGISYAKANA, KYOGISYARYAKU = @KYOGISYARYAKU, KYOGISYASEISIKI = @KYOGISYASEISIKI, KOJINSYOZOKUTIMEI = @KOJINSYOZOKUTIMEI WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
			}
		}
		
		public SQL_UPD0203Parameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public SQL_UPD0203( SQL_UPD0203Parameters parameters )
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
			SqlParameterCollection cols = cmd.Parameters;
				cols.Add( "@SYOZOKUNO1", SqlDbType.Int ).Value = parameters.SYOZOKUNO1;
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
				if ( parameters.KYOGISYASEISIKI != null )
				{
					cols.Add( "@KYOGISYASEISIKI", SqlDbType.VarChar ).Value = parameters.KYOGISYASEISIKI;
				}
				else
				{
					cols.Add( "@KYOGISYASEISIKI", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				if ( parameters.KOJINSYOZOKUTIMEI != null )
				{
					cols.Add( "@KOJINSYOZOKUTIMEI", SqlDbType.VarChar ).Value = parameters.KOJINSYOZOKUTIMEI;
				}
				else
				{
					cols.Add( "@KOJINSYOZOKUTIMEI", SqlDbType.VarChar ).Value = System.DBNull.Value;
				}
				cols.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				cols.Add( "@KYOGISYANO", SqlDbType.Int ).Value = parameters.KYOGISYANO;

			return cmd.ExecuteNonQuery();
		}
	}

	/// <summary>
	/// SQL_UPD0203で必要なすべてのパラメータを格納するクラス
	/// </summary>
	public class SQL_UPD0203Parameters
	{
		private int SYOZOKUNO1_;
		/// <summary>
		/// 所属番号
		/// </summary>
		public int SYOZOKUNO1
		{
			get { return SYOZOKUNO1_; }
			set { SYOZOKUNO1_ = value; }
		}
		
		private string KYOGISYAMEI_;
		/// <summary>
		/// チーム名
		/// </summary>
		public string KYOGISYAMEI
		{
			get { return KYOGISYAMEI_; }
			set { KYOGISYAMEI_ = value; }
		}
		
		private string KYOGISYAKANA_;
		/// <summary>
		/// チームカナ
		/// </summary>
		public string KYOGISYAKANA
		{
			get { return KYOGISYAKANA_; }
			set { KYOGISYAKANA_ = value; }
		}
		
		private string KYOGISYARYAKU_;
		/// <summary>
		/// チーム略称
		/// </summary>
		public string KYOGISYARYAKU
		{
			get { return KYOGISYARYAKU_; }
			set { KYOGISYARYAKU_ = value; }
		}
		
		private string KYOGISYASEISIKI_;
		/// <summary>
		/// チーム正式名
		/// </summary>
		public string KYOGISYASEISIKI
		{
			get { return KYOGISYASEISIKI_; }
			set { KYOGISYASEISIKI_ = value; }
		}
		
		private string KOJINSYOZOKUTIMEI_;
		/// <summary>
		/// 個人所属地名
		/// </summary>
		public string KOJINSYOZOKUTIMEI
		{
			get { return KOJINSYOZOKUTIMEI_; }
			set { KOJINSYOZOKUTIMEI_ = value; }
		}
		
		private int TAIKAINO_;
		/// <summary>
		/// 大会番号
		/// </summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		
		private int KYOGISYANO_;
		/// <summary>
		/// 競技者番号
		/// </summary>
		public int KYOGISYANO
		{
			get { return KYOGISYANO_; }
			set { KYOGISYANO_ = value; }
		}
	}
}
