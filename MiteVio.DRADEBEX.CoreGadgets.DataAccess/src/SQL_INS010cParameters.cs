/*
 * Carries the five column values SQL_INS010c inserts. The int fields default to 0 when never set,
 * while the three strings default to null and become SQL NULL when bound.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Parameter evaluator for SQL_INS010c.
	/// </summary>
	public class SQL_INS010cParameters
	{
		/// <summary>
		/// COMMENTNO and PRINTNO are bound unconditionally, with no null path.
		/// </summary>
		private int COMMENTNO_;
		private string COMMENTRYAKU_;
		private string COMMENTIMI_;
		private string BIKO_;
		private int PRINTNO_;

		public int COMMENTNO
		{
			get {
				return this.COMMENTNO_; 
			}
			set { 
				this.COMMENTNO_ = value; 
			}
		}
		public string COMMENTRYAKU
		{
			get {
				return this.COMMENTRYAKU_; 
			}
			set { 
				this.COMMENTRYAKU_ = value; 
			}
		}
		public string COMMENTIMI
		{
			get {
				return this.COMMENTIMI_; 
			}
			set { 
				this.COMMENTIMI_ = value; 
			}
		}
		public string BIKO
		{
			get {
				return this.BIKO_; 
			}
			set { 
				this.BIKO_ = value; 
			}
		}
		public int PRINTNO
		{
			get {
				return this.PRINTNO_; 
			}
			set { 
				this.PRINTNO_ = value; 
			}
		}
	}
}
