/*
 * Holds one competitor's row at a checkpoint: the passage record, the record before it and the
 * passage place, alongside the same identity and affiliation fields as the competitor result row.
 * The constructor fills everything from a SQL_SEL061fUnit query row. MinValue records become 0,
 * the comment comes from EXTEND1 and the passage place is parsed from EXTEND2. KUMI and
 * COMMENTRYAKU are not set there and keep their defaults until assigned. ComparerSection orders
 * these objects by attendance, passage place, record presence, OPENFLG, passage record and bib.
 */
using System;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
	/// <summary>
	/// 関門通過の競技者情報
	/// </summary>
	public class CM05200DataUnitKanmon
	{
		#region CM05200DataUnitKanmonのメンバー
		private decimal m_Kiroku_Previous;		//１つ前の記録
		private decimal m_TsuukaKiroku;		//通過記録
		private string m_Comment;				//個人コメント
		private string m_CommentRyaku;			//個人コメント略称（４０文字）
		private int m_TsuukaJyuni;				//通過順位
		private int m_Kumi;						//組
		private int m_Lane;						//レーン（LAPNO＝０の共通レーン）
		private int m_KyougishaNo;				//競技者ナンバー
		private string m_KyougishaMei;			//競技者名
		private string m_KyougishaKana;			//競技者名カナ
		private string m_Number1;				//ナンバー文字列部
		private int m_Number2;					//ナンバー数値部
		private string m_Seinen;				//成年
		private string m_Gakunen;				//学年
		private string m_ShozokuMei;			//所属名
		private string m_ShozokuchiMei;			//所属地名
		private string m_KojinShozokuchiMei;	//個人所属地名
		private int m_ShukketsuKB;				//出欠区分
        private int m_OpenFlag;                 //記録のみ：１以上

		#endregion

		#region CM05200DataUnitKanmonのプロパティ
        /// <summary>
        /// １つ前の記録
        /// </summary>
        public decimal PREKIROKU
        {
            // Filled from PREKIROKU of the query row, with MinValue stored as 0.
            get { return m_Kiroku_Previous; }
            set { m_Kiroku_Previous = value; }
        }
		/// <summary>
		/// 通過記録
		/// </summary>
		public decimal TUKAKIROKU
		{
			// Zero means no passage record; the place order puts rows with zero or less after rows
			// with a positive record.
			get{ return m_TsuukaKiroku;}
			set{ m_TsuukaKiroku  = value;}
		}
        /// <summary>
        /// 通過順位
        /// </summary>
        public int TUKAJYUNI
        {
            // Zero means no passage place and sorts after all ranked rows in the place order.
            get { return m_TsuukaJyuni; }
            set { m_TsuukaJyuni = value; }
        }
		/// <summary>
		/// 組
		/// </summary>
		public int KUMI
		{
			get { return m_Kumi; }
			set { m_Kumi = value;}
		}
		/// <summary>
		/// レーン
		/// </summary>
		public int LANE
		{
			get { return m_Lane; }
			set { m_Lane = value; }
		}
		/// <summary>
		/// 競技者No.
		/// </summary>
		public int KYOGISYANO
		{
			get{ return m_KyougishaNo; }
			set{ m_KyougishaNo  = value;}
		}
		/// <summary>
		/// 競技者名
		/// </summary>
		public string KYOGISYAMEI
		{
			get{ return m_KyougishaMei; }
			set{ m_KyougishaMei  = value;}
		}
		/// <summary>
		/// 競技者名（カナ）
		/// </summary>
		public string KYOGISYAKANA
		{
			get{ return m_KyougishaKana; }
			set{ m_KyougishaKana  = value;}
		}
		/// <summary>
		/// ナンバー１
		/// </summary>
		public string NUMBER1
		{
			get{ return m_Number1; }
			set{ m_Number1  = value;}
		}
		/// <summary>
		/// ナンバー２
		/// </summary>
		public int NUMBER2
		{
			get{ return m_Number2; }
			set{ m_Number2  = value;}
		}
		/// <summary>
		/// 学年
		/// </summary>
		public string GAKUNEN
		{
			get{ return m_Gakunen; }
			set{ m_Gakunen  = value;}
		}
		/// <summary>
		/// 成年
		/// </summary>
		public string SEINEN
		{
			get{ return m_Seinen; }
			set{ m_Seinen  = value;}
		}
		/// <summary>
		/// 所属名
		/// </summary>
		public string SYOZOKUMEI
		{
			get { return m_ShozokuMei; }
			set { m_ShozokuMei = value; }
		}
		/// <summary>
		/// 所属地名
		/// </summary>
		public string SYOZOKUTIMEI
		{
			get{ return m_ShozokuchiMei; }
			set{ m_ShozokuchiMei  = value;}
		}
		/// <summary>
		/// 個人所属地名
		/// </summary>
		public string KOJINSYOZOKUTIMEI
		{
			get{ return m_KojinShozokuchiMei; }
			set{ m_KojinShozokuchiMei  = value;}
		}
		/// <summary>
		/// コメント
		/// </summary>
		public string COMMENT
		{
			get{ return m_Comment; }
			set{ m_Comment  = value;}
		}
		/// <summary>
		/// コメント略称
		/// </summary>
		public string COMMENTRYAKU
		{
			get{ return m_CommentRyaku; }
			set{ m_CommentRyaku  = value;}
		}
        /// <summary>
        /// Copied from the query row and compared in ascending order after passage place and record
        /// presence.
        /// </summary>
        public int OPENFLG
        {
            get { return m_OpenFlag; }
            set { m_OpenFlag = value; }
        }
		/// <summary>
		/// 出欠区分
		/// </summary>
		public int SYUKKETU
		{
			// The attendance code listed under Attendance/Absence sorts last in the place order.
			get { return m_ShukketsuKB; }
			set { m_ShukketsuKB = value; }
		}
		#endregion

		#region CM05200DataUnitKanmonのメソッド
		/// <summary>
		/// 基本コンストラクタ
		/// </summary>
		public CM05200DataUnitKanmon()
		{
		}
		/// <summary>
		/// コンストラクタ
		/// 検索結果から<see cref="CM05200DataUnitKanmon"/>の値を設定する
		/// </summary>
		/// <param name="untParamKyougishaInf">競技者情報</param>
		public CM05200DataUnitKanmon(SQL_SEL061fUnit untParamKyougishaInf)
		{
			//　1.以下設定項目
			m_Lane = untParamKyougishaInf.LANE;
			m_KyougishaNo = untParamKyougishaInf.KYOGISYANO;
			// A null or empty NUMBER1 becomes String.Empty, so the bib text is never null after
			// this constructor.
			m_Number1 = (String.IsNullOrEmpty(untParamKyougishaInf.NUMBER1)) ? String.Empty : untParamKyougishaInf.NUMBER1;
			m_Number2 = untParamKyougishaInf.NUMBER2;
			m_Seinen = untParamKyougishaInf.SEINEN;
			m_Gakunen = untParamKyougishaInf.GAKUNEN;
			m_KyougishaMei = untParamKyougishaInf.KYOGISYAMEI;
			m_KyougishaKana = untParamKyougishaInf.KYOGISYAKANA;
			m_ShozokuMei = untParamKyougishaInf.SYOZOKUMEI; ;
			m_KojinShozokuchiMei = untParamKyougishaInf.KOJINSYOZOKUTIMEI;
            m_ShozokuchiMei = untParamKyougishaInf.SYOZOKUTIMEI;

			// The query row's KIROKU is the passage record here, and its MinValue placeholder
			// becomes 0, which the comparer treats as missing.
			m_TsuukaKiroku = untParamKyougishaInf.KIROKU == decimal.MinValue ? 0 : untParamKyougishaInf.KIROKU;
            m_Kiroku_Previous = untParamKyougishaInf.PREKIROKU == decimal.MinValue ? 0 : untParamKyougishaInf.PREKIROKU;
            // EXTEND2 holds the passage place as text: null or empty gives 0, and "3" gives 3.
            // Text that is not a whole number makes Convert.ToInt32 throw FormatException, and the
            // constructor fails.
            m_TsuukaJyuni = String.IsNullOrEmpty(untParamKyougishaInf.EXTEND2) ? 0 : Convert.ToInt32(untParamKyougishaInf.EXTEND2);
			// EXTEND1 carries the comment; null becomes an empty string, so COMMENT is never null
			// after this constructor.
			m_Comment = (String.IsNullOrEmpty(untParamKyougishaInf.EXTEND1)) ? String.Empty : untParamKyougishaInf.EXTEND1;
			m_ShukketsuKB = untParamKyougishaInf.SYUKKETU;
            m_OpenFlag = untParamKyougishaInf.OPENFLG;

		}
		#endregion
	}
}
