/*
 * Holds six integer values in a plain property bag: the five keys also found in
 * SQL_SEL060cParameters, plus SYUMOKUNO. The accessors do no checking or conversion and do not
 * relate the values to one another, so any combination, including negatives, is accepted as given.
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
	public class SQL_SEL0616Parameters
	{
		#region パラメーターのフィールド定義
		/// <summary>
		/// SYUMOKUNO_ is the extra value on top of the five shared keys, and its property writes to
		/// it without validation.
		/// </summary>
		private int SYUMOKUNO_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		#endregion
		#region パラメーターのプロパティ定義
		/// <summary>
        /// 種目コードを設定してください
		/// </summary>
		public int SYUMOKUNO { get { return SYUMOKUNO_; } set { SYUMOKUNO_ = value; } }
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
		/// The empty constructor leaves all six values at 0 until they are assigned.
		/// </summary>
		public SQL_SEL0616Parameters()
		{}
		#endregion
	}
    #endregion
}
