/*
 * Holds one runner's data for one relay leg: identity, team, start times and records for the
 * previous, current and next leg, and three kinds of rank. It can be built empty, with only a leg
 * ID, or from either of two query row types (SQL_SEL0630Unit, SQL_SEL0631Unit). SetValues refills
 * an existing instance from a SQL_SEL0631Unit row in the same way as that row's constructor. Each
 * mapping turns -1 times and records into 0, and null or empty rank strings into 0. Those are the
 * values ComparerSection treats as missing and sorts last. ComparerSection reads Attendance, the
 * rank and record properties, OpenFlg and TeamNo.
 */
using System;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM06200 {
	/// <summary>
	/// ラップごとのデータを格納するクラス

	/// </summary>
	public class SectionDataUnit {

		#region メンバー変数

		/// <summary>
		/// Leg number; placeholders made by IntegrateDataUnit number these from 1.
		/// </summary>
		private int m_SectionID;
		private int m_LaneNo;
		private int m_TeamNo;
		private string m_TeamName;
		private string m_TeamKana;
		private int m_AthleteNo;
		private string m_AthleteName;
		private string m_AthleteKana;
		private string m_PrefixNumber;
		private int m_Number;
		private int m_Sex;
		private string m_YearOfBirth;
		private string m_ShoolYear;
		private string m_BelongName;
		private string m_BelongingGroundName;
		private string m_IndividualBelongingGroundName;
		private int m_OpenFlag;
		private int m_Attendance;
		private decimal m_StartTime;
		private decimal m_Record;
		/// <summary>
		/// No constructor or SetValues shown fills this field, so it stays 0 until the property is
		/// set. ComparerSection then treats it as a missing leg record.
		/// </summary>
		private decimal m_SectionRecord;		//ラップ個人(指定区間)記録

		/// <summary>
		/// The record that ComparerSection compares when sorting by SortKey.RealOrder.
		/// </summary>
		private decimal m_RealRecord;
		private int m_Order;
		/// <summary>
		/// Leg rank; 0 means unranked and is sorted last by ComparerSection.
		/// </summary>
		private int m_SectionOrder;
		private int m_RealOrder;
		private decimal m_PreviousStartTime;
		private decimal m_PreviousRecord;
		private decimal m_NextStartTime;
		private decimal m_NextRecord;
		private string m_Comment;
		private string m_CommentRyaku;
		/// <summary>
		/// No mapping here assigns this flag, so it stays false until set through IsAdvancing.
		/// </summary>
		private bool m_IsAdvancing;
		/// <summary>
		/// Reset to 0 by every mapping constructor and by SetValues; any non-zero value must be set
		/// afterwards through Difference.
		/// </summary>
		private decimal m_Difference;
		#endregion
		#region プロパティ

		/// <summary>ラップID</summary>
		public int SectionID {
			get { return m_SectionID; }
			set { m_SectionID = value; }
		}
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
		/// <summary>選手番号</summary>
		public int AthleteNo {
			get { return m_AthleteNo; }
			set { m_AthleteNo = value; }
		}
		/// <summary>選手名</summary>
		public string AthleteName {
			get { return m_AthleteName; }
			set { m_AthleteName = value; }
		}
		/// <summary>選手カナ</summary>
		public string AthleteKana {
			get { return m_AthleteKana; }
			set { m_AthleteKana = value; }
		}
		/// <summary>背番号接頭辞</summary>
		public string PrefixNumber {
			get { return m_PrefixNumber; }
			set { m_PrefixNumber = value; }
		}
		/// <summary>背番号</summary>
		public int Number {
			get { return m_Number; }
			set { m_Number = value; }
		}
		/// <summary>性別ID</summary>
		public int SexID {
			get { return m_Sex; }
			set { m_Sex = value; }
		}
		/// <summary>生年</summary>
		public string YearOfBirth {
			get { return m_YearOfBirth; }
			set { m_YearOfBirth = value; }
		}
		/// <summary>学年</summary>
		public string ShoolYear {
			get { return m_ShoolYear; }
			set { m_ShoolYear = value; }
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
		/// <summary>個人所属地域名</summary>
		public string IndividualBelongingGroundName {
			get { return m_IndividualBelongingGroundName; }
			set { m_IndividualBelongingGroundName = value; }
		}
		/// <summary>非公開フラグ</summary>
		public int OpenFlg {
			get { return m_OpenFlag; }
			set { m_OpenFlag = value; }
		}
		/// <summary>出欠</summary>
		public int Attendance {
			get { return m_Attendance; }
			set { m_Attendance = value; }
		}
		/// <summary>ラップ個人の起録時刻</summary>
		public decimal StartTime {
			get { return m_StartTime; }
			set { m_StartTime = value; }
		}
		/// <summary>ラップ個人の記録</summary>
		public decimal Record {
            get { return m_Record; }
			set { m_Record = value; }
		}
		/// <summary>ラップ個人(指定区間)記録</summary>
		public decimal SectionRecord {
            get { return m_SectionRecord; }
			set { m_SectionRecord = value; }
		}
		/// <summary>ラップ個人(リアルタイム)記録</summary>
		public decimal RealRecord {
            get { return m_RealRecord; }
			set { m_RealRecord = value; }
		}
		/// <summary>スタート順位</summary>
		public int Order {
			get { return m_Order; }
			set { m_Order = value; }
		}
		/// <summary>ラップ区間順位</summary>
		public int SectionOrder {
            get { return m_SectionOrder; }
			set { m_SectionOrder = value; }
		}
		/// <summary>リアルタイム順位</summary>
		public int RealOrder {
			get { return m_RealOrder; }
			set { m_RealOrder = value; }
		}
		/// <summary>ラップ個人の前区間起録時刻</summary>
		public decimal PreviousStartTime {
			get { return m_PreviousStartTime; }
			set { m_PreviousStartTime = value; }
		}
		/// <summary>ラップ個人の前区間記録</summary>
		public decimal PreviousRecord {
			get { return m_PreviousRecord; }
			set { m_PreviousRecord = value; }
		}
		/// <summary>ラップ個人の次区間予定起録時刻</summary>
		public decimal NextStartTime {
			get { return m_NextStartTime; }
			set { m_NextStartTime = value; }
		}
		/// <summary>ラップ個人の次区間予定記録</summary>
		public decimal NextRecord {
			get { return m_NextRecord; }
			set { m_NextRecord = value; }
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
		/// <summary>進出フラグ</summary>
		public bool IsAdvancing {
			get { return m_IsAdvancing; }
			set { m_IsAdvancing = value; }
		}
		/// <summary>Ｆ組との記録の差</summary>
		public decimal Difference {
			get { return m_Difference; }
			set { m_Difference = value; }
		}

		#endregion

		/// <summary>コンストラクタ:デフォルト</summary>
		public SectionDataUnit() {

		}

		/// <summary>コンストラクタ:ラップIDを設定する場合</summary>
		public SectionDataUnit(int intParamLapID) {
			// Only the leg ID is set; everything else keeps its default (0, null or false). A
			// placeholder is therefore sorted as unranked with no record.
			m_SectionID = intParamLapID;
		}

		/// <summary>コンストラクタ
		/// -----------------------------------------------
		/// 競技者情報のDBアクセセサパラメータから表示

		/// 用の区間データユニットへ変換する

		/// </summary>
		/// <param name="untParamKyougishaInf"></param>
		public SectionDataUnit(SQL_SEL0630Unit untParamKyougishaInf) {
			// LAPID goes through Convert.ToInt32 here, while the SQL_SEL0631Unit mapping assigns
			// it directly.
			m_SectionID = Convert.ToInt32(untParamKyougishaInf.LAPID);
			m_LaneNo = untParamKyougishaInf.LANE;
			m_TeamNo = untParamKyougishaInf.TEAMNO;
			m_TeamName = untParamKyougishaInf.TEAMMEI;
			m_TeamKana = untParamKyougishaInf.TEAMKANA;
			m_AthleteNo = untParamKyougishaInf.KYOGISYANO;
			m_AthleteName = untParamKyougishaInf.KYOGISYAMEI;
			m_AthleteKana = untParamKyougishaInf.KYOGISYAKANA;
			m_PrefixNumber = untParamKyougishaInf.NUMBER1;
			m_Number = untParamKyougishaInf.NUMBER2;
			m_Sex = untParamKyougishaInf.SEIBETU;
			m_YearOfBirth = untParamKyougishaInf.SEINEN;
			m_ShoolYear = untParamKyougishaInf.GAKUNEN;
			m_BelongName = untParamKyougishaInf.SYOZOKUMEI;
			m_BelongingGroundName = untParamKyougishaInf.SYOZOKUTIMEI;
			m_IndividualBelongingGroundName = untParamKyougishaInf.KOJINSYOZOKUTIMEI;
			m_Attendance = untParamKyougishaInf.SYUKKETU;
			m_OpenFlag = untParamKyougishaInf.OPENFLG;
			// Each time and record of -1 from the query is stored as 0, so callers only have to
			// test for 0.
			m_StartTime = (untParamKyougishaInf.NOWSTARTTIME == -1) ? 0 : untParamKyougishaInf.NOWSTARTTIME;
			m_Record = (untParamKyougishaInf.NOWRECORD == -1) ? 0 : untParamKyougishaInf.NOWRECORD;
			m_NextStartTime = (untParamKyougishaInf.NEXTSTARTTIME == -1) ? 0 : untParamKyougishaInf.NEXTSTARTTIME;
			m_NextRecord = (untParamKyougishaInf.NEXTRECORD == -1) ? 0 : untParamKyougishaInf.NEXTRECORD;
			m_PreviousStartTime = (untParamKyougishaInf.PRESTARTTIME == -1) ? 0 : untParamKyougishaInf.PRESTARTTIME;
			m_PreviousRecord = (untParamKyougishaInf.PRERECORD == -1) ? 0 : untParamKyougishaInf.PRERECORD;
			// Ranks arrive as strings. Null or empty becomes 0, and any other text is parsed with
			// Convert.ToInt32, which throws FormatException if the text is not a number.
			m_Order = string.IsNullOrEmpty(untParamKyougishaInf.NOWORDER) ? 0 : Convert.ToInt32(untParamKyougishaInf.NOWORDER);
			m_SectionOrder = string.IsNullOrEmpty(untParamKyougishaInf.NOWSECTIONORDER) ? 0 : Convert.ToInt32(untParamKyougishaInf.NOWSECTIONORDER);
			// This row type supplies the running rank in NOWRECORDORDER, while the SQL_SEL0631Unit
			// mappings read NOWREALORDER.
			m_RealOrder = string.IsNullOrEmpty(untParamKyougishaInf.NOWRECORDORDER) ? 0 : Convert.ToInt32(untParamKyougishaInf.NOWRECORDORDER);
			m_Comment = string.IsNullOrEmpty(untParamKyougishaInf.NOWCOMMENT) ? string.Empty : untParamKyougishaInf.NOWCOMMENT;
			m_CommentRyaku = string.Empty;
			// CommentRyaku and Difference are reset rather than copied, because this row type
			// provides no value for them.
			m_Difference = 0;
		}

		/// <summary>コンストラクタ
		/// -----------------------------------------------
		/// 結果情報のDBアクセセサパラメータから表示用の区間データユニットへ変換する

		/// </summary>
		/// <param name="untParamResultInf"></param>
		public SectionDataUnit(SQL_SEL0631Unit untParamResultInf) {
			// Maps a result row field by field; it differs from the SQL_SEL0630Unit constructor
			// only in the LAPID conversion and the running-rank column.
			m_SectionID = untParamResultInf.LAPID;
			m_LaneNo = untParamResultInf.LANE;
			m_TeamNo = untParamResultInf.TEAMNO;
			m_TeamName = untParamResultInf.TEAMMEI;
			m_TeamKana = untParamResultInf.TEAMKANA;
			m_AthleteNo = untParamResultInf.KYOGISYANO;
			m_AthleteName = untParamResultInf.KYOGISYAMEI;
			m_AthleteKana = untParamResultInf.KYOGISYAKANA;
			m_PrefixNumber = untParamResultInf.NUMBER1;
			m_Number = untParamResultInf.NUMBER2;
			m_Sex = untParamResultInf.SEIBETU;
			m_YearOfBirth = untParamResultInf.SEINEN;
			m_ShoolYear = untParamResultInf.GAKUNEN;
			m_BelongName = untParamResultInf.SYOZOKUMEI;
			m_BelongingGroundName = untParamResultInf.SYOZOKUTIMEI;
			m_IndividualBelongingGroundName = untParamResultInf.KOJINSYOZOKUTIMEI;
			m_Attendance = untParamResultInf.SYUKKETU;
			m_OpenFlag = untParamResultInf.OPENFLG;
			m_StartTime = (untParamResultInf.NOWSTARTTIME == -1) ? 0 : untParamResultInf.NOWSTARTTIME;
			m_Record = (untParamResultInf.NOWRECORD == -1) ? 0 : untParamResultInf.NOWRECORD;
			m_NextStartTime = (untParamResultInf.NEXTSTARTTIME == -1) ? 0 : untParamResultInf.NEXTSTARTTIME;
			m_NextRecord = (untParamResultInf.NEXTRECORD == -1) ? 0 : untParamResultInf.NEXTRECORD;
			m_PreviousStartTime = (untParamResultInf.PRESTARTTIME == -1) ? 0 : untParamResultInf.PRESTARTTIME;
			m_PreviousRecord = (untParamResultInf.PRERECORD == -1) ? 0 : untParamResultInf.PRERECORD;
			m_Order = string.IsNullOrEmpty(untParamResultInf.NOWORDER) ? 0 : Convert.ToInt32(untParamResultInf.NOWORDER);
			m_SectionOrder = string.IsNullOrEmpty(untParamResultInf.NOWSECTIONORDER) ? 0 : Convert.ToInt32(untParamResultInf.NOWSECTIONORDER);
			m_RealOrder = string.IsNullOrEmpty(untParamResultInf.NOWREALORDER) ? 0 : Convert.ToInt32(untParamResultInf.NOWREALORDER);
			m_Comment = string.IsNullOrEmpty(untParamResultInf.NOWCOMMENT) ? string.Empty : untParamResultInf.NOWCOMMENT;
			m_CommentRyaku = string.Empty;
			m_Difference = 0;
		}

		/// <summary>値設定
		/// -----------------------------------------------
		/// 処理可能な値を引数から設定する

		/// </summary>
		/// <param name="unit"></param>
		public void SetValues(SQL_SEL0631Unit unit) {
			// Overwrites the same fields as the SQL_SEL0631Unit constructor, with the same -1 and
			// empty-string handling. Fields it does not touch, such as SectionRecord, RealRecord
			// and IsAdvancing, keep their previous values.
			m_SectionID = unit.LAPID;
			m_LaneNo = unit.LANE;
			m_TeamNo = unit.TEAMNO;
			m_TeamName = unit.TEAMMEI;
			m_TeamKana = unit.TEAMKANA;
			m_AthleteNo = unit.KYOGISYANO;
			m_AthleteName = unit.KYOGISYAMEI;
			m_AthleteKana = unit.KYOGISYAKANA;
			m_PrefixNumber = unit.NUMBER1;
			m_Number = unit.NUMBER2;
			m_Sex = unit.SEIBETU;
			m_YearOfBirth = unit.SEINEN;
			m_ShoolYear = unit.GAKUNEN;
			m_BelongName = unit.SYOZOKUMEI;
			m_BelongingGroundName = unit.SYOZOKUTIMEI;
			m_IndividualBelongingGroundName = unit.KOJINSYOZOKUTIMEI;
			m_Attendance = unit.SYUKKETU;
			m_OpenFlag = unit.OPENFLG;
			m_StartTime = (unit.NOWSTARTTIME == -1) ? 0 : unit.NOWSTARTTIME;
			m_Record = (unit.NOWRECORD == -1) ? 0 : unit.NOWRECORD;
			m_NextStartTime = (unit.NEXTSTARTTIME == -1) ? 0 : unit.NEXTSTARTTIME;
			m_NextRecord = (unit.NEXTRECORD == -1) ? 0 : unit.NEXTRECORD;
			m_PreviousStartTime = (unit.PRESTARTTIME == -1) ? 0 : unit.PRESTARTTIME;
			m_PreviousRecord = (unit.PRERECORD == -1) ? 0 : unit.PRERECORD;
			m_Order = string.IsNullOrEmpty(unit.NOWORDER) ? 0 : Convert.ToInt32(unit.NOWORDER);
			m_SectionOrder = string.IsNullOrEmpty(unit.NOWSECTIONORDER) ? 0 : Convert.ToInt32(unit.NOWSECTIONORDER);
			m_RealOrder = string.IsNullOrEmpty(unit.NOWREALORDER) ? 0 : Convert.ToInt32(unit.NOWREALORDER);
			m_Comment = string.IsNullOrEmpty(unit.NOWCOMMENT) ? string.Empty : unit.NOWCOMMENT;
			m_CommentRyaku = string.Empty;
			m_Difference = 0;
		}
	}
}
