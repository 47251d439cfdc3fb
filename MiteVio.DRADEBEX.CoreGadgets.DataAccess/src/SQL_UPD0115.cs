using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	///  DB更新部SQL_UPD0115
	///  通過コメントマスタ印刷順更新
	/// </summary>
	public class SQL_UPD0115 : QueryEvaluator
	{
		private SQL_UPD0115Parameters parameters;
		
		public override string    Id        { get { return "SQL_UPD0115";  } }
		public override string    Query
		{
			get
			{
				// Sets the print order of one advancing-comment row (MN00200 print-order change); UPD0116 updates the same row.
				return "UPDATE TBL_ADVANCING_COMMENT_MASTER SET PRINTNO = @PRINTNO WHERE COMMENTNO = @COMMENTNO";
			}
		}
		
		public SQL_UPD0115Parameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public SQL_UPD0115( SQL_UPD0115Parameters parameters )
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			SqlCommand cmd = new SqlCommand( Query, Connection, Transaction );
			SqlParameterCollection cols = cmd.Parameters;
				cols.Add( "@PRINTNO", SqlDbType.Int ).Value = parameters.PRINTNO;
				cols.Add( "@COMMENTNO", SqlDbType.Int ).Value = parameters.COMMENTNO;

			return cmd.ExecuteNonQuery();
		}
	}

	/// <summary>
	/// SQL_UPD0115で必要なすべてのパラメータを格納するクラス
	/// </summary>
	public class SQL_UPD0115Parameters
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
		
		private int COMMENTNO_;
		/// <summary>
		/// 番号
		/// </summary>
		public int COMMENTNO
		{
			get { return COMMENTNO_; }
			set { COMMENTNO_ = value; }
		}
	}
}
