namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// <para>
    /// </para>
    ///  *○*
	/// <para>
	///  type: 大会番号
	///  name: TAIKAINO
	/// </para>
    ///  *○*
	/// <para>
	///  type: 競技番号
	///  name: KYOGINO
	/// </para>
    ///  *○*
	/// <para>
	///  type: 種目番号
	///  name: SUBNO
	/// </para>
    ///  *○*
	/// <para>
	///  type: 通番
	///  name: ROUNDNO
	/// </para>
    ///  *○*
	/// <para>
	///  type: 組 
	///  name: KUMINO
	/// </para>
    /// </summary>
	public class SQL_SEL203fParameters
	{
				/// <summary>
				/// 大会番号
				/// </summary>
				private int TAIKAINO_;
				/// <summary>
				/// 競技番号
				/// </summary>
				private int KYOGINO_;
				/// <summary>
				/// 種目番号
				/// </summary>
				private int SUBNO_;
				/// <summary>
				/// 通番
				/// </summary>
				private int ROUNDNO_;
				/// <summary>
				/// 組 
				/// </summary>
				private int KUMINO_;
				/// <summary>
				/// 大会番号
				/// </summary>
				public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
				/// <summary>
				/// 競技番号
				/// </summary>
				public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
				/// <summary>
				/// 種目番号
				/// </summary>
				public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
				/// <summary>
				/// 通番
				/// </summary>
				public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
				/// <summary>
				/// 組 
				/// </summary>
				public int KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
	}
}
