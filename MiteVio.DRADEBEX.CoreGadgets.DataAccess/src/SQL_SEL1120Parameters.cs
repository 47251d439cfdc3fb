/*
 * Holds six values as a mutable set of get/set properties, each reading and writing its own
 * private backing field with no validation or conversion.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SEL1120Parameters {

		private int TAIKAINO_ ;
		private int KYOGINO_ ;
		private int SUBNO_ ;
		/// <summary>
		/// Typed as string, unlike the five int fields, so it reads null until set while the others
		/// start at 0.
		/// </summary>
		private string ISPURALROUND_ ;
		private int ROUNDNO_ ;
		private int KUMINO_ ;

		public int TAIKAINO {
			get { return this.TAIKAINO_ ; }
			set { this.TAIKAINO_ = value ; }
		}

		public int KYOGINO {
			get { return this.KYOGINO_ ; }
			set { this.KYOGINO_ = value ; }
		}

		public int SUBNO {
			get { return this.SUBNO_ ; }
			set { this.SUBNO_ = value ; }
		}

		public string ISPURALROUND {
			get { return this.ISPURALROUND_ ; }
			set { this.ISPURALROUND_ = value ; }
		}

		public int ROUNDNO {
			get { return this.ROUNDNO_ ; }
			set { this.ROUNDNO_ = value ; }
		}

		public int KUMINO {
			get { return this.KUMINO_ ; }
			set { this.KUMINO_ = value ; }
		}
	}
}
