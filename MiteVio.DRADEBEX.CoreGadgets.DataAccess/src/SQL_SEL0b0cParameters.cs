/*
 * Holds seven values in backing fields, one string and six integers, each read and written through
 * a plain property with no checks or conversion.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System.Xml.Serialization;
	using System.Data.SqlClient;

	public class SQL_SEL0b0cParameters {
		/// <summary>
		/// TEAMNO is a string, unlike the other values, so it stays null until set, while the
		/// integer fields start at 0.
		/// </summary>
		private string TEAMNO_;
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KUMINO_;
		private int LANE_;

		public string TEAMNO {
			get {
				return this.TEAMNO_;
			}
			set {
				this.TEAMNO_ = value;
			}
		}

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
