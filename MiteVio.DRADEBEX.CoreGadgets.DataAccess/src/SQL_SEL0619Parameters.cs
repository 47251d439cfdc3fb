/*
 * Holds six integer values in a plain property bag: the five keys also found in
 * SQL_SEL060cParameters, plus LAPNO. The accessors only store and return their fields, with no
 * range check and no check that the values fit together.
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
	public class SQL_SEL0619Parameters
	{
		#region パラメーターのフィールド定義
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		/// <summary>
		/// LAPNO_ is the value beyond the five shared keys, and its property reads and writes it
		/// unchanged.
		/// </summary>
		private int LAPNO_;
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
        /// 周回NOを設定してください
		/// </summary>
		public int LAPNO { get { return LAPNO_; } set { LAPNO_ = value; } }
		#endregion
		#region パラメータークラスのコンストラクタ
		/// <summary>
		/// The empty constructor sets nothing, so each value reads 0 until a caller assigns it.
		/// </summary>
		public SQL_SEL0619Parameters()
		{}
		#endregion
	}
    #endregion
}
