/*
 * Carries the five integer keys that SQL_SEL060c binds as Int parameters @TAIKAINO, @KYOGINO,
 * @SUBNO, @ROUNDNO and @KUMINO to filter TBL_ORDER rows. The evaluator keeps a reference to this
 * object and reads it only when ExecuteQuery runs, so values changed after construction still take
 * effect.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region using ---

	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

	#endregion

    #region パラメーター
	public class SQL_SEL060cParameters
	{
		#region パラメーターのフィールド定義
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		#endregion
		#region パラメーターのプロパティ定義
		/// <summary>
        /// 大会NOを設定してください
		/// </summary>
		public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
		/// <summary>
        /// 競技NOを設定してください
		/// </summary>
		public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
		/// <summary>
		/// 小会NO
		/// </summary>
		public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
		/// <summary>
        /// ラウンドNOを設定してください
		/// </summary>
		public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
		/// <summary>
		/// 組数
		/// </summary>
		public int KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
		#endregion
		#region パラメータークラスのコンストラクタ
		/// <summary>
		/// Sets nothing, so any key left unset stays 0 and is sent to the query as 0.
		/// </summary>
		public SQL_SEL060cParameters()
		{}
		#endregion
	}
	#endregion
}
