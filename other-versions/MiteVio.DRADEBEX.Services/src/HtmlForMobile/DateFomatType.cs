/*
 * Ten date-pattern members; with no values assigned, they number 0 (YYYYMMDD) to 9 (D) in
 * declaration order.
 */
using System.Windows.Forms;
using MiteVio.DRADEBEX.Dao.NANS21;

namespace MiteVio.DRADEBEX.Services.HtmlForMobile {
    internal enum DateFomatType {
        YYYYMMDD,
        YYYYMM,
        MMDD,
        YYYY,
        YY,
        Y,
        MM,
        M,
        DD,
        D
    }
}
