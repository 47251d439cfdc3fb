/*
 * Shows one fixed error for an invalid selected competition record through a shared error helper.
 */
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM03900
{
	/// <summary>
	/// <para>CM03900用のメッセージを共通メッセージクラス</para>
	/// </summary>
	internal class CommonMessage
	{
		public static void ShowMessageImproperTaikaiData()
		{
			// The message code and text are fixed, so callers pass nothing.
			CoreGadgets.PrimaryGears.ShowError("CM03900_MSG00", "選択された競技会情報が不正です");
		}
	}
}
