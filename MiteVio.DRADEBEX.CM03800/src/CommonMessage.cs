/*
 * Shows the CM03800 warning that the competition is invalid, using message ID CM03800_MSG00.
 */
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.CM03800
{
    internal class CommonMessage
    {
        public static void ShowMessageCompetitionStateIllegal()
        {
            PrimaryGears.ShowWarning("CM03800_MSG00", "競技会が不正です");
        }
    }
}
