using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Holds the values for one lane's result update, keyed by meet, event, SUBNO, round, heat and
	/// lane; the SQL that reads them is kept elsewhere.
	/// </summary>
	public class SQL_UPD0609Parameters
	{
		/// <summary>
		/// Null means no rank is set, so the caller must send it as a database null rather than
		/// zero.
		/// </summary>
		private Nullable<System.Int32> JYUNI_;
		/// <summary>
		/// ゲッター(null可）：順位, セッター(null可）：順位
		/// </summary>
		public Nullable<System.Int32> JYUNI
		{
			get
			{
				return JYUNI_;
			}
			set
			{
				JYUNI_ = value;
			}
		}
		/// <summary>
		/// Starts as null until set; a caller must map null to a database null, since an empty
		/// string would be stored as a value.
		/// </summary>
		private string EXTEND3_ = null;
		/// <summary>
		/// ゲッター：予備項目③(2009以降新規)自由入力(3桁まで(0000～999))           , セッター：予備項目③(2009以降新規)自由入力(3桁まで(0000～999))           
		/// </summary>
		public string EXTEND3
		{
			get
			{
				return EXTEND3_;
			}
			set
			{
				EXTEND3_ = value;
			}
		}
		private string EXTEND4_ = null;
		/// <summary>
		/// ゲッター：予備項目④(2009以降新規)自由入力(3桁まで(000～999))            , セッター：予備項目④(2009以降新規)自由入力(3桁まで(000～999))            
		/// </summary>
		public string EXTEND4
		{
			get
			{
				return EXTEND4_;
			}
			set
			{
				EXTEND4_ = value;
			}
		}
		/// <summary>
		/// Decimal keeps the recorded value exact, and null means no record has been entered.
		/// </summary>
		private Nullable<System.Decimal> KIROKU_;
		/// <summary>
		/// ゲッター(null可）：記録, セッター(null可）：記録
		/// </summary>
		public Nullable<System.Decimal> KIROKU
		{
			get
			{
				return KIROKU_;
			}
			set
			{
				KIROKU_ = value;
			}
		}
		/// <summary>
		/// Expected to be seven characters in the SJxxxxx form; this class does not check the
		/// length or the form.
		/// </summary>
		private string EXTEND2_;
		/// <summary>
		/// ゲッター：予備項目②(7桁： SJxxxxx形式)  , セッター：予備項目②(7桁： SJxxxxx形式)  
		/// </summary>
		public string EXTEND2
		{
			get
			{
				return EXTEND2_;
			}
			set
			{
				EXTEND2_ = value;
			}
		}
		/// <summary>
		/// Two spaces mean a normal ranking, and a code such as DQ marks a different status.
		/// </summary>
		private string EXTEND1_;
		/// <summary>
		/// ゲッター：予備項目①(順位状況（'  '=通常、'DQ'等）), セッター：予備項目①(順位状況（'  '=通常、'DQ'等）)
		/// </summary>
		public string EXTEND1
		{
			get
			{
				return EXTEND1_;
			}
			set
			{
				EXTEND1_ = value;
			}
		}
		private int TAIKAINO_;
		/// <summary>
		/// ゲッター：大会ｺｰﾄﾞ, セッター：大会ｺｰﾄﾞ
		/// </summary>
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
		private int KYOGINO_;
		/// <summary>
		/// ゲッター：競技番号, セッター：競技番号
		/// </summary>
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
		private int SUBNO_;
		/// <summary>
		/// ゲッター：SUBNO, セッター：SUBNO
		/// </summary>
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
		private int ROUNDNO_;
		/// <summary>
		/// ゲッター：ラウンド, セッター：ラウンド
		/// </summary>
		public int ROUNDNO
		{
			get
			{
				return ROUNDNO_;
			}
			set
			{
				ROUNDNO_ = value;
			}
		}
		private int KUMINO_;
		/// <summary>
		/// ゲッター：組, セッター：組
		/// </summary>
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
		private int LANE_;
		/// <summary>
		/// ゲッター：ライン, セッター：ライン
		/// </summary>
		public int LANE
		{
			get
			{
				return LANE_;
			}
			set
			{
				LANE_ = value;
			}
		}
	}
}
