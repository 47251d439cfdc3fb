/*
 * Carries one integer, TAIKAINO, stored as given with no checks; unset, it reads 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0803Parameters
    {
		private int TAIKAINO_ ;
		public int TAIKAINO {
			get {
				return this.TAIKAINO_ ;
			}
			set {
				this.TAIKAINO_ = value ;
			}
		}
    }
}
