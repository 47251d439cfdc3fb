/*
 * Holds two integers, TAIKAINO and KYOGISYANO, as plain get/set properties over private fields;
 * nothing is checked and both stay zero until set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SELa736Parameters {
		private int TAIKAINO_;
        private int KYOGISYANO_;
		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
            }
        }
        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
	}
}
