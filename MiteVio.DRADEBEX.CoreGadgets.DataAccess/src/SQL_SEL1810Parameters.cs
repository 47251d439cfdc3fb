/*
 * Carries the three integer filters that SQL_SEL1810.ExecuteQuery binds, in order, as @TAIKAINO,
 * @CATEGORYNO and @KANMONNO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SEL1810Parameters
	{
		#region INNERVARS
		/// <summary>
		/// A field never set stays 0 and is still sent, so the query then matches only rows whose
		/// column equals 0.
		/// </summary>
		private int TAIKAINO_;
		private int CATEGORYNO_;
		private int KANMONNO_;
		#endregion INNERVARS
		#region PROPERTIES
		public int TAIKAINO {
			get {
				return TAIKAINO_;
			}
			set {
				TAIKAINO_ = value;
			}
		}
		public int CATEGORYNO {
			get {
				return CATEGORYNO_;
			}
			set {
				CATEGORYNO_ = value;
			}
		}
		public int KANMONNO {
			get {
				return KANMONNO_;
			}
			set {
				KANMONNO_ = value;
			}
		}
		#endregion PROPERTIES
	}
}
