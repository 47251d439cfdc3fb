/*
 * Builds one team's result row for CSV output and derives its per-leg records. The constructor
 * copies a SEL063e row, turns sentinel values into 0, and leaves the leg list empty.
 * UpdateSectionList must run next, with the event start time. It queries SEL063d for the team's
 * legs, wraps each row in a ResultCSV_SectionInformationUnit, and passes each leg to
 * CalculationRoadraceRecord. That method loads the team's checkpoint rows through SEL0637,
 * registers them in a RoadraceRecord, and sets the leg's advancing flag, KUKANKIROKU and
 * TUKAKIROKU. SendLog_Information writes the team and all current leg fields to the trace log.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.CM05100
{
	public class ResultCSV_TeamInformationUnit
	{
        #region フィールド変数
        //大会番号
        int taikaino;
        //競技番号
        int kyogino;
        //細目番号
        int subno;
        //ラウンド番号
        int roundno;
        //組番号
        int kumino;
        //レーン
        int lane;
        //出欠
        int syukketu;
        //チーム番号
        int teamno;
        //チーム名
        string teammei;
        //チーム名カナ
        string teamkana;
        //所属番号
        int syozokuno;
        //所属名
        string syozokumei;
        //所属名カナ
        string syozokukana;
        //所属地番号
        int syozokutino;
        //所属地名
        string syozokutimei;
        //所属地名カナ
        string syozokutikana;
        //オープンフラグ
        int openflg;
        //チーム記録
        decimal kiroku;
        //総合順位
        int jyuni;
        //総合コメント
        string comment;

        //部内順位リスト
        List<ResultCSV_SectionInformationUnit> list;
        #endregion

        #region プロパティ
        /// <summary>
        /// プロパティ　TAIKAINO
        /// </summary>
        public int TAIKAINO { get { return taikaino; } set { this.taikaino = value; } }
        /// <summary>
        /// プロパティ　KYOGINO
        /// </summary>
        public int KYOGINO { get { return kyogino; } set { this.kyogino = value; } }
        /// <summary>
        /// プロパティ　SUBNO
        /// </summary>
        public int SUBNO { get { return subno; } set { this.subno = value; } }
        /// <summary>
        /// プロパティ　ROUNDNO
        /// </summary>
        public int ROUNDNO { get { return roundno; } set { this.roundno = value; } }
        /// <summary>
        /// プロパティ　KUMINO
        /// </summary>
        public int KUMINO { get { return kumino; } set { this.kumino = value; } }
        /// <summary>
        /// プロパティ　LANE
        /// </summary>
        public int LANE { get { return lane; } set { this.lane = value; } }
        /// <summary>
        /// プロパティ　SYUKKETU
        /// </summary>
        public int SYUKKETU { get { return syukketu; } set { this.syukketu = value; } }
        /// <summary>
        /// プロパティ　TEAMNO
        /// </summary>
        public int TEAMNO { get { return teamno; } set { this.teamno = value; } }
        /// <summary>
        /// プロパティ　TEAMMEI
        /// </summary>
        public string TEAMMEI { get { return teammei; } set { this.teammei = value; } }
        /// <summary>
        /// プロパティ　TEAMKANA
        /// </summary>
        public string TEAMKANA { get { return teamkana; } set { this.teamkana = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUNO
        /// </summary>
        public int SYOZOKUNO { get { return syozokuno; } set { this.syozokuno = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUMEI
        /// </summary>
        public string SYOZOKUMEI { get { return syozokumei; } set { this.syozokumei = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUKANA
        /// </summary>
        public string SYOZOKUKANA { get { return syozokukana; } set { this.syozokukana = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUTINO
        /// </summary>
        public int SYOZOKUTINO { get { return syozokutino; } set { this.syozokutino = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUTIMEI
        /// </summary>
        public string SYOZOKUTIMEI { get { return syozokutimei; } set { this.syozokutimei = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUTIKANA
        /// </summary>
        public string SYOZOKUTIKANA { get { return syozokutikana; } set { this.syozokutikana = value; } }
        /// <summary>
        /// プロパティ　OPENFLG
        /// </summary>
        public int OPENFLG { get { return openflg; } set { this.openflg = value; } }
        /// <summary>
        /// プロパティ　KIROKU
        /// </summary>
        public decimal KIROKU { get { return kiroku; } set { this.kiroku = value; } }
        /// <summary>
        /// プロパティ　JYUNI
        /// </summary>
        public int JYUNI { get { return jyuni; } set { this.jyuni = value; } }
        /// <summary>
        /// プロパティ　COMMENT
        /// </summary>
        public string COMMENT { get { return comment; } set { this.comment = value; } }

        /// <summary>
        /// プロパティ　FINAL部内順位リスト
        /// </summary>
        public List<ResultCSV_SectionInformationUnit> SECTIONLIST { get { return list; } set { this.list = value; } }
        #endregion

        /// <summary>
        /// Copies one team row from the SEL063e query. SECTIONLIST starts as an empty list and is
        /// filled only by UpdateSectionList.
        /// </summary>
        public ResultCSV_TeamInformationUnit(MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL063eUnit unit) 
        {
            //区間リスト初期化
            list = new List<ResultCSV_SectionInformationUnit>();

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
            // decimal.MinValue marks a missing team record in the query row and is stored as 0.
            this.KIROKU = unit.KIROKU == decimal.MinValue ? 0 : unit.KIROKU;
            // The comment is taken from the row's RCOMMENT field.
            this.COMMENT = unit.RCOMMENT;
            // A negative rank is stored as 0, so a row rank of -1 becomes 0.
            this.JYUNI = unit.JYUNI < 0 ? 0 : unit.JYUNI;
        }

        /// <summary>
        /// 区間情報リストを更新
        /// </summary>
        public void UpdateSectionList(decimal event_starttime)
        {
            //部内順位リスト初期化
            this.SECTIONLIST.Clear();

            //パラメータ作成
            SQL_SEL063dParameters parameter = new SQL_SEL063dParameters();
            // The SEL063d key is this team's meet, event, sub, round, heat and lane, so the query
            // returns only this team's legs.
            parameter.TAIKAINO = taikaino;
            parameter.KYOGINO = kyogino;
            parameter.SUBNO = subno;
            parameter.ROUNDNO = roundno;
            parameter.KUMINO = kumino;
            parameter.LANE = this.LANE;

            //部内順位検索
            SQL_SEL063d items = ResultRegistration.ExecuteSQL_SEL063d(parameter);
            ResultCSV_SectionInformationUnit ru;
            //部内順位情報を作成
            foreach (SQL_SEL063dUnit eachUnit in items)
            {
                //作成
                ru = new ResultCSV_SectionInformationUnit(eachUnit);
                //区間リストに追加
                this.SECTIONLIST.Add(ru);
            }

            // Calculation runs only after every leg has been added. Each leg is computed from its
            // own fields plus a fresh SEL0637 query.
            foreach (ResultCSV_SectionInformationUnit eachs in this.SECTIONLIST)
            {
                CalculationRoadraceRecord(event_starttime, eachs);
            }
        }


        /// <summary>
        /// Builds one multi-line text block of the team fields and then every leg in SECTIONLIST,
        /// and sends it as a single trace entry. The legs reflect the last UpdateSectionList call,
        /// or nothing if it has not run.
        /// </summary>
        public void SendLog_Information()
        {
            StringBuilder strLog = new StringBuilder();

            strLog.AppendLine("----------------------------------------------------");
            strLog.AppendLine("  ▽チーム情報");
            strLog.AppendLine("====================================================");
            strLog.AppendLine("チーム情報");
            strLog.AppendLine("大会No：" + this.TAIKAINO);
            strLog.AppendLine("競技No：" + this.KYOGINO);
            strLog.AppendLine("サブNo：" + this.SUBNO);
            strLog.AppendLine("ラウンドNo：" + this.ROUNDNO);
            strLog.AppendLine("組No：" + this.KUMINO);
            strLog.AppendLine("レーン：" + this.LANE);
            strLog.AppendLine("出欠：" + this.SYUKKETU);
            strLog.AppendLine("チームNo：" + this.TEAMNO);
            strLog.AppendLine("チーム名：" + this.TEAMMEI);
            strLog.AppendLine("チームカナ：" + this.TEAMKANA);
            strLog.AppendLine("所属No：" + this.SYOZOKUNO);
            strLog.AppendLine("所属名：" + this.SYOZOKUMEI);
            strLog.AppendLine("所属カナ：" + this.SYOZOKUKANA);
            strLog.AppendLine("所属地No：" + this.SYOZOKUTINO);
            strLog.AppendLine("所属地名：" + this.SYOZOKUTIMEI);
            strLog.AppendLine("所属地カナ：" + this.SYOZOKUTIKANA);
            strLog.AppendLine("オープン参加フラグ：" + this.OPENFLG);
            strLog.AppendLine("総合記録：" + this.KIROKU);
            strLog.AppendLine("総合コメント：" + this.COMMENT);
            strLog.AppendLine("総合順位：" + this.JYUNI);
            strLog.AppendLine("----------------------------------------------------");

            strLog.AppendLine("  ▽オーダー情報");
            strLog.AppendLine("====================================================");

            // Each leg block starts with a blank line. Its 繰上時刻 line shows AdvancingTime, which is
            // the leg's STARTTIME only when IsAdvancing is set and 0 otherwise.
            foreach (ResultCSV_SectionInformationUnit secUnit in this.SECTIONLIST)
            {
                strLog.AppendLine("");

                strLog.AppendLine("レーン：" + secUnit.LANE);
                strLog.AppendLine("オーダー：" + secUnit.SOUJUN);
                strLog.AppendLine("競技者No：" + secUnit.KYOGISYANO);
                strLog.AppendLine("ナンバー１：" + secUnit.NUMBER1);
                strLog.AppendLine("ナンバー２：" + secUnit.NUMBER2);
                strLog.AppendLine("競技者名：" + secUnit.KYOGISYAMEI);
                strLog.AppendLine("競技者カナ：" + secUnit.KYOGISYAKANA);
                strLog.AppendLine("性別：" + secUnit.SEIBETU);
                strLog.AppendLine("学年：" + secUnit.GAKUNEN);
                strLog.AppendLine("生年：" + secUnit.SEINEN);
                strLog.AppendLine("月日：" + secUnit.GAPPI);
                strLog.AppendLine("所属No" + secUnit.SYOZOKUNO);
                strLog.AppendLine("所属名：" + secUnit.SYOZOKUMEI);
                strLog.AppendLine("所属カナ：" + secUnit.SYOZOKUKANA);
                strLog.AppendLine("所属地No：" + secUnit.SYOZOKUTINO);
                strLog.AppendLine("所属地名：" + secUnit.SYOZOKUTIMEI);
                strLog.AppendLine("所属地カナ：" + secUnit.SYOZOKUTIKANA);
                strLog.AppendLine("個人所属地No：" + secUnit.KOJINSYOZOKUTINO);
                strLog.AppendLine("個人所属地名：" + secUnit.KOJINSYOZOKUTIMEI);
                strLog.AppendLine("コメント：" + secUnit.COMMENT);
                strLog.AppendLine("通過タイム" + secUnit.TUKATIME);
                strLog.AppendLine("通過順位：" + secUnit.TUKAJYUNI);
                strLog.AppendLine("区間記録：" + secUnit.KUKANKIROKU);
                strLog.AppendLine("区間順位：" + secUnit.KUKANJYUNI);
                strLog.AppendLine("通過記録：" + secUnit.TUKAKIROKU);
                strLog.AppendLine("通過記録順位：" + secUnit.TUKAKIROKUJYUNI);
                strLog.AppendLine("繰上時刻：" + secUnit.AdvancingTime);
            }

            // The whole text goes out in one call at the DEBUG_HIDE_TEAMINFORMATION trace level.
            LogSender.SendTraceLog(TraceType.DEBUG_HIDE_TEAMINFORMATION, strLog.ToString());

        }

        /// <summary>
        /// Computes the leg record and cumulative record for one leg and decides whether the leg
        /// counts as advancing. Any exception is caught and logged as a warning, and the unit keeps
        /// whatever values were set before the exception.
        /// </summary>
        private void CalculationRoadraceRecord(decimal starttime, ResultCSV_SectionInformationUnit sectionUnit)
        {
            try
            {
                //オーダー存在チェック
                //オーダーによるソートが終わった後のリストのため、0以下の場合は存在しない
                if (sectionUnit.SOUJUN <= 0)
                {
                    // A leg with SOUJUN 0 or below gets no calculation. Its KUKANKIROKU and
                    // TUKAKIROKU keep their current values, which is 0 for a freshly built unit.
                    return;
                }

                // The SEL0637 key uses only team fields, so every leg of the team queries the same
                // checkpoint rows.
                var totalsectionUnits = new List<SQL_SEL0637Unit>();

                //総合区間情報取得用
                SQL_SEL0637Parameters sectionParameter = new SQL_SEL0637Parameters();

                sectionParameter.TAIKAINO = this.taikaino;
                sectionParameter.KYOGINO = this.kyogino;
                sectionParameter.SUBNO = this.subno;
                sectionParameter.ROUNDNO = this.roundno;
                sectionParameter.KUMINO = this.kumino;
                sectionParameter.LANE = this.lane;

                //SQL実行し、取得結果を返す
                var totalsections = ResultRegistration.ExecuteSQL_SEL0637(sectionParameter).Items; 

                // A null or empty result leaves the list empty, so the loop below registers no
                // checkpoint.
                if (totalsections != null && totalsections.Length > 0)
                {
                    totalsectionUnits.AddRange(totalsections); 
                }
                // The record is seeded with the event start time passed down from
                // UpdateSectionList.
                var road = new RoadraceRecord(starttime);                
              
                for (int i = 0; i < totalsectionUnits.Count; i++)
                {                
                    // A row whose passing time is 0 or decimal.MinValue has no passing time yet
                    // and is not registered.
                    if (totalsectionUnits[i].TUKATIME != 0 &&
                            totalsectionUnits[i].TUKATIME != decimal.MinValue)
                    {
                        // Because && binds before ||, a row qualifies when it is the last row, or
                        // when the next row's STARTTIME is neither 0 nor decimal.MinValue. A
                        // middle row whose successor has no start time is therefore skipped.
                        if (i >= totalsectionUnits.Count - 1 || totalsectionUnits[i + 1].STARTTIME != 0 &&
                                            totalsectionUnits[i + 1].STARTTIME != decimal.MinValue)
                        {
                            // The row's passing time is registered together with the next row's
                            // start time only when the row is not last and its ID differs from the
                            // last row's ID. For example, with IDs 1,2,3, row ID 1 with TUKATIME
                            // 3600 and row ID 2 with STARTTIME 3600 gives RegisterCheckPoint(1,
                            // 3600, 3600).
                            if (totalsectionUnits[i].ID != (totalsectionUnits[totalsectionUnits.Count - 1]).ID && i < totalsectionUnits.Count - 1)
                            {
                                road.RegisterCheckPoint(totalsectionUnits[i].ID, totalsectionUnits[i].TUKATIME,totalsectionUnits[i+1].STARTTIME);                             
                            }
                            else
                            {
                                // The last row, or any row sharing the last row's ID, is
                                // registered with its passing time only.
                                road.RegisterCheckPoint(totalsectionUnits[i].ID, totalsectionUnits[i].TUKATIME);
                            }
                        }
                    }
                }

                // The first leg is never flagged here. A later leg is flagged when its start
                // differs from event start plus the previous passing time. For example, start
                // 36000, PRETUKATIME 3600 and STARTTIME 39700 gives 39600 ≠ 39700, so the leg is
                // flagged. A STARTTIME of 0 never flags.
                if (sectionUnit.SOUJUN > 1 )
                {
                    if (starttime + sectionUnit.PRETUKATIME != sectionUnit.STARTTIME && sectionUnit.STARTTIME > 0)
                    {
                        sectionUnit.IsAdvancing = true;
                    }
                }                                          
                // With no sections the method returns here, keeping any advancing flag set above
                // but leaving both records unchanged.
                if (road.SectionCount == 0)
                {
                    return;
                }
                RoadraceSection section = null;       
                // SOUJUN is passed directly to GetSection, and only when it does not exceed
                // SectionCount. Otherwise section stays null and the method returns below.
                if (sectionUnit.SOUJUN <= road.SectionCount)
                {
                    section = road.GetSection(sectionUnit.SOUJUN);
                }
                if (sectionUnit.SOUJUN + 1 <= road.SectionCount)
                {
                    var nextsection = road.GetSection(sectionUnit.SOUJUN + 1);
                }

                // The section's own IsAdvancing is used only when the start-time check above did
                // not already flag the leg, so either check can set the flag and neither clears
                // it.
                if (sectionUnit.SOUJUN > 1 && section != null && !sectionUnit.IsAdvancing)
                {
                    sectionUnit.IsAdvancing = section.IsAdvancing;
                }

                if (section == null)
                {
                    return;
                }
                // The leg record is taken only from a valid section, with decimal.MinValue turned
                // into 0. An invalid section gives 0.
                if (section.IsValid)
                {
                    sectionUnit.KUKANKIROKU = section.SectionRecord == decimal.MinValue ? 0 : section.SectionRecord;

                }
                else
                {
                    sectionUnit.KUKANKIROKU = 0;
                }               
                // TUKAKIROKU is 0 when the section's RecordTime is decimal.MinValue, and otherwise
                // takes the section's RealRecordTime.
                sectionUnit.TUKAKIROKU = section.RecordTime == decimal.MinValue ? 0 : section.RealRecordTime;
            }
            catch (System.Exception ex)
            {
                // The exception is logged at WARNING and not rethrown, so UpdateSectionList goes
                // on to the next leg.
                LogSender.SendTraceLog(TraceType.WARNING, ex);
            }
        }

    }

    /// <summary>
    /// 成績登録(CSV出力用)の部内順位情報クラス
    /// </summary>
	public class ResultCSV_SectionInformationUnit
	{
        #region フィールド変数
        //レーン
        private int lane;
        //出欠
        private int syukketu;
        //オーダー
        private int soujun;
        //競技者No.
        private int kyogisyano;
        //ナンバー1
        private string number1;
        //ナンバー2
        private int number2;
        //競技者名
        private string kyogisyamei;
        //競技者名カナ
        private string kyogisyakana;
        //性別
        private int seibetu;
        //学年
        private string gakunen;
        //生年
        private string seinen;
        //月日
        private string gappi;
        //所属番号
        private int syozokuno;
        //所属名
        private string syozokumei;
        //所属名カナ
        private string syozokukana;
        //所属地番号
        private int syozokutino;
        //所属地名
        private string syozokutimei;
        //所属地名カナ
        private string syozokutikana;
        //個人所属地番号
        private int kojinsyozokutino;
        //個人所属地名
        private string kojinsyozokutimei;
        //通過タイム
        private decimal tukatime;
        //コメント
        private string comment;
        //通過順位
        private int tukajyuni;
        //区間記録
        private decimal kukankiroku;
        //区間順位
        private int kukanjyuni;
        //通過記録
        private decimal tukakiroku;
        //通過記録順位
        private int tukakirokujyuni;
        //NOWスタートタイム
        private decimal starttime;
        //PREスタートタイム
        private decimal prestarttime;
        //PRE通過タイム
        private decimal pretukatime;
        //NEXTスタートタイム
        private decimal nextstarttime;
        //NEXT通過タイム
        private decimal nexttukatime;
        //繰上がりになっているかどうか？
        private bool isAdvancing;
        #endregion

        #region プロパティ
        /// <summary>
        /// プロパティ　LANE
        /// </summary>
        public int LANE { get { return lane; } set { this.lane = value; } }
        /// <summary>
        /// プロパティ　SYUKKETU
        /// </summary>
        public int SYUKKETU { get { return syukketu; } set { this.syukketu = value; } }
        /// <summary>
        /// プロパティ　SOUJUN
        /// </summary>
        public int SOUJUN { get { return soujun; } set { this.soujun = value; } }
        /// <summary>
        /// プロパティ　KYOGISYANO
        /// </summary>
        public int KYOGISYANO { get { return kyogisyano; } set { this.kyogisyano = value; } }
        /// <summary>
        /// プロパティ　NUMBER1
        /// </summary>
        public string NUMBER1 { get { return number1; } set { this.number1 = value; } }
        /// <summary>
        /// プロパティ　NUMBER2
        /// </summary>
        public int NUMBER2 { get { return number2; } set { this.number2 = value; } }
        /// <summary>
        /// プロパティ　KYOGISYAMEI
        /// </summary>
        public string KYOGISYAMEI { get { return kyogisyamei; } set { this.kyogisyamei = value; } }
        /// <summary>
        /// プロパティ　KYOGISYAKANA
        /// </summary>
        public string KYOGISYAKANA { get { return kyogisyakana; } set { this.kyogisyakana = value; } }
        /// <summary>
        /// プロパティ　SEIBETU
        /// </summary>
        public int SEIBETU { get { return seibetu; } set { this.seibetu = value; } }
        /// <summary>
        /// プロパティ　GAKUNEN
        /// </summary>
        public string GAKUNEN { get { return gakunen; } set { this.gakunen = value; } }
        /// <summary>
        /// プロパティ　SEINEN
        /// </summary>
        public string SEINEN { get { return seinen; } set { this.seinen = value; } }
        /// <summary>
        /// プロパティ　GAPPI
        /// </summary>
        public string GAPPI { get { return gappi; } set { this.gappi = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUNO
        /// </summary>
        public int SYOZOKUNO { get { return syozokuno; } set { this.syozokuno = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUMEI
        /// </summary>
        public string SYOZOKUMEI { get { return syozokumei; } set { this.syozokumei = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUKANA
        /// </summary>
        public string SYOZOKUKANA { get { return syozokukana; } set { this.syozokukana = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUTINO
        /// </summary>
        public int SYOZOKUTINO { get { return syozokutino; } set { this.syozokutino = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUTIMEI
        /// </summary>
        public string SYOZOKUTIMEI { get { return syozokutimei; } set { this.syozokutimei = value; } }
        /// <summary>
        /// プロパティ　SYOZOKUTIKANA
        /// </summary>
        public string SYOZOKUTIKANA { get { return syozokutikana; } set { this.syozokutikana = value; } }
        /// <summary>
        /// プロパティ　KOJINSYOZOKUTINO
        /// </summary>
        public int KOJINSYOZOKUTINO { get { return kojinsyozokutino; } set { this.kojinsyozokutino = value; } }
        /// <summary>
        /// プロパティ　KOJINSYOZOKUTIMEI
        /// </summary>
        public string KOJINSYOZOKUTIMEI { get { return kojinsyozokutimei; } set { this.kojinsyozokutimei = value; } }
        /// <summary>
        /// プロパティ　TUKATIME
        /// </summary>
        public decimal TUKATIME { get { return tukatime; } set { this.tukatime = value; } }
        /// <summary>
        /// プロパティ　COMMENT
        /// </summary>
        public string COMMENT { get { return comment; } set { this.comment = value; } }
        /// <summary>
        /// プロパティ　TUKAJYUNI
        /// </summary>
        public int TUKAJYUNI { get { return tukajyuni; } set { this.tukajyuni = value; } }
        /// <summary>
        /// プロパティ　KUKANKIROKU
        /// </summary>
        public decimal KUKANKIROKU { get { return kukankiroku; } set { this.kukankiroku = value; } }
        /// <summary>
        /// プロパティ　KUKANJYUNI
        /// </summary>
        public int KUKANJYUNI { get { return kukanjyuni; } set { this.kukanjyuni = value; } }
        /// <summary>
        /// プロパティ　TUKAKIROKU
        /// </summary>
        public decimal TUKAKIROKU { get { return tukakiroku; } set { this.tukakiroku = value; } }
        /// <summary>
        /// プロパティ　TUKAKIROKUJYUNI
        /// </summary>
        public int TUKAKIROKUJYUNI { get { return tukakirokujyuni; } set { this.tukakirokujyuni = value; } }
        /// <summary>
        /// プロパティ　STARTTIME
        /// </summary>
        public decimal STARTTIME { get { return starttime; } set { this.starttime = value; } }
        /// <summary>
        /// プロパティ　PRESTARTTIME
        /// </summary>
        public decimal PRESTARTTIME { get { return prestarttime; } set { this.prestarttime = value; } }
        /// <summary>
        /// プロパティ　PRETUKATIME
        /// </summary>
        public decimal PRETUKATIME { get { return pretukatime; } set { this.pretukatime = value; } }
        /// <summary>
        /// プロパティ　 NEXTSTARTTIME
        /// </summary>
        public decimal NEXTSTARTTIME { get { return nextstarttime; } set { this.nextstarttime = value; } }
        /// <summary>
        /// プロパティ　 NEXTTUKATIME
        /// </summary>
        public decimal NEXTTUKATIME { get { return nexttukatime; } set { this.nexttukatime = value; } }
        /// <summary>
        /// プロパティ IsAdvancing
        /// </summary>
        public bool IsAdvancing
        {
            // False after construction. Only CalculationRoadraceRecord sets it, through the
            // start-time check or the matching section's flag.
            get { return isAdvancing; }
            set { this.isAdvancing = value; }
        }

        /// <summary>
        /// プロパティ AdvancingTime
        /// </summary>
        public decimal AdvancingTime
        {
            // Returns this leg's own start time only for a flagged leg, and 0 otherwise.
            get { return IsAdvancing ? STARTTIME : 0; }
        }
        #endregion

        /// <summary>
        /// 部内順位情報クラスのコンストラクタ
        /// </summary>
        /// <param name="unit">部内順位情報構造体</param>
        public ResultCSV_SectionInformationUnit(SQL_SEL063dUnit unit)
        {
            // Copies one leg row from the SEL063d query. int.MinValue and decimal.MinValue mark
            // missing values and are stored as 0. KUKANKIROKU and TUKAKIROKU are not set here and
            // stay 0 until CalculationRoadraceRecord writes them.
            this.lane = unit.LANE;
            this.syukketu = unit.SYUKKETU;
            // The row's LAPID becomes SOUJUN, the leg's position that CalculationRoadraceRecord
            // passes to GetSection.
            this.soujun = unit.LAPID;
            this.kyogisyano = unit.KYOGISYANO == int.MinValue ? 0 : unit.KYOGISYANO;
            // NUMBER1 and the other text fields are copied as given, with no sentinel check.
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
            // The three ranks arrive as strings. Null or empty gives 0, a negative value gives 0,
            // and "5" gives 5. Non-numeric text makes Convert.ToInt32 throw, which is not caught
            // here.
            this.tukajyuni = string.IsNullOrEmpty(unit.NOWORDER) ? 0 : Convert.ToInt32(unit.NOWORDER) < 0 ? 0 : Convert.ToInt32(unit.NOWORDER);
            this.kukanjyuni = string.IsNullOrEmpty(unit.NOWSECTIONORDER) ? 0 : Convert.ToInt32(unit.NOWSECTIONORDER) < 0 ? 0 : Convert.ToInt32(unit.NOWSECTIONORDER);
            this.tukakirokujyuni = string.IsNullOrEmpty(unit.NOWREALORDER) ? 0 : Convert.ToInt32(unit.NOWREALORDER) < 0 ? 0 : Convert.ToInt32(unit.NOWREALORDER);
            // The time fields map decimal.MinValue to 0, so a leg with no start time has STARTTIME
            // 0. The start-time check in CalculationRoadraceRecord never flags such a leg.
            this.starttime = unit.NOWSTARTTIME == decimal.MinValue ? 0 : unit.NOWSTARTTIME;
            this.tukatime = unit.NOWRECORD == decimal.MinValue ? 0 : unit.NOWRECORD;
            this.prestarttime = unit.PRESTARTTIME == decimal.MinValue ? 0 : unit.PRESTARTTIME;
            this.pretukatime = unit.PRERECORD == decimal.MinValue ? 0 : unit.PRERECORD;
            this.nextstarttime = unit.NEXTSTARTTIME == decimal.MinValue ? 0 : unit.NEXTSTARTTIME;
            this.nexttukatime = unit.NEXTRECORD == decimal.MinValue ? 0 : unit.NEXTRECORD;

            // The advancing flag always starts false and is decided later by
            // CalculationRoadraceRecord.
            this.isAdvancing = false;
        }

    }
}
