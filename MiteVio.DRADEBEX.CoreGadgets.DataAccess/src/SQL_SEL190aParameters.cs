/*
 * Carries the two integer filters that SQL_SEL190a.ExecuteQuery binds as @TAIKAINO and
 * @CATEGORYNO; there is no KANMONNO here.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SEL190aParameters
	{
		#region INNERVARS
		/// <summary>
		/// A field never set stays 0 and is sent as 0.
		/// </summary>
		private int TAIKAINO_;
		private int CATEGORYNO_;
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
		#endregion PROPERTIES
	}
}
