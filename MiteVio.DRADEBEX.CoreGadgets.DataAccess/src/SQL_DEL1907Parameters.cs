/*
 * Holds the two values SQL_DEL1907 binds: a required TAIKAINO and a KYOGISYAFLG that may be null,
 * which is then sent to SQL as DBNull.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Parameter evaluator for SQL_DEL1907.
	/// </summary>
	public class SQL_DEL1907Parameters
	{
		private int TAIKAINO_;
		private int? KYOGISYAFLG_;

		public int TAIKAINO
		{
			get {
				return this.TAIKAINO_; 
			}
			set { 
				this.TAIKAINO_ = value; 
			}
		}
		public int? KYOGISYAFLG
		{
			get {
				return this.KYOGISYAFLG_; 
			}
			set { 
				this.KYOGISYAFLG_ = value; 
			}
		}
	}
}
