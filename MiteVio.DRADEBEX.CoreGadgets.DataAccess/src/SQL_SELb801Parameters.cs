/*
 * Carries the three integer filters that SQL_SELb801.ExecuteQuery binds as the Int parameters
 * @TAIKAINO, @KYOGISYANO and @KYOGINO of its WHERE clause.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SELb801Parameters {
		/// <summary>
		/// A field never set stays 0, and the query then matches rows on 0.
		/// </summary>
		int TAIKAINO_;
		int KYOGISYANO_;
		int KYOGINO_;

		public int TAIKAINO { 
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		public int KYOGISYANO { 
			get {return KYOGISYANO_;}
			set {KYOGISYANO_ = value;}
		}

		public int KYOGINO { 
			get {return KYOGINO_;}
			set {KYOGINO_ = value;}
		}
	}
}
