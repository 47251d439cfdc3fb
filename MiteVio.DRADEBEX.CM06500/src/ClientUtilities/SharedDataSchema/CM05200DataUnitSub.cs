/*
 * Holds one lap or split row for a competitor, built from a SQL_SEL060fUnit query row and kept in
 * the competitor result's lap list. The constructor maps LAPNO and ID directly, and turns a
 * MinValue record into 0, an empty EXTEND1 into an empty comment and EXTEND2 into the passage
 * place. LAPMEI and COMMENTRYAKU are only set through their setters.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
	/// <summary>
	/// 競技結果ラップ
	/// </summary>
	public class CM05200DataUnitSub
	{
		private int m_LapNo;
		private int m_LapID;		  //ラップID
		private string m_LapMei;        //ラップ名
		/// <summary>
		/// 競技結果ラップ
		/// </summary>
		/// <param name="untParamKyougishaInf">ラップ情報</param>
        public CM05200DataUnitSub(SQL_SEL060fUnit untParamKyougishaInf)
        {
			m_LapNo = untParamKyougishaInf.LAPNO;
            m_LapID = untParamKyougishaInf.ID;
			// A MinValue record is stored as 0, matching how the competitor and checkpoint rows
			// mark a missing record.
			m_TsuukaKiroku = untParamKyougishaInf.KIROKU == decimal.MinValue ? 0 : untParamKyougishaInf.KIROKU;
            m_Comment = String.IsNullOrEmpty(untParamKyougishaInf.EXTEND1) ? String.Empty : untParamKyougishaInf.EXTEND1;
            // EXTEND2 is parsed as a whole number, so "2" gives 2 and null or empty gives 0.
            // Non-numeric text makes Convert.ToInt32 throw FormatException.
            m_TsuukaJyuni = String.IsNullOrEmpty(untParamKyougishaInf.EXTEND2) ? 0 : Convert.ToInt32(untParamKyougishaInf.EXTEND2);
        }

		private decimal m_TsuukaKiroku;		//通過記録
		private string m_Comment;				//個人コメント
		private string m_CommentRyaku;			//個人コメント略称
		private int m_TsuukaJyuni;				//通過順位

		/// <summary>
		/// ラップＮｏ
		/// </summary>
        public int LAPNO
		{
			get{ return m_LapNo; }
			set{ m_LapNo  = value;}
		}
		/// <summary>
		/// ラップＩＤ
		/// </summary>
        public int LAPID
        {
            get { return m_LapID; }
            set { m_LapID = value; }
        }
		/// <summary>
		/// ラップ名
		/// </summary>
		public string LAPMEI
		{
			get { return m_LapMei; }
			set { m_LapMei = value; }
		}
		/// <summary>
		/// 通過記録
		/// </summary>
        public decimal TUKAKIROKU
		{
            get{ return m_TsuukaKiroku;}
			set{ m_TsuukaKiroku  = value;}
		}
		/// <summary>
		/// 個人コメント
		/// </summary>
        public string COMMENT
		{
			get{ return m_Comment; }
			set{ m_Comment  = value;}
		}
		/// <summary>
		/// 個人コメント略称
		/// </summary>
        public string COMMENTRYAKU
		{
			get{ return m_CommentRyaku; }
			set{ m_CommentRyaku  = value;}
		}
		/// <summary>
		/// 通過順位
		/// </summary>
        public int TUKAJYUNI
        {
            get { return m_TsuukaJyuni; }
            set { m_TsuukaJyuni = value; }
        }
	}
}
