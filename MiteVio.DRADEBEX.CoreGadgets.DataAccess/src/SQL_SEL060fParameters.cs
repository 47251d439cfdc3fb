/*
 * Holds six integer values in a plain settable property bag. Each property only stores and returns
 * its backing field, with no range or validity check and no link between values, so a caller must
 * fill every one that the consuming query needs.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region using ---

	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

	#endregion

    #region パラメータークラス
	public class SQL_SEL060fParameters
	{
		#region パラメーターのフィールド定義
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		/// <summary>
		/// LANE_ is the one field beyond the five keys that this class shares with
		/// SQL_SEL060cParameters.
		/// </summary>
		private int LANE_;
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
		/// <summary>
        /// ＬＡＮＥを設定してください
		/// </summary>
		public int LANE { get { return LANE_; } set { LANE_ = value; } }
		#endregion
		#region パラメータークラスのコンストラクタ
		/// <summary>
		/// The empty constructor leaves every value at the int default of 0 until a caller assigns
		/// it.
		/// </summary>
		public SQL_SEL060fParameters()
		{}
		#endregion
	}
    #endregion
}
