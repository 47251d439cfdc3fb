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
    /// </summary>
	public class SQL_SELa601Parameters
	{
				/// <summary>
				/// 大会番号
				/// </summary>
				private int TAIKAINO_;
				/// <summary>
				/// 大会番号
				/// </summary>
				public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
	}
}
