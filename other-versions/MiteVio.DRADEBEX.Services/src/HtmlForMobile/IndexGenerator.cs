/*
 * Builds the mobile HTML index pages for one competition: index.html, plus category pages
 * index_2.html through index_14.html, each rendered from a named template through DocumentFactory
 * and written by MainForm.OutputMHtml. CreateEventList reads a Printer setting and picks one of
 * two index layouts: one ordered by sex and event, or one ordered by day and start time. Both
 * layouts fill a root data slot with the competition header, query the events (SELf130) and their
 * rounds (SELf131) into a map, and pass that map to CreateRoundList. CreateRoundList writes the
 * category pages. Through SelectDispEvent it also sets static per-category, per-sex flags that
 * live between calls. The sex-and-event layout reads those flags after CreateRoundList returns to
 * decide which menu links to show, so that call must come before the menu is built.
 */
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System;
using System.Collections.Generic;
using System.Data;

namespace MiteVio.DRADEBEX.Services.HtmlForMobile
{
    /// <summary>
    /// index.htmlを生成するクラス
    /// </summary>
    public static class IndexGenerator
    {
        /// <summary>
        /// Template name for the index ordered by sex and event. The timetable order uses the
        /// template name declared on the next line, but both orders write the same output file.
        /// </summary>
        private const string CS_PRIMARY_INDEX_NAME = "index";
        private const string CS_PRIMARY_INDEX_NAME_SORT_TIMETABLE = "index_sort_time";

        #region "INIファイルパス"
        /// <summary>
        /// INIファイル セクションNAME「印刷」
        /// </summary>
        private const string CS_INI_SECTION_NAME_PRINTER = "Printer";

        /// <summary>
        /// INIファイル キーNAME「KHtml_PageType_Index」
        /// </summary>
        private const string CS_INI_KEY_NAME_PAGE_TYPE_INDEX = "KHtml_PageType_Index";

        /// <summary>
        /// INIファイル キー「KHtml_PageType_Index」の値「0」
        /// </summary>
        private const string CS_INI_KEY_NAME_PAGE_TYPE_INDEX_0 = "0";

        /// <summary>
        /// INIファイル キー「KHtml_PageType_Index」の値「1」
        /// </summary>
        private const string CS_INI_KEY_NAME_PAGE_TYPE_INDEX_1 = "1";

        /// <summary>
        /// 「競技結果」
        /// </summary>
        private const string CS_KONSEI_LINK_NAME = "競技結果";

        #endregion

        private const string CS_SECOUNDARY_INDEX_NAME = "index_1";

        /// <summary>
        /// Output name used by both index orders. The timetable order also uses it as the link
        /// target of its day menu, so the day links point back into this same page.
        /// </summary>
        private const string CS_PRIMARY_INDEX_FILE_NAME = "index.html";
        private const string CS_SECOUNDARY_INDEX_FILE_NAME = "index_1.html";


        /// <summary>
        /// トラックメニュー男子のフラグ
        /// </summary>
        private static bool track_m_flg = false;
        /// <summary>
        /// トラックメニュー女子のフラグ
        /// </summary>
        private static bool track_f_flg = false;
        /// <summary>
        /// トラックメニュー混合のフラグ
        /// </summary>
        private static bool track_k_flg = false;


        /// <summary>
        /// フィールドメニュー男子のフラグ
        /// </summary>
        private static bool field_m_flg = false;
        /// <summary>
        /// フィールドメニュー女子のフラグ
        /// </summary>
        private static bool field_f_flg = false;
        /// <summary>
        /// フィールドメニュー混合のフラグ
        /// </summary>
        private static bool field_k_flg = false;

        /// <summary>
        /// 混成メニュー男子のフラグ
        /// </summary>
        private static bool combined_m_flg = false;
        /// <summary>
        /// 混成メニュー女子のフラグ
        /// </summary>
        private static bool combined_f_flg = false;
        /// <summary>
        /// 混成メニュー混合のフラグ
        /// </summary>
        private static bool combined_k_flg = false;

        /// <summary>
        /// 道路メニュー男子のフラグ
        /// </summary>
        private static bool road_m_flg = false;
        /// <summary>
        /// 道路メニュー女子のフラグ
        /// </summary>
        private static bool road_f_flg = false;
        /// <summary>
        /// 道路メニュー混合のフラグ
        /// </summary>
        private static bool road_k_flg = false;


        /// <summary>
        /// 対抗戦はあるか？
        /// </summary>
        private static bool taikou_flg = false;

        /// <summary>
        /// 競技一覧を作って出力する
        /// </summary>
        /// <param name="cddParamOutputData"></param>
        public static void CreateEventList(ContextDataDetail cddParamOutputData)
        {
            string strParamSortType = "0";
            // An empty value or "0" selects the sex-and-event order, and the method returns right
            // after it. Any other value falls through to the timetable order. Both paths write
            // index.html and set Succeeded only on success.
            strParamSortType = PrintSettings.GetValue(CS_INI_SECTION_NAME_PRINTER, CS_INI_KEY_NAME_PAGE_TYPE_INDEX);
            if (strParamSortType.Equals(string.Empty) || strParamSortType.Equals(CS_INI_KEY_NAME_PAGE_TYPE_INDEX_0))
            {
                CreateEventList_Sort_SexesShumokuNo(cddParamOutputData);
                return;
            }

            CreateEventList_Sort_TimeTable(cddParamOutputData);
        }

