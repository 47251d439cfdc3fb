using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
    /// <summary>
    /// マスタホストが表示するページです。[PageDefinition] を付けた UserControl または Form が実装します。
    /// </summary>
    public interface IPage
    {
        /// <summary>ページID ([PageDefinition] のIDと同じ)</summary>
        string PageId { get; }

        /// <summary>ページの表示名</summary>
        string PageName { get; }

        /// <summary>ホストが表示するコントロール</summary>
        Control Control { get; }

        /// <summary>ホストがページの表示状態の変化を通知します。</summary>
        void OnPageChanged(PageChangedEventArgs e);
    }

    /// <summary>
    /// ホストの機能ボタン(ファンクションキー)を登録するページが実装します。
    /// </summary>
    public interface IHostFunctionClient
    {
        PageHostFunctionHolder HostFunctions { get; }
    }
}
