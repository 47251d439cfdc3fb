using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	///  DB更新部SQL_UPD0104
	///  種別マスタ印刷順更新
	/// </summary>
	public class SQL_UPD0104 : QueryEvaluator
	{
		private SQL_UPD0104Parameters parameters;
		
		public override string    Id        { get { return "SQL_UPD0104";  } }
		public override string    Query
		{
			get
			{
				// Sets the print order of one category row (MN00200 print-order change); UPD0103 updates the same row.
				return "UPDATE TBL_SYUBETU SET PRINTNO = @PRINTNO WHERE SYUBETUNO = @SYUBETUNO";
			}
		}
		
		public SQL_UPD0104Parameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public SQL_UPD0104( SQL_UPD0104Parameters parameters )
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
			SqlParameterCollection cols = cmd.Parameters;
				cols.Add( "@PRINTNO", SqlDbType.Int ).Value = parameters.PRINTNO;
				cols.Add( "@SYUBETUNO", SqlDbType.Int ).Value = parameters.SYUBETUNO;

			return cmd.ExecuteNonQuery();
		}
	}

	/// <summary>
	/// SQL_UPD0104で必要なすべてのパラメータを格納するクラス
	/// </summary>
	public class SQL_UPD0104Parameters
	{
		private int PRINTNO_;
		/// <summary>
		/// 印刷順
		/// </summary>
		public int PRINTNO
		{
			get { return PRINTNO_; }
			set { PRINTNO_ = value; }
		}
		
		private int SYUBETUNO_;
		/// <summary>
		/// 番号
		/// </summary>
		public int SYUBETUNO
		{
			get { return SYUBETUNO_; }
			set { SYUBETUNO_ = value; }
		}
	}
}
