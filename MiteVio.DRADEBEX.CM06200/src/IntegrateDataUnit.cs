/*
 * Holds one team's overall relay result together with a list of per-leg entries. The mapping
 * constructor copies a query row (SQL_SEL0610Unit) and turns its "no value" markers into 0 or an
 * empty string, the forms that ComparerIntegrate treats as missing. It then creates one empty
 * SectionDataUnit per leg. The parameterless constructor sets nothing, and Sections stays null
 * until it is assigned.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM06200 {
	/// <summary>
	/// 区間成績の統合データを格納するクラス

	/// </summary>
	public class IntegrateDataUnit {

		#region メンバー変数

		private int m_LaneNo;
		private int m_TeamNo;
		private string m_TeamName;
		private string m_TeamKana;
		private string m_BelongName;
		private string m_BelongingGroundName;
		private decimal m_Record;
		private int m_Order;
		private string m_Comment;
		private string m_CommentRyaku;
		private int m_Attendance;
		private int m_OpenFlag;
		/// <summary>
		/// Filled by the mapping constructor with one entry per leg; callers reach it through
		/// Sections.
		/// </summary>
		private List<SectionDataUnit> m_SectionList;
		#endregion
		#region プロパティ

		/// <summary>レーン</summary>
		public int LaneNo {
			get { return m_LaneNo; }
			set { m_LaneNo = value; }
		}
		/// <summary>チーム番号</summary>
		public int TeamNo {
			get { return m_TeamNo; }
			set { m_TeamNo = value; }
		}
		/// <summary>チーム名</summary>
		public string TeamName {
			get { return m_TeamName; }
			set { m_TeamName = value; }
		}
		/// <summary>チーム名カナ</summary>
		public string TeamKana {
			get { return m_TeamKana; }
			set { m_TeamKana = value; }
		}
		/// <summary>所属名</summary>
		public string BelongName {
			get { return m_BelongName; }
			set { m_BelongName = value; }
		}
		/// <summary>所属地域名</summary>
		public string BelongingGroundName {
			get { return m_BelongingGroundName; }
			set { m_BelongingGroundName = value; }
		}
		/// <summary>記録</summary>
		public decimal Record {
			get { return m_Record; }
			set { m_Record = value; }
		}
		/// <summary>順位</summary>
		public int Order {
			get { return m_Order; }
			set { m_Order = value; }
		}
		/// <summary>コメント</summary>
		public string Comment {
			get { return m_Comment; }
			set { m_Comment = value; }
		}
		/// <summary>コメント略称</summary>
		public string CommentRyaku {
			get { return m_CommentRyaku; }
			set { m_CommentRyaku = value; }
		}
		/// <summary>出欠</summary>
		public int Attendance {
			get { return m_Attendance; }
			set { m_Attendance = value; }
		}
		/// <summary>非公開フラグ</summary>
		public int OpenFlg {
			get { return m_OpenFlag; }
			set { m_OpenFlag = value; }
		}
		/// <summary>区間成績</summary>
		public List<SectionDataUnit> Sections {
			get { return m_SectionList; }
			set { m_SectionList = value; }
		}

		#endregion

		/// <summary>コンストラクタ:デフォルト</summary>
		public IntegrateDataUnit() {

		}

		/// <summary>コンストラクタ
		/// -----------------------------------------------
		/// 競技者情報、区間数から情報の結合

		/// </summary>
		/// <param name="untParamKyougishaInf">競技者情報アクセサ</param>
		/// <param name="intParamLapCount">区間数</param>
		public IntegrateDataUnit(SQL_SEL0610Unit untParamKyougishaInf, int intParamLapCount) {
			m_LaneNo = untParamKyougishaInf.LANE;
			m_TeamNo = untParamKyougishaInf.KYOGISYANO;
			m_TeamName = untParamKyougishaInf.KYOGISYAMEI;
			m_TeamKana = untParamKyougishaInf.KYOGISYAKANA;
			m_BelongName = untParamKyougishaInf.SYOZOKUMEI;
			m_BelongingGroundName = untParamKyougishaInf.SYOZOKUTIMEI;
			// A -1 record from the query becomes 0, which CompRecordAsc and CompOrderAsc then
			// treat as "no record" and sort last.
			m_Record = (untParamKyougishaInf.KIROKU == -1) ? 0 : untParamKyougishaInf.KIROKU;
			// An Int32.MinValue rank becomes 0, which CompOrder treats as unranked.
			m_Order = (untParamKyougishaInf.JYUNI == Int32.MinValue) ? 0 : untParamKyougishaInf.JYUNI;
			// A null comment is stored as an empty string, so readers of Comment get no null from
			// this constructor.
			m_Comment = string.IsNullOrEmpty(untParamKyougishaInf.RCOMMENT) ? string.Empty : untParamKyougishaInf.RCOMMENT;
			m_CommentRyaku = string.Empty;
			m_Attendance = untParamKyougishaInf.SYUKKETU;
			m_OpenFlag = untParamKyougishaInf.OPENFLG;

			// Adds intParamLapCount placeholders whose SectionID runs from 1, for example 3 legs
			// give IDs 1, 2 and 3. A count of 0 or less leaves the list empty.
			m_SectionList = new List<SectionDataUnit>();
			for(int i=0;i<intParamLapCount;i++) {
				m_SectionList.Add(new SectionDataUnit(i + 1));
			}
		}
	}
}
