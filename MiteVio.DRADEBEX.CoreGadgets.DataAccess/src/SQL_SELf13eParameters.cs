/*
 * Carries two integers, TAIKAINO and TAIKOSENNO, together in one plain mutable holder.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SELf13eParameters
    {
        /// <summary>
        /// Neither setter checks its input, and a value never assigned stays at the int default of
        /// 0, which looks the same as an explicit 0.
        /// </summary>
        private int TAIKAINO_;

        private int TAIKOSENNO_;

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        public int TAIKOSENNO
        {
            get
            {
                return this.TAIKOSENNO_;
            }
            set
            {
                this.TAIKOSENNO_ = value;
            }
        }
    }
}
