/*
 * Declares, inside the MN01903 user control, a radio-button state helper and a private holder that
 * pairs a competition number and name with a list of CM02600DataUnit entries. The holder does no
 * validation and keeps whatever its constructor or setters are given.
 */
namespace MiteVio.DRADEBEX.MN01900
{
    #region using

    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
    using MiteVio.DRADEBEX.ClientUtilities;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using System.Collections.Generic;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// 大会記録照会画面の実装です
    /// </summary>
    public partial class MN01903 : UserControl
    {
        #region private

        /// <summary>
        /// Reads only the Checked property, so passing a null RadioButton throws
        /// NullReferenceException.
        /// </summary>
        private static bool IsChecked(RadioButton r) { return r.Checked; }

        /// <summary>
        /// The constructor and LIST setter store the list reference itself, so the holder and its
        /// caller share one List and later changes through either are seen by both; a null list is
        /// kept as null.
        /// </summary>
        private class RekidaiKirokuData
        {
            private int kyogino;
            private string kyogimei;
            private List<CM02600DataUnit> dataList;

            public int KYOGINO
            {
                get
                {
                    return this.kyogino;
                }
                set
                {
                    this.kyogino = value;
                }
            }

            public string KYOGIMEI
            {
                get
                {
                    return this.kyogimei;
                }
                set
                {
                    this.kyogimei = value;
                }
            }

            public List<CM02600DataUnit> LIST
            {
                get
                {
                    return this.dataList;
                }
                set
                {
                    this.dataList = value;
                }
            }

            public RekidaiKirokuData(int kyogino, string kyogimei, List<CM02600DataUnit> dataList)
            {
                this.kyogino = kyogino;
                this.kyogimei = kyogimei;
                this.dataList = dataList;
            }
        }
        #endregion
    }
}
