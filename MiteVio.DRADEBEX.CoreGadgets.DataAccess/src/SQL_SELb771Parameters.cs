/*
 * Holds six integer values as read-write properties, each passing straight through to its own
 * private field with no checks, so any value, negatives included, is stored as given.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	

	
	public class SQL_SELb771Parameters {
		
		private int TAIKAINO_;
		
		private int KYOGINO_;
		
		private int SUBNO_;
		
		private int ROUNDNO_;
		
		private int KUMINO_;
		
		/// <summary>
		/// Like the other backing fields, this starts at zero, so a property that is never assigned
		/// reads back as 0 and gives no sign that it was left unset.
		/// </summary>
		private int LANE_;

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
		
		public int KUMINO {
			get {
				return this.KUMINO_;
			}
			set {
				this.KUMINO_ = value;
			}
		}
		
		public int LANE {
			get {
				return this.LANE_;
			}
			set {
				this.LANE_ = value;
			}
		}
	}
}
