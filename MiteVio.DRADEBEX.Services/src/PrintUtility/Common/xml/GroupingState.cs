namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
	/// <summary>
	/// クラス名	：GroupingState
	/// </summary>
	internal class GroupingState : XmlGroup
	{
		/// <summary>
		/// インスタンスごとの初期化処理を実行する。
		/// </summary>
		public GroupingState() : base ()
		{
		}
	}
}
