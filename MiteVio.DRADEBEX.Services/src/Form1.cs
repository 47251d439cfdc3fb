// Form1: the form that FrmMain's button1 (a debug leftover) opens; its file was not shipped and nothing
// shows what it held, so it is written here in its plainest form (an empty window).
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.Services
{
    public class Form1 : Form
    {
        public Form1()
        {
            Text = "Form1";
        }
    }
}
