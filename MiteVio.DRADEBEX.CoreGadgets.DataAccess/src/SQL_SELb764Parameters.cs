/*
 * Carries a single integer, TAIKAINO, which callers can read or overwrite freely.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELb764Parameters
    {
        /// <summary>
        /// Defaults to zero when the setter is never called.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
}
