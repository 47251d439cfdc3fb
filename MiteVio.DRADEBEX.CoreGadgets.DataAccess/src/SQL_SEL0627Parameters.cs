/*
 * Carries the five integer keys that SQL_SEL0627.ExecuteQuery binds as Int parameters to filter
 * TBL_RESULT_LAP rows. The evaluator reads them only when the query runs, so they may be set or
 * changed after it is constructed.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	///======================
	///クエリ名:名前空間の実装
	///======================
	///
	public class SQL_SEL0627Parameters
	{
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		/// <summary>
		/// ROUNDNO_ and KUMINO_ add equality conditions beyond the three keys shared with
		/// SQL_SEL0624Parameters.
		/// </summary>
		private int ROUNDNO_;
		private int KUMINO_;

		///======================
		///パラメータ1:プロパティ
		///======================
		///
		public int TAIKAINO
		{
			get
			{
				return TAIKAINO_;
			}
			set
			{
				TAIKAINO_ = value;
			}
		}

		///======================
		///パラメータ2:プロパティ
		///======================
		///
		public int KYOGINO
		{
			get
			{
				return KYOGINO_;
			}
			set
			{
				KYOGINO_ = value;
			}
		}

		///======================
		///パラメータ3:プロパティ
		///======================
		///
		public int SUBNO
		{
			get
			{
				return SUBNO_;
			}
			set
			{
				SUBNO_ = value;
			}
		}

		///======================
		///パラメータ4:プロパティ
		///======================
		///
		public int ROUNDNO
		{
			get
			{
				return ROUNDNO_;
			}
			// With no validation, an unset ROUNDNO stays 0 and matches only rows whose ROUNDNO is
			// 0.
			set
			{
				ROUNDNO_ = value;
			}
		}

		///======================
		///パラメータ5:プロパティ
		///======================
		///
		public int KUMINO
		{
			get
			{
				return KUMINO_;
			}
			set
			{
				KUMINO_ = value;
			}
		}
	}
}
