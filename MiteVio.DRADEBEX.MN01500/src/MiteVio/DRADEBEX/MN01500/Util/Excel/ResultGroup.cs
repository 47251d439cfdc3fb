/*
 * Builds the ordered list of per-competitor result objects that fill a finals result sheet, along
 * with header values for one round: wind text, start and end dates, and, for combined events, the
 * names of the sub-events. The constructor does all the work. It stores the round and sets default
 * dates, then fills wind and combined-event data. Next it flags tied placings in the incoming
 * ResultData list and wraps each entry through GetInstance. GetInstance picks a result type from
 * the round's event kind; for relay, LongRelayRace and combined totals it runs extra queries for
 * each competitor. Callers then read the header properties and enumerate the results in input
 * order.
 */
using System;
using System.Collections.Generic;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using CodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using QueryEvaluators = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN01500.Util.Excel
{
    //--------------------------------------------------
    /// <summary>
    /// 決勝成績一覧を表すクラスです。
    /// </summary>
    public class ResultGroup : IEnumerable<IResult>
    {
        //--------------------------------------------------
        /// <summary>
        /// ResultGroupクラスのメンバ変数,静的メンバ変数
        /// </summary>
        #region メンバ変数

        private const string fromHidukeFormat = "yyyyMMdd";
        private const string toHidukeFormat = "yyyy/MM/dd";

        private const string kazePrefix = "風:";
        /// <summary>
        /// The start date is shown as month and day only, while the end date keeps the full
        /// year-slash form of toHidukeFormat.
        /// </summary>
        private const string toGeppiFormat = "M月d日";
        private ViewRoundData _round;

        /// <summary>
        /// Stays null when the round is not a wind event; otherwise it holds the prefix followed by
        /// the first non-empty wind value found.
        /// </summary>
        private string furyoku;
        /// <summary>
        /// Both dates start as the round's own date; for combined events SetCompetitionSubData
        /// overwrites them with the earliest and latest sub-event dates.
        /// </summary>
        private string kaisihiduke;
        private string syuryohiduke;
        /// <summary>
        /// Filled only for combined events, in query order rather than date order, and empty
        /// otherwise.
        /// </summary>
        private List<string> syumokulist;


        #endregion メンバ変数

        //--------------------------------------------------
        /// <summary>
        /// ResultGroupクラスのプロパティです。
        /// </summary>
        #region プロパティ

        public ViewRoundData Round
        {
            get
            {
                return this._round;
            }
            set
            {
                this._round = value;
            }
        }

        public string FURYOKU
        {
            get
            {
                return furyoku;
            }
        }

        public string KAISI_HIDUKE
        {
            get
            {
                // A null or empty stored date gives an empty string, and a value that fails to
                // parse also ends up empty through ConvertToDateTimeFormat.
                if (string.IsNullOrEmpty(kaisihiduke))
                {
                    return string.Empty;
                }
                return this.ConvertToDateTimeFormat(kaisihiduke, fromHidukeFormat, toGeppiFormat);
            }
        }

        public string SYURYO_HIDUKE
        {
            get
            {
                if (string.IsNullOrEmpty(syuryohiduke))
                {
                    return string.Empty;
                }
                return this.ConvertToDateTimeFormat(syuryohiduke, fromHidukeFormat, toHidukeFormat);
            }
        }

        public List<string> SYUMOKU_LIST
        {
            get
            {
                return syumokulist;
            }
        }

        #endregion プロパティ

        //--------------------------------------------------
        /// <summary>
        /// ResultGroupクラスのコンストラクタです。
        /// </summary>
        #region コンストラクタ

        protected List<IResult> _List = new List<IResult>();

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="round">競技会回情報</param>
        /// <param name="list">選手情報リスト</param>
        public ResultGroup(ViewRoundData round, List<ResultData> list)
        {
            this.Round = round;
            // Sets the display format on the caller's round object itself, so other holders of
            // that instance see the change.
            round.DateTimeFormat = toHidukeFormat;

            kaisihiduke = round.HIDUKE;
            syuryohiduke = round.HIDUKE;
            syumokulist = new List<string>();

            // 風力を設定
            if (round.IsWindHavingEvent)
            {
                // Only the first entry with a wind value contributes; for entries with empty,
                // "+1.2" and "-0.3" the text becomes the prefix followed by "+1.2". If no entry
                // has a value the text is the bare prefix.
                furyoku = kazePrefix;
                foreach (var result in list)
                {
                    if (!string.IsNullOrEmpty(result.FURYOKU))
                    {
                        furyoku = furyoku + result.FURYOKU;
                        break;
                    }
                }
            }

            // 混成競技
            if (round.IsMixedEvent)
            {
                // 競技内の種目種別を取得
                this.SetCompetitionSubData(round);
            }

            // Ties are marked before wrapping so each wrapper is built with HasSameOrder already
            // set. Only entries whose OPENFLG is not 1, that are not marked absent and that have a
            // positive placing are checked; all others keep their existing HasSameOrder value.
            foreach (var result in list)
            {
                // 重複している順位かどうかを検査
                if (result.OPENFLG != 1 && result.SYUKKETU != CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code && result.JYUNI > 0)
                {
                    // A match needs the same OPENFLG, attendance code and placing, and the entry
                    // itself is always among the matches. So two entries both at placing 3 each
                    // get a count of 2 and are flagged, while a lone placing 3 gives 1 and is not.
                    // Each check scans the whole list, so cost grows with the square of the entry
                    // count.
                    List<ResultData> tmp = list.FindAll(data => data.OPENFLG == result.OPENFLG && data.SYUKKETU == result.SYUKKETU && data.JYUNI == result.JYUNI);
                    result.HasSameOrder = tmp != null && tmp.Count > 1;
                }
            }

            // Wrappers are added in input-list order, which is the order enumeration later
            // returns.
            if (list != null)
            {
                foreach (var result in list)
                {
                    // 種目種別に応じた成績情報を取得
                    this._List.Add(this.GetInstance(round, result));
                }
            }
        }

        /// <summary>
        /// Chooses the wrapper by comparing the round's event kind with AthleticEventMap codes in
        /// the order Relay, JumpOfLength, LongRelayRace, Mixed; any other kind gets the plain
        /// ResultToExcel. Relay and LongRelayRace run database queries once for every competitor.
        /// </summary>
        private IResult GetInstance(ViewRoundData round, ResultData data)
        {
            if (round.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("Relay").Code)
            {
                List<ResultData> orders = this.GetOrders(round, data);
                return new ResultToExcelRelay(data, round.SYUMOKUKUBUN, round.KIROKUKUBUN, orders);
            }
            if (round.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("JumpOfLength").Code)
            {
                return new ResultToExcelJumpOfLength(data, round.SYUMOKUKUBUN, round.KIROKUKUBUN);
            }
            if (round.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                List<ResultData> orders = this.GetLongRelayRaceOrders(round, data);
                return new ResultToExcelLongRelayRace(data, round.SYUMOKUKUBUN, round.KIROKUKUBUN, orders);
            }
            // A Mixed round with a positive sub-event kind is a single sub-event and is built from
            // the sub kinds. Zero means the combined total, which receives every sub-event's data
            // for this competitor. A negative sub kind matches neither branch and falls through to
            // the plain wrapper.
            if (round.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("Mixed").Code && round.SUBSYUMOKUKUBUN > 0)
            {
                return new ResultToExcelMixed(data, round.SUBSYUMOKUKUBUN, round.SUBKIROKUKUBUN);
            }
            if (round.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("Mixed").Code && round.SUBSYUMOKUKUBUN == 0)
            {
                return new ResultToExcelMixedTotal(data, this.GetMixedItemDataList(round, data));
            }
            return new ResultToExcel(data, round.SYUMOKUKUBUN, round.KIROKUKUBUN);
        }

        /// <summary>
        /// Returns the runners of one relay team, identified by the round keys plus the entry's
        /// heat and lane; each SEL0b08 row becomes a ResultData, in the query's row order.
        /// </summary>
        private List<ResultData> GetOrders(ViewRoundData round, ResultData data)
        {

            List<ResultData> list = new List<ResultData>();

            var parameters = new QueryEvaluators.SQL_SEL0b08Parameters();
            parameters.TAIKAINO = round.TAIKAINO;
            parameters.KYOGINO = round.KYOGINO;
            parameters.SUBNO = round.SUBNO;
            parameters.ROUNDNO = round.ROUNDNO;
            parameters.KUMINO = data.KUMINO;
            parameters.LANE = data.LANE;

            var result = Finals.ExecuteSQL_SEL0b08(parameters);
            foreach (var unit in result)
            {
                list.Add(new ResultData(unit));
            }

            return list;

        }

        /// <summary>
        /// Builds one ResultData per leg of a LongRelayRace team. Runner name, birth year and grade
        /// come from SEL0b08, and each leg's time is derived from the SEL0b09 checkpoint rows. An
        /// empty SEL0b07 result gives an empty list; when no checkpoint qualifies, the legs carry
        /// names only.
        /// </summary>
        private List<ResultData> GetLongRelayRaceOrders(ViewRoundData round, ResultData data)
        {
            List<ResultData> list = new List<ResultData>();

            var parameters = new QueryEvaluators.SQL_SEL0b07Parameters();
            parameters.TAIKAINO = round.TAIKAINO;
            parameters.KYOGINO = round.KYOGINO;
            var result = Finals.ExecuteSQL_SEL0b07(parameters);
            if (result.Items.Length == 0)
            {
                return new List<ResultData>();
            }
            // ラップ数の線表の数でリストを用意する
            for (int i = 0; i < result[0].CNT_LAPID; i++)
            {
                // The leg count comes from CNT_LAPID of the first SEL0b07 row only; a value of 5
                // gives five blank legs, and later steps write only within that count.
                list.Add(new ResultData());
            }

            {
                var parameters2 = new QueryEvaluators.SQL_SEL0b08Parameters();
                parameters2.TAIKAINO = round.TAIKAINO;
                parameters2.KYOGINO = round.KYOGINO;
                parameters2.SUBNO = round.SUBNO;
                parameters2.ROUNDNO = round.ROUNDNO;
                parameters2.KUMINO = data.KUMINO;
                parameters2.LANE = data.LANE;

                var first_result = Finals.ExecuteSQL_SEL0b08(parameters2);
                // SOUJUN is 1-based, so running order 1 fills list[0]; an order of 0 or one above
                // the leg count is skipped rather than growing the list.
                foreach (var unit in first_result)
                {
                    // 走順ごとの競技者名をセットする。
                    if (unit.SOUJUN - 1 >= 0 && unit.SOUJUN - 1 < list.Count)
                    {
                        // 選手名、生年、学年をセットする。
                        list[unit.SOUJUN - 1].KYOGISYAMEI = unit.KYOGISYAMEI;
                        list[unit.SOUJUN - 1].SEINEN = unit.SEINEN;
                        list[unit.SOUJUN - 1].GAKUNEN = unit.GAKUNEN;
                    }
                }

                var pars = new QueryEvaluators.SQL_SEL0b09Parameters();
                pars.TAIKAINO = round.TAIKAINO;
                pars.KYOGINO = round.KYOGINO;
                pars.SUBNO = round.SUBNO;
                pars.ROUNDNO = round.ROUNDNO;
                pars.KUMINO = data.KUMINO;
                pars.LANE = data.LANE;

                // One row per checkpoint, taken in row order; a row's KIROKU and KIROKU1 are
                // registered together for that checkpoint.
                var record_result = Finals.ExecuteSQL_SEL0b09(pars);

                // ロードレースの記録を登録する
                var assistant = new RoadraceRecord(data.STARTTIME);
                // Checkpoint i+1 is registered only when KIROKU is not 0, -1 or -2 and, for every
                // row but the last, KIROKU1 is none of these either; the last row passes KIROKU
                // alone. With three rows where the middle KIROKU1 is -1, checkpoints 1 and 3 are
                // registered and 2 is not.
                for (int i = 0; i < record_result.Items.Length; i++)
                {
                    if ((record_result[i].KIROKU != 0 && record_result[i].KIROKU != -1 && record_result[i].KIROKU != -2) &&
                        (i >= record_result.Items.Length - 1 || (record_result[i].KIROKU1 != 0 && record_result[i].KIROKU1 != -1 && record_result[i].KIROKU1 != -2)))
                    {
                        if (i + 1 < record_result.Items.Length)
                        {
                            assistant.RegisterCheckPoint(i + 1, record_result[i].KIROKU, record_result[i].KIROKU1);
                        }
                        else
                        {
                            assistant.RegisterCheckPoint(i + 1, record_result[i].KIROKU);
                        }
                    }
                }

                // With no registered section no leg time can be set, so the legs are returned with
                // names only.
                if (assistant.SectionCount == 0)
                {
                    return list;
                }
                // 単一記録を取得
                for (int i = 0; i < record_result.Items.Length; i++)
                {
                    RoadraceSection section = null;
                    // Leg i takes section i+1 while i is below SectionCount; legs beyond
                    // SectionCount or beyond the leg count keep no time.
                    if (i < assistant.SectionCount)
                    {
                        section = assistant.GetSection(i + 1);
                    }
                    if (section != null && i >= 0 && i < list.Count)
                    {
                        list[i].KIROKU = section.RealRecordTime;
                    }
                }

                return list;
            }
        }

        /// <summary>
        /// Collects one SubResultData per sub-event of the combined event from SEL0d14. It then
        /// fills KIROKU, FURYOKU (from KAZE), SOKUTEI, TOKUTEN and SYUKKETU from this competitor's
        /// SEL0d15 rows, matched by SYUMOKUNO. Sub-events without a row keep their defaults, and
        /// rows matching no sub-event are ignored.
        /// </summary>
        private List<SubResultData> GetMixedItemDataList(ViewRoundData round, ResultData data)
        {
            var list = new List<SubResultData>();

            var par = new QueryEvaluators.SQL_SEL0d14Parameters();
            par.TAIKAINO = round.TAIKAINO;
            par.KYOGINO = round.KYOGINO;
            var result = CertificatePrinting.ExecuteSQL_SEL0d14(par);
            foreach (var unit in result)
            {
                SubResultData obj = new SubResultData();
                obj.SYUMOKUNO = unit.SYUMOKUNO;
                obj.SYUMOKUMEI = unit.SYUMOKUMEI;
                obj.SYUMOKUKUBUN = unit.SYUMOKUKUBUN;
                obj.KIROKUKUBUN = unit.KIROKUKUBUN;
                list.Add(obj);
            }

            var pr = new QueryEvaluators.SQL_SEL0d15Parameters();
            pr.TAIKAINO = round.TAIKAINO;
            pr.KYOGINO = round.KYOGINO;
            // The competitor number is passed to the query as text.
            pr.KYOGISYASNO = data.KYOGISYANO.ToString();
            var res = CertificatePrinting.ExecuteSQL_SEL0d15(pr);
            int index = 0;
            foreach (var unit in res)
            {
                // FindIndex returns the first match, so if two sub-events shared a number only the
                // first would be filled.
                index = list.FindIndex(u => u.SYUMOKUNO == unit.SYUMOKUNO);
                if (index != -1)
                {
                    list[index].KIROKU = unit.KIROKU;
                    list[index].FURYOKU = unit.KAZE;
                    list[index].SOKUTEI = unit.SOKUTEI;
                    int tokuten = 0;
                    // A points value that is not an integer, such as an empty string, is stored as
                    // 0.
                    if (!int.TryParse(unit.TOKUTEN, out tokuten))
                    {
                        tokuten = 0;
                    }
                    list[index].TOKUTEN = tokuten;
                    list[index].SYUKKETU = unit.SYUKKETU;
                }
            }

            return list;
        }

        /// <summary>
        /// Runs the same SEL0d14 query as GetMixedItemDataList. Names go into syumokulist in query
        /// order, while a date-sorted copy supplies the earliest and latest sub-event dates for the
        /// header.
        /// </summary>
        private void SetCompetitionSubData(ViewRoundData round)
        {
            // 競技の種目種別を登録する
            var tmpList = new List<QueryEvaluators.SQL_SEL0d14Unit>();
            var pr = new QueryEvaluators.SQL_SEL0d14Parameters();
            pr.TAIKAINO = round.TAIKAINO;
            pr.KYOGINO = round.KYOGINO;
            var res = CertificatePrinting.ExecuteSQL_SEL0d14(pr);
            foreach (var unit in res)
            {
                tmpList.Add(unit);
                this.syumokulist.Add(unit.SYUMOKUMEI);
            }

            // 日付順に並べ替える。
            tmpList.Sort((x, y) =>
            {
                DateTime dateX;
                // A date that fails to parse stays DateTime.MinValue, so that sub-event sorts
                // first and becomes the start date.
                DateTime.TryParseExact(x.HIDUKE, fromHidukeFormat, null, System.Globalization.DateTimeStyles.None, out dateX);

                DateTime dateY;
                DateTime.TryParseExact(y.HIDUKE, fromHidukeFormat, null, System.Globalization.DateTimeStyles.None, out dateY);

                if (dateX > dateY)
                {
                    return 1;
                }
                else if (dateX < dateY)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            });

            // After the ascending sort the first entry gives the start and the last the end; a
            // single sub-event gives the same date for both.
            this.kaisihiduke = tmpList[0].HIDUKE;
            this.syuryohiduke = tmpList[tmpList.Count - 1].HIDUKE;
        }

        /// <summary>
        /// GetEnumerator メソッドです。
        /// </summary>
        /// <returns>Enumerator</returns>
        public IEnumerator<IResult> GetEnumerator()
        {
            // Yields the wrappers in the order the constructor added them.
            return this._List.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this._List.GetEnumerator();
        }

        /// <summary>
        /// Parses with the current culture because the provider is null; any parse failure returns
        /// an empty string instead of throwing.
        /// </summary>
        private string ConvertToDateTimeFormat(string target, string fromFormat, string toFormat)
        {
            DateTime dt;
            if (DateTime.TryParseExact(target, fromFormat, null, System.Globalization.DateTimeStyles.None, out dt))
            {
                return dt.ToString(toFormat);
            }
            else
            {
                return string.Empty;
            }
        }

        #endregion コンストラクタ
    }
}
