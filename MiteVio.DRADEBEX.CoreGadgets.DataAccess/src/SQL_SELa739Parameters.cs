/*
 * Holds five values as plain get/set properties over private fields with no validation; four are
 * ints that stay zero when never set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SELa739Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
		private int ROUNDNO_;
        /// <summary>
        /// Unlike the other four, KYOGIFLG2 is a nullable int, so it starts as null rather than
        /// zero and can hold no value at all.
        /// </summary>
        private int? KYOGIFLG2_;
		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
            }
        }
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
		public int SUBNO {
			get {
				return this.SUBNO_;
			}
			set {
				this.SUBNO_ = value;
			}
		}
		public int ROUNDNO {
			get {
				return this.ROUNDNO_;
			}
			set {
				this.ROUNDNO_ = value;
			}
		}
        public int? KYOGIFLG2 {
            get {
                return this.KYOGIFLG2_;
            }
            set {
                this.KYOGIFLG2_ = value;
            }
        }
	}
}
