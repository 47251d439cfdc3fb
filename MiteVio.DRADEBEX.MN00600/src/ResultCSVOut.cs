/*
 * Holds the data a result CSV export is built from for road-race teams and combined events, plus a
 * plain parameter bag and a title/format pair. A team unit is filled from one SQL_SEL063eUnit row.
 * UpdateSectionList then loads that team's legs through ResultRegistration.ExecuteSQL_SEL063d and
 * wraps each row in a section unit. For each leg it rebuilds a RoadraceRecord from the checkpoint
 * rows of ExecuteSQL_SEL0637 to fill the leg record, the cumulative record and the advanced-start
 * flag. Query rows mark missing values with -1 or int.MinValue, and the constructors turn those
 * into 0, while the mixed unit totals the EXTEND3 strings of its rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO.Compression;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
//実装用

using MiteVio.DRADEBEX.ClientUtilities;

using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN00600
{
    //実装用
    internal class ResultCSVParameter
    {
        /// <summary>
        /// Plain property bag: every int starts at 0 and every string at null until a caller
        /// assigns it, and no setter checks ranges or nulls.
        /// </summary>
        public ResultCSVParameter() { }
        private int mTaikaino;                  //大会No
        private int mKyogino;                   //競技No
        private int mSubno;                     //サブNo
        private int mRoundno;                   //ラウンドNo
        private int mKumino;                    //組No
        private int mSyumokukubun;              //種目区分
        private int mKirokukubun;               //記録区分
        private string mKyogimei;               //競技名
        private string mRoundmei;               //ラウンド名
        private string mCommentStr;                //欠場者クラスID
        private string mCommentStr2;                //フィールド種目クラスID

        public int TAIKAINO
        {
            get { return mTaikaino; }
            set { mTaikaino = value; }
        }
        public int KYOGINO
        {
            get { return mKyogino; }
            set { mKyogino = value; }
        }

        public int SUBNO
        {
            get { return mSubno; }
            set { mSubno = value; }
        }

        public int ROUNDNO
        {
            get { return mRoundno; }
            set { mRoundno = value; }
        }

        public int KUMINO
        {
            get { return mKumino; }
            set { mKumino = value; }
        }

        public int SYUMOKUKUBUN
        {
            get { return mSyumokukubun; }
            set { mSyumokukubun = value; }
        }

        public int KIROKUKUBUN
        {
            get { return mKirokukubun; }
            set { mKirokukubun = value; }
        }

        public string KYOGIMEI
        {
            get { return mKyogimei; }
            set { mKyogimei = value; }
        }

        public string ROUNDMEI
        {
            get { return mRoundmei; }
            set { mRoundmei = value; }
        }

        /// <summary>
        ///  欠場者クラスID
        /// </summary>
        public string ABSENCECOMMENT
        {
            // Returns mCommentStr as stored, null if never assigned; nothing in this class fills
            // it.
            get { return mCommentStr; }
            set { mCommentStr = value; }
        }

        /// <summary>
        /// フィールド種目クラスID
        /// </summary>
        public string FIELDCOMMENT
        {
            // Returns mCommentStr2 as stored, null if never assigned, in the same way as
            // ABSENCECOMMENT.
            get { return mCommentStr2; }
            set { mCommentStr2 = value; }
        }
    }

    /// <summary>
    /// Immutable pair of a column title and a format string; both are fixed by the constructor and
    /// only exposed through getters.
    /// </summary>
    internal sealed class ResultCSVDataDefinition
    {
        private readonly string title;
        private readonly string format;
        public string Title
        {
            get
            {
                return this.title;
            }
        }
        public string Format
        {
            get
            {
                return this.format;
            }
        }
        /// <summary>
        /// Stores both arguments as given, with no null or empty check, so a null title or format
        /// reaches every reader unchanged.
        /// </summary>
        public ResultCSVDataDefinition(string title, string format)
        {
            this.title = title;
            this.format = format;
        }
    }

    /// <summary>
    /// ROAD用 チーム情報ユニットクラス
    /// </summary>
    public class ResultCSV_TeamInformationUnit
    {
        /// <summary>
        /// 大会番号
        /// </summary>
        private int taikaino;
        /// <summary>
        /// 競技番号
        /// </summary>
        private int kyogino;
        /// <summary>
        /// サブ番号
        /// </summary>
        private int subno;
        /// <summary>
        /// ラウンド番号
        /// </summary>
        private int roundno;
        /// <summary>
        /// 組番号
        /// </summary>
        private int kumino;
        /// <summary>
        /// レーン
        /// </summary>
        private int lane;
        /// <summary>
        /// 出欠
        /// </summary>
        private int syukketu;
        /// <summary>
        /// チームNo
        /// </summary>
        private int teamno;
        /// <summary>
        /// チーム名
        /// </summary>
        private string teammei;
        /// <summary>
        /// チーム名カナ
        /// </summary>
        private string teamkana;
        /// <summary>
        /// 所属No
        /// </summary>
        private int syozokuno;
        /// <summary>
        /// 所属名
        /// </summary>
        private string syozokumei;
        /// <summary>
        /// 所属カナ
        /// </summary>
        private string syozokukana;
        /// <summary>
        /// 所属地No
        /// </summary>
        private int syozokutino;
        /// <summary>
        /// 所属地名
        /// </summary>
        private string syozokutimei;
        /// <summary>
        /// 所属地カナ
        /// </summary>
        private string syozokutikana;
        /// <summary>
        /// オープン参加フラグ
        /// </summary>
        private int openflg;
        /// <summary>
        /// 総合記録
        /// </summary>
        private decimal kiroku;
        /// <summary>
        /// 総合順位
        /// </summary>
        private int jyuni;
        /// <summary>
        /// 総合コメント
        /// </summary>
        private string comment;
        /// <summary>
        /// セクションリスト
        /// </summary>
        private List<ResultCSV_SectionInformationUnit> list;




        /// <summary>
        /// 大会番号
        /// </summary>
        public int TAIKAINO
        {
            get { return taikaino; }
            set { taikaino = value; }
        }
        /// <summary>
        /// 競技番号
        /// </summary>
        public int KYOGINO
        {
            get { return kyogino; }
            set { kyogino = value; }
        }
        /// <summary>
        /// サブ番号
        /// </summary>
        public int SUBNO
        {
            get { return subno; }
            set { subno = value; }
        }
        /// <summary>
        /// ラウンド番号
        /// </summary>
        public int ROUNDNO
        {
            get { return roundno; }
            set { roundno = value; }
        }
        /// <summary>
        /// 組番号
        /// </summary>
        public int KUMINO
        {
            get { return kumino; }
            set { kumino = value; }
        }
        /// <summary>
        /// レーン
        /// </summary>
        public int LANE
        {
            get { return lane; }
            set { lane = value; }
        }

        /// <summary>
        /// 出欠
        /// </summary>
        public int SYUKKETU
        {
            get { return syukketu; }
            set { syukketu = value; }
        }

        /// <summary>
        /// チームNo
        /// </summary>
        public int TEAMNO
        {
            get { return teamno; }
            set { teamno = value; }
        }


        /// <summary>
        /// チーム名
        /// </summary>
        public string TEAMMEI
        {
            get { return teammei; }
            set { teammei = value; }
        }

        /// <summary>
        /// チーム名カナ
        /// </summary>
        public string TEAMKANA
        {
            get { return teamkana; }
            set { teamkana = value; }
        }

        /// <summary>
        /// 所属No
        /// </summary>
        public int SYOZOKUNO
        {
            get { return syozokuno; }
            set { syozokuno = value; }
        }

        /// <summary>
        /// 所属名
        /// </summary>
        public string SYOZOKUMEI
        {
            get { return syozokumei; }
            set { syozokumei = value; }
        }

        /// <summary>
        /// 所属カナ
        /// </summary>
        public string SYOZOKUKANA
        {
            get { return syozokukana; }
            set { syozokukana = value; }
        }

        /// <summary>
        /// 所属地No
        /// </summary>
        public int SYOZOKUTINO
        {
            get { return syozokutino; }
            set { syozokutino = value; }
        }

        /// <summary>
        /// 所属地名
        /// </summary>
        public string SYOZOKUTIMEI
        {
            get { return syozokutimei; }
            set { syozokutimei = value; }
        }

        /// <summary>
        /// 所属地カナ
        /// </summary>
        public string SYOZOKUTIKANA
        {
            get { return syozokutikana; }
            set { syozokutikana = value; }
        }

        /// <summary>
        /// オープン参加フラグ
        /// </summary>
        public int OPENFLG
        {
            get { return openflg; }
            set { openflg = value; }
        }

        /// <summary>
        /// 総合記録
        /// </summary>
        public decimal KIROKU
        {
            // Holds the total record; the constructor replaces only the -1 marker with 0, so any
            // other negative value from the query passes through unchanged.
            get { return kiroku; }
            set { kiroku = value; }
        }

        /// <summary>
        /// 総合順位
        /// </summary>
        public int JYUNI
        {
            // The constructor stores 0 for any negative rank, for example -1 or -3, while the
            // public setter can still store a negative value later.
            get { return jyuni; }
            set { jyuni = value; }
        }

        /// <summary>
        /// 総合コメント
        /// </summary>
        public string COMMENT
        {
            get { return comment; }
            set { comment = value; }
        }

        /// <summary>
        /// セクションリスト
        /// </summary>
        public List<ResultCSV_SectionInformationUnit> SECTIONLIST
        {
            // The constructor sets this to a new empty list, and UpdateSectionList clears and
            // refills that same instance, so a caller holding the reference sees the new legs;
            // replacing it with null through the setter makes UpdateSectionList throw at Clear.
            get { return list; }
            set { list = value; }
        }

        /// <summary>
        /// Copies one team row field by field; SECTIONLIST starts empty and only UpdateSectionList
        /// fills it, so a unit built here has no legs until that call.
        /// </summary>
        public ResultCSV_TeamInformationUnit(SQL_SEL063eUnit unit)
        {
            this.list = new List<ResultCSV_SectionInformationUnit>();
            this.TAIKAINO = unit.TAIKAINO;
            this.KYOGINO = unit.KYOGINO;
            this.SUBNO = unit.SUBNO;
            this.ROUNDNO = unit.ROUNDNO;
            this.KUMINO = unit.KUMINO;
            this.LANE = unit.LANE;
            this.SYUKKETU = unit.SYUKKETU;
            this.TEAMNO = unit.TEAMNO;
            this.TEAMMEI = unit.TEAMMEI;
            this.TEAMKANA = unit.TEAMKANA;
            this.SYOZOKUNO = unit.SYOZOKUNO;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYOZOKUKANA = unit.SYOZOKUKANA;
            this.SYOZOKUTINO = unit.SYOZOKUTINO;
            this.SYOZOKUTIMEI = unit.SYOZOKUTIMEI;
            this.SYOZOKUTIKANA = unit.SYOZOKUTIKANA;
            this.OPENFLG = unit.OPENFLG;
            // Only the exact -1 marker becomes 0; for example -1 gives 0, but -2 is kept as -2.
            this.KIROKU = unit.KIROKU == -1 ? 0 : unit.KIROKU;
            this.COMMENT =unit.RCOMMENT;
			// Any negative rank collapses to 0, unlike KIROKU where only -1 is replaced; for
			// example -1 and -5 both give 0, and 4 stays 4.
			this.JYUNI = unit.JYUNI < 0 ? 0 : unit.JYUNI;
        }

        /// <summary>
        /// セクションリスト更新
        /// </summary>
        public void UpdateSectionList(decimal event_starttime)
        {
            // Clearing first makes repeated calls replace the legs instead of appending a second
            // copy of each row.
            this.SECTIONLIST.Clear();

            // The leg query is keyed by the same six identifiers this team row was loaded with,
            // including LANE, so it returns only this team's legs.
            SQL_SEL063dParameters param = new SQL_SEL063dParameters();

            param.TAIKAINO = this.taikaino;
            param.KYOGINO = this.kyogino;
            param.SUBNO = this.subno;
            param.ROUNDNO = this.roundno;
            param.KUMINO = this.kumino;
            param.LANE = this.LANE;
            SQL_SEL063d result = ResultRegistration.ExecuteSQL_SEL063d(param);
            ResultCSV_SectionInformationUnit unit;
            // Every leg row becomes one section unit, in the order the query returns them; the
            // constructor can throw on a rank string that is not a number, and that exception is
            // not caught here.
            foreach (SQL_SEL063dUnit sql in result)
            {
                unit = new ResultCSV_SectionInformationUnit(sql);
                this.SECTIONLIST.Add(unit);
            }
            // Records are computed only after all units exist; each call issues its own checkpoint
            // query with the same team keys, so N legs cause N identical SEL0637 queries.
            foreach (ResultCSV_SectionInformationUnit unity in this.SECTIONLIST)
            {
                this.CalculationRoadraceRecord(event_starttime, unity);
            }
        }

        /// <summary>
        /// ログ送信用関数
        /// </summary>
        public void SendLog_Information()
        {
            // Builds one multi-line text block with the team fields first and then one block per
            // leg in SECTIONLIST order, so the legs appear only if UpdateSectionList has run.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("----------------------------------------------------");
            sb.AppendLine("  ▽チーム情報");
            sb.AppendLine("====================================================");
            sb.AppendLine("チーム情報");
            sb.AppendLine("大会No：" + this.TAIKAINO);
            sb.AppendLine("競技No：" + this.KYOGINO);
            sb.AppendLine("サブNo：" + this.SUBNO);
            sb.AppendLine("ラウンドNo：" + this.ROUNDNO);
            sb.AppendLine("組No：" + this.KUMINO);
            sb.AppendLine("レーン：" + this.LANE);
            sb.AppendLine("出欠：" + this.SYUKKETU);
            sb.AppendLine("チームNo：" + this.TEAMNO);
            sb.AppendLine("チーム名：" + this.TEAMMEI);
            sb.AppendLine("チームカナ：" + this.TEAMKANA);
            sb.AppendLine("所属No：" + this.SYOZOKUNO);
            sb.AppendLine("所属名：" + this.SYOZOKUMEI);
            sb.AppendLine("所属カナ：" + this.SYOZOKUKANA);
            sb.AppendLine("所属地No：" + this.SYOZOKUTINO);
            sb.AppendLine("所属地名：" + this.SYOZOKUTIMEI);
            sb.AppendLine("所属地カナ：" + this.SYOZOKUTIKANA);
            sb.AppendLine("オープン参加フラグ：" + this.OPENFLG);
            sb.AppendLine("総合記録：" + this.KIROKU);
            sb.AppendLine("総合コメント：" + this.COMMENT);
            sb.AppendLine("総合順位：" + this.JYUNI);
            sb.AppendLine("----------------------------------------------------");
            sb.AppendLine("  ▽オーダー情報");
            sb.AppendLine("====================================================");
            // Each leg block starts with an empty line, and AdvancingTime prints 0 for legs that
            // are not advanced.
            foreach (ResultCSV_SectionInformationUnit unit in this.SECTIONLIST)
            {
                sb.AppendLine("");
                sb.AppendLine("レーン：" + unit.LANE);
                sb.AppendLine("オーダー：" + unit.SOUJUN);
                sb.AppendLine("競技者No：" + unit.KYOGISYANO);
                sb.AppendLine("ナンバー１：" + unit.NUMBER1);
                sb.AppendLine("ナンバー２：" + unit.NUMBER2);
                sb.AppendLine("競技者名：" + unit.KYOGISYAMEI);
                sb.AppendLine("競技者カナ：" + unit.KYOGISYAKANA);
                sb.AppendLine("性別：" + unit.SEIBETU);
                sb.AppendLine("学年：" + unit.GAKUNEN);
                sb.AppendLine("生年：" + unit.SEINEN);
                sb.AppendLine("月日：" + unit.GAPPI);
                sb.AppendLine("所属No" + unit.SYOZOKUNO);
                sb.AppendLine("所属名：" + unit.SYOZOKUMEI);
                sb.AppendLine("所属カナ：" + unit.SYOZOKUKANA);
                sb.AppendLine("所属地No：" + unit.SYOZOKUTINO);
                sb.AppendLine("所属地名：" + unit.SYOZOKUTIMEI);
                sb.AppendLine("所属地カナ：" + unit.SYOZOKUTIKANA);
                sb.AppendLine("個人所属地No：" + unit.KOJINSYOZOKUTINO);
                sb.AppendLine("個人所属地名：" + unit.KOJINSYOZOKUTIMEI);
                sb.AppendLine("コメント：" + unit.COMMENT);
                sb.AppendLine("通過タイム" + unit.TUKATIME);
                sb.AppendLine("通過順位：" + unit.TUKAJYUNI);
                sb.AppendLine("区間記録：" + unit.KUKANKIROKU);
                sb.AppendLine("区間順位：" + unit.KUKANJYUNI);
                sb.AppendLine("通過記録：" + unit.TUKAKIROKU);
                sb.AppendLine("通過記録順位：" + unit.TUKAKIROKUJYUNI);
                sb.AppendLine("繰上時刻：" + unit.AdvancingTime);
            }
            // The whole dump is sent as a single message at TraceType.ERORR level, whatever the
            // values are.
            LogSender.SendTraceLog(TraceType.ERORR, sb.ToString());
        }

        /// <summary>
        /// 繰上区間を求める処理
        /// </summary>
        private void CalculationRoadraceRecord(decimal starttime, ResultCSV_SectionInformationUnit sectionUnit)
        {
            // Fills KUKANKIROKU, TUKAKIROKU and IsAdvancing of one leg; every early return leaves
            // the records at their previous values, which are 0 for a fresh unit.
            try
            {


                // Legs with a running order of 0 or less are not computed at all, not even for the
                // advanced flag.
                if (sectionUnit.SOUJUN <= 0) { return; }

                List<SQL_SEL0637Unit> data = new List<SQL_SEL0637Unit>();

                // Fetches this team's checkpoint rows; a null or empty Items array leaves data
                // empty, so no checkpoint is registered and SectionCount stays 0.
                SQL_SEL0637Unit[] block2 = ResultRegistration.ExecuteSQL_SEL0637(new SQL_SEL0637Parameters() { TAIKAINO = this.taikaino, KYOGINO = this.kyogino, SUBNO = this.subno, ROUNDNO = this.roundno, KUMINO = this.kumino, LANE = this.lane }).Items;
                if (block2 != null && block2.Length > 0)
                {
                    data.AddRange(block2);
                }

                // The record is seeded with the event start time, against which RoadraceRecord
                // measures the registered passing times.
                RoadraceRecord result = new RoadraceRecord(starttime);

                for (int i = 0; i < data.Count; i++)
                {
                    // Rows whose passing time is 0 or the -1 marker are skipped, so a checkpoint
                    // not yet reached never becomes a section.
                    if (data[i].TUKATIME == 0 || data[i].TUKATIME == -1) { continue; }
                    // A checkpoint is also skipped when the next row's start time is 0 or -1,
                    // which means a passing time is dropped until the following leg's start is
                    // known; the last row has no next row and is never skipped here.
                    if (i < data.Count - 1 && (data[i + 1].STARTTIME == 0 || data[i + 1].STARTTIME == -1)) { continue; }
                    // Middle rows register with the next row's start time and the last row with
                    // its passing time only; for rows with IDs 1, 2, 3 this gives (1, t1, start2),
                    // (2, t2, start3), (3, t3), and a middle row sharing the last row's ID takes
                    // the short form.
                    if (data[i].ID != data[data.Count - 1].ID && i < data.Count - 1)
                    {
                        result.RegisterCheckPoint(data[i].ID, data[i].TUKATIME, data[i + 1].STARTTIME);
                    }
                    else
                    {
                        result.RegisterCheckPoint(data[i].ID, data[i].TUKATIME);
                    }
                }


                // A leg after the first counts as advanced when its own start is positive and
                // differs from event start plus the previous passing time; for example 36000 +
                // 3600 against a start of 39600 is not advanced, while a start of 40000 is
                // advanced.
                if (sectionUnit.SOUJUN > 1 && (starttime + sectionUnit.PRETUKATIME != sectionUnit.STARTTIME) && (sectionUnit.STARTTIME > 0))
                {
                    // This flag is set before the SectionCount check, so a leg can be marked
                    // advanced even when no checkpoint could be registered.
                    sectionUnit.IsAdvancing = true;
                }
                // With no registered sections both records stay untouched, and only the flag set
                // above survives.
                if (result.SectionCount == 0)
                {
                    return;
                }

                RoadraceSection section = null;

                // SOUJUN is used as a 1-based section index; an order beyond the registered count
                // leaves section null and ends the method below.
                if (sectionUnit.SOUJUN <= result.SectionCount)
                {
                    section = result.GetSection(sectionUnit.SOUJUN);
                }
                if (sectionUnit.SOUJUN + 1 <= result.SectionCount)
                {
                    result.GetSection(sectionUnit.SOUJUN + 1);
                }

                // The section's flag is copied only when the start-time test did not already mark
                // the leg, so that test is never undone; for the first leg the section's flag is
                // ignored.
                if (sectionUnit.SOUJUN > 1 && section != null && sectionUnit.IsAdvancing == false)
                {
                    sectionUnit.IsAdvancing = section.IsAdvancing;
                }

                // Reached with a null section when SOUJUN exceeds SectionCount; IsAdvancing may
                // already be set, while both records keep their earlier values.
                if (section == null) { return; }

                // An invalid section always exports 0, and a valid one exports 0 only when its
                // SectionRecord is the -1 marker.
                if (section.IsValid)
                {
                    sectionUnit.KUKANKIROKU = (section.SectionRecord == -1) ? 0 : section.SectionRecord;
                }
                else
                {
                    sectionUnit.KUKANKIROKU = 0;
                }
                // The cumulative record is 0 when RecordTime is -1; otherwise it takes
                // RealRecordTime.
                sectionUnit.TUKAKIROKU = (section.RecordTime == -1) ? 0 : section.RealRecordTime;
            }
            catch (Exception ex)
            {
                // Any exception is logged as BUG and swallowed, so the leg keeps whatever fields
                // were set before the throw, and UpdateSectionList goes on to the next leg.
                LogSender.SendTraceLog(TraceType.BUG, ex);
            }
        }
    }

    /// <summary>
    /// セクションの情報を格納
    /// </summary>
    public class ResultCSV_SectionInformationUnit
    {
        /// <summary>
        /// レーン番号
        /// </summary>
        private int lane;
        /// <summary>
        /// 出欠
        /// </summary>
        private int syukketu;
        /// <summary>
        /// 走順
        /// </summary>
        private int soujun;
        /// <summary>
        /// 選手番号
        /// </summary>
        private int kyogisyano;
        /// <summary>
        /// ナンバー１
        /// </summary>
        private string number1;
        /// <summary>
        /// ナンバー２
        /// </summary>
        private int number2;
        /// <summary>
        /// 選手名
        /// </summary>
        private string kyogisyamei;
        /// <summary>
        /// 選手カナ
        /// </summary>
        private string kyogisyakana;
        /// <summary>
        /// 性別
        /// </summary>
        private int seibetu;
        /// <summary>
        /// 学年
        /// </summary>
        private string gakunen;
        /// <summary>
        /// 生年
        /// </summary>
        private string seinen;
        /// <summary>
        /// 月日
        /// </summary>
        private string gappi;
        /// <summary>
        /// 所属番号
        /// </summary>
        private int syozokuno;
        /// <summary>
        /// 所属名
        /// </summary>
        private string syozokumei;
        /// <summary>
        /// 所属名カナ
        /// </summary>
        private string syozokukana;
        /// <summary>
        /// 所属地番号
        /// </summary>
        private int syozokutino;
        /// <summary>
        /// 所属地名
        /// </summary>
        private string syozokutimei;
        /// <summary>
        /// 所属地カナ
        /// </summary>
        private string syozokutikana;
        /// <summary>
        /// 個人所属地番号
        /// </summary>
        private int kojinsyozokutino;
        /// <summary>
        /// 個人所属地名
        /// </summary>
        private string kojinsyozokutimei;
        /// <summary>
        /// 通過タイム
        /// </summary>
        private decimal tukatime;
        /// <summary>
        /// コメント
        /// </summary>
        private string comment;
        /// <summary>
        /// 通過順位
        /// </summary>
        private int tukajyuni;
        /// <summary>
        /// 区間記録
        /// </summary>
        private decimal kukankiroku;
        /// <summary>
        /// 区間順位
        /// </summary>
        private int kukanjyuni;
        /// <summary>
        /// 通過記録
        /// </summary>
        private decimal tukakiroku;
        /// <summary>
        /// 通過記録順位
        /// </summary>
        private int tukakirokujyuni;

        /// <summary>
        /// 区間の通過スタートタイム
        /// </summary>
        private decimal starttime;
        /// <summary>
        /// 区間の通過スタートタイムより1つ前
        /// </summary>
        private decimal prestarttime;
        /// <summary>
        /// 区間の1つ前の通過タイム
        /// </summary>
        private decimal pretukatime;

        /// <summary>
        /// 区間の通過スタートタイムより1つ次
        /// </summary>
        private decimal nextstarttime;

        /// <summary>
        /// 区間の1つ次の通過タイム
        /// </summary>
        private decimal nexttukatime;
        /// <summary>
        /// 繰上げかどうか
        /// </summary>
        private bool isAdvancing;

        /// <summary>
        /// レーン番号
        /// </summary>
        public int LANE
        {
            get { return lane; }
            set { lane = value; }
        }
        /// <summary>
        /// 出欠
        /// </summary>
        public int SYUKKETU
        {
            get { return syukketu; }
            set { syukketu = value; }
        }
        /// <summary>
        /// 総順
        /// </summary>
        public int SOUJUN
        {
            // Filled from the row's LAPID, and CalculationRoadraceRecord uses it both to skip legs
            // (0 or less) and as the section index into RoadraceRecord.
            get { return soujun; }
            set { soujun = value; }
        }

        /// <summary>
        /// 選手番号
        /// </summary>
        public int KYOGISYANO
        {
            get { return kyogisyano; }
            set { kyogisyano = value; }
        }

        /// <summary>
        /// ナンバー１
        /// </summary>
        public string NUMBER1
        {
            get { return number1; }
            set { number1 = value; }
        }

        /// <summary>
        /// ナンバー２
        /// </summary>
        public int NUMBER2
        {
            get { return number2; }
            set { number2 = value; }
        }

        /// <summary>
        /// 選手名
        /// </summary>
        public string KYOGISYAMEI
        {
            get { return kyogisyamei; }
            set { kyogisyamei = value; }
        }

        /// <summary>
        /// 選手名カナ
        /// </summary>
        public string KYOGISYAKANA
        {
            get { return kyogisyakana; }
            set { kyogisyakana = value; }
        }

        /// <summary>
        /// 性別
        /// </summary>
        public int SEIBETU
        {
            get { return seibetu; }
            set { seibetu = value; }
        }

        /// <summary>
        /// 学年
        /// </summary>
        public string GAKUNEN
        {
            get { return gakunen; }
            set { gakunen = value; }
        }

        /// <summary>
        /// 生年
        /// </summary>
        public string SEINEN
        {
            get { return seinen; }
            set { seinen = value; }
        }

        /// <summary>
        /// 月日
        /// </summary>
        public string GAPPI
        {
            get { return gappi; }
            set { gappi = value; }
        }

        /// <summary>
        /// 所属番号
        /// </summary>
        public int SYOZOKUNO
        {
            get { return syozokuno; }
            set { syozokuno = value; }
        }

        /// <summary>
        /// 所属名
        /// </summary>
        public string SYOZOKUMEI
        {
            get { return syozokumei; }
            set { syozokumei = value; }
        }

        /// <summary>
        /// 所属カナ
        /// </summary>
        public string SYOZOKUKANA
        {
            get { return syozokukana; }
            set { syozokukana = value; }
        }

        /// <summary>
        /// 所属地番号
        /// </summary>
        public int SYOZOKUTINO
        {
            get { return syozokutino; }
            set { syozokutino = value; }
        }

        /// <summary>
        /// 所属地名
        /// </summary>
        public string SYOZOKUTIMEI
        {
            get { return syozokutimei; }
            set { syozokutimei = value; }
        }

        /// <summary>
        /// 所属地カナ
        /// </summary>
        public string SYOZOKUTIKANA
        {
            get { return syozokutikana; }
            set { syozokutikana = value; }
        }

        /// <summary>
        /// 個人所属地番号
        /// </summary>
        public int KOJINSYOZOKUTINO
        {
            get { return kojinsyozokutino; }
            set { kojinsyozokutino = value; }
        }

        /// <summary>
        /// 個人所属地名
        /// </summary>
        public string KOJINSYOZOKUTIMEI
        {
            get { return kojinsyozokutimei; }
            set { kojinsyozokutimei = value; }
        }

        /// <summary>
        /// 通過タイム
        /// </summary>
        public decimal TUKATIME
        {
            get { return tukatime; }
            set { tukatime = value; }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string COMMENT
        {
            get { return comment; }
            set { comment = value; }
        }

        /// <summary>
        /// 通過順位
        /// </summary>
        public int TUKAJYUNI
        {
            get { return tukajyuni; }
            set { tukajyuni = value; }
        }

        /// <summary>
        /// 区間記録
        /// </summary>
        public decimal KUKANKIROKU
        {
            get { return kukankiroku; }
            set { kukankiroku = value; }
        }

        /// <summary>
        /// 区間順位
        /// </summary>
        public int KUKANJYUNI
        {
            get { return kukanjyuni; }
            set { kukanjyuni = value; }
        }

        /// <summary>
        /// 通過記録
        /// </summary>
        public decimal TUKAKIROKU
        {
            get { return tukakiroku; }
            set { tukakiroku = value; }
        }

        /// <summary>
        /// 通過記録順位
        /// </summary>
        public int TUKAKIROKUJYUNI
        {
            get { return tukakirokujyuni; }
            set { tukakirokujyuni = value; }
        }

        /// <summary>
        /// 区間の通過スタートタイム
        /// </summary>
        public decimal STARTTIME
        {
            // Leg start with -1 already turned into 0; the advanced test uses it only when it is
            // above 0.
            get { return this.starttime; }
            set { this.starttime = value; }
        }

        /// <summary>
        /// 区間の通過スタートタイムより1つ前
        /// </summary>
        public decimal PRESTARTTIME
        {
            get { return this.prestarttime; }
            set { this.prestarttime = value; }
        }

        /// <summary>
        /// 区間の1つ前の通過タイム
        /// </summary>
        public decimal PRETUKATIME
        {
            // Previous passing time with -1 turned into 0, so a missing value makes the advanced
            // test compare the leg start against the event start alone.
            get { return this.pretukatime; }
            set { this.pretukatime = value; }
        }

        /// <summary>
        /// 区間の通過スタートタイムより1つ次
        /// </summary>
        public decimal NEXTSTARTTIME
        {
            get { return this.nextstarttime; }
            set { this.nextstarttime = value; }
        }

        /// <summary>
        /// 区間の1つ次の通過タイム
        /// </summary>
        public decimal NEXTTUKATIME
        {
            get { return this.nexttukatime; }
            set { this.nexttukatime = value; }
        }
        /// <summary>
        /// 繰上げかどうか
        /// </summary>
        public bool IsAdvancing
        {
            // False after construction; only CalculationRoadraceRecord sets it, and only to true.
            get { return this.isAdvancing; }
            set { this.isAdvancing = value; }
        }
        /// <summary>
        /// Returns this leg's own start time only for an advanced leg, and 0 otherwise.
        /// </summary>
        public decimal AdvancingTime
        {
            get
            {
                // A leg that is not advanced exports 0 here, even when STARTTIME is set.
                if (IsAdvancing == false) { return 0; }
                // IsAdvancing can also come from the RoadraceSection, so an advanced leg whose
                // start was 0 or -1 still exports 0 here.
                return STARTTIME;
            }
        }

        /// <summary>
        /// Builds one leg from a SQL_SEL063dUnit row; the leg and cumulative records are not read
        /// from the row and stay 0 until CalculationRoadraceRecord fills them.
        /// </summary>
        public ResultCSV_SectionInformationUnit(SQL_SEL063dUnit unit)
        {
            this.lane = unit.LANE;
            this.syukketu = unit.SYUKKETU;
            // The running order is taken from LAPID, and the calculation later treats it as the
            // leg's 1-based position.
            this.soujun = unit.LAPID;
            // int.MinValue marks a missing number in the row and is stored as 0, so a missing
            // athlete number and an athlete number of 0 look the same afterwards.
            this.kyogisyano = unit.KYOGISYANO == int.MinValue ? 0 : unit.KYOGISYANO;
            this.number1 = unit.NUMBER1;
            this.number2 = unit.NUMBER2 == int.MinValue ? 0 : unit.NUMBER2;
            this.kyogisyamei = unit.KYOGISYAMEI;
            this.kyogisyakana = unit.KYOGISYAKANA;
            this.seibetu = unit.SEIBETU == int.MinValue ? 0 : unit.SEIBETU;
            this.gakunen = unit.GAKUNEN;
            this.seinen = unit.SEINEN;
            this.gappi = unit.GAPPI;
            this.syozokuno = unit.SYOZOKUNO == int.MinValue ? 0 : unit.SYOZOKUNO;
            this.syozokumei = unit.SYOZOKUMEI;
            this.syozokukana = unit.SYOZOKUKANA;
            this.syozokutino = unit.SYOZOKUTINO == int.MinValue ? 0 : unit.SYOZOKUTINO;
            this.kojinsyozokutino = unit.KOJINSYOZOKUTINO == int.MinValue ? 0 : unit.KOJINSYOZOKUTINO;
            this.kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
            // Rank strings that are null or empty give 0, and negative numbers give 0; for example
            // "3" gives 3, "-1" gives 0 and "" gives 0, while a non-numeric string makes
            // Convert.ToInt32 throw out of the constructor.
            this.tukajyuni = string.IsNullOrEmpty(unit.NOWORDER) ? 0 : Convert.ToInt32(unit.NOWORDER) < 0 ? 0 : Convert.ToInt32(unit.NOWORDER);
            this.kukanjyuni = string.IsNullOrEmpty(unit.NOWSECTIONORDER) ? 0 : Convert.ToInt32(unit.NOWSECTIONORDER) < 0 ? 0 : Convert.ToInt32(unit.NOWSECTIONORDER);
            this.tukakirokujyuni = string.IsNullOrEmpty(unit.NOWREALORDER) ? 0 : Convert.ToInt32(unit.NOWREALORDER) < 0 ? 0 : Convert.ToInt32(unit.NOWREALORDER);
            // Every time field maps only the -1 marker to 0, and other values, negative ones
            // included, are copied as they are.
            this.starttime = unit.NOWSTARTTIME == -1 ? 0 : unit.NOWSTARTTIME;
            this.tukatime = unit.NOWRECORD == -1 ? 0 : unit.NOWRECORD;
            this.prestarttime = unit.PRESTARTTIME == -1 ? 0 : unit.PRESTARTTIME;
            this.pretukatime = unit.PRERECORD == -1 ? 0 : unit.PRERECORD;
            this.nextstarttime = unit.NEXTSTARTTIME == -1 ? 0 : unit.NEXTSTARTTIME;
            this.nexttukatime = unit.NEXTRECORD == -1 ? 0 : unit.NEXTRECORD;
            // Every leg starts as not advanced, and CalculationRoadraceRecord may set the flag
            // afterwards.
            this.isAdvancing = false;
        }
    }

    /// <summary>
    /// 混成用ユニットクラス
    /// </summary>
    public class ResultCSV_MixedUnit
    {
        /// <summary>
        /// 総合記録
        /// </summary>
        private int sougouKiroku;
        /// <summary>
        /// 総合得点
        /// </summary>
        private int sougouTokuten;
        /// <summary>
        /// 総合順位
        /// </summary>
        private int sougouJyuni;
        /// <summary>
        /// 内訳リスト
        /// </summary>
        private List<SQL_SEL1407Unit> utiwakeList;

        /// <summary>
        /// 総合記録
        /// </summary>
        public int SOUGOU_KIROKU
        {
            get { return sougouKiroku; }
            set { sougouKiroku = value; }
        }

        /// <summary>
        /// 総合得点
        /// </summary>
        public int SOUGOU_TOKUTEN
        {
            get { return sougouTokuten; }
            set { sougouTokuten = value; }
        }

        /// <summary>
        /// 総合順位
        /// </summary>
        public int SOUGOU_JYUNI
        {
            get { return sougouJyuni; }
            set { sougouJyuni = value; }
        }

        /// <summary>
        /// 内訳リスト
        /// </summary>
        public List<SQL_SEL1407Unit> UTIWAKE_LIST
        {
            get { return utiwakeList; }
            set { utiwakeList = value; }
        }

        /// <summary>
        /// Needs a non-empty list: an empty one throws at unit[unit.Count - 1], and a null one
        /// throws on first access. The list is kept by reference, so later changes to it show in
        /// UTIWAKE_LIST, and SOUGOU_JYUNI is not set here and stays 0.
        /// </summary>
        public ResultCSV_MixedUnit(List<SQL_SEL1407Unit> unit)
        {
            this.utiwakeList = unit;
            // The total points come from the last row's EXTEND3 alone, with null or empty giving
            // 0.
            this.sougouTokuten = string.IsNullOrEmpty(unit[unit.Count - 1].EXTEND3) ? 0 : Convert.ToInt32(unit[unit.Count - 1].EXTEND3);
            int total = 0;
            // The total record sums EXTEND3 over every row, the last row included; for example
            // "700", "650", "" gives 1350 here and 0 points above, while a non-numeric string
            // throws a FormatException.
            foreach (SQL_SEL1407Unit u in unit)
            {
                total += string.IsNullOrEmpty(u.EXTEND3) ? 0 : Convert.ToInt32(u.EXTEND3);
            }
            this.sougouKiroku = total;
        }
    }
}
