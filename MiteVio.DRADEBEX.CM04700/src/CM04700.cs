using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM04700
{
    /// <summary>
    /// CM04700 - 関門入力（マスター管理 MN00200 の新規・修正で開くダイアログ）。
    /// 初版に無かったため、MN00200 が渡す共有データと OK の後に読む値から書いたものです。
    /// ラップ入力（CM04600）と共有データのキー（KUKANNAME, KUKANKANA, BIKO）と項目名だけが違います。
    /// </summary>
    [PageDefinition(PageType.Dialog, "CM04700")]
    public class CM04700 : CM04600.CM04600
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM04700() : base("CM04700", "関門入力", "KUKAN", "関門")
        {
        }
    }
}
