// MN08000.Page.cs: written for this build; the shipped part has no IPage members for this page (no PageId/PageName in the part).
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
namespace MiteVio.DRADEBEX.MN08000
{
    public partial class MN08000
    {
        public string PageId { get { return "MN08000"; } }
        public string PageName { get { return "メンテナンスー出力機器チェック"; } }
        public Control Control { get { return this; } }
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        public PageHostFunctionHolder HostFunctions { get { return hostFunctions; } }
        public void OnPageChanged(PageChangedEventArgs e) { }
    }
}
