/*
 * Holds one competitor's result row for display and sorting, together with a list of lap rows. The
 * constructor copies a SQL_SEL060dUnit query row into the fields. It turns the MinValue
 * placeholders for record and place into 0 and a missing NUMBER1 into an empty string, which is
 * the form the comparers expect, with zero places and records sorting last. KUMI, COMMENTRYAKU and
 * PLUS are left at their defaults by that constructor and are only filled through their setters.
 * Lap rows are added one at a time with SetCM05200DataUnitSub, which creates the list on first
 * use.
 */
using System;
using System.Collections.Generic;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 競技者情報
    /// </summary>
    public class CM05200DataUnit
    {
		/// <summary>
		/// 組
		/// </summary>
        public int KUMI
        {
            get { return m_Kumi; }
            set { m_Kumi = value; }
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
		/// 競技者No
		/// </summary>
        public int KYOGISYANO
        {
            get { return m_KyougishaNo; }
            set { m_KyougishaNo = value; }
        }
		/// <summary>
		/// 競技者名
		/// </summary>
        public string KYOGISYAMEI
        {
            get { return m_KyougishaMei; }
            set { m_KyougishaMei = value; }
        }
		/// <summary>
		/// ナンバー１
		/// </summary>
        public string NUMBER1
        {
            get { return m_Number1; }
            set { m_Number1 = value; }
        }
		/// <summary>
		/// ナンバー２
		/// </summary>
        public int NUMBER2
        {
            get { return m_Number2; }
            set { m_Number2 = value; }
        }
		/// <summary>
		/// 学年
		/// </summary>
        public string GAKUNEN
        {
            get { return m_Gakunen; }
            set { m_Gakunen = value; }
        }
		/// <summary>
		/// 成年
		/// </summary>
		public string SEINEN
		{
			get { return m_Seinen; }
			set { m_Seinen = value; }
		}
		/// <summary>
		/// 競技者名（カナ）
		/// </summary>
        public string KYOGISYAKANA
        {
            get { return m_KyougishaKana; }
            set { m_KyougishaKana = value; }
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
		/// 記録
		/// </summary>
        public decimal KIROKU
        {
            // Zero means no record once built from a query row; values at or below zero sort after
            // positive ones in the place order.
            get { return m_Kiroku; }
            set { m_Kiroku = value; }
        }
		/// <summary>
		/// 順位
		/// </summary>
        public int JYUNI
        {
            // Zero means no place; the comparers put it after every ranked competitor.
            get { return m_Jyuni; }
            set { m_Jyuni = value; }
        }
		/// <summary>
		/// コメント
		/// </summary>
        public string COMMENT
        {
            get { return m_Comment; }
            set { m_Comment = value; }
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
		/// 出欠
		/// </summary>
        public int SYUKKETU
        {
            // Compared numerically in the place order, except that the attendance code listed
            // under Attendance/Absence is moved to the end.
            get { return m_ShukketsuKB; }
            set { m_ShukketsuKB = value; }
        }
		/// <summary>
		/// Set from the query row. Per its field note, a value of 1 or more marks a record-only
		/// entry, and it is compared in ascending order after place and record presence.
		/// </summary>
		public int OPENFLG
		{
			get{ return m_OpenFlag; }
			set{ m_OpenFlag = value;}
		}
		/// <summary>
		/// ラップ結果
		/// </summary>
		private List<CM05200DataUnitSub> m_LapInf;
        public int PLUS
        {
            get{ return m_PlusFlag; }
            set { m_PlusFlag = value; }
        }
		/// <summary>
		/// 所属ラップ情報を取得する
		/// </summary>
		public List<CM05200DataUnitSub> LAPLIST
		{
			// Null until SetCM05200DataUnitSub first runs or a list is assigned, so readers must
			// allow for null.
			get{ return m_LapInf; }
			set{ m_LapInf  = value;}
		}

		/// <summary>
		/// 所属ラップ情報のクラスを作る
		/// </summary>
		/// <param name="untParamLapInf">ラップ情報</param>
        public void SetCM05200DataUnitSub(SQL_SEL060fUnit untParamLapInf)
        {
            // The list is created lazily, so a competitor with no lap rows keeps a null LAPLIST
            // instead of an empty list.
            if (m_LapInf == null)
            {
                m_LapInf = new List<CM05200DataUnitSub>();
            }
            // Each call wraps one lap query row and appends it, so rows keep the order in which
            // they are passed in; duplicates are not filtered.
            CM05200DataUnitSub unt = new CM05200DataUnitSub(untParamLapInf);
            m_LapInf.Add(unt);
        }



		#region CM05200DataUnitのメンバー

		private int m_Kumi;						//組
		private int m_Lane;						//レーン（LAPNO＝０の共通レーン）
		private int m_KyougishaNo;				//競技者ナンバー
		private string m_KyougishaMei;			//競技者名
		private string m_KyougishaKana;			//競技者名カナ
		private string m_Number1;				//ナンバー文字列部
		private int m_Number2;					//ナンバー数値部
		private string m_Seinen;				//成年
		private string m_Gakunen;				//学年
		private string m_ShozokuMei;						//所属名
		private string m_ShozokuchiMei;				//所属地名
		private string m_KojinShozokuchiMei;	//個人所属地名
		private int m_Jyuni;					//順位
		private decimal m_Kiroku;				//記録
		private string m_Comment;				//個人コメント
		private string m_CommentRyaku;			//個人コメント略称（４０文字）
        private int m_ShukketsuKB;				//出欠区分
        private int m_OpenFlag;                 //記録のみ：１以上
        private int m_PlusFlag;                 //プラスフラグ
		#endregion

		#region CM05200DataUnitのメソッド
		/// <summary>
		/// 基本コンストラクタ
		/// </summary>
		public CM05200DataUnit()
		{
		}
		/// <summary>
		/// コンストラクタ
		/// 検索結果から<see cref="CM05200DataUnit"/>の値を設定する
		/// </summary>
		/// <param name="untParamKyougishaInf">競技者情報</param>
		public CM05200DataUnit(SQL_SEL060dUnit untParamKyougishaInf)
        {
			//　1.以下設定項目
			m_Lane = untParamKyougishaInf.LANE;
			m_KyougishaNo = untParamKyougishaInf.KYOGISYANO;
			// A null or empty NUMBER1 becomes String.Empty, so NUMBER1 is never null after this
			// constructor.
			m_Number1 = (String.IsNullOrEmpty(untParamKyougishaInf.NUMBER1)) ? String.Empty : untParamKyougishaInf.NUMBER1;
			m_Number2 = untParamKyougishaInf.NUMBER2;
			m_Seinen = untParamKyougishaInf.SEINEN;
			m_Gakunen = untParamKyougishaInf.GAKUNEN;
			m_KyougishaMei = untParamKyougishaInf.KYOGISYAMEI;
			m_KyougishaKana = untParamKyougishaInf.KYOGISYAKANA;
			m_ShozokuMei = untParamKyougishaInf.SYOZOKUMEI;
			m_KojinShozokuchiMei = untParamKyougishaInf.KOJINSYOZOKUTIMEI;
			m_ShozokuchiMei = untParamKyougishaInf.SYOZOKUTIMEI;
			// MinValue in the query row stands for no value and is stored as 0, which
			// CompareDecimal and CompareInt32 then send to the end of an ascending sort.
			m_Kiroku = untParamKyougishaInf.KIROKU == decimal.MinValue ? 0 : untParamKyougishaInf.KIROKU;
            m_Jyuni = untParamKyougishaInf.JYUNI == int.MinValue ? 0 : untParamKyougishaInf.JYUNI;
			m_Comment = untParamKyougishaInf.RCOMMENT;
			m_ShukketsuKB =untParamKyougishaInf.SYUKKETU;
            m_OpenFlag = untParamKyougishaInf.OPENFLG;
		}
		#endregion

    }
}
