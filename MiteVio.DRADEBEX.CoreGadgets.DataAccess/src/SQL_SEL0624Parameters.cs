/*
 * Holds the three integer keys that SQL_SEL0624.ExecuteQuery binds as Int parameters @TAIKAINO,
 * @KYOGINO and @SUBNO. The evaluator reads them only when the query runs, so values set after
 * construction are the ones sent.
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
	public class SQL_SEL0624Parameters
	{
		/// <summary>
		/// No validation is done, and an unset key stays 0 and is sent as 0.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;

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
	}
}
