/*
 * Builds HTML start lists and result lists for one heat of an athletics event and hands each page,
 * with a file name from MakeResultName, to MainForm.OutputMHtml. CreateResult reads the heat
 * header with SQL_SELf134 and picks the event kind, which for mixed events is the sub-event kind.
 * It then routes to one of four builders: general, relay, long-relay total or long-relay section.
 * Each builder gets a DocumentFactory through GetTemplateId, which reads the four static tables
 * filled by the static constructor. It fills a root slot through ResultDataFeeder, commits one
 * stage per row and materializes the HTML. HandlesStartList decides both which template table is
 * used and whether rows are sorted by lane.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using GenericCodeValues = MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap;

namespace MiteVio.DRADEBEX.Services.HtmlForMobile
{
    /// <summary>
    /// 結果HTML生成クラスです。
    /// </summary>
    public static class ResultListGenerator
    {
        /// <summary>
        /// Pairs one section row with the RoadraceRecord computed for it, so the section builder
        /// can first collect and sort rows and then feed them in a single pass.
        /// </summary>
        private class SectionDataBuffer
        {
            private SQL_SELf143Unit sectionData;
            private RoadraceRecord roadraceRecord;

            /// <summary>
            /// 区間着の性能を得ます。
            /// </summary>
            public SQL_SELf143Unit SectionData { get { return sectionData; } }

            /// <summary>
            /// ロードレースの記録を得ます。
            /// </summary>
            public RoadraceRecord RoadraceRecord { get { return roadraceRecord; } }

            /// <summary>
            /// 区間番号を得ます。
            /// </summary>
            public int SectionNo
            {
                get
                {
                    // int.MinValue marks an empty SOUJUN, and such rows report section 1; for
                    // example, SOUJUN 3 gives 3, and an unset SOUJUN gives 1.
                    if (sectionData.SOUJUN != int.MinValue)
                        return sectionData.SOUJUN;
                    return 1;
                }
            }

            /// <summary>
            /// インスタンスを初期化します。
            /// </summary>
            /// <param name="sectionData">区間着情報。</param>
            /// <param name="roadraceRecord">ロードレース記録情報。</param>
            public SectionDataBuffer(SQL_SELf143Unit sectionData, RoadraceRecord roadraceRecord)
            {
                this.sectionData = sectionData;
                this.roadraceRecord = roadraceRecord;
            }
        }

        /// <summary>
        /// Holds four tables that map an event-kind code to a template id, in a fixed order: 0
        /// general start list, 1 mixed start list, 2 general result list, 3 mixed result list.
        /// GetTemplateId indexes them by these positions, so the order in the static constructor
        /// must stay as it is.
        /// </summary>
        static Dictionary<int, string>[] templateIdList = null;

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        static ResultListGenerator()
        {
            // The codes are read once, when the type is first used. If a key is not found, the
            // cast fails, or two kinds share a code so that Dictionary.Add throws, type
            // initialization fails and every later use of the class throws
            // TypeInitializationException.
            int trackInWindy = ((GenericCodeValue)AthleticEventMap.GetValue("TrackInWindy")).Code;
            int trackInWindless = ((GenericCodeValue)AthleticEventMap.GetValue("TrackInWindless")).Code;
            int trackWithLap = ((GenericCodeValue)AthleticEventMap.GetValue("TrackWithLap")).Code;
            int relay = ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code;
            int jumpOfHeight = ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfHeight")).Code;
            int jumpOfLength = ((GenericCodeValue)AthleticEventMap.GetValue("JumpOfLength")).Code;
            int throwing = ((GenericCodeValue)AthleticEventMap.GetValue("Throwing")).Code;
            int roadRace = ((GenericCodeValue)AthleticEventMap.GetValue("RoadRace")).Code;
            int longRelayRace = ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code;
            int trackLapSeparate = ((GenericCodeValue)AthleticEventMap.GetValue("TrackLapSeparate")).Code;

            // スタートリスト(一般・集合)
            var startListGeneral = new Dictionary<int, string>();
            startListGeneral.Add(trackInWindy, "ST_TrackInWindy");
            startListGeneral.Add(trackInWindless, "ST_TrackInWindless");
            startListGeneral.Add(trackWithLap, "ST_TrackWithLap");
            startListGeneral.Add(relay, "ST_Relay");
            startListGeneral.Add(jumpOfHeight, "ST_JumpOfHeight");
            startListGeneral.Add(jumpOfLength, "ST_JumpOfLength");
            startListGeneral.Add(throwing, "ST_Throwing");
            startListGeneral.Add(roadRace, "ST_RoadRace");
            startListGeneral.Add(longRelayRace, "ST_LongRelayRace");
            startListGeneral.Add(trackLapSeparate, "ST_TrackLapSeparate");

            // スタートリスト(混成)
            var startListMixed = new Dictionary<int, string>();
            // The mixed tables have no entries for Relay, RoadRace or LongRelayRace, so a lookup
            // for those kinds finds no template id.
            startListMixed.Add(trackInWindy, "ST_Mixed_TrackInWindy");
            startListMixed.Add(trackInWindless, "ST_Mixed_TrackInWindless");
            startListMixed.Add(trackWithLap, "ST_Mixed_TrackWithLap");
            startListMixed.Add(jumpOfHeight, "ST_Mixed_JumpOfHeight");
            startListMixed.Add(jumpOfLength, "ST_Mixed_JumpOfLength");
            startListMixed.Add(throwing, "ST_Mixed_Throwing");
            startListMixed.Add(trackLapSeparate, "ST_Mixed_TrackLapSeparate");

            // 結果記録一覧(一般・集合)
            var resultListGeneral = new Dictionary<int, string>();
            resultListGeneral.Add(trackInWindy, "RS_TrackInWindy");
            resultListGeneral.Add(trackInWindless, "RS_TrackInWindless");
            resultListGeneral.Add(trackWithLap, "RS_TrackWithLap");
            resultListGeneral.Add(relay, "RS_Relay");
            resultListGeneral.Add(jumpOfHeight, "RS_JumpOfHeight");
            resultListGeneral.Add(jumpOfLength, "RS_JumpOfLength");
            resultListGeneral.Add(throwing, "RS_Throwing");
            resultListGeneral.Add(roadRace, "RS_RoadRace");
            resultListGeneral.Add(longRelayRace, "RS_LongRelayRace");
            resultListGeneral.Add(trackLapSeparate, "RS_TrackLapSeparate");

            // 結果記録一覧(混成)
            var resultListMixed = new Dictionary<int, string>();
            resultListMixed.Add(trackInWindy, "RS_Mixed_TrackInWindy");
            resultListMixed.Add(trackInWindless, "RS_Mixed_TrackInWindless");
            resultListMixed.Add(trackWithLap, "RS_Mixed_TrackWithLap");
            resultListMixed.Add(jumpOfHeight, "RS_Mixed_JumpOfHeight");
            resultListMixed.Add(jumpOfLength, "RS_Mixed_JumpOfLength");
            resultListMixed.Add(throwing, "RS_Mixed_Throwing");
            resultListMixed.Add(trackLapSeparate, "RS_Mixed_TrackLapSeparate");

            // The array positions here are the table numbers that GetTemplateId uses.
            templateIdList = new Dictionary<int, string>[]
            {
                startListGeneral, startListMixed, resultListGeneral, resultListMixed
            };
        }

        /// <summary>
        /// 結果HTMLを作成します。
        /// </summary>
        /// <param name="data">明細情報。</param>
        public static void CreateResult(ContextDataDetail data)
        {
            try
            {
                // Reads the heat header for the five keys carried by data; only row 0 is used
                // below, and that row decides the event kind.
                SQL_SELf134 sql = new SQL_SELf134(new SQL_SELf134Parameters());

                sql.Parameters.TAIKAINO = data.CompetitionNo;
                sql.Parameters.KYOGINO = data.EventNo;
                sql.Parameters.SUBNO = data.SubNo;
                sql.Parameters.ROUNDNO = data.RoundNo;
                sql.Parameters.KUMINO = data.GroupNo;

                DataAccessClient.Evaluate(sql);

                bool mixedEvent = false;
                // Starts from the main event kind; for a mixed event it is replaced by the
                // sub-event kind, so that mixed heats use the same builders as general ones.
                int athleticEventCode = sql[0].SYUMOKUKUBUN;

                // 混成区分
                if (sql[0].SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code)
                {
                    mixedEvent = true;
                    // The mixed flag goes on to CreateHtmlFor and the feeder, while the sub kind
                    // picks the builder.
                    athleticEventCode = sql[0].SUBSYUMOKUKUBUN;
                }

                // Relay goes to the relay builder. LongRelayRace goes to the total builder when
                // SectionNo is 0, and otherwise to the section builder, with a file name that
                // includes the section; for example, event 12, sub 1, round 2, group 3, section 4
                // gives "RS12_1_2_3_4_0.html". Every other kind goes to CreateHtmlFor.
                if (athleticEventCode == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code)
                {
                    //-------- 4×100mR/4×400mR/かけっこ 3年 女only --------

                    MainForm.OutputMHtml(MakeResultName(data.EventNo, data.SubNo, data.RoundNo, data.GroupNo),
                        CreateHtmlForRelay(data, sql));
                }
                else if (athleticEventCode == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code)
                {
                    //-------- 長距離リレー --------

                    if (data.SectionNo == 0)
                    {
                        // トータル順位
                        MainForm.OutputMHtml(MakeResultName(data.EventNo, data.SubNo, data.RoundNo, data.GroupNo),
                            CreateHtmlForLongRelayRaceTotal(data, sql));
                    }
                    else
                    {
                        // 区間着順
                        MainForm.OutputMHtml(MakeResultName(data.EventNo, data.SubNo, data.RoundNo, data.GroupNo, data.SectionNo, 0),
                            CreateHtmlForLongRelayRaceSection(data, sql));
                    }
                }
                else
                {
                    // 一般
                    MainForm.OutputMHtml(MakeResultName(data.EventNo, data.SubNo, data.RoundNo, data.GroupNo),
                        CreateHtmlFor(data, sql, athleticEventCode, mixedEvent));
                }

                // すべて無事に終了した
                data.Succeeded = true;
            }
            catch (Exception ex)
            {
                // Any exception from the queries, the builders or the output lands here. It is
                // kept on data for the caller and sent as an error trace; Succeeded is not set on
                // this path.
                data.OccurredException = ex;
                MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender.SendTraceLog(TraceType.Error, "印刷監視エラー", ex);
            }
        }

        /// <summary>
        /// 競技者記録情報を得ます。
        /// </summary>
        /// <param name="baseData">明細情報。</param>
        /// <param name="groupData">組情報。</param>
        /// <param name="athleticEventCode">競技記録コード。</param>
        /// <param name="mixedEvent">混成競技ならば true、そうでなければ false。</param>
        /// <returns>スタートリスト、または、Web公開速報の Html ソースコードです。失敗した場合は空文字列です。</returns>
        private static string CreateHtmlFor(ContextDataDetail baseData, SQL_SELf134 groupData, int athleticEventCode, bool mixedEvent)
        {
            // 様
            DocumentFactory factory = DocumentFactories.GetFactoryOf(GetTemplateId(baseData.Request.Type, groupData));

            // 様を初期化
            factory.Setup();

            // スロット作成
            DataHolderSlot rootSlot = factory.CreateDataSlot();

            // データ供給用
            ResultDataFeeder feeder = new ResultDataFeeder(baseData, groupData[0], athleticEventCode, mixedEvent);

            // データ供給
            feeder.FillOutlineSlot(rootSlot);
            // The outline and group slots are filled before the lane query. If that query returns
            // no rows, the method returns an empty string and this root slot is dropped without
            // being materialized.
            feeder.FillGroupSlot(rootSlot);

            // DBアクセス
            SQL_SELf135 sql = new SQL_SELf135(new SQL_SELf135Parameters());

            // Uses the same five keys as the header query, so the lane rows belong to the heat
            // whose header chose the template.
            sql.Parameters.TAIKAINO = baseData.CompetitionNo;
            sql.Parameters.KYOGINO = baseData.EventNo;
            sql.Parameters.SUBNO = baseData.SubNo;
            sql.Parameters.ROUNDNO = baseData.RoundNo;
            sql.Parameters.KUMINO = baseData.GroupNo;

            DataAccessClient.Evaluate(sql);

            // 競技者が1人もいなければ何も作らない
            if (sql.Items.Length == 0)
                return string.Empty;

            // スタートリスト
            if (HandlesStartList(baseData.Request.Type))
                Array.Sort(sql.Items,
                    delegate(SQL_SELf135Unit lhs, SQL_SELf135Unit rhs) { return lhs.LANE - rhs.LANE; });

            // LANE_LIST is the repeating part of the template; each CommitStage below closes one
            // lane row and opens the next. For start lists the rows were sorted by ascending LANE
            // above, and result lists keep the order in which the query returned them.
            DataHolderSlot laneSlot = rootSlot.FindDataSlot("LANE_LIST");

            // レーン単位で繰り返し処理
            foreach (SQL_SELf135Unit data in sql.Items)
            {
                // トラック種目以外
                if (!AthleticEventMap.GetValue(athleticEventCode).Category.Id.Equals("Track"))
                {
                    // 測定クリア
                    data.SOKUTEI = string.Empty;
                }

                // データ供給
                feeder.FillLaneSlot(laneSlot, data);

                // 確定して次のレーンへ
                laneSlot.CommitStage();
            }

            // 記録一覧
            return factory.Materialize(rootSlot);
        }

        /// <summary>
        /// リレー競技のスタートリスト／Web公開速報向け Html ソースコードを作成します。
        /// </summary>
        /// <param name="baseData">明細情報。</param>
        /// <param name="groupData">組情報。</param>
        /// <returns>Html ソースコード。</returns>
        private static string CreateHtmlForRelay(ContextDataDetail baseData, SQL_SELf134 groupData)
        {
            // 様
            DocumentFactory factory = DocumentFactories.GetFactoryOf(GetTemplateId(baseData.Request.Type, groupData));

            // 様を初期化
            factory.Setup();

            // スロット作成
            DataHolderSlot rootSlot = factory.CreateDataSlot();

            // データ供給用
            ResultDataFeeder feeder = new ResultDataFeeder(baseData, groupData[0],
                ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code, false);

            // データ供給
            feeder.FillOutlineSlot(rootSlot);
            // Feeds the same outline and group slots as CreateHtmlFor, with the event kind fixed
            // to Relay and the mixed flag false.
            feeder.FillGroupSlot(rootSlot);

            // DBアクセス
            SQL_SELf135 sql135 = new SQL_SELf135(new SQL_SELf135Parameters());

            // Reads the team (lane) rows of the heat; if there are none, nothing is built.
            sql135.Parameters.TAIKAINO = baseData.CompetitionNo;
            sql135.Parameters.KYOGINO = baseData.EventNo;
            sql135.Parameters.SUBNO = baseData.SubNo;
            sql135.Parameters.ROUNDNO = baseData.RoundNo;
            sql135.Parameters.KUMINO = baseData.GroupNo;

            // For start lists the teams are then ordered by ascending LANE; for results they keep
            // query order.
            DataAccessClient.Evaluate(sql135);

            // 競技者が1人もいなければ何も作らない
            if (sql135.Items.Length == 0)
                return string.Empty;

            // スタートリスト
            if (HandlesStartList(baseData.Request.Type))
                Array.Sort(sql135.Items,
                    delegate(SQL_SELf135Unit lhs, SQL_SELf135Unit rhs) { return lhs.LANE - rhs.LANE; });

            // Each lane row has a nested ODR_LIST slot. It is looked up again for every lane,
            // after FillLaneSlot, so that the leg rows attach to the current lane stage.
            DataHolderSlot laneSlot = rootSlot.FindDataSlot("LANE_LIST");

            // 競技者(レーン)単位で繰り返し処理
            foreach (SQL_SELf135Unit laneData in sql135.Items)
            {
                // データ供給
                feeder.FillLaneSlot(laneSlot, laneData);

                // One query per team fetches its runners in order, keyed by the heat keys plus
                // this row's LANE.
                SQL_SELf137 sql137 = new SQL_SELf137(new SQL_SELf137Parameters());

                sql137.Parameters.TAIKAINO = baseData.CompetitionNo;
                sql137.Parameters.KYOGINO = baseData.EventNo;
                sql137.Parameters.SUBNO = baseData.SubNo;
                sql137.Parameters.ROUNDNO = baseData.RoundNo;
                sql137.Parameters.KUMINO = baseData.GroupNo;
                // LANE is the only key that changes between iterations, so each team's legs come
                // from its own lane.
                sql137.Parameters.LANE = laneData.LANE;

                DataAccessClient.Evaluate(sql137);

                // データ供給
                DataHolderSlot ordSlot = laneSlot.FindDataSlot("ODR_LIST");
                // Each leg row is fed together with its team row and committed before the team
                // itself is committed below. Committing in this order keeps the legs nested inside
                // the right lane.
                foreach (SQL_SELf137Unit ordData in sql137)
                {
                    // データ供給
                    feeder.FillOrderSlot(ordSlot, laneData, ordData);

                    // 確定して次の区間番号へ
                    ordSlot.CommitStage();
                }

                // 確定して次のレーンへ
                laneSlot.CommitStage();
            }

            // 記録一覧
            return factory.Materialize(rootSlot);
        }

        /// <summary>
        /// 長距離リレー競技の区間着順記録一覧向け Html ソースコードを作成します。
        /// </summary>
        /// <param name="baseData">明細情報。</param>
        /// <param name="groupData">組情報。</param>
        /// <returns>Html ソースコード。</returns>
        private static string CreateHtmlForLongRelayRaceSection(ContextDataDetail baseData, SQL_SELf134 groupData)
        {
            // 樣
            DocumentFactory factory = DocumentFactories.GetFactoryOf(GetTemplateId(baseData.Request.Type, groupData) + "_Section");

            // 樣を初期化
            factory.Setup();

            // スロットを作りだす
            DataHolderSlot rootSlot = factory.CreateDataSlot();

            // データ供給用
            ResultDataFeeder feeder = new ResultDataFeeder(baseData, groupData[0],
                ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code, false);

            // データ供給
            feeder.FillOutlineSlot(rootSlot);
            // Uses the template id with "_Section" appended, so a section page has its own
            // template, next to the base and "_Total" forms.
            feeder.FillGroupSlot(rootSlot);

            // DBアクセス
            SQL_SELf143 sql143 = new SQL_SELf143(new SQL_SELf143Parameters());
            // Reads every section row of the heat, for all teams and sections. Filtering by the
            // requested section happens below, because the result branch needs earlier sections to
            // build up times.
            sql143.Parameters.TAIKAINO = baseData.CompetitionNo;
            sql143.Parameters.KYOGINO = baseData.EventNo;
            sql143.Parameters.SUBNO = baseData.SubNo;
            sql143.Parameters.ROUNDNO = baseData.RoundNo;
            sql143.Parameters.KUMINO = baseData.GroupNo;
            DataAccessClient.Evaluate(sql143);

            // DBアクセス
            SQL_SELf144 sql144 = new SQL_SELf144(new SQL_SELf144Parameters());
            // Reads the heat timing header; only row 0 is used, for the start value.
            sql144.Parameters.TAIKAINO = baseData.CompetitionNo;
            sql144.Parameters.KYOGINO = baseData.EventNo;
            sql144.Parameters.SUBNO = baseData.SubNo;
            sql144.Parameters.ROUNDNO = baseData.RoundNo;
            sql144.Parameters.KUMINO = baseData.GroupNo;
            DataAccessClient.Evaluate(sql144);

            // 計時開始値取得
            decimal startTime;
            // A STARTTIME equal to decimal.MinValue (the value this constructor builds) or to zero
            // counts as unset. In that case KAISI is padded to four digits, parsed as HHmm and
            // turned into seconds since midnight; for example, "930" becomes "0930", that is 9:30,
            // which gives 34200. A KAISI that does not parse throws FormatException, and
            // CreateResult catches it.
            if(sql144[0].STARTTIME.Equals(new decimal(-1,-1,-1,true,0)) || sql144[0].STARTTIME.Equals(new decimal(0)))
            {
                DateTime startDateTimeForRoadrace = DateTime.ParseExact(sql144[0].KAISI.PadLeft(4, '0'), "HHmm", null);
                startTime = Convert.ToDecimal(startDateTimeForRoadrace.TimeOfDay.TotalSeconds);
            }
            else
            {
                // A STARTTIME that is set is used as it is; only the result branch uses it, to
                // seed each lane's RoadraceRecord.
                startTime = sql144[0].STARTTIME;
            }

            // LANEKUKAN_LIST receives one stage per entry of endData, in the list's final order.
            DataHolderSlot GroupSlot = rootSlot.FindDataSlot("LANEKUKAN_LIST");

            // Collects the rows to print. Start-list rows keep their query order, and result rows
            // are sorted by section rank before feeding.
            var endData = new List<SectionDataBuffer>();

            if (HandlesStartList(baseData.Request.Type))
            {
                // ---- スタートリスト ----
                if (sql143[0].ROLLCALLFLG == GenericCodeValues.GroupOf("RollCallState").GetValue("Completed").Code)
                {
                    {
                        //sql143を指定セクションで絞込
                        foreach (SQL_SELf143Unit data in Array.FindAll(sql143.Items,
                            delegate(SQL_SELf143Unit data) { return data.SOUJUN == baseData.SectionNo; }))
                        {
                            // When roll call is complete, only rows for the requested section are
                            // kept. A row with a signal number is kept only when that number is
                            // odd (SIGINO 3 is kept, 4 is dropped); a row with no signal
                            // (int.MinValue) is always kept. Each kept row gets a zero-valued
                            // record.
                            if (data.SIGINO != int.MinValue)
                            {
                                //リアルタイム順位の場合は、奇数の信号を採取
                                if (data.SIGINO%2 == 1)
                                {
                                    endData.Add(new SectionDataBuffer(data, new RoadraceRecord(new decimal(0))));
                                }
                            }
                            else
                            {
                                endData.Add(new SectionDataBuffer(data, new RoadraceRecord(new decimal(0))));
                            }
                        }
                    }
                }
                else
                {
                    // Before roll call is complete, every row is kept whatever its section, and
                    // the team's open flag and affiliation fields overwrite the personal ones,
                    // KOJINSYOZOKUTIMEI included. The mutation acts on the query's own row
                    // objects.
                    foreach (SQL_SELf143Unit data in sql143.Items)
                    {
                        data.OPENFLG = data.TEAMOPENFLG;
                        data.SYOZOKUMEI = data.TEAMSYOZOKUMEI;
                        data.SYOZOKUKANA = data.TEAMSYOZOKUKANA;
                        data.SYOZOKUTIMEI = data.TEAMSYOZOKUTIMEI;
                        data.KOJINSYOZOKUTIMEI = data.TEAMSYOZOKUTIMEI;
                        endData.Add(new SectionDataBuffer(data, new RoadraceRecord(new decimal(0))));
                    }
                }
            }
            else
            {
                // ---- 結果記録一覧 ----
                // 記録の作成
                RoadraceRecord roadraceRecord = null;
                // Starts at 0, so the first row visited whose LANE is not 0 opens a new record.
                int beforeLaneNumber = 0;

                // DB取得値整理
                List<SQL_SELf143Unit> presenceList = new List<SQL_SELf143Unit>();
                List<SQL_SELf143Unit> absenceList = new List<SQL_SELf143Unit>();
                // Present rows are all kept, for every section, because checkpoints from earlier
                // sections build up into the same lane record. Absent rows are kept only for the
                // requested section: either they have no signal and a matching SOUJUN, or their
                // SIGINO equals SectionNo*2-1 (section 3 needs SIGINO 5).
                foreach (SQL_SELf143Unit data in sql143.Items)
                {
                    if (data.SYUKKETU == GenericCodeValues.GroupOf("Attendance").GetValue("Presence").Code)
                        // 出場者リスト整理
                        presenceList.Add(data);
                    else if ((data.SIGINO == int.MinValue && data.SOUJUN == baseData.SectionNo) ||
                             data.SIGINO == baseData.SectionNo*2 - 1)
                        absenceList.Add(data);
                }

                // Starts at index 1 because each step looks at the previous row. Row 0 is
                // therefore never the current row, though it can satisfy the previous-row test.
                for (int i = 1; i < presenceList.Count; i++)
                {
                    // A change of LANE starts a fresh record from the heat start time. A lane's
                    // rows must be adjacent in presenceList for their checkpoints to share one
                    // record.
                    if (beforeLaneNumber != presenceList[i].LANE)
                    {
                        beforeLaneNumber = presenceList[i].LANE;
                        roadraceRecord = new RoadraceRecord(startTime);
                    }

                    // Both the previous and the current row must carry a signal. The checkpoint is
                    // then registered with the current row's KIROKU and the next row's KIROKU, and
                    // the extra i++ below skips that next row. For example, with 5 rows and every
                    // pair matching, i visits 1 and then 3, registering rows (1,2) and (3,4).
                    if (presenceList[i - 1].SIGINO != int.MinValue && presenceList[i].SIGINO != int.MinValue)
                    {
                        // 区間着数の算出
                        int sectionNumber = presenceList[i].SOUJUN;

                        // The last row has no following row, so null is passed as the second time.
                        if (i == presenceList.Count - 1)
                        {
                            roadraceRecord.RegisterCheckPoint(sectionNumber, presenceList[i].KIROKU, null);
                        }
                        else
                        {
                            roadraceRecord.RegisterCheckPoint(sectionNumber, presenceList[i].KIROKU,
                                presenceList[i + 1].KIROKU);
                        }

                        // スタートリスト / Web公開速報
                        if (sectionNumber == baseData.SectionNo)
                            endData.Add(new SectionDataBuffer(JyuniRessCov(presenceList[i]), roadraceRecord));

                        i++;
                    }
                }
                // Absent rows of the section are added with a zero record, after their ranks are
                // moved to the high sentinel values.
                foreach (SQL_SELf143Unit ablist in absenceList)
                {
                    endData.Add(new SectionDataBuffer(JyuniRessCov(ablist), new RoadraceRecord(0)));
                }

                // Orders rows by section rank, parsed as an integer. Every row here has been
                // through JyuniRessCov, so empty rank strings are already numbers. The sentinels
                // put other kinds after real ranks: publicly shown with record (MaxValue-3),
                // unable to compete (MaxValue-2), no record (MaxValue-1), absent (MaxValue).
                // List.Sort is not stable, so rows with equal ranks can come out in any order.
                endData.Sort(delegate(SectionDataBuffer lhs, SectionDataBuffer rhs)
                {
                    return (Convert.ToInt32(lhs.SectionData.KUKANJYUNI) - Convert.ToInt32(rhs.SectionData.KUKANJYUNI));
                });
            }

            // Both branches end here. Each buffer fills one LANEKUKAN_LIST stage, using the
            // section number from SectionDataBuffer, which falls back to 1.
            foreach (SectionDataBuffer data in endData)
            {
                feeder.FillSectionSlot(GroupSlot, data.SectionData, data.RoadraceRecord, data.SectionNo);

                GroupSlot.CommitStage();
            }

            // 記録一覧
            return factory.Materialize(rootSlot);
        }

        /// <summary>
        /// 並べ替えで使用する順位を欠場、競技不能、記録なし競技者用に補正します。
        /// </summary>
        /// <param name="unit">ソートする競技者の情報</param>
        /// <returns>情報補正後の競技者情報</returns>
        private static SQL_SELf143Unit JyuniRessCov(SQL_SELf143Unit unit)
        {
            // 欠場
            if (unit.SYUKKETU == ((GenericCodeValue)AttendanceMap.GetValue("NoAttendance")).Code)
            {
                // The branches are checked in order and the first match wins. Absence gets
                // int.MaxValue for the passing, section and passing-record ranks, so these rows
                // sort last.
                unit.TUUKAJYUNI = int.MaxValue.ToString();
                unit.KUKANJYUNI = int.MaxValue.ToString();
                unit.TUUKAKIROKUJYUNI = int.MaxValue.ToString();
            }
            // 記録なし
            else if (unit.TEAMOPENFLG == 1 && unit.KIROKU <= 0)
            {
                // Open team flag 1 with no positive KIROKU ranks just ahead of absentees.
                unit.TUUKAJYUNI = (int.MaxValue - 1).ToString();
                unit.KUKANJYUNI = (int.MaxValue - 1).ToString();
                unit.TUUKAKIROKUJYUNI = (int.MaxValue - 1).ToString();
            }
            // 競技不能
            else if(unit.TEAMOPENFLG == 0 && unit.KIROKU <= 0)
            {
                // Flag 0 with no positive KIROKU ranks ahead of the no-record rows.
                unit.TUUKAJYUNI = (int.MaxValue - 2).ToString();
                unit.KUKANJYUNI = (int.MaxValue - 2).ToString();
                unit.TUUKAKIROKUJYUNI = (int.MaxValue - 2).ToString();
            }
            // 公開盾で記録有
            else if (unit.TEAMOPENFLG == 1 && unit.KIROKU > 0)
            {
                // Flag 1 with a positive KIROKU is moved to MaxValue-3 even if the row already had
                // a real rank. A row with any other flag value keeps the ranks it came with.
                unit.TUUKAJYUNI = (int.MaxValue - 3).ToString();
                unit.KUKANJYUNI = (int.MaxValue - 3).ToString();
                unit.TUUKAKIROKUJYUNI = (int.MaxValue - 3).ToString();
            }
            // Rank strings that are still empty become MaxValue-2 (2147483645), so unranked rows
            // sort with the unable-to-compete group and parse as integers in the sort.
            if (unit.TUUKAJYUNI == string.Empty)
            {
                unit.TUUKAJYUNI = (int.MaxValue - 2).ToString();
            }
            if (unit.KUKANJYUNI == string.Empty)
            {
                unit.KUKANJYUNI = (int.MaxValue - 2).ToString();
            }
            if (unit.TUUKAKIROKUJYUNI == string.Empty)
            {
                unit.TUUKAKIROKUJYUNI = (int.MaxValue - 2).ToString();
            }
            return unit;
        }

        /// <summary>
        /// 長距離リレー競技のトータル順位記録一覧向け Html ソースコードを作成します。
        /// </summary>
        /// <param name="baseData">明細情報。</param>
        /// <param name="groupData">組情報。</param>
        /// <returns>Html ソースコード。</returns>
        private static string CreateHtmlForLongRelayRaceTotal(ContextDataDetail baseData, SQL_SELf134 groupData)
        {
            // 樣
            DocumentFactory factory = DocumentFactories.GetFactoryOf(GetTemplateId(baseData.Request.Type, groupData) + "_Total");

            // 樣を初期化
            factory.Setup();

            // スロットを作りだす
            DataHolderSlot rootSlot = factory.CreateDataSlot();

            // データ供給用
            ResultDataFeeder feeder = new ResultDataFeeder(baseData, groupData[0],
                ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayRace")).Code, false);

            // データ供給
            feeder.FillOutlineSlot(rootSlot);
            // Works like the relay builder, but uses the "_Total" template and the LongRelayRace
            // kind.
            feeder.FillGroupSlot(rootSlot);

            // DBアクセス
            SQL_SELf135 sql135 = new SQL_SELf135(new SQL_SELf135Parameters());

            // Reads the team rows of the heat, sorted by lane only for start lists; with no rows
            // the page is not built.
            sql135.Parameters.TAIKAINO = baseData.CompetitionNo;
            sql135.Parameters.KYOGINO = baseData.EventNo;
            sql135.Parameters.SUBNO = baseData.SubNo;
            sql135.Parameters.ROUNDNO = baseData.RoundNo;
            sql135.Parameters.KUMINO = baseData.GroupNo;

            // The team rows come back as objects that the loop below changes before feeding them.
            DataAccessClient.Evaluate(sql135);

            // 競技者が1人もいなければ何も作らない
            if (sql135.Items.Length == 0)
                return string.Empty;

            // スタートリスト
            if (HandlesStartList(baseData.Request.Type))
                Array.Sort(sql135.Items,
                    delegate(SQL_SELf135Unit lhs, SQL_SELf135Unit rhs) { return lhs.LANE - rhs.LANE; });

            // Each team's SOKUTEI is blanked before its lane is fed. This happens for every team;
            // CreateHtmlFor blanks it only for events outside the Track category.
            DataHolderSlot GroupSlot = rootSlot.FindDataSlot("LANE_LIST");

            // 競技者(レーン)単位で繰り返し処理
            foreach (SQL_SELf135Unit laneData in sql135.Items)
            {
                //Web公開速報で計時記録出力
                laneData.SOKUTEI = string.Empty;

                // データ供給
                feeder.FillLaneSlot(GroupSlot, laneData);

                // One query per team fetches its runners by order, keyed by the heat keys plus the
                // team's LANE.
                SQL_SELf137 sql137 = new SQL_SELf137(new SQL_SELf137Parameters());

                sql137.Parameters.TAIKAINO = baseData.CompetitionNo;
                sql137.Parameters.KYOGINO = baseData.EventNo;
                sql137.Parameters.SUBNO = baseData.SubNo;
                sql137.Parameters.ROUNDNO = baseData.RoundNo;
                sql137.Parameters.KUMINO = baseData.GroupNo;
                // LANE is the only key that changes per team.
                sql137.Parameters.LANE = laneData.LANE;

                DataAccessClient.Evaluate(sql137);

                // データ供給
                DataHolderSlot ordSlot = GroupSlot.FindDataSlot("ODR_LIST");
                // Leg rows are committed inside the current team stage, before the team itself is
                // committed.
                foreach (SQL_SELf137Unit ordData in sql137)
                {
                    // データ供給
                    feeder.FillOrderSlot(ordSlot, laneData, ordData);

                    // 確定して次の区間番号へ
                    ordSlot.CommitStage();
                }

                // 確定して次のレーンへ
                GroupSlot.CommitStage();
            }

            // 記録一覧
            return factory.Materialize(rootSlot);
        }

        /// <summary>
        /// テンプレート識別子を得ます。
        /// </summary>
        /// <param name="requestType">データの種類。</param>
        /// <param name="groupData">組情報。</param>
        /// <returns>テンプレート識別子。</returns>
        private static string GetTemplateId(RequestType requestType, SQL_SELf134 groupData)
        {
            // Stays null when the event kind has no entry in the chosen table, because TryGetValue
            // sets its out value to null on a miss.
            string templateId = null;

            // 混成
            if (groupData[0].SYUMOKUKUBUN == ((GenericCodeValue)AthleticEventMap.GetValue("Mixed")).Code)
            {
                // A mixed heat is looked up by its sub-event kind: table 1 for start lists and
                // table 3 for results. For example, a mixed throwing result gives
                // "RS_Mixed_Throwing".
                int tableNo = HandlesStartList(requestType) ? 1 : 3;
                templateIdList[tableNo].TryGetValue(groupData[0].SUBSYUMOKUKUBUN, out templateId);
            }
            else
            {
                // Any other heat is looked up by its own kind: table 0 for start lists and table 2
                // for results. For example, a relay start list gives "ST_Relay".
                int tableNo = HandlesStartList(requestType) ? 0 : 2;
                templateIdList[tableNo].TryGetValue(groupData[0].SYUMOKUKUBUN, out templateId);
            }

            return templateId;
        }

        /// <summary>
        /// 記録一覧の結果ファイル名を作成します。
        /// </summary>
        /// <param name="eventCode">記録コード。</param>
        /// <param name="detailCode">明細コード。</param>
        /// <param name="roundCode">ラウンドコード。</param>
        /// <param name="groupNo">組番号。</param>
        /// <param name="sectionNo">区間番号。通過順位の場合はゼロ。</param>
        /// <param name="passingDivision">通過順位なら 1、そうでなければゼロ。</param>
        /// <returns>結果ファイル名。</returns>
        public static string MakeResultName(int eventCode, int detailCode, int roundCode, int groupNo, int sectionNo, int passingDivision)
        {
            // Joins the six numbers with underscores after "RS"; for example, event 101, detail 1,
            // round 2, group 3, section 0, division 0 gives "RS101_1_2_3_0_0.html".
            return string.Format("RS{0}_{1}_{2}_{3}_{4}_{5}.html",
                eventCode, detailCode, roundCode, groupNo, sectionNo, passingDivision);
        }

        /// <summary>
        /// 記録一覧の結果ファイル名を作成します。
        /// </summary>
        /// <param name="eventCode">記録コード。</param>
        /// <param name="detailCode">明細コード。</param>
        /// <param name="roundCode">ラウンドコード。</param>
        /// <param name="groupNo">組番号。</param>
        /// <returns>通過順位記録ファイル名。</returns>
        public static string MakeResultName(int eventCode, int detailCode, int roundCode, int groupNo)
        {
            // Fills section and division with zero, so whole-heat pages and long-relay totals get
            // names ending in "_0_0.html".
            return MakeResultName(eventCode, detailCode, roundCode, groupNo, 0, 0);
        }

        /// <summary>
        /// スタートリストに相当するかどうかを得ます。
        /// </summary>
        /// <param name="requestType">データの種類。</param>
        /// <returns>スタートリストならば true。</returns>
        private static bool HandlesStartList(RequestType requestType)
        {
            // Both the local and the remote start-list types count as start lists; every other
            // request type is handled as a result list.
            return requestType == RequestType.Startlist || requestType == RequestType.RemoteStartList;
        }
    }
}
