/*
 * Holds the filter values that SQL_SEL060d binds in ExecuteQuery, each sent as an Int parameter of
 * the same name. The five key fields limit both the outer lane rows and the joined result
 * subquery, and any field left unset is sent as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SEL060dParameters {
		
		private int TAIKAINO_;

        private int KYOGINO_;

        private int ROUNDNO_;

        private int SUBNO_;

        private int KUMINO_;

        /// <summary>
        /// Nullable so the competitor filter can be left unset: ExecuteQuery then sends DBNull, and
        /// under SQL Server's default null comparison KS.KYOGISYAFLG = NULL matches no row.
        /// </summary>
        private int? KYOGISYAFLG_;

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

        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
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

        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }

        public int? KYOGISYAFLG {
            get {
                return this.KYOGISYAFLG_;
            }
            set {
                this.KYOGISYAFLG_ = value;
            }
        }
    }
}
