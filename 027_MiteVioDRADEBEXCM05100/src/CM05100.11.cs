using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;


namespace MiteVio.DRADEBEX.CM05100
{
    public partial class CM05100 : UserControl, IPage, IHostFunctionClient
    {
    }
}
