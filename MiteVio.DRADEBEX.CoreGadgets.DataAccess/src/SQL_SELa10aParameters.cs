/*
 * Plain holder for three values that callers set and read back as one object. No setter checks or
 * converts anything, so any int, including zero or a negative, is stored as given.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// SQL_SELa10aParameters に対する概要の説明です
    /// </summary>
    public class SQL_SELa10aParameters
    {
        private int TAIKAINO_;
        /// <summary>
        /// Nullable, unlike TAIKAINO, so SEIBETU_DANSI and SEIBETU_JYOSI can stay unset. A new
        /// instance returns null for both until assigned, while TAIKAINO_ starts at 0.
        /// </summary>
        private int? SEIBETU_DANSI_;
        private int? SEIBETU_JYOSI_;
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
        /// 競技者 SEIBETU_DANSI に対するプロパティです。
        /// </summary>
        public int? SEIBETU_DANSI
        {
            set
            {
                SEIBETU_DANSI_ = value;
            }

            get
            {
                return SEIBETU_DANSI_;
            }
        }
        /// <summary>
        /// 競技者 SEIBETU_JYOSI に対するプロパティです。
        /// </summary>
        public int? SEIBETU_JYOSI
        {
            set
            {
                SEIBETU_JYOSI_ = value;
            }

            get
            {
                return SEIBETU_JYOSI_;
            }
        }
    }
}
