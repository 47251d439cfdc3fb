/*
 * Holds one relay team's result row from a SQL_SEL063eUnit query, together with the list of its
 * section rows, and computes records for each section. After construction, UpdateSectionList takes
 * the race start time, queries the team's section rows with SQL_SEL063d, wraps each in a
 * ResultCSV_SectionInformationUnit and runs the record calculation on each. That calculation
 * queries the team's checkpoint times with SQL_SEL0637, feeds them into a RoadraceRecord, and
 * copies the section record, passing record and advancing flag into the section unit.
 * SendLog_Information writes the team and its sections to the trace log.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System;
using System.Collections.Generic;
using System.Text;

namespace MiteVio.DRADEBEX.CM05101
{
    /// <summary>
    /// SQL_SEL063e取得結果を保持するユニット
    /// </summary>
    public class ResultCSV_TeamInformationUnit
    {
        #region メンバ変数
        /// <summary>
        /// 大会No
        /// </summary>
        private int taikaino;

        /// <summary>
        /// 競技No
        /// </summary>
        private int kyogino;

        /// <summary>
        /// サブNo
        /// </summary>
        private int subno;

        /// <summary>
        /// ラウンドNo
        /// </summary>
        private int roundno;

        /// <summary>
        /// 組No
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
        /// チームカナ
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
        /// 区間リスト
        /// </summary>
        private List<ResultCSV_SectionInformationUnit> list;
        #endregion

        #region プロパティ
        /// <summary>
        /// 大会No
        /// </summary>
        public int TAIKAINO
        {
            get { return taikaino; }
            set
            {

                this.taikaino = value;

            }
        }

        /// <summary>
        /// 競技No
        /// </summary>
        public int KYOGINO
        {
            get { return kyogino; }
            set
            {

                this.kyogino = value;

            }
        }

        /// <summary>
        /// サブNo
        /// </summary>
        public int SUBNO
        {
            get { return subno; }
            set
            {

                this.subno = value;

            }
        }

        /// <summary>
        /// ラウンドNo
        /// </summary>
        public int ROUNDNO
        {
            get { return roundno; }
            set
            {

                this.roundno = value;

            }
        }

        /// <summary>
        /// 組No
        /// </summary>
        public int KUMINO
        {
            get { return kumino; }
            set
            {

                this.kumino = value;

            }
        }

        /// <summary>
        /// レーン
        /// </summary>
        public int LANE
        {
            get { return lane; }
            set
            {

                this.lane = value;

            }
        }

        /// <summary>
        /// 出欠
        /// </summary>
        public int SYUKKETU
        {
            get { return syukketu; }
            set
            {

                this.syukketu = value;

            }
        }

        /// <summary>
        /// チームNo
        /// </summary>
        public int TEAMNO
        {
            get { return teamno; }
            set
            {

                this.teamno = value;

            }
        }

        /// <summary>
        /// チーム名
        /// </summary>
        public string TEAMMEI
        {
            get { return teammei; }
            set
            {

                this.teammei = value;

            }
        }

        /// <summary>
        /// チームカナ
        /// </summary>
        public string TEAMKANA
        {
            get { return teamkana; }
            set
            {

                this.teamkana = value;

            }
        }

        /// <summary>
        /// 所属No
        /// </summary>
        public int SYOZOKUNO
        {
            get { return syozokuno; }
            set
            {

                this.syozokuno = value;

            }
        }

        /// <summary>
        /// 所属名
        /// </summary>
        public string SYOZOKUMEI
        {
            get { return syozokumei; }
            set
            {

                this.syozokumei = value;

            }
        }

        /// <summary>
        /// 所属カナ
        /// </summary>
        public string SYOZOKUKANA
        {
            get { return syozokukana; }
            set
            {

                this.syozokukana = value;

            }
        }

        /// <summary>
        /// 所属地No
        /// </summary>
        public int SYOZOKUTINO
        {
            get { return syozokutino; }
            set
            {

                this.syozokutino = value;

            }
        }

        /// <summary>
        /// 所属地名
        /// </summary>
        public string SYOZOKUTIMEI
        {
            get { return syozokutimei; }
            set
            {

                this.syozokutimei = value;

            }
        }

        /// <summary>
        /// 所属地カナ
        /// </summary>
        public string SYOZOKUTIKANA
        {
            get { return syozokutikana; }
            set
            {

                this.syozokutikana = value;

            }
        }

        /// <summary>
        /// オープン参加フラグ
        /// </summary>
        public int OPENFLG
        {
            get { return openflg; }
            set
            {

                this.openflg = value;

            }
        }

        /// <summary>
        /// 総合記録
        /// </summary>
        public decimal KIROKU
        {
            // Holds the overall record, where the -0.001 value from the query is stored as 0.
            get { return kiroku; }
            set
            {

                this.kiroku = value;

            }
        }

        /// <summary>
        /// 総合順位
        /// </summary>
        public int JYUNI
        {
            // Holds the overall rank, where any negative rank from the query is stored as 0.
            get { return jyuni; }
            set
            {

                this.jyuni = value;

            }
        }

        /// <summary>
        /// 総合コメント
        /// </summary>
        public string COMMENT
        {
            get { return comment; }
            set
            {

                this.comment = value;

            }
        }

        /// <summary>
        /// 区間リスト
        /// </summary>
        public List<ResultCSV_SectionInformationUnit> SECTIONLIST
        {
            // UpdateSectionList clears and fills whichever list is assigned here, so assigning
            // null before that call makes it throw NullReferenceException.
            get { return list; }
            set
            {

                this.list = value;

            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="unit">SQL_SEL063eUnit</param>
        public ResultCSV_TeamInformationUnit(SQL_SEL063eUnit unit)
        {
            // The list is created before any field is copied, so SECTIONLIST is empty rather than
            // null until UpdateSectionList fills it.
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
            // KIROKU turns the -0.001 value into 0 and JYUNI below turns any negative rank into 0.
            // The other fields, OPENFLG included, are copied unchanged.
            this.KIROKU = unit.KIROKU == -0.001M ? 0 : unit.KIROKU;
            this.COMMENT = unit.RCOMMENT;
            this.JYUNI = unit.JYUNI < 0 ? 0 : unit.JYUNI;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 区間リストを作成する
        /// </summary>
        /// <param name="event_starttime">スタート時間</param>
        public void UpdateSectionList(decimal event_starttime)
        {
            // Clearing first makes a repeated call rebuild the list instead of appending to it.
            this.SECTIONLIST.Clear();

            // The query is keyed by this team's TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and
            // LANE, so it returns only the section rows of this team's lane.
            SQL_SEL063dParameters p = new SQL_SEL063dParameters();
            p.TAIKAINO = taikaino;
            p.KYOGINO = kyogino;
            p.SUBNO = subno;
            p.ROUNDNO = roundno;
            p.KUMINO = kumino;
            // The SQL_SEL0637 checkpoint query in the record calculation uses these same six keys.
            p.LANE = this.LANE;

            SQL_SEL063d sqlSEL063d = CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SEL063d(p);
            // Creates one section unit per query row, in the order the query returns them.
            foreach (SQL_SEL063dUnit sqlUnit in sqlSEL063d)
            {
                //マップ
                ResultCSV_SectionInformationUnit unit = new ResultCSV_SectionInformationUnit(sqlUnit);
                this.SECTIONLIST.Add(unit);
            }            
            // Records are calculated only after the whole list is built. Each calculation changes
            // only the one unit it is given and does not read the other units in SECTIONLIST.
            foreach (ResultCSV_SectionInformationUnit sectionUnit in this.SECTIONLIST)
            {
                //記録計算
                CalculationRoadraceRecord(event_starttime, sectionUnit);
            }
        }

        /// <summary>
        /// ログを出力する
        /// </summary>
        public void SendLog_Information()
        {
            // Builds a text dump of the team's fields followed by every section unit in
            // SECTIONLIST, so calling it before UpdateSectionList logs the team with no section
            // lines.
            System.Text.StringBuilder strLogBuilder = new System.Text.StringBuilder();
            strLogBuilder.AppendLine("----------------------------------------------------");
            strLogBuilder.AppendLine("  ▽チーム情報");
            strLogBuilder.AppendLine("====================================================");
            strLogBuilder.AppendLine("チーム情報");
            strLogBuilder.AppendLine("大会No：" + this.TAIKAINO);
            strLogBuilder.AppendLine("競技No：" + this.KYOGINO);
            strLogBuilder.AppendLine("サブNo：" + this.SUBNO);
            strLogBuilder.AppendLine("ラウンドNo：" + this.ROUNDNO);
            strLogBuilder.AppendLine("組No：" + this.KUMINO);
            strLogBuilder.AppendLine("レーン：" + this.LANE);
            strLogBuilder.AppendLine("出欠：" + this.SYUKKETU);
            strLogBuilder.AppendLine("チームNo：" + this.TEAMNO);
            strLogBuilder.AppendLine("チーム名：" + this.TEAMMEI);
            strLogBuilder.AppendLine("チームカナ：" + this.TEAMKANA);
            strLogBuilder.AppendLine("所属No：" + this.SYOZOKUNO);
            strLogBuilder.AppendLine("所属名：" + this.SYOZOKUMEI);
            strLogBuilder.AppendLine("所属カナ：" + this.SYOZOKUKANA);
            strLogBuilder.AppendLine("所属地No：" + this.SYOZOKUTINO);
            strLogBuilder.AppendLine("所属地名：" + this.SYOZOKUTIMEI);
            strLogBuilder.AppendLine("所属地カナ：" + this.SYOZOKUTIKANA);
            strLogBuilder.AppendLine("オープン参加フラグ：" + this.OPENFLG);
            strLogBuilder.AppendLine("総合記録：" + this.KIROKU);
            strLogBuilder.AppendLine("総合コメント：" + this.COMMENT);
            strLogBuilder.AppendLine("総合順位：" + this.JYUNI);
            strLogBuilder.AppendLine("----------------------------------------------------");
            strLogBuilder.AppendLine("  ▽オーダー情報");
            strLogBuilder.AppendLine("====================================================");
            foreach (ResultCSV_SectionInformationUnit unit in this.SECTIONLIST)
            {
                strLogBuilder.AppendLine("");
                strLogBuilder.AppendLine("レーン：" + unit.LANE);
                strLogBuilder.AppendLine("オーダー：" + unit.SOUJUN);
                strLogBuilder.AppendLine("競技者No：" + unit.KYOGISYANO);
                strLogBuilder.AppendLine("ナンバー１：" + unit.NUMBER1);
                strLogBuilder.AppendLine("ナンバー２：" + unit.NUMBER2);
                strLogBuilder.AppendLine("競技者名：" + unit.KYOGISYAMEI);
                strLogBuilder.AppendLine("競技者カナ：" + unit.KYOGISYAKANA);
                strLogBuilder.AppendLine("性別：" + unit.SEIBETU);
                strLogBuilder.AppendLine("学年：" + unit.GAKUNEN);
                strLogBuilder.AppendLine("生年：" + unit.SEINEN);
                strLogBuilder.AppendLine("月日：" + unit.GAPPI);
                strLogBuilder.AppendLine("所属No" + unit.SYOZOKUNO);
                strLogBuilder.AppendLine("所属名：" + unit.SYOZOKUMEI);
                strLogBuilder.AppendLine("所属カナ：" + unit.SYOZOKUKANA);
                strLogBuilder.AppendLine("所属地No：" + unit.SYOZOKUTINO);
                strLogBuilder.AppendLine("所属地名：" + unit.SYOZOKUTIMEI);
                strLogBuilder.AppendLine("所属地カナ：" + unit.SYOZOKUTIKANA);
                strLogBuilder.AppendLine("個人所属地No：" + unit.KOJINSYOZOKUTINO);
                strLogBuilder.AppendLine("個人所属地名：" + unit.KOJINSYOZOKUTIMEI);
                strLogBuilder.AppendLine("コメント：" + unit.COMMENT);
                strLogBuilder.AppendLine("通過タイム" + unit.TUKATIME);
                strLogBuilder.AppendLine("通過順位：" + unit.TUKAJYUNI);
                strLogBuilder.AppendLine("区間記録：" + unit.KUKANKIROKU);
                strLogBuilder.AppendLine("区間順位：" + unit.KUKANJYUNI);
                strLogBuilder.AppendLine("通過記録：" + unit.TUKAKIROKU);
                strLogBuilder.AppendLine("通過記録順位：" + unit.TUKAKIROKUJYUNI);
                // Logs AdvancingTime, which is NEXTSTARTTIME for an advancing section and 0
                // otherwise.
                strLogBuilder.AppendLine("繰上時刻：" + unit.AdvancingTime);
            }

            // The whole dump goes out as one trace entry of type SQLDebugInformation.
            LogSender.SendTraceLog(TraceType.SQLDebugInformation, strLogBuilder.ToString());
        }

        /// <summary>
        /// ロードランレース記録を計算
        /// </summary>
        /// <param name="starttime">スタート時間</param>
        /// <param name="sectionUnit">ResultCSV_SectionInformationUnit</param>
        private void CalculationRoadraceRecord(decimal starttime,ResultCSV_SectionInformationUnit sectionUnit)
        {
            // Any exception from the queries or from RoadraceRecord is logged and swallowed,
            // leaving the section unit with whatever values were set before the failure.
            try
            {
                // A running order of 0 or below cannot address a section, so such units keep their
                // zero records and their false advancing flag.
                if (sectionUnit.SOUJUN <= 0)
                {
                    return;
                }
                List<SQL_SEL0637Unit> listUnit = new List<SQL_SEL0637Unit>();
                // The checkpoint query runs again for each section unit with the same team keys. A
                // null or empty result leaves listUnit empty, and then no checkpoint is
                // registered.
                SQL_SEL0637Unit[] resultList = CoreGadgets.DataAccess.ResultRegistration.ExecuteSQL_SEL0637(new SQL_SEL0637Parameters() { TAIKAINO = taikaino, KYOGINO = kyogino, SUBNO = subno, ROUNDNO = roundno, KUMINO = kumino, LANE = lane }).Items;
                if (resultList != null && resultList.Length > 0)
                {
                    listUnit.AddRange(resultList);
                }
                // The RoadraceRecord starts from the race start time passed into UpdateSectionList
                // and receives one checkpoint for each usable row below.
                RoadraceRecord road = new RoadraceRecord(starttime);
                for (int i = 0; i < listUnit.Count; i++)
                {
                    // A row whose passing time is 0 or -0.001 has no checkpoint to register.
                    if (listUnit[i].TUKATIME == 0.0M || listUnit[i].TUKATIME == -0.001M)
                    {
                        continue;
                    }
                    // A row before the last is also skipped when the next row has no start time,
                    // so if row 2 has a passing time but row 3's STARTTIME is 0, row 2 is not
                    // registered at all.
                    if (i < listUnit.Count - 1 && (listUnit[i + 1].STARTTIME == 0.0M || listUnit[i + 1].STARTTIME == -0.001M))
                    {
                        continue;
                    }
                    // A row that is not the last and whose ID differs from the last row's ID
                    // registers with the next row's start time. The last row, or any row sharing
                    // the last row's ID, registers with null as the next start.
                    if (listUnit[i].ID != listUnit[listUnit.Count - 1].ID && i < listUnit.Count - 1)
                    {
                        road.RegisterCheckPoint(listUnit[i].ID, listUnit[i].TUKATIME, listUnit[i + 1].STARTTIME);
                    }
                    else
                    {
                        road.RegisterCheckPoint(listUnit[i].ID, listUnit[i].TUKATIME, null);
                    }
                }

                // A section with no passing time of its own is marked as advancing when the next
                // section's start time is above 0. This runs before the SectionCount check, so it
                // holds even when no checkpoint was registered.
                if (sectionUnit.TUKATIME == 0 || sectionUnit.TUKATIME == -0.001M)
                {
                    if (sectionUnit.NEXTSTARTTIME > 0)
                    {
                        sectionUnit.IsAdvancing = true;
                    }
                }
                // With no sections in the record, the section record and passing record both stay
                // 0.
                if (road.SectionCount == 0)
                {
                    return;
                }
               
                RoadraceSection currentRecord = null;
                RoadraceSection nextRecord = null;
                // SOUJUN is used directly as the section number for GetSection, guarded by
                // SectionCount, so an order out of range leaves currentRecord or nextRecord null.
                // SOUJUN 3 with SectionCount 3 gets a current section but no next one.
                if (sectionUnit.SOUJUN <= road.SectionCount)
                {
                    currentRecord = road.GetSection(sectionUnit.SOUJUN);
                }
                if (sectionUnit.SOUJUN + 1 <= road.SectionCount)
                {
                    nextRecord = road.GetSection(sectionUnit.SOUJUN + 1);
                }
                // Unless the unit is already advancing or its order matches the last checkpoint
                // row's ID, it takes on the advancing flag of the next section.
                if (listUnit[listUnit.Count - 1].ID != sectionUnit.SOUJUN
                    && nextRecord != null
                    && sectionUnit.IsAdvancing==false)
                {
                    sectionUnit.IsAdvancing = nextRecord.IsAdvancing;
                }
                // Without a current section only the advancing flag may have changed, and both
                // records stay 0.
                if (currentRecord == null)
                {
                    return;
                }
                // The section record is used only when RoadraceSection reports it valid, with
                // -0.001 mapped to 0. Otherwise it is 0.
                if (currentRecord.IsValid)
                {
                    sectionUnit.KUKANKIROKU = currentRecord.SectionRecord == -0.001M ? 0 : currentRecord.SectionRecord;
                }
                else
                {
                    sectionUnit.KUKANKIROKU = 0;
                }
                // The passing record is 0 when RecordTime equals -0.001, and RealRecordTime
                // otherwise.
                sectionUnit.TUKAKIROKU = currentRecord.RecordTime == -0.001M ? 0 : currentRecord.RealRecordTime;
            }
            catch (Exception ex)
            {
                // The error is logged with TraceType.Error, and the loop in UpdateSectionList
                // moves on to the next unit.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }
        #endregion
    }
}
