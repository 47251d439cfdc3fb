using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM04800
{
    /// <summary>
    /// CM04800 - 区間入力（マスター管理 MN00200 の新規・修正で開くダイアログ）。
    /// 初版に無かったため、MN00200 が渡す共有データと OK の後に読む値から書いたものです。
    /// ラップ入力（CM04600）と共有データのキー（KANMONNAME, KANMONKANA, BIKO）と項目名だけが違います。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM04800")]
    public class CM04800 : CM04600.CM04600
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM04800() : base("CM04800", "区間入力", "KANMON", "区間")
        {
        }
    }
}
