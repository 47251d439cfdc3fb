/*
 * Carries two integers, TAIKAINO and KYOGINO, together in one plain mutable holder.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SELf13bParameters
    {
        /// <summary>
        /// Both fields start at 0 and the setters store any int unchecked, so an unset value reads
        /// as 0, not as missing.
        /// </summary>
        private int TAIKAINO_;

        private int KYOGINO_;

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

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }
    }
}