        /// <summary>
        /// 競技一覧を作って出力する
        /// 【性別・種目順】
        /// </summary>
        /// <param name="cddParamOutputData"></param>
        private static void CreateEventList_Sort_SexesShumokuNo(ContextDataDetail cddParamOutputData)
        {
            // This lookup runs outside the try block. If the competition is not valid, the method
            // returns before any output, and Succeeded keeps whatever value it had.
            Competition competition = CompetitionBundler.GetCompetitionOf(cddParamOutputData.CompetitionNo);
            if (competition.IsValid == false)
            {
                return;
            }
            try
            {
                // The factory is set up before CreateDataSlot is called. Every template in this
                // class follows the same order: get the factory, Setup, create the slot, fill it,
                // then Materialize.
                DocumentFactory factory = DocumentFactories.GetFactoryOf(CS_PRIMARY_INDEX_NAME);
                factory.Setup();

                DataHolderSlot dataHolderSlot_Root = factory.CreateDataSlot();
                dataHolderSlot_Root["TAIKAIMEI"] = competition.Title;
                dataHolderSlot_Root["KYOGIJOUMEI"] = competition.StadiumName;
                // Start and end dates are passed to the template as year/month/day key pairs
                // rather than as formatted text. This is the same shape ToNamedDateArray returns
                // for round dates, so one template part can render both.
                dataHolderSlot_Root["TAIKAIKAISI"] = new KeyValue[]{
                        new KeyValue("year", competition.StartPeriod.Year)
                        , new KeyValue("month", competition.StartPeriod.Month)
                        , new KeyValue("day", competition.StartPeriod.Day)
                    };
                dataHolderSlot_Root["TAIKAISYURYO"] = new KeyValue[]{
                        new KeyValue("year", competition.EndPeriod.Year)
                        , new KeyValue("month", competition.EndPeriod.Month)
                        , new KeyValue("day", competition.EndPeriod.Day)
                    };

                // The result of MainForm.ConditionIsAvailable is wrapped in a LinkageData, which
                // leaves it to the template whether the condition link is shown.
                dataHolderSlot_Root["CONDITION"] = new LinkageData(MainForm.ConditionIsAvailable);


                // Container for the repeated event entries. Each entry is taken from it with
                // Select, filled, and then closed by calling CommitStage on this list once per
                // event.
                DataHolderSlot dataHolderSlot_KyogiList = dataHolderSlot_Root.FindDataSlot("KYOGI_LIST_BLOCK");
                SQL_SELf130 tSqlSelf130 = new SQL_SELf130(new SQL_SELf130Parameters());
                tSqlSelf130.Parameters.TAIKAINO = competition.Number;
                // SELf130 yields one unit per event of the competition. Enumerating the query
                // object walks those units in the order the query returns them.
                DataAccessClient.Evaluate(tSqlSelf130);

                // Collects every event, whether or not it has rounds, keyed by its SELf130 unit
                // and paired with its round rows. CreateRoundList reads this map to build the
                // category pages.
                Dictionary<SQL_SELf130Unit, SQL_SELf131Unit[]> eventRoundMap = new Dictionary<SQL_SELf130Unit, SQL_SELf131Unit[]>();

                foreach (SQL_SELf130Unit eventDataUnit in tSqlSelf130)
                    {
                        // Name of the category page this event appears on. For example, a Track
                        // event with SEIBETUNO 1 gives "index_2". An event that falls in none of
                        // the four categories gives an empty string.
                        string strKyougiFileName = GetRoundFilename(eventDataUnit.SYUMOKUKUBUN, eventDataUnit.SEIBETUNO);
                        SQL_SELf131 tSqlSelf131 = new SQL_SELf131(new SQL_SELf131Parameters());
                        tSqlSelf131.Parameters.TAIKAINO = competition.Number;
                        tSqlSelf131.Parameters.KYOGINO = eventDataUnit.KYOGINO;
                        // One SELf131 query per event fetches that event's rounds, and Items
                        // exposes them as an array. The array is both iterated below and stored in
                        // the map.
                        DataAccessClient.Evaluate(tSqlSelf131);
                        //rounddataが存在するもの
                        if (tSqlSelf131.Items.Length > 0)
                        {
                            string name = "KYOGI_KONSEI_EKIDEN_LIST";
                            // Mixed and LongRelayRace events are listed as a single line in a
                            // separate block with a link to their category page. No per-round rows
                            // are written for them on this page.
                            if (eventDataUnit.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code ||
                                eventDataUnit.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                            {
                                #region "混成"
                                DataHolderSlot dataHolderSlot_KyogiKonseiEki = (DataHolderSlot)(dataHolderSlot_KyogiList.Select(name, true));
                                dataHolderSlot_KyogiKonseiEki["KYOGI_KYOGIMEI"] = eventDataUnit.KYOGIMEI;
                                dataHolderSlot_KyogiKonseiEki["KYOGI_KYOGIKANA"] = eventDataUnit.KYOGIKANA;
                                dataHolderSlot_KyogiKonseiEki["KYOGI_SYUMOKUMEI"] = eventDataUnit.SYUMOKUMEI;
                                dataHolderSlot_KyogiKonseiEki["KYOGI_SYUBETUMEI"] = eventDataUnit.SYUBETUMEI;
                                dataHolderSlot_KyogiKonseiEki["KYOGI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(eventDataUnit.SEIBETUNO).Title;
                                // The event number passed here as text is the same key that
                                // CreateRoundList gives to KYOGI_KYOGIMEI and KYOGI_KYOGIKANA for
                                // this event on its category page.
                                dataHolderSlot_KyogiKonseiEki["KYOGI_KYOGIKEKKA"] = new LinkageData(strKyougiFileName, eventDataUnit.KYOGINO.ToString(), true);
                                #endregion
                            }
                            else
                            {
                                #region "通常"
                                // Every other event gets a KYOGI_LIST entry with a nested
                                // ROUND_LIST slot. That slot receives one committed row per round.
                                DataHolderSlot dataHolderSlot_KyogiListUnit = (DataHolderSlot)(dataHolderSlot_KyogiList.Select("KYOGI_LIST", true));
                                dataHolderSlot_KyogiListUnit["KYOGI_KYOGIMEI"] = eventDataUnit.KYOGIMEI;
                                dataHolderSlot_KyogiListUnit["KYOGI_KYOGIKANA"] = eventDataUnit.KYOGIKANA;
                                dataHolderSlot_KyogiListUnit["KYOGI_SYUMOKUMEI"] = eventDataUnit.SYUMOKUMEI;
                                dataHolderSlot_KyogiListUnit["KYOGI_SYUBETUMEI"] = eventDataUnit.SYUBETUMEI;
                                dataHolderSlot_KyogiListUnit["KYOGI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(eventDataUnit.SEIBETUNO).Title;

                                DataHolderSlot dataHolderSlot_RoundList = dataHolderSlot_KyogiListUnit.FindDataSlot("ROUND_LIST");

                                foreach (SQL_SELf131Unit roundDataUnit in tSqlSelf131)
                                {
                                    // Event-level values are repeated into every round row, so the
                                    // template can render each row on its own.
                                    dataHolderSlot_RoundList["ROUND_KYOGIMEI"] = eventDataUnit.KYOGIMEI;
                                    dataHolderSlot_RoundList["ROUND_KYOGIKANA"] = eventDataUnit.KYOGIKANA;
                                    // A round without a name falls back to a numbered label. For
                                    // example, ROUNDNO 2 with a null or empty ROUNDMEI shows "ラウンド
                                    // 2".
                                    string strRoundTitle = string.IsNullOrEmpty(roundDataUnit.ROUNDMEI) ? string.Format("ラウンド {0}", roundDataUnit.ROUNDNO) : roundDataUnit.ROUNDMEI;
                                    // The key "{KYOGINO}_{ROUNDNO}" (for example "12_1" for event
                                    // 12, round 1) is the same key CreateRoundList attaches to
                                    // this round's entries on the page named by strKyougiFileName.
                                    dataHolderSlot_RoundList["ROUND_ROUNDMEI"] = new LinkageData(strRoundTitle, strKyougiFileName, string.Format("{0}_{1}", eventDataUnit.KYOGINO, roundDataUnit.ROUNDNO), true);
                                    dataHolderSlot_RoundList["ROUND_KUMISUU"] = roundDataUnit.KUMISUU;
                                    dataHolderSlot_RoundList["ROUND_TYAKUDORI"] = roundDataUnit.TYAKUDORI;
                                    dataHolderSlot_RoundList["ROUND_PLUS"] = roundDataUnit.PLUS;
                                    dataHolderSlot_RoundList["ROUND_SYUMOKUMEI"] = eventDataUnit.SYUMOKUMEI;
                                    dataHolderSlot_RoundList["ROUND_SYUBETUMEI"] = eventDataUnit.SYUBETUMEI;
                                    dataHolderSlot_RoundList["ROUND_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(eventDataUnit.SEIBETUNO).Title;
                                    // The date and the two times are split into arrays. A value
                                    // that does not parse as yyyyMMdd or HHmm gives an empty array
                                    // instead of an error.
                                    dataHolderSlot_RoundList["ROUND_KYOGIBI"] = ToNamedDateArray(roundDataUnit.HIDUKE);
                                    dataHolderSlot_RoundList["ROUND_ROUNDKAISI"] = ToTimeArray(roundDataUnit.KAISI);
                                    dataHolderSlot_RoundList["ROUND_ROUNDSYOSYU"] = ToTimeArray(roundDataUnit.SYOSYU);

                                    // Each round row is committed before the next round writes the
                                    // same keys into the same slot.
                                    dataHolderSlot_RoundList.CommitStage();

                                }
                                #endregion
                            }

                            // The event entry is committed once, after all its rounds, and only
                            // for events that had at least one round.
                            dataHolderSlot_KyogiList.CommitStage();
                        }
                        // Added for every event, including those whose round array is empty.
                        eventRoundMap.Add(eventDataUnit, tSqlSelf131.Items);
                    }
                    // Must run before the flag checks below. CreateRoundList clears all twelve
                    // menu flags and then sets the flags of the pages to which at least one event
                    // was matched.
                    CreateRoundList(cddParamOutputData.Request.Type, competition, eventRoundMap);
                    #region "メニュー対象競技"
                    // A sex heading is shown when any of the four category pages for that sex had
                    // a matching event. For example, if only women's field events exist, SEIBETU_F
                    // alone is set.
                    if (track_m_flg || field_m_flg || combined_m_flg || road_m_flg)
                    {
                        dataHolderSlot_Root["SEIBETU_M"] = "男子";
                    }
                    if (track_f_flg || field_f_flg || combined_f_flg || road_f_flg)
                    {
                        dataHolderSlot_Root["SEIBETU_F"] = "女子";
                    }
                    if (track_k_flg || field_k_flg || combined_k_flg || road_k_flg)
                    {
                        dataHolderSlot_Root["SEIBETU_K"] = "男女混合";
                    }

                    // Each link names the page CreateRoundList builds for that category and sex:
                    // track 2/6/10, field 3/7/11, combined 4/8/12, road 5/9/13. Each flag is set
                    // only when an event was matched to that page.
                    if (track_m_flg)
                    {
                        dataHolderSlot_Root["TRACK_M"] = new LinkageData("index_2", string.Empty, true);
                    }
                    if (track_f_flg)
                    {
                        dataHolderSlot_Root["TRACK_F"] = new LinkageData("index_6", string.Empty, true);
                    }
                    if (track_k_flg)
                    {
                        dataHolderSlot_Root["TRACK_K"] = new LinkageData("index_10", string.Empty, true);
                    }

                    if (field_m_flg)
                    {
                        dataHolderSlot_Root["FIELD_M"] = new LinkageData("index_3", string.Empty, true);
                    }
                    if (field_f_flg)
                    {
                        dataHolderSlot_Root["FIELD_F"] = new LinkageData("index_7", string.Empty, true);
                    }
                    if (field_k_flg)
                    {
                        dataHolderSlot_Root["FIELD_K"] = new LinkageData("index_11", string.Empty, true);
                    }


                    if (combined_m_flg)
                    {
                        dataHolderSlot_Root["COMBINED_M"] = new LinkageData("index_4", string.Empty, true);
                    }
                    if (combined_f_flg)
                    {
                        dataHolderSlot_Root["COMBINED_F"] = new LinkageData("index_8", string.Empty, true);
                    }
                    if (combined_k_flg)
                    {
                        dataHolderSlot_Root["COMBINED_K"] = new LinkageData("index_12", string.Empty, true);
                    }

                    if (road_m_flg)
                    {
                        dataHolderSlot_Root["ROAD_M"] = new LinkageData("index_5", string.Empty, true);
                    }
                    if (road_f_flg)
                    {
                        dataHolderSlot_Root["ROAD_F"] = new LinkageData("index_9", string.Empty, true);
                    }
                    if (road_k_flg)
                    {
                        dataHolderSlot_Root["ROAD_K"] = new LinkageData("index_13", string.Empty, true);
                    }
                    #endregion

                    //対抗戦あり、対抗戦ページを生成している場合
                    if (MainForm.OppositionIsAvailable("index_14.html"))
                    {
                        // index_14.html is the opposition page built by CreateRoundList. This link
                        // depends on MainForm.OppositionIsAvailable for that file, not on
                        // taikou_flg.
                        dataHolderSlot_Root["TAIKO"] = new LinkageData(true);  // index_14.html
                    }

                    MainForm.OutputMHtml(CS_PRIMARY_INDEX_FILE_NAME, factory.Materialize(dataHolderSlot_Root));
                    // Set only after index.html has been written. CreateRoundList logs its own
                    // exceptions, so a failure while writing a category page neither stops
                    // index.html nor prevents this flag from being set.
                    cddParamOutputData.Succeeded = true;


            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown. The caller learns of a failure only through
                // Succeeded.
                LogSender.SendTraceLog(TraceType.System_Error, ex);
            }
        }

        /// <summary>
        /// 競技一覧を作って出力する
        /// 【時程順】
        /// </summary>
        /// <param name="cddParamOutputData"></param>
        private static void CreateEventList_Sort_TimeTable(ContextDataDetail cddParamOutputData)
        {
            // 競技名称一覧
            int intShumokuKB = 0;
            // Working values shared by the loops below. The *_Old values remember the last date
            // heading and category heading written within the current day.
            string strHIDUKE = string.Empty;            // 競技日
            string strHIDUKE_Old = string.Empty;        // 競技日Old
            string strKYOGI_KAISI = string.Empty;       // 開始時刻
            string strLINK_HUMSI = string.Empty;        // リンク先ファイル名

            string strShumokuKB = string.Empty;         // 種目区分
            string strShumokuKB_Old = string.Empty;     // 種目区分Old

            string strKyougiMei = string.Empty;         // 競技名
            string strRoundMei = string.Empty;          // ラウンド名

            // Filled only in the menu section near the end, after the timetable list has been
            // built.
            Dictionary<SQL_SELf130Unit, SQL_SELf131Unit[]> eventRoundMap = new Dictionary<SQL_SELf130Unit, SQL_SELf131Unit[]>();

            try
            {
                // In this order the competition lookup sits inside the try block, so an exception
                // while fetching it is logged instead of propagating.
                Competition competition = CompetitionBundler.GetCompetitionOf(cddParamOutputData.CompetitionNo);
                if (competition.IsValid == false)
                {
                    return;
                }
                // The timetable order uses its own template, which has a day menu block and
                // heading fields that the sex-and-event template is not given.
                DocumentFactory factory = DocumentFactories.GetFactoryOf(CS_PRIMARY_INDEX_NAME_SORT_TIMETABLE);
                factory.Setup();

                DataHolderSlot dataHolderSlot_Root = factory.CreateDataSlot();
                dataHolderSlot_Root["TAIKAIMEI"] = competition.Title;
                dataHolderSlot_Root["KYOGIJOUMEI"] = competition.StadiumName;
                dataHolderSlot_Root["TAIKAIKAISI"] = new KeyValue[]{
                        new KeyValue("year", competition.StartPeriod.Year)
                        , new KeyValue("month", competition.StartPeriod.Month)
                        , new KeyValue("day", competition.StartPeriod.Day)
                    };
                dataHolderSlot_Root["TAIKAISYURYO"] = new KeyValue[]{
                        new KeyValue("year", competition.EndPeriod.Year)
                        , new KeyValue("month", competition.EndPeriod.Month)
                        , new KeyValue("day", competition.EndPeriod.Day)
                    };

                // SELf151 returns the competition's days as DataRows with a HIDUKE column. The
                // rows are read twice: once for the day menu and once to build each day's list.
                SQL_SELf151 querySELf151 = new SQL_SELf151(new SQL_SELf151Parameters());
                querySELf151.Parameters.TAIKAINO = competition.Number;
                DataAccessClient.Evaluate(querySELf151);

                // The day menu block gets one committed entry per SELf151 row, and is then
                // committed as a whole after the loop.
                DataHolderSlot dataHolderSlot_TaikaiHidukeList = dataHolderSlot_Root.FindDataSlot("TAIKAIHIDUKE_LIST_BLOCK");

                foreach (DataRow row in querySELf151.ResultSet.Tables[0].Rows)
                {
                    DataHolderSlot dataHolderSlot_TaikaiHidukeListUnit = (DataHolderSlot)(dataHolderSlot_TaikaiHidukeList.Select("TAIKAIHIDUKE_LIST", true));
                    strHIDUKE = row["HIDUKE"].ToString();
                    // HIDUKE is read in yyyyMMdd positions, and the M and D types drop leading
                    // zeros, so a month part "05" and a day part "07" give "5月7日". A value shorter
                    // than eight characters is used unchanged in both places.
                    strHIDUKE = string.Format("{0}月{1}日",
                                            GetFormatDateString(global::MiteVio.DRADEBEX.Services.HtmlForMobile.IndexGenerator.DateFomatType.M, strHIDUKE),
                                            GetFormatDateString(global::MiteVio.DRADEBEX.Services.HtmlForMobile.IndexGenerator.DateFomatType.D, strHIDUKE));
                    // The raw HIDUKE is the link key. The day heading written into KYOGI_LIST
                    // later gets the same raw value, so each menu item points to its own day
                    // within index.html.
                    dataHolderSlot_TaikaiHidukeListUnit["HIDUKE"] = new LinkageData(strHIDUKE, CS_PRIMARY_INDEX_FILE_NAME, row["HIDUKE"].ToString(), true);
                    dataHolderSlot_TaikaiHidukeListUnit.CommitStage();
                }
                dataHolderSlot_TaikaiHidukeList.CommitStage();

                dataHolderSlot_Root["CONDITION"] = new LinkageData(MainForm.ConditionIsAvailable);

                //対抗戦あり、対抗戦ページを生成している場合
                if (MainForm.OppositionIsAvailable("index_14.html"))
                {
                    dataHolderSlot_Root["TAIKO"] = new LinkageData(true);  // index_14.html
                }

                // Second pass over the same day rows. Each day gets its own SELf150 query and its
                // own block of staged entries.
                foreach (DataRow rowHidukeData in querySELf151.ResultSet.Tables[0].Rows)
                {

                    SQL_SELf150 querySelf150 = new SQL_SELf150(new SQL_SELf150Parameters());
                    querySelf150.Parameters.TAIKAINO = competition.Number;
                    querySelf150.Parameters.HIDUKE = rowHidukeData["HIDUKE"].ToString();
                    // SELf150 returns the day's rounds as rows carrying HIDUKE, SYUMOKUKUBUN,
                    // KAISI, SEIBETUNO, KYOGINO, ROUNDNO, KYOGIMEI, ROUNDMEI and SUBNO, all read
                    // by column name below.
                    DataAccessClient.Evaluate(querySelf150);

                    DataHolderSlot dataHolderSlot_KyogiList = dataHolderSlot_Root.FindDataSlot("KYOGI_LIST_BLOCK");

                    // Reset for each day, so the first row of every day always writes both a date
                    // heading and a category heading.
                    strHIDUKE = string.Empty;
                    strHIDUKE_Old = string.Empty;
                    strShumokuKB = string.Empty;
                    strShumokuKB_Old = string.Empty;

                    foreach (DataRow rowQuerySelf150 in querySelf150.ResultSet.Tables[0].Rows)
                    {
                        // One staged entry per row. It can be committed up to three times: after a
                        // date heading, after a category heading, and after the event line.
                        DataHolderSlot dataHolderSlot_KyogiListUnit = (DataHolderSlot)(dataHolderSlot_KyogiList.Select("KYOGI_LIST", true));

                        strHIDUKE = rowQuerySelf150["HIDUKE"].ToString();
                        string strHidukeWrite = string.Format("■{0}月{1}日",
                                    GetFormatDateString(global::MiteVio.DRADEBEX.Services.HtmlForMobile.IndexGenerator.DateFomatType.M, strHIDUKE),
                                    GetFormatDateString(global::MiteVio.DRADEBEX.Services.HtmlForMobile.IndexGenerator.DateFomatType.D, strHIDUKE));

                        // A date heading is written only when HIDUKE differs from the previous row
                        // of this day. Because of the reset above, that is the first row, or any
                        // later row whose HIDUKE changes.
                        if (strHIDUKE_Old.Equals(strHIDUKE) == false)
                        {
                            // An empty file name with the raw HIDUKE as the key pairs this heading
                            // with the day menu entry built earlier.
                            dataHolderSlot_KyogiListUnit["KYOGI_HIDUKE"] = new LinkageData(
                                 strHidukeWrite
                                ,string.Empty
                                ,strHIDUKE
                                ,true
                                );

                            strHIDUKE_Old = strHIDUKE;
                            dataHolderSlot_KyogiListUnit.CommitStage();
                        }

                        // Headings are compared by category name. Consecutive Jump events
                        // therefore share one "跳躍" heading, and a change from Jump to Throwing
                        // starts a new one. Events of any other category all show as "トラック".
                        intShumokuKB = Convert.ToInt32(rowQuerySelf150["SYUMOKUKUBUN"]);
                        strShumokuKB = GetShumokuKBName(intShumokuKB);
                        if (strShumokuKB_Old.Equals(strShumokuKB) == false)
                        {
                            dataHolderSlot_KyogiListUnit["KYOGI_SHUMOKU_KB"] = strShumokuKB;
                            strShumokuKB_Old = strShumokuKB;
                            dataHolderSlot_KyogiListUnit.CommitStage();
                        }

                        // KAISI is read as an integer in hhmm form, multiplied by 100 and padded
                        // to six digits to fit GetFormatTimeString's HHmmss positions. For
                        // example, 930 becomes "093000" and is shown as "09時30分". HH and MM keep
                        // the leading zero.
                        strKYOGI_KAISI = (Convert.ToInt32(rowQuerySelf150["KAISI"]) * 100).ToString().PadLeft(6, '0');

                        strKYOGI_KAISI = string.Format("{0}時{1}分",
                                                        GetFormatTimeString(global::MiteVio.DRADEBEX.Services.HtmlForMobile.IndexGenerator.TimeFomatType.HH, strKYOGI_KAISI),
                                                        GetFormatTimeString(global::MiteVio.DRADEBEX.Services.HtmlForMobile.IndexGenerator.TimeFomatType.MM, strKYOGI_KAISI));
                        dataHolderSlot_KyogiListUnit["KYOGI_KAISHI"] = strKYOGI_KAISI;

                        // Same page mapping as in the sex-and-event order. The
                        // "{KYOGINO}_{ROUNDNO}" key points to this round on that page.
                        strLINK_HUMSI = GetRoundFilename(Convert.ToInt32(rowQuerySelf150["SYUMOKUKUBUN"]), Convert.ToInt32(rowQuerySelf150["SEIBETUNO"]));
                        string strKyougiName = string.Format("{0}_{1}",
                                                rowQuerySelf150["KYOGINO"].ToString(),
                                                rowQuerySelf150["ROUNDNO"].ToString());

                        // These defaults are shown for ordinary events. The combined-event branch
                        // below may replace both.
                        strKyougiMei = rowQuerySelf150["KYOGIMEI"].ToString();
                        strRoundMei = rowQuerySelf150["ROUNDMEI"].ToString();

                        // 種目区分が混成の場合
                        if (IsShhumokuKB_Konsei(intShumokuKB))
                        {
                            // For combined events, the displayed name comes from SELf153, queried
                            // by event, SUBNO (passed as SYUMOKUNO) and day.
                            SQL_SELf153 queryResultSelf153 = new SQL_SELf153(new SQL_SELf153Parameters());
                            queryResultSelf153.Parameters.TAIKAINO = competition.Number;
                            queryResultSelf153.Parameters.KYOGINO = Convert.ToInt32(rowQuerySelf150["KYOGINO"]);
                            queryResultSelf153.Parameters.SYUMOKUNO = Convert.ToInt32(rowQuerySelf150["SUBNO"]);
                            queryResultSelf153.Parameters.HIDUKE = strHIDUKE;
                            DataAccessClient.Evaluate(queryResultSelf153);

                            // When a result table comes back, its first row supplies the sex,
                            // event name and breakdown to GetKyougiMeiByKonsei. Otherwise the
                            // KYOGIMEI from SELf150 remains.
                            if (queryResultSelf153.ResultSet.Tables.Count > 0)
                            {
                                DataRow rowQR9119UnitB = queryResultSelf153.ResultSet.Tables[0].Rows[0];
                                strKyougiMei = GetKyougiMeiByKonsei(
                                                    Convert.ToInt32(rowQR9119UnitB["SEIBETUNO"]),
                                                    rowQR9119UnitB["SYUMOKUMEI"].ToString(),
                                                    rowQR9119UnitB["SYUMOKUMEI_UCHIWAKE"].ToString()
                                                );
                            }
                            // For combined events the link text is always "競技結果" instead of the
                            // round name, whether or not SELf153 returned a table.
                            strRoundMei = CS_KONSEI_LINK_NAME;
                        }

                        dataHolderSlot_KyogiListUnit["KYOGI_MEI"] = strKyougiMei;
                        dataHolderSlot_KyogiListUnit["KYOGI_ROUND_NAME"] = new LinkageData(strRoundMei, strLINK_HUMSI, strKyougiName, true);
                        // The event line is committed after the name and link are set. Any heading
                        // commits for this row have already happened above.
                        dataHolderSlot_KyogiListUnit.CommitStage();

                    }
                    // Each day's list is committed once after all its rows.
                    dataHolderSlot_KyogiList.CommitStage();
                }

                #region "メニュー作成"

                // The menu section rebuilds the event-to-rounds map from SELf130 and SELf131, so
                // CreateRoundList writes the same category pages as in the other order. The flags
                // it sets are not read by this method.
                SQL_SELf130 tSqlSelf130 = new SQL_SELf130(new SQL_SELf130Parameters());
                tSqlSelf130.Parameters.TAIKAINO = competition.Number;
                DataAccessClient.Evaluate(tSqlSelf130);

                foreach (SQL_SELf130Unit eventDataUnit in tSqlSelf130)
                {
                    SQL_SELf131 tSqlSelf131 = new SQL_SELf131(new SQL_SELf131Parameters());
                    tSqlSelf131.Parameters.TAIKAINO = competition.Number;
                    tSqlSelf131.Parameters.KYOGINO = eventDataUnit.KYOGINO;
                    DataAccessClient.Evaluate(tSqlSelf131);
                    // Every event is added, including those with no rounds, exactly as in the
                    // sex-and-event order.
                    eventRoundMap.Add(eventDataUnit, tSqlSelf131.Items);
                }
                #endregion

                CreateRoundList(cddParamOutputData.Request.Type, competition, eventRoundMap);

                MainForm.OutputMHtml(CS_PRIMARY_INDEX_FILE_NAME, factory.Materialize(dataHolderSlot_Root));
                // Set only after index.html is written. An exception inside CreateRoundList is
                // logged there and does not reach this point.
                cddParamOutputData.Succeeded = true;

            }
            catch (Exception ex)
            {
                // Any failure in the day queries, in parsing or in output is logged here, and
                // Succeeded keeps its earlier value.
                LogSender.SendTraceLog(TraceType.System_Error, ex);
            }
        }

        #region "型判別後の処理"

        /// <summary>
        /// 年月日のフォーマットタイプ列挙
        /// </summary>
        enum DateFomatType
        {
            /// <summary>
            /// Each member names the part of a yyyyMMdd string that GetFormatDateString returns.
            /// Single-letter members return the part parsed as a number, without a leading zero.
            /// Only M and D are used in this class.
            /// </summary>
            YYYYMMDD = 1
            , YYYYMM
            , YYYY
            , YY
            , Y
            , MMDD
            , MM
            , M
            , DD
            , D
        }

        /// <summary>
        /// 時分秒のフォーマットタイプ列挙
        /// </summary>
        enum TimeFomatType
        {
            /// <summary>
            /// Each member names the part of an HHmmss string that GetFormatTimeString returns.
            /// Single-letter members drop a leading zero. Only HH and MM are used in this class.
            /// </summary>
            HHMMSS = 1
            , HHMM
            , HH
            , H
            , MMSS
            , MM
            , M
            , SS
            , S
        }

        /// <summary>
        /// 時間から年月日を取り出す
        /// </summary>
        /// <param name="dftParamType">DateFomatType</param>
        /// <param name="strParamTargetDate">時間文字列</param>
        /// <returns>年月日文字列</returns>
        private static string GetFormatDateString(DateFomatType dftParamType, string strParamTargetDate)
        {
            // The input is returned unchanged when it is shorter than eight characters. Otherwise
            // positions follow yyyyMMdd: year at 0–3, month at 4–5, day at 6–7. Characters after
            // the eighth are ignored.
            string strReturn = strParamTargetDate;

            if (strParamTargetDate.Length >= 8)
            {
                if (dftParamType.Equals(DateFomatType.YYYYMMDD))
                {
                    strReturn = strParamTargetDate.Substring(0, 8);
                }
                else if (dftParamType.Equals(DateFomatType.YYYYMM))
                {
                    strReturn = strParamTargetDate.Substring(0, 6);
                }
                else if (dftParamType.Equals(DateFomatType.YYYY))
                {
                    strReturn = strParamTargetDate.Substring(0, 4);
                }
                else if (dftParamType.Equals(DateFomatType.YY))
                {
                    strReturn = strParamTargetDate.Substring(2, 2);
                }
                else if (dftParamType.Equals(DateFomatType.Y))
                {
                    // Y, M and D parse their two digits as an integer, which drops a leading zero
                    // ("07" gives "7"). Convert.ToInt32 throws on non-digit characters.
                    strReturn = Convert.ToInt32(strParamTargetDate.Substring(2, 2)).ToString();
                }
                else if (dftParamType.Equals(DateFomatType.MMDD))
                {
                    strReturn = strParamTargetDate.Substring(4, 4);
                }
                else if (dftParamType.Equals(DateFomatType.MM))
                {
                    strReturn = strParamTargetDate.Substring(4, 2);
                }
                else if (dftParamType.Equals(DateFomatType.M))
                {
                    strReturn = Convert.ToInt32(strParamTargetDate.Substring(4, 2)).ToString();
                }
                else if (dftParamType.Equals(DateFomatType.DD))
                {
                    strReturn = strParamTargetDate.Substring(6, 2);
                }
                else if (dftParamType.Equals(DateFomatType.D))
                {
                    strReturn = Convert.ToInt32(strParamTargetDate.Substring(6, 2)).ToString();
                }
            }
            return strReturn;
        }

        /// <summary>
        /// 時間から時分を取り出す
        /// </summary>
        /// <param name="dftParamType">DateFomatType</param>
        /// <param name="strParamTargetDate">時間文字列</param>
        /// <returns>時間文字列</returns>
        private static string GetFormatTimeString(TimeFomatType dftParamType, string strParamTargetDate)
        {
            // The input is returned unchanged when it is shorter than six characters. Otherwise
            // positions follow HHmmss: hours at 0–1, minutes at 2–3, seconds at 4–5.
            string strReturn = strParamTargetDate;
            if (strParamTargetDate.Length >= 6)
            {
                if (dftParamType.Equals(TimeFomatType.HHMMSS))
                {
                    strReturn = strParamTargetDate.Substring(0, 6);
                }
                else if (dftParamType.Equals(TimeFomatType.MMSS))
                {
                    strReturn = strParamTargetDate.Substring(2, 4);
                }
                else if (dftParamType.Equals(TimeFomatType.HHMM))
                {
                    strReturn = strParamTargetDate.Substring(0, 4);
                }
                else if (dftParamType.Equals(TimeFomatType.HH))
                {
                    strReturn = strParamTargetDate.Substring(0, 2);
                }
                else if (dftParamType.Equals(TimeFomatType.H))
                {
                    // H, M and S drop a leading zero by parsing the two digits as an integer, so
                    // "09" gives "9".
                    strReturn = Convert.ToInt32(strParamTargetDate.Substring(0, 2)).ToString();
                }
                else if (dftParamType.Equals(TimeFomatType.MMSS))
                {
                    strReturn = strParamTargetDate.Substring(2, 4);
                }
                else if (dftParamType.Equals(TimeFomatType.MM))
                {
                    strReturn = strParamTargetDate.Substring(2, 2);
                }
                else if (dftParamType.Equals(TimeFomatType.M))
                {
                    strReturn = Convert.ToInt32(strParamTargetDate.Substring(2, 2)).ToString();
                }
                else if (dftParamType.Equals(TimeFomatType.SS))
                {
                    strReturn = strParamTargetDate.Substring(4, 2);
                }
                else if (dftParamType.Equals(TimeFomatType.S))
                {
                    strReturn = Convert.ToInt32(strParamTargetDate.Substring(4, 2)).ToString();
                }
            }
            return strReturn;
        }

        /// <summary>
        /// 種目区分から具体的な種目区分名称を取り出す
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <returns>種目区分名称</returns>
        private static string GetShumokuKBName(int intParamShumokuKB)
        {

            // Maps the event code's category Id to a Japanese heading. Jump and Throwing get
            // separate headings, even though IsShhumokuKB_Field groups them. Every other Id,
            // including Track, falls through to "トラック".
            string strReturn = string.Empty;
            if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Jump"))
            {
                strReturn = "跳躍";
            }
            else if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Throwing"))
            {
                strReturn = "投てき";
            }
            else if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Mixed"))
            {
                strReturn = "混成";
            }
            else if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Roadrace"))
            {
                strReturn = "道路競技";
            }
            else
            {
                strReturn = "トラック";
            }
            return strReturn;
        }

        /// <summary>
        /// 種目区分がトラック競技の種目であるかを判別するメソッド
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <returns>判別結果</returns>
        private static bool IsShhumokuKB_Track(int intParamShumokuKB)
        {
            bool boolReturn = false;
            // True only for the "Track" category Id. Unlike GetShumokuKBName, nothing else counts
            // as track here, so an event outside the four categories matches none of the Is*
            // checks and is placed on no category page.
            if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Track"))
            {
                boolReturn = true;
            }
            return boolReturn;
        }

        /// <summary>
        /// 種目区分がフィールド競技の種目であるかを判別するメソッド
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <returns>判別結果</returns>
        private static bool IsShhumokuKB_Field(int intParamShumokuKB)
        {
            bool boolReturn = false;
            // Field covers both the Jump and Throwing category Ids, so both share one field page
            // per sex.
            if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Jump") ||
                AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Throwing"))
            {
                boolReturn = true;
            }
            return boolReturn;
        }

        /// <summary>
        /// 種目区分が混成の種目であるかを判別するメソッド
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <returns>判別結果</returns>
        private static bool IsShhumokuKB_Konsei(int intParamShumokuKB)
        {
            bool boolReturn = false;
            // True only for the "Mixed" category Id. Such events get the combined pages and, in
            // the timetable order, the SELf153 name lookup.
            if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Mixed"))
            {
                boolReturn = true;
            }
            return boolReturn;
        }

        /// <summary>
        /// 種目区分が道路の種目であるかを判別するメソッド
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <returns>判別結果</returns>
        private static bool IsShhumokuKB_Road(int intParamShumokuKB)
        {
            bool boolReturn = false;
            // True only for the "Roadrace" category Id, which selects the road pages.
            if (AthleticEventMap.GetValue(intParamShumokuKB).Category.Id.Equals("Roadrace"))
            {
                boolReturn = true;
            }
            return boolReturn;
        }

        /// <summary>
        /// 種目区分と性別区分から競技名を取得する
        /// </summary>
        /// <param name="intParamSeibetsuNo">性別区分</param>
        /// <param name="strParamShumokuMei">種目名</param>
        /// <param name="strParamShumokuMei_Uchiake">種目内訳</param>
        /// <returns></returns>
        private static string GetKyougiMeiByKonsei(int intParamSeibetsuNo, string strParamShumokuMei, string strParamShumokuMei_Uchiake)
        {
            // The sex title is joined directly to the event name, followed by a space and the
            // breakdown. For example, title "A", name "B" and breakdown "C" give "AB C". An empty
            // breakdown leaves a trailing space.
            string strSeibetsuNo = GenericCodeMap.GroupOf("Sexes").GetValue(intParamSeibetsuNo).Title;
            string strRetrunKyougiMei = strSeibetsuNo + strParamShumokuMei + " " + strParamShumokuMei_Uchiake;
            return strRetrunKyougiMei;
        }

        /// <summary>
        /// ラウンド一覧
        /// </summary>
        /// <param name="requestType"></param>
        /// <param name="competition"></param>
        /// <param name="eventRoundMap">競技一覧</param>
        private static void CreateRoundList(RequestType requestType, Competition competition, Dictionary<SQL_SELf130Unit, SQL_SELf131Unit[]> eventRoundMap)
        {
            try
            {
                string strTmpKyogiFileName = "index_99.html";
                // Clears all twelve category flags so that only pages matched in this run are
                // flagged. taikou_flg is not cleared here; FillOppositionSlot resets it.
                track_m_flg = track_f_flg = track_k_flg = field_m_flg = field_f_flg = field_k_flg = combined_m_flg = combined_f_flg = combined_k_flg = road_m_flg = road_f_flg = road_k_flg = false;

                // Pages 2–5 hold sex code 1, pages 6–9 sex code 2 and pages 10–13 sex code 3
                // (headed 男子, 女子 and 男女混合 on index.html). Each group runs track, field, combined,
                // road. Page 14 is the opposition page.
                for (int intPageCount = 2; intPageCount <= 14; intPageCount++)
                {
                    bool boolIsOutput = false;
                    strTmpKyogiFileName = "index_" + Convert.ToString(intPageCount) + ".html";

                    DocumentFactory factory = null;
                    // Every fourth page shares a template; for example, pages 4, 8 and 12 all use
                    // "index_combined". Within the loop's range, only page 14 reaches the default
                    // case.
                    switch (intPageCount)
                    {
                        case 2:
                        case 6:
                        case 10:
                            factory = DocumentFactories.GetFactoryOf("index_track");
                            break;
                        case 3:
                        case 7:
                        case 11:
                            factory = DocumentFactories.GetFactoryOf("index_field");
                            break;
                        case 4:
                        case 8:
                        case 12:
                            factory = DocumentFactories.GetFactoryOf("index_combined");
                            break;
                        case 5:
                        case 9:
                        case 13:
                            factory = DocumentFactories.GetFactoryOf("index_road");
                            break;
                        default:
                            factory = DocumentFactories.GetFactoryOf("index_taikou");
                            break;

                    }

                    factory.Setup();
                    // A fresh data slot is created for each page, and the competition header is
                    // repeated on every page.
                    DataHolderSlot dataHolderSlot_Root = factory.CreateDataSlot();
                    dataHolderSlot_Root["TAIKAIMEI"] = competition.Title;
                    dataHolderSlot_Root["KYOGIJOUMEI"] = competition.StadiumName;
                    dataHolderSlot_Root["TAIKAIKAISI"] = new KeyValue[]{
                            new KeyValue("year",competition.StartPeriod.Year)
                            , new KeyValue("month",competition.StartPeriod.Month)
                            , new KeyValue("day",competition.StartPeriod.Day)
                        };
                    dataHolderSlot_Root["TAIKAISYURYO"] = new KeyValue[]{
                            new KeyValue("year", competition.EndPeriod.Year)
                            , new KeyValue("month",competition.EndPeriod.Month)
                            , new KeyValue("day",competition.EndPeriod.Day)
                        };

                    dataHolderSlot_Root["CONDITION"] = new LinkageData(MainForm.ConditionIsAvailable);

                    DataHolderSlot dataHolderSlot_KyogiList = dataHolderSlot_Root.FindDataSlot("KYOGI_LIST_BLOCK");

                    // Every event is tested against the current page. SelectDispEvent returns true
                    // only for the one page matching the event's category and sex, and as a side
                    // effect sets that page's menu flag.
                    foreach (SQL_SELf130Unit eventDataUnit in eventRoundMap.Keys)
                    {
                        if (SelectDispEvent(eventDataUnit.SYUMOKUKUBUN, eventDataUnit.SEIBETUNO, intPageCount))
                        {
                            // The page is written even when every matching event is skipped below.
                            // In that case it carries only the header.
                            boolIsOutput = true;    // このファイルを生成する
                            SQL_SELf131Unit[] roundDataUnitArray = eventRoundMap[eventDataUnit];

                            // Non-Mixed events with no rounds are skipped. Mixed events are listed
                            // even when they have no rounds.
                            if (roundDataUnitArray.Length > 0 || eventDataUnit.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code)
                            {
                                if (eventDataUnit.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code)
                                {
                                    #region "混成種目出力"
                                    
                                    // Mixed events go into KYOGI_KONSEI_LIST. Each round becomes a
                                    // ROUND_KONSEI_LIST row, and that row's groups are nested in
                                    // its own KUMI_LIST.
                                    DataHolderSlot dataHolderSlot_KyogiKonsei = (DataHolderSlot)(dataHolderSlot_KyogiList.Select("KYOGI_KONSEI_LIST", true));
                                    dataHolderSlot_KyogiKonsei["KYOGI_KYOGIMEI"] = new LinkageData(eventDataUnit.KYOGIMEI, string.Empty, eventDataUnit.KYOGINO.ToString(), true);
                                    dataHolderSlot_KyogiKonsei["KYOGI_KYOGIKANA"] = new LinkageData(eventDataUnit.KYOGIKANA, string.Empty, eventDataUnit.KYOGINO.ToString(), true);
                                    dataHolderSlot_KyogiKonsei["KYOGI_SYUMOKUMEI"] = eventDataUnit.SYUMOKUMEI;
                                    dataHolderSlot_KyogiKonsei["KYOGI_SYUBETUMEI"] = eventDataUnit.SYUBETUMEI;
                                    dataHolderSlot_KyogiKonsei["KYOGI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(eventDataUnit.SEIBETUNO).Title;
                                    // The results link points to TC{KYOGINO}.html and carries
                                    // MainForm.MixedIsAvailable for that same file name. For
                                    // example, event 12 gives "TC12.html".
                                    dataHolderSlot_KyogiKonsei["KYOGI_KYOGIKEKKA"] = new LinkageData(string.Format("TC{0}.html", eventDataUnit.KYOGINO), string.Empty, MainForm.MixedIsAvailable(string.Format("TC{0}.html", eventDataUnit.KYOGINO)));  // TC__.html
                                    DataHolderSlot dataHolderSlot_RoundKonsei = dataHolderSlot_KyogiKonsei.FindDataSlot("ROUND_KONSEI_LIST");
                                    foreach (SQL_SELf131Unit roundDataUnit in roundDataUnitArray)
                                    {

                                        // For Mixed rounds, the round's own SYUMOKUMEI names the
                                        // sub-event. Its kana is joined with the event's kana,
                                        // separated by a space.
                                        dataHolderSlot_RoundKonsei["ROUND_KYOGIMEI"] = roundDataUnit.SYUMOKUMEI;
                                        dataHolderSlot_RoundKonsei["ROUND_KYOGIKANA"] = string.Format("{0} {1}", eventDataUnit.KYOGIKANA, roundDataUnit.SYUMOKUKANA);
                                        dataHolderSlot_RoundKonsei["ROUND_KUMISUU"] = roundDataUnit.KUMISUU;
                                        dataHolderSlot_RoundKonsei["ROUND_SYUMOKUMEI"] = roundDataUnit.SYUMOKUMEI;
                                        dataHolderSlot_RoundKonsei["ROUND_SYUBETUMEI"] = eventDataUnit.SYUBETUMEI;
                                        dataHolderSlot_RoundKonsei["ROUND_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(eventDataUnit.SEIBETUNO).Title;
                                        dataHolderSlot_RoundKonsei["ROUND_KYOGIBI"] = ToNamedDateArray(roundDataUnit.HIDUKE);
                                        dataHolderSlot_RoundKonsei["ROUND_ROUNDKAISI"] = ToTimeArray(roundDataUnit.KAISI);
                                        dataHolderSlot_RoundKonsei["ROUND_ROUNDSYOSYU"] = ToTimeArray(roundDataUnit.SYOSYU);

                                        DataHolderSlot dataHolderSlot_KumiList = dataHolderSlot_RoundKonsei.FindDataSlot("KUMI_LIST");

                                        // FillGroupSlot commits each group itself. The round row
                                        // is committed afterwards, once its nested KUMI_LIST is
                                        // filled.
                                        FillGroupSlot(dataHolderSlot_KumiList, competition, eventDataUnit, roundDataUnit);
                                        dataHolderSlot_RoundKonsei.CommitStage();
                                    }

                                    #endregion
                                }
                                else
                                {
                                    #region "混成種目以外の出力"

                                    // Other events get a KYOGI_LIST entry with ROUND_LIST rows.
                                    // Their group or section entries go into the root's
                                    // KUMI_LIST_BLOCK rather than being nested inside the round
                                    // row.
                                    DataHolderSlot dataHolderSlot_KyogiListUnit = (DataHolderSlot)(dataHolderSlot_KyogiList.Select("KYOGI_LIST", true));

                                    dataHolderSlot_KyogiListUnit["KYOGI_KYOGIMEI"] = new LinkageData(eventDataUnit.KYOGIMEI, string.Empty, eventDataUnit.KYOGINO.ToString(), true);
                                    dataHolderSlot_KyogiListUnit["KYOGI_KYOGIKANA"] = new LinkageData(eventDataUnit.KYOGIKANA, string.Empty, eventDataUnit.KYOGINO.ToString(), true);
                                    dataHolderSlot_KyogiListUnit["KYOGI_SYUMOKUMEI"] = eventDataUnit.SYUMOKUMEI;
                                    dataHolderSlot_KyogiListUnit["KYOGI_SYUBETUMEI"] = eventDataUnit.SYUBETUMEI;
                                    dataHolderSlot_KyogiListUnit["KYOGI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(eventDataUnit.SEIBETUNO).Title;


                                    DataHolderSlot dataHolderSlot_RoundList = dataHolderSlot_KyogiListUnit.FindDataSlot("ROUND_LIST");

                                    foreach (SQL_SELf131Unit roundDataUnit in roundDataUnitArray)
                                    {

                                        // The name, kana and round name all carry the
                                        // "{KYOGINO}_{ROUNDNO}" key, which is the same key
                                        // index.html uses to link to this round.
                                        dataHolderSlot_RoundList["ROUND_KYOGIMEI"] = new LinkageData(eventDataUnit.KYOGIMEI, string.Empty, string.Format("{0}_{1}", eventDataUnit.KYOGINO, roundDataUnit.ROUNDNO), true);
                                        dataHolderSlot_RoundList["ROUND_KYOGIKANA"] = new LinkageData(eventDataUnit.KYOGIKANA, string.Empty, string.Format("{0}_{1}", eventDataUnit.KYOGINO, roundDataUnit.ROUNDNO), true);
                                        dataHolderSlot_RoundList["ROUND_ROUNDMEI"] = new LinkageData(roundDataUnit.ROUNDMEI, string.Empty, string.Format("{0}_{1}", eventDataUnit.KYOGINO, roundDataUnit.ROUNDNO), true);
                                        dataHolderSlot_RoundList["ROUND_KUMISUU"] = roundDataUnit.KUMISUU;
                                        // The qualification figures are written unless both are
                                        // zero. For example, 3 and 2, or 0 and 2, write both keys,
                                        // while 0 and 0 writes neither.
                                        if (!(roundDataUnit.TYAKUDORI == 0 && roundDataUnit.PLUS == 0))
                                        {
                                            dataHolderSlot_RoundList["ROUND_TYAKUDORI"] = roundDataUnit.TYAKUDORI;
                                            dataHolderSlot_RoundList["ROUND_PLUS"] = roundDataUnit.PLUS;
                                        }
                                        dataHolderSlot_RoundList["ROUND_SYUMOKUMEI"] = eventDataUnit.SYUMOKUMEI;
                                        dataHolderSlot_RoundList["ROUND_SYUBETUMEI"] = eventDataUnit.SYUBETUMEI;
                                        dataHolderSlot_RoundList["ROUND_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(eventDataUnit.SEIBETUNO).Title;
                                        dataHolderSlot_RoundList["ROUND_KYOGIBI"] = ToNamedDateArray(roundDataUnit.HIDUKE);
                                        dataHolderSlot_RoundList["ROUND_ROUNDKAISI"] = ToTimeArray(roundDataUnit.KAISI);
                                        dataHolderSlot_RoundList["ROUND_ROUNDSYOSYU"] = ToTimeArray(roundDataUnit.SYOSYU);

                                        // Only a round whose ROUNDNO equals the TimeRace code of
                                        // the RoundCode group gets the TT{KYOGINO}.html link,
                                        // carrying MainForm.TimeraceIsAvailable for that file.
                                        if (roundDataUnit.ROUNDNO == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code)
                                        {
                                            dataHolderSlot_RoundList["ROUND_KYOGIKEKKA"] = new LinkageData(string.Format("TT{0}.html", eventDataUnit.KYOGINO), string.Empty, MainForm.TimeraceIsAvailable(string.Format("TT{0}.html", eventDataUnit.KYOGINO)));  // TT__.html
                                        }

                                        DataHolderSlot dataHolderSlot_RoundDetailList;
                                        // LongRelayRace rounds are listed by section, through
                                        // FillSectionSlot into KUMI_EKIDEN_LIST. Every other event
                                        // lists its groups through FillGroupSlot into KUMI_LIST.
                                        // Both use the root's KUMI_LIST_BLOCK.
                                        if (eventDataUnit.SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                                        {
                                            dataHolderSlot_RoundDetailList = dataHolderSlot_Root.FindDataSlot("KUMI_LIST_BLOCK");
                                            FillSectionSlot((DataHolderSlot)(dataHolderSlot_RoundDetailList.Select("KUMI_EKIDEN_LIST", true)), competition, eventDataUnit, roundDataUnit);
                                        }
                                        else
                                        {
                                            dataHolderSlot_RoundDetailList = dataHolderSlot_Root.FindDataSlot("KUMI_LIST_BLOCK");
                                            FillGroupSlot((DataHolderSlot)(dataHolderSlot_RoundDetailList.Select("KUMI_LIST", true)), competition, eventDataUnit, roundDataUnit);
                                        }

                                        // The round row is committed after its group or section
                                        // entries have been committed.
                                        dataHolderSlot_RoundList.CommitStage();
                                    }
                                    #endregion
                                }
                                // The event entry is committed once all its round rows have been
                                // committed.
                                dataHolderSlot_KyogiList.CommitStage();
                            }
                        }
                    }


                    // No event matches page 14 in SelectDispEvent, so this page is written only
                    // when FillOppositionSlot finds at least one opposition row.
                    if (intPageCount == 14)
                    {
                        DataHolderSlot dataHolderSlot_TaikoSen = dataHolderSlot_Root.FindDataSlot("TAIKOSEN_LIST");
                        FillOppositionSlot(dataHolderSlot_TaikoSen, competition);
                        if (taikou_flg == true)
                        {
                            boolIsOutput = true;
                        }
                    }

                    // Pages with no matching event, and page 14 without opposition rows, are not
                    // written at all.
                    if (boolIsOutput == true)
                    {
                        MainForm.OutputMHtml(strTmpKyogiFileName, factory.Materialize(dataHolderSlot_Root));
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception on any page ends the loop, and the remaining pages are not written.
                // Flags already set keep their values for the caller to read.
                LogSender.SendTraceLog(global::MiteVio.DRADEBEX.CoreGadgets.Utilities.TraceType.System_Error, ex);
            }
        }

        /// <summary>
        /// 種目データスロットを埋める
        /// </summary>
        /// <param name="groupSlot"></param>
        /// <param name="competition"></param>
        /// <param name="eventDataUnit"></param>
        /// <param name="roundDataUnit"></param>
        private static void FillGroupSlot(
            DataHolderSlot groupSlot, Competition competition, SQL_SELf130Unit eventDataUnit, SQL_SELf131Unit roundDataUnit)
        {
            GenericCodeGroup gcgForKumiWakeFLG = GenericCodeMap.GroupOf("GroupingState");
            GenericCodeGroup gcgForKyogiFLG = GenericCodeMap.GroupOf("EventState");

            // A SYUMOKUNO of int.MinValue is treated as 0. The resulting value is used both as the
            // SUBNO query parameter and as the detail part of each result file name.
            int i = roundDataUnit.SYUMOKUNO == int.MinValue ? 0 : roundDataUnit.SYUMOKUNO;
            SQL_SELf133 querySelf133 = new SQL_SELf133(new SQL_SELf133Parameters());
            querySelf133.Parameters.TAIKAINO = competition.Number;
            querySelf133.Parameters.KYOGINO = eventDataUnit.KYOGINO;
            querySelf133.Parameters.SUBNO = i;
            querySelf133.Parameters.ROUNDNO = roundDataUnit.ROUNDNO;
            // SELf133 returns the groups of one round, selected by competition, event, SUBNO and
            // round.
            DataAccessClient.Evaluate(querySelf133);

            // One entry per group row from SELf133. Event and round values are repeated into every
            // entry, and only the start, call and group number come from the group row itself.
            foreach (SQL_SELf133Unit groupDataUnit in querySelf133)
            {
                groupSlot["KUMI_KYOGIMEI"] = eventDataUnit.KYOGIMEI;
                groupSlot["KUMI_KYOGIKANA"] = eventDataUnit.KYOGIKANA;
                groupSlot["KUMI_ROUNDMEI"] = new LinkageData(roundDataUnit.ROUNDMEI, string.Empty, string.Format("{0}_{1}", eventDataUnit.KYOGINO, roundDataUnit.ROUNDNO), true);
                groupSlot["KUMI_KUMISUU"] = roundDataUnit.KUMISUU;
                groupSlot["KUMI_TYAKUDORI"] = roundDataUnit.TYAKUDORI;
                groupSlot["KUMI_PLUS"] = roundDataUnit.PLUS;
                groupSlot["KUMI_SYUMOKUMEI"] = eventDataUnit.SYUMOKUMEI;
                groupSlot["KUMI_SYUBETUMEI"] = eventDataUnit.SYUBETUMEI;
                groupSlot["KUMI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(eventDataUnit.SEIBETUNO).Title;
                groupSlot["KUMI_KYOGIBI"] = ToNamedDateArray(roundDataUnit.HIDUKE);
                groupSlot["KUMI_KUMIKAISI"] = ToTimeArray(groupDataUnit.KAISI);
                groupSlot["KUMI_KUMISYOSYU"] = ToTimeArray(groupDataUnit.SYOSYU);
                groupSlot["KUMI_ROUNDKAISI"] = ToTimeArray(roundDataUnit.KAISI);
                groupSlot["KUMI_ROUNDSYOSYU"] = ToTimeArray(roundDataUnit.SYOSYU);

                // The group number links to its results file; for example, event 12, detail 0,
                // round 1, group 3 gives "RS12_0_1_3_0_0.html". The last argument is true only
                // when KUMIWAKEFLG equals the CompletedAll code of GroupingState.
                groupSlot["KUMI_KUMI"] = new LinkageData(
                    groupDataUnit.KUMINO, MakeResultName(eventDataUnit.KYOGINO, i, roundDataUnit.ROUNDNO, groupDataUnit.KUMINO)
                    , string.Empty
                    , roundDataUnit.KUMIWAKEFLG == gcgForKumiWakeFLG.GetValue("CompletedAll").Code);

                
                // KUMI_STATUS is written only when the template has that key. A status titled
                // "審議中" is shown as an empty string, and any other title is shown as it is.
                if (groupSlot.Contains("KUMI_STATUS"))
                {
                    if (gcgForKyogiFLG.GetValue(groupDataUnit.KYOGIFLG).Title == "審議中")
                    {
                        groupSlot["KUMI_STATUS"] = string.Empty;
                    }
                    else
                    {
                        groupSlot["KUMI_STATUS"] = gcgForKyogiFLG.GetValue(groupDataUnit.KYOGIFLG).Title;
                    }
                }
                // Each group entry is committed before the next group writes the same keys.
                groupSlot.CommitStage();
            }
        }

        /// <summary>
        /// 区間データスロットを埋める
        /// </summary>
        /// <param name="sectionSlot"></param>
        /// <param name="competition"></param>
        /// <param name="eventDataUnit"></param>
        /// <param name="roundDataUnit"></param>
        private static void FillSectionSlot(
            DataHolderSlot sectionSlot, Competition competition, SQL_SELf130Unit eventDataUnit, SQL_SELf131Unit roundDataUnit)
        {
            GenericCodeGroup gcgForKumiWakeFLG = GenericCodeMap.GroupOf("GroupingState");
            GenericCodeGroup gcgForKyogiFLG = GenericCodeMap.GroupOf("EventState");

            int i = roundDataUnit.SYUMOKUNO == int.MinValue ? 0 : roundDataUnit.SYUMOKUNO;
            SQL_SELf142 querySelf142 = new SQL_SELf142(new SQL_SELf142Parameters());
            querySelf142.Parameters.TAIKAINO = competition.Number;
            querySelf142.Parameters.KYOGINO = eventDataUnit.KYOGINO;
            querySelf142.Parameters.SUBNO = i;
            querySelf142.Parameters.ROUNDNO = roundDataUnit.ROUNDNO;
            // SELf142 uses the same four parameters as SELf133 in FillGroupSlot, with SUBNO again
            // defaulting to 0 when SYUMOKUNO is int.MinValue.
            DataAccessClient.Evaluate(querySelf142);

            // Every section reads the first SELf142 row; an empty result writes no sections.
            if (querySelf142.Items.Length == 0)
            {
                return;
            }
            // Runs KUKANSUU + 1 times. Index 0 is labelled "総合", and 1 through KUKANSUU are
            // labelled "1区", "2区" and so on, so a KUKANSUU of 3 gives four entries. The index
            // becomes the fifth part of the result file name; for example, section 2 of event 12
            // round 1 group 1 gives "RS12_0_1_1_2_0.html".
            for (int j = 0; j <= querySelf142[0].KUKANSUU; j++)
            {
                sectionSlot["KUMI_KYOGIMEI"] = eventDataUnit.KYOGIMEI;
                sectionSlot["KUMI_KYOGIKANA"] = eventDataUnit.KYOGIKANA;
                sectionSlot["KUMI_ROUNDMEI"] = new LinkageData(roundDataUnit.ROUNDMEI, string.Empty, string.Format("{0}_{1}", eventDataUnit.KYOGINO, roundDataUnit.ROUNDNO), true);
                sectionSlot["KUMI_KUMISUU"] = roundDataUnit.KUMISUU;
                sectionSlot["KUMI_SYUMOKUMEI"] = eventDataUnit.SYUMOKUMEI;
                sectionSlot["KUMI_SYUBETUMEI"] = eventDataUnit.SYUBETUMEI;
                sectionSlot["KUMI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(eventDataUnit.SEIBETUNO).Title;
                sectionSlot["KUMI_KYOGIBI"] = ToNamedDateArray(roundDataUnit.HIDUKE);
                sectionSlot["KUMI_KUMIKAISI"] = ToTimeArray(querySelf142[0].KAISI);
                sectionSlot["KUMI_KUMISYOSYU"] = ToTimeArray(querySelf142[0].SYOSYU);
                sectionSlot["KUMI_ROUNDKAISI"] = ToTimeArray(roundDataUnit.KAISI);
                sectionSlot["KUMI_ROUNDSYOSYU"] = ToTimeArray(roundDataUnit.SYOSYU);
                sectionSlot["KUMI_KUMI"] = new LinkageData(
                    j == 0 ? "総合" : string.Format("{0}区", j), MakeResultName(eventDataUnit.KYOGINO, i, roundDataUnit.ROUNDNO, querySelf142[0].KUMINO, j, 0)
                    , string.Empty
                    , roundDataUnit.KUMIWAKEFLG == gcgForKumiWakeFLG.GetValue("CompletedAll").Code);

                // Same status rule as for groups. Every entry takes KYOGIFLG from the first
                // SELf142 row, so all sections of a round show the same status.
                if (sectionSlot.Contains("KUMI_STATUS"))
                {
                    if (gcgForKyogiFLG.GetValue(querySelf142[0].KYOGIFLG).Title == "審議中")
                    {
                        sectionSlot["KUMI_STATUS"] = string.Empty;
                    }
                    else
                    {
                        sectionSlot["KUMI_STATUS"] = gcgForKyogiFLG.GetValue(querySelf142[0].KYOGIFLG).Title;
                    }
                }
                sectionSlot.CommitStage();
            }
        }

        /// <summary>
        /// 対抗戦名を埋める
        /// </summary>
        /// <param name="oppositionSlot"></param>
        /// <param name="competition"></param>
        private static void FillOppositionSlot(DataHolderSlot oppositionSlot, Competition competition)
        {

            // Reset before the null check, so a template without TAIKOSEN_LIST leaves the flag
            // false, and page 14 is not written.
            taikou_flg = false;

            if (oppositionSlot != null)
            {

                SQL_SELf141 querySelf141 = new SQL_SELf141(new SQL_SELf141Parameters());
                querySelf141.Parameters.TAIKAINO = competition.Number;
                DataAccessClient.Evaluate(querySelf141);

                foreach (SQL_SELf141Unit roundDataUnit in querySelf141)
                {
                    oppositionSlot["TAIKOSEN_SYUKEIMEI"] = roundDataUnit.SYUKEIMEI;
                    // Each opposition row links to TO{TAIKOSENNO}.html and carries
                    // MainForm.OppositionIsAvailable for that file name.
                    oppositionSlot["TAIKOSEN_KYOGIKEKKA"] = new LinkageData(string.Format("TO{0}.html", roundDataUnit.TAIKOSENNO), string.Empty, MainForm.OppositionIsAvailable(string.Format("TO{0}.html", roundDataUnit.TAIKOSENNO)));  // TO__.html
                    oppositionSlot.CommitStage();
                }

                // The flag becomes true when at least one opposition row exists, whatever the
                // availability of the linked files.
                if (querySelf141.Items.Length != 0)
                {
                    taikou_flg = true;
                }
            }

        }

        /// <summary>
        /// 日付定義文字列を場所時間オブジェクトに分解する
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html.KeyValue[] ToNamedDateArray(string source)
        {
            DateTime time;
            // Accepts exactly eight characters in yyyyMMdd order, using the current culture
            // because the provider is null. A null, shorter or invalid value returns an empty
            // array instead of throwing.
            if (DateTime.TryParseExact(source, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out time))
            {
                return new KeyValue[]
                {
                    new KeyValue("year",time.Year)
                    ,new KeyValue("month",time.Month)
                    ,new KeyValue("day",time.Day)
                }
                ;
            }
            return new KeyValue[0];
        }

        /// <summary>
        /// 時刻定義文字列を時分数列に分解する
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static int[] ToTimeArray(string source)
        {

            DateTime time;
            // Accepts exactly four characters in HHmm form, so "0930" gives {9, 30}. Input such as
            // "930" or "0960" fails and returns an empty array.
            if (DateTime.TryParseExact(source, "HHmm", null, System.Globalization.DateTimeStyles.None, out time))
            {
                return new int[]
                {
                    time.Hour,
                    time.Minute
                }
                ;
            }
            return new int[0];
        }

        /// <summary>
        /// 成績一覧ファイルの名称を作成する
        /// </summary>
        /// <param name="eventCode"></param>
        /// <param name="detailCode"></param>
        /// <param name="roundCode"></param>
        /// <param name="groupNo"></param>
        /// <param name="sectionNo"></param>
        /// <param name="passingDivision"></param>
        /// <returns></returns>
        private static string MakeResultName(int eventCode, int detailCode, int roundCode, int groupNo, int sectionNo, int passingDivision)
        {
            // Six parts joined by underscores: event, detail, round, group, section and passing
            // division. For example, (7, 1, 2, 4, 0, 0) gives "RS7_1_2_4_0_0.html".
            return string.Format(
                "RS{0}_{1}_{2}_{3}_{4}_{5}.html"
                , eventCode
                , detailCode
                , roundCode
                , groupNo
                , sectionNo
                , passingDivision
                );
        }

        /// <summary>
        /// 成績一覧ファイルの名称を作成する
        /// </summary>
        /// <param name="eventCode"></param>
        /// <param name="detailCode"></param>
        /// <param name="roundCode"></param>
        /// <param name="groupNo"></param>
        /// <returns></returns>
        private static string MakeResultName(int eventCode, int detailCode, int roundCode, int groupNo)
        {
            // Group-level result files use 0 for both the section and the passing division.
            // FillSectionSlot passes its own section number through the six-argument overload.
            return MakeResultName(eventCode, detailCode, roundCode, groupNo, 0, 0);
        }

        /// <summary>
        /// 指定番号文書が収録できるイベントかを判別するメソッド
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <param name="intParamSeibetsuKB">性別区分</param>
        /// <param name="intFileNameIndex">出力ファイルサフィックス</param>
        /// <returns>判別結果</returns>
        private static bool SelectDispEvent(int intParamShumokuKB, int intParamSeibetsuKB, int intFileNameIndex)
        {
            // 戻り値
            bool boolReturn = false;

            // Categories are checked in the order track, field, combined, road, and within each
            // only sex codes 1, 2 and 3 match; any other sex code never matches a page. A match
            // also sets that page's static flag, which CreateRoundList clears at the start of each
            // run.
            if (IsShhumokuKB_Track(intParamShumokuKB))
            {
                if (intParamSeibetsuKB == 1 && intFileNameIndex == 2)
                {
                    track_m_flg = true;
                    boolReturn = true;
                }
                else if (intParamSeibetsuKB == 2 && intFileNameIndex == 6)
                {
                    track_f_flg = true;
                    boolReturn = true;
                }
                else if (intParamSeibetsuKB == 3 && intFileNameIndex == 10)
                {
                    track_k_flg = true;
                    boolReturn = true;
                }
            }
            else if (IsShhumokuKB_Field(intParamShumokuKB))
            {
                if (intParamSeibetsuKB == 1 && intFileNameIndex == 3)
                {
                    field_m_flg = true;
                    boolReturn = true;
                }
                else if (intParamSeibetsuKB == 2 && intFileNameIndex == 7)
                {
                    field_f_flg = true;
                    boolReturn = true;
                }
                else if (intParamSeibetsuKB == 3 && intFileNameIndex == 11)
                {
                    field_k_flg = true;
                    boolReturn = true;
                }
            }
            else if (IsShhumokuKB_Konsei(intParamShumokuKB))
            {
                if (intParamSeibetsuKB == 1 && intFileNameIndex == 4)
                {
                    combined_m_flg = true;
                    boolReturn = true;
                }
                else if (intParamSeibetsuKB == 2 && intFileNameIndex == 8)
                {
                    combined_f_flg = true;
                    boolReturn = true;
                }
                else if (intParamSeibetsuKB == 3 && intFileNameIndex == 12)
                {
                    combined_k_flg = true;
                    boolReturn = true;
                }
            }
            else if (IsShhumokuKB_Road(intParamShumokuKB))
            {
                if (intParamSeibetsuKB == 1 && intFileNameIndex == 5)
                {
                    road_m_flg = true;
                    boolReturn = true;
                }
                else if (intParamSeibetsuKB == 2 && intFileNameIndex == 9)
                {
                    road_f_flg = true;
                    boolReturn = true;
                }
                else if (intParamSeibetsuKB == 3 && intFileNameIndex == 13)
                {
                    road_k_flg = true;
                    boolReturn = true;
                }
            }

            return boolReturn;
        }

        /// <summary>
        /// 指定イベント情報のファイル生成メソッドを取得する
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <param name="intParamSeibetsuKB">性別区分</param>
        /// <returns>ファイル生成メソッド</returns>
        private static string GetRoundFilename(int intParamShumokuKB, int intParamSeibetsuKB)
        {
            // Returns the page name without the .html extension. Within a category, sex codes 1
            // and 2 get their own pages and every other code goes to the third page; for example,
            // a Roadrace event with sex code 5 gives "index_13". An event outside the four
            // categories gives an empty string.
            string strReturn = string.Empty;
            if (IsShhumokuKB_Track(intParamShumokuKB))
            {
                if (intParamSeibetsuKB == 1)
                {
                    strReturn = "index_2";
                }
                else if (intParamSeibetsuKB == 2)
                {
                    strReturn = "index_6";
                }
                else
                {
                    strReturn = "index_10";
                }

            }
            else if (IsShhumokuKB_Field(intParamShumokuKB))
            {
                if (intParamSeibetsuKB == 1)
                {
                    strReturn = "index_3";
                }
                else if (intParamSeibetsuKB == 2)
                {

                    strReturn = "index_7";

                }
                else
                {
                    strReturn = "index_11";
                }
            }
            else if (IsShhumokuKB_Konsei(intParamShumokuKB))
            {
                if (intParamSeibetsuKB == 1)
                {
                    strReturn = "index_4";
                }
                else if (intParamSeibetsuKB == 2)
                {
                    strReturn = "index_8";
                }
                else
                {
                    strReturn = "index_12";
                }
            }
            else if (IsShhumokuKB_Road(intParamShumokuKB))
            {
                if (intParamSeibetsuKB == 1)
                {
                    strReturn = "index_5";
                }
                else if (intParamSeibetsuKB == 2)
                {
                    strReturn = "index_9";
                }
                else
                {
                    strReturn = "index_13";
                }
            }
            return strReturn;
        } 
        #endregion
    }
}
