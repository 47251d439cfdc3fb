/*
 * Nine time-pattern members; with no values assigned, they number 0 (HHMMSS) to 8 (S).
 */
using System.Windows.Forms;
using MiteVio.DRADEBEX.Dao.NANS21;

namespace MiteVio.DRADEBEX.Services.HtmlForMobile {
    internal enum TimeFomatType {
        HHMMSS,
        HHMM,
        MMSS,
        HH,
        H,
        MM,
        M,
        SS,
        S
    }
}
