/*
 * Plain holder pairing TAIKAINO with KYOGISYANO. Both are non-nullable ints, so a fresh instance
 * reads 0 for each until set, and an unset value cannot be told apart from an explicit 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// SQL_SELa10dParameters に対する概要の説明です
    /// </summary>
    public class SQL_SELa10dParameters
    {
        private int TAIKAINO_;
        private int KYOGISYANO_;
        // パラメーター
        /// <summary>
        /// 競技者 TAIKAINO に対するプロパティです。
        /// </summary>
        public int TAIKAINO
        {
            set
            {
                TAIKAINO_ = value;
            }

            get
            {
                return TAIKAINO_;
            }
        }
        /// <summary>
        /// 競技者 KYOGISYANO に対するプロパティです。
        /// </summary>
        public int KYOGISYANO
        {
            // Stores any int without range checks.
            set
            {
                KYOGISYANO_ = value;
            }

            get
            {
                return KYOGISYANO_;
            }
        }
    }
}
