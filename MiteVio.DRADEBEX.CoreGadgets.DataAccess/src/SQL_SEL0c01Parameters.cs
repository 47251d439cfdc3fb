/*
 * Carries two query inputs, TAIKAINO and HIDUKE, as plain settable values with no validation,
 * filled in after the parameterless constructor.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Diagnostics.CodeAnalysis;
    #region SQL_SEL0c01Parametersクラス
    /// <summary>
    /// 大会番号、日付指定のパラメータクラス
    /// </summary>
    public class SQL_SEL0c01Parameters {
        #region - パーツ定義 -
        int TAIKAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        #endregion
        #region - パーツ定義 -
        /// <summary>
        /// Stays null until assigned; the class does no parsing or format checking of this string.
        /// </summary>
        string HIDUKE_;
        public string HIDUKE {
            get {
                return HIDUKE_;
            }
            set {
                HIDUKE_ = value;
            }
        }
        #endregion

        public SQL_SEL0c01Parameters() {
        }
    }
    #endregion
}
