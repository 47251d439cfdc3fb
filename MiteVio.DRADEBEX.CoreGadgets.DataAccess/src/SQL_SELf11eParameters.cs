/*
 * Carries one optional integer, KYOGIFLG, which stays null until set, so an absent value differs
 * from zero.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_SELf11eParameters
    {
        /// <remarks/>
        private System.Nullable<int> KYOGIFLG_;
        /// <remarks/>
        public System.Nullable<int>KYOGIFLG
        {
            get { return this.KYOGIFLG_; }
            set { this.KYOGIFLG_ = value; }
        }
    }
}
