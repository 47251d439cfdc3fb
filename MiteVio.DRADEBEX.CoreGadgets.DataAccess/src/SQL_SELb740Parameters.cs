using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// SQL_SELb740検索条件
	/// </summary>
	public class SQL_SELb740Parameters
	{
		/// <summary>
		/// 大会NO
		/// </summary>
		private int TAIKAINO_;
		/// <summary>
		/// 競技NO
		/// </summary>
		private int KYOGINO_;
		/// <summary>
		/// SUBNO
		/// </summary>
		private int SUBNO_;
		/// <summary>
		/// 第ﾗｳﾝﾄﾞ番号
		/// </summary>
		private int ROUNDNO_;
		/// <summary>
		/// 出欠
		/// </summary>
		private int? SYUKKETU_;

		/// <summary>
		/// 大会NO
		/// </summary>
		public int TAIKAINO {
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
		/// <summary>
		/// 競技NO
		/// </summary>
		public int KYOGINO {
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}
		/// <summary>
		/// SUBNO
		/// </summary>
		public int SUBNO {
			get { return this.SUBNO_; }
			set { this.SUBNO_ = value; }
		}
		/// <summary>
		/// 第ﾗｳﾝﾄﾞ番号
		/// </summary>
		public int ROUNDNO {
			// ROUNDNO defaults to 0 when never set, because it is a plain int.
			get { return this.ROUNDNO_; }
			set { this.ROUNDNO_ = value; }
		}
		/// <summary>
		/// 出欠
		/// </summary>
		public int? SYUKKETU {
			// SYUKKETU is the only nullable condition in this class, so null stays distinct from
			// 0.
			get { return this.SYUKKETU_; }
			set { this.SYUKKETU_ = value; }
		}
	}
}
