/*
 * Holds the six values SQL_INS020b binds. The three int keys default to 0, while ID, KIROKU and
 * SOKUTEI default to null and are stored as SQL NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Parameter evaluator for SQL_INS020b.
	/// </summary>
	public class SQL_INS020bParameters
	{
		private int TAIKAINO_;
		private int REKIDAINO_;
		private int SYUMOKUNO_;
		/// <summary>
		/// The nullable types here are what let SQL_INS020b tell a missing value apart from 0 and
		/// choose DBNull for it.
		/// </summary>
		private int? ID_;
		private decimal? KIROKU_;
		private int? SOKUTEI_;

		public int TAIKAINO
		{
			get {
				return this.TAIKAINO_; 
			}
			set { 
				this.TAIKAINO_ = value; 
			}
		}
		public int REKIDAINO
		{
			get {
				return this.REKIDAINO_; 
			}
			set { 
				this.REKIDAINO_ = value; 
			}
		}
		public int SYUMOKUNO
		{
			get {
				return this.SYUMOKUNO_; 
			}
			set { 
				this.SYUMOKUNO_ = value; 
			}
		}
		public int? ID
		{
			get {
				return this.ID_; 
			}
			set { 
				this.ID_ = value; 
			}
		}
		public decimal? KIROKU
		{
			get {
				return this.KIROKU_; 
			}
			set { 
				this.KIROKU_ = value; 
			}
		}
		public int? SOKUTEI
		{
			get {
				return this.SOKUTEI_; 
			}
			set { 
				this.SOKUTEI_ = value; 
			}
		}
	}
}
