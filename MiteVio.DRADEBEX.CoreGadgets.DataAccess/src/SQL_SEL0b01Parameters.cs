/*
 * Carries integer TAIKAINO and string HIDUKE, stored exactly as given, unchecked.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0b01Parameters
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
        /// <summary>
        /// Stays null until assigned, unlike TAIKAINO, which defaults to 0.
        /// </summary>
        private string HIDUKE_;
        public string HIDUKE {
			get {
				return this.HIDUKE_ ;
			}
			set {
				this.HIDUKE_ = value ;
			}
		}
    }
}
