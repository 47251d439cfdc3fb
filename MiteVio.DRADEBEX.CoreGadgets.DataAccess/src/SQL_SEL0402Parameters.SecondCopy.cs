/*
 * Holds six integer values as read-write properties with no validation or logic; any property
 * never assigned reads as 0, the int default, so a caller must set each value it relies on.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System.Xml.Serialization;

	/// <remarks/>
	public class SQL_SEL0402Parameters {

		private int TAIKAINO_;

		private int KYOGINO_;

		private int SUBNO_;

		private int ROUNDNO_;

		private int KUMINO_;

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

		/// <summary>
		/// Like the other five, LANE keeps any int unchanged, including zero or negatives, and is
		/// not checked against the other values.
		/// </summary>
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
