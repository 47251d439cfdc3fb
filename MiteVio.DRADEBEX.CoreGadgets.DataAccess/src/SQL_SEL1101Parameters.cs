/*
 * Holds four integer values in get/set properties over private backing fields, with no validation,
 * so each reads as 0 until assigned.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	public class SQL_SEL1101Parameters {
		private int TAIKAINO_;
		public int TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		private int KYOGINO_;
		public int KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		/// <summary>
		/// A plain int cannot hold null, so unlike the int? values in the other parameter classes
		/// this one cannot stand for an absent value.
		/// </summary>
		private int SUBNO_;
		public int SUBNO {
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		private int ROUNDNO_;
		public int ROUNDNO {
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
	}
}
