/*
 * Holds one row of list data: identifiers, team and athlete names, attendance, the OPEN flag,
 * times, records, ranks and comment text. One constructor sets only the section ID and leaves
 * every other field at its default. The other constructor copies a SQL_SEL0630Unit row, storing
 * decimal.MinValue times and records as 0 and empty rank strings as 0. ComparerKukan reads TeamNo,
 * Attendance, OpenFlg, SectionOrder, RealOrder, SectionRecord and RealRecord to order rows. Its
 * CompareValue treats 0 as having no value and sorts it last, in line with the zeros these
 * constructors store.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>ペース一覧用データ項目クラス</summary>
    /// <remarks>
    /// ペース一覧に表示するデータを管理する項目クラス。
    /// </remarks>
    internal class MN01903KukanDataUnit
    {
        /// <summary>レースID</summary>
        private int _sectionId;
        /// <summary>レーン番号</summary>
        private int _laneNo;
        /// <summary>チーム番号</summary>
        private int _teamNo;
        /// <summary>チーム名</summary>
        private string _teamName;
        /// <summary>チーム名カナ</summary>
        private string _teamKana;
        /// <summary>競技者番号</summary>
        private int _athleteNo;
        /// <summary>競技者名</summary>
        private string _athleteName;
        /// <summary>競技者名カナ</summary>
        private string _athleteKana;
        /// <summary>校内番号（選手権のみ）</summary>
        private string _prefixNumber;
        /// <summary>番号（選手権のみ）</summary>
        private int _number;
        /// <summary>性別</summary>
        private int _sexId;
        /// <summary>選手登録年-西暦（記録会競技者情報照会のみ）</summary>
        private string _yearOfBirth;
        /// <summary>選手登録年度-学年（選手権競技者照会・記録会競技者情報照会のみ）</summary>
        private string _shoolYear;
        /// <summary>所属名</summary>
        private string _belongName;
        /// <summary>所属地区名</summary>
        private string _belongingGroundName;
        /// <summary>個人等所属地区名</summary>
        private string _individualBelongingGroundName;
        /// <summary>OPENフラグ</summary>
        private int _openFlg;
        /// <summary>出欠</summary>
        private int _attendance;
        /// <summary>対象通過タイム</summary>
        private decimal _startTime;
        /// <summary>対象通過タイム</summary>
        private decimal _record;
        /// <summary>対象記録</summary>
        private decimal _sectionRecord;
        /// <summary>対象記録</summary>
        private decimal _realRecord;
        /// <summary>対象順</summary>
        private int _order;
        /// <summary>対象順</summary>
        private int _sectionOrder;
        /// <summary>対象順</summary>
        private int _realOrder;
        /// <summary>対象通過タイム（対象通過以前）</summary>
        private decimal _previousStartTime;
        /// <summary>対象記録（対象通過以前）</summary>
        private decimal _previousRecord;
        /// <summary>対象通過タイム（対象通過以後）</summary>
        private decimal _nextStartTime;
        /// <summary>対象記録（対象通過以後）</summary>
        private decimal _nextRecord;

        /// <summary>対象区間コメント</summary>
        private string _comment;

        /// <summary>対象区間コメント
        /// tKukaninf.commentをCommentryakuで表示</summary>
        private string _commentryaku;

        /// <summary>進出決定フラグ</summary>
        private bool _isAdvancing;

        /// <summary>差</summary>
        private decimal _difference;

        #region プロパティ
        /// <summary>
        /// レースＩＤ
        /// </summary>
        public int SectionID
        {
            // SectionID is the only value the single-argument constructor sets.
            get { return _sectionId; }
            set { _sectionId = value; }
        }

        /// <summary>
        /// レーン番号
        /// </summary>
        public int LaneNo
        {
            get { return _laneNo; }
            set { _laneNo = value; }
        }

        /// <summary>
        /// チーム番号
        /// </summary>
        public int TeamNo
        {
            // TeamNo is the last tie-breaker in every ComparerKukan chain and the whole sort key
            // under SortKey.Default, compared by plain subtraction.
            get { return _teamNo; }
            set { _teamNo = value; }
        }

        /// <summary>
        /// チーム名
        /// </summary>
        public string TeamName
        {
            get { return _teamName; }
            set { _teamName = value; }
        }

        /// <summary>チーム名カナ</summary>
        public string TeamKana
        {
            get { return _teamKana; }
            set { _teamKana = value; }
        }

        /// <summary>
        /// 競技者ＮＯ
        /// </summary>
        public int AthleteNo
        {
            get { return _athleteNo; }
            set { _athleteNo = value; }
        }

        /// <summary>
        /// 競技者名
        /// </summary>
        public string AthleteName
        {
            get { return _athleteName; }
            set { _athleteName = value; }
        }

        /// <summary>競技者名カナ</summary>
        public string AthleteKana
        {
            get { return _athleteKana; }
            set { _athleteKana = value; }
        }

        /// <summary>校内番号（選手権のみ）</summary>
        public string PrefixNumber
        {
            get { return _prefixNumber; }
            set { _prefixNumber = value; }
        }

        /// <summary>番号（選手権のみ）</summary>
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>性別ID</summary>
        public int SexID
        {
            get { return _sexId; }
            set { _sexId = value; }
        }

        /// <summary>選手登録年-西暦</summary>
        public string YearOfBirth
        {
            get { return _yearOfBirth; }
            set { _yearOfBirth = value; }
        }

        /// <summary>選手登録年度-学年（選手権競技者照会・記録会競技者情報照会のみ）</summary>
        public string ShoolYear
        {
            get { return _shoolYear; }
            set { _shoolYear = value; }
        }

        /// <summary>
        /// 所属名
        /// </summary>
        public string BelongName
        {
            get { return _belongName; }
            set { _belongName = value; }
        }

        /// <summary>
        /// 所属地区名
        /// </summary>
        public string BelongingGroundName
        {
            get { return _belongingGroundName; }
            set { _belongingGroundName = value; }
        }

        /// <summary>
        /// 個人等所属地区名
        /// </summary>
        public string IndividualBelongingGroundName
        {
            get { return _individualBelongingGroundName; }
            set { _individualBelongingGroundName = value; }
        }

        /// <summary>
        /// OPENフラグ
        /// </summary>
        public int OpenFlg
        {
            // ComparerKukan compares OpenFlg by subtraction after rank and time presence, so the
            // smaller value sorts first.
            get { return _openFlg; }
            set { _openFlg = value; }
        }

        /// <summary>
        /// 出欠
        /// </summary>
        public int Attendance
        {
            // Attendance holds a code from the Attendance code group; ComparerKukan looks up its
            // Absence entry and sorts rows carrying that code after all others.
            get { return _attendance; }
            set { _attendance = value; }
        }

        /// <summary>
        /// 区間タイム
        /// </summary>
        public decimal StartTime
        {
            // StartTime and Record come from the row's current time and record, with
            // decimal.MinValue already replaced by 0 in the row constructor.
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// 発送記録（対象区間記録）
        /// </summary>
        public decimal Record
        {
            get { return _record; }
            set { _record = value; }
        }

        /// <summary>
        /// 区間記録
        /// </summary>
        public decimal SectionRecord
        {
            // Neither constructor fills SectionRecord, so it stays 0 until assigned; ComparerKukan
            // treats 0 or below as no time when sorting by section order.
            get { return _sectionRecord; }
            set { _sectionRecord = value; }
        }

        /// <summary>
        /// 通過記録
        /// </summary>
        public decimal RealRecord
        {
            // RealRecord is likewise left at 0 by both constructors and plays the same role as
            // SectionRecord when sorting by real order.
            get { return _realRecord; }
            set { _realRecord = value; }
        }

        /// <summary>
        /// 通過順位
        /// </summary>
        public int Order
        {
            // Order, SectionOrder and RealOrder are parsed from three separate rank strings of the
            // source row, and 0 stands for no rank.
            get { return _order; }
            set { _order = value; }
        }

        /// <summary>
        /// 通過順位
        /// </summary>
        public int SectionOrder
        {
            // SectionOrder is the second sort step under SortKey.SectionOrder, where CompareValue
            // moves a 0 rank after every real rank.
            get { return _sectionOrder; }
            set { _sectionOrder = value; }
        }

        /// <summary>
        /// 通過順位
        /// </summary>
        public int RealOrder
        {
            // RealOrder is the second sort step under SortKey.RealOrder and is ranked the same way
            // as SectionOrder.
            get { return _realOrder; }
            set { _realOrder = value; }
        }

        /// <summary>
        /// 対象通過タイム（対象通過以前）
        /// </summary>
        public decimal PreviousStartTime
        {
            // The previous and next times and records are copied with decimal.MinValue mapped to
            // 0, so 0 here can mean either a true zero or a missing value.
            get { return _previousStartTime; }
            set { _previousStartTime = value; }
        }

        /// <summary>
        /// 対象記録（対象通過以前）
        /// </summary>
        public decimal PreviousRecord
        {
            get { return _previousRecord; }
            set { _previousRecord = value; }
        }

        /// <summary>
        /// 対象通過タイム（対象通過以後）
        /// </summary>
        public decimal NextStartTime
        {
            get { return _nextStartTime; }
            set { _nextStartTime = value; }
        }

        /// <summary>
        /// 対象記録（対象通過以後）
        /// </summary>
        public decimal NextRecord
        {
            get { return _nextRecord; }
            set { _nextRecord = value; }
        }

        /// <summary>対象区間コメント</summary>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>対象区間コメント
        /// tKukaninf.comment 略称</summary>
        public string CommentRyaku
        {
            // The row constructor sets CommentRyaku to an empty string; the single-argument
            // constructor leaves it null.
            get { return _commentryaku; }
            set { _commentryaku = value; }
        }

        /// <summary>
        /// 進出決定フラグ
        /// </summary>
        public bool IsAdvancing
        {
            // Neither constructor sets IsAdvancing, so it is false until assigned.
            get { return _isAdvancing; }
            set { _isAdvancing = value; }
        }

        /// <summary>特定区間と通過順位上での差</summary>
        public decimal Difference
        {
            // Difference starts at 0 in the row constructor, and no code in this class computes
            // it.
            get { return _difference; }
            set { _difference = value; }
        }
        #endregion

        /// <summary>
        /// 独自の表示に対応する為、詳細表示サンプルデータのみ入力し、他のデータは空で設定します。
        /// </summary>
        /// <param name="intParamLapId">区間表示サンプル用にセットする番号</param>
        public MN01903KukanDataUnit(int intParamLapId)
        {
            // Only the section ID is set here, so strings stay null, numbers 0 and IsAdvancing
            // false; unlike the row constructor, Comment and CommentRyaku are not given empty
            // strings.
            _sectionId = intParamLapId;
        }

        /// <summary>
        /// 区間情報からデータを設定します。
        /// </summary>
        /// <param name="untParamKukanInf">区間情報</param>
        public MN01903KukanDataUnit(SQL_SEL0630Unit untParamKukanInf)
        {
            // Fields are copied one for one from the source columns; SectionRecord and RealRecord
            // are not among them.
            _sectionId = Convert.ToInt32(untParamKukanInf.LAPID);
            _laneNo = untParamKukanInf.LANE;
            _teamNo = untParamKukanInf.TEAMNO;
            _teamName = untParamKukanInf.TEAMMEI;
            _teamKana = untParamKukanInf.TEAMKANA;
            _athleteNo = untParamKukanInf.KYOGISYANO;
            _athleteName = untParamKukanInf.KYOGISYAMEI;
            _athleteKana = untParamKukanInf.KYOGISYAKANA;
            _prefixNumber = untParamKukanInf.NUMBER1;
            _number = untParamKukanInf.NUMBER2;
            _sexId = untParamKukanInf.SEIBETU;
            _yearOfBirth = untParamKukanInf.SEINEN;
            _shoolYear = untParamKukanInf.GAKUNEN;
            _belongName = untParamKukanInf.SYOZOKUMEI;
            _belongingGroundName = untParamKukanInf.SYOZOKUTIMEI;
            _individualBelongingGroundName = untParamKukanInf.KOJINSYOZOKUTIMEI;
            _attendance = untParamKukanInf.SYUKKETU;
            _openFlg = untParamKukanInf.OPENFLG;
            // decimal.MinValue in any of these six source values is stored as 0; for example, a
            // NOWSTARTTIME of decimal.MinValue gives StartTime 0, while 63.5 is kept unchanged.
            _startTime = (untParamKukanInf.NOWSTARTTIME == decimal.MinValue) ? 0 : untParamKukanInf.NOWSTARTTIME;
            _record = (untParamKukanInf.NOWRECORD == decimal.MinValue) ? 0 : untParamKukanInf.NOWRECORD;
            _nextStartTime = (untParamKukanInf.NEXTSTARTTIME == decimal.MinValue) ? 0 : untParamKukanInf.NEXTSTARTTIME;
            _nextRecord = (untParamKukanInf.NEXTRECORD == decimal.MinValue) ? 0 : untParamKukanInf.NEXTRECORD;
            _previousStartTime = (untParamKukanInf.PRESTARTTIME == decimal.MinValue) ? 0 : untParamKukanInf.PRESTARTTIME;
            _previousRecord = (untParamKukanInf.PRERECORD == decimal.MinValue) ? 0 : untParamKukanInf.PRERECORD;
            // Rank strings that are null or empty become 0, and any other text goes through
            // Convert.ToInt32, so "3" gives 3 and non-numeric text throws FormatException.
            _order = String.IsNullOrEmpty(untParamKukanInf.NOWORDER) ? 0 : Convert.ToInt32(untParamKukanInf.NOWORDER);
            _sectionOrder = String.IsNullOrEmpty(untParamKukanInf.NOWSECTIONORDER) ? 0 : Convert.ToInt32(untParamKukanInf.NOWSECTIONORDER);
            _realOrder = String.IsNullOrEmpty(untParamKukanInf.NOWRECORDORDER) ? 0 : Convert.ToInt32(untParamKukanInf.NOWRECORDORDER);
            // A null or empty comment is stored as an empty string, so Comment is never null on
            // rows built here.
            _comment = String.IsNullOrEmpty(untParamKukanInf.NOWCOMMENT) ? String.Empty : untParamKukanInf.NOWCOMMENT;
            // CommentRyaku is not taken from the source row; it starts empty, and Difference
            // starts at 0.
            _commentryaku = String.Empty;
            _difference = 0;
        }
    }
}
