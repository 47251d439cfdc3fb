/*
 * Builds mobile HTML pages for athletics start lists and result lists, then writes each page
 * through FrmMain.OutputMHtml under a generated file name. CreateResult reads one group header row
 * and, from its event code, calls the relay builder, the long relay race builder (total or one
 * section) or the generic builder. CreateResultRoadSyukei does the same for category-wide road
 * aggregation pages. Every builder runs the same steps: choose a template ID from the shared
 * templateIdList through GetTemplateId, get a DocumentFactory, call Setup, create a data slot,
 * fill outline and group data via ResultDataFeeder, fill list slots row by row with CommitStage
 * after each row, then Materialize to a string.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.Services.DataUnit;

namespace MiteVio.DRADEBEX.Services.HtmlForMobile
{
    /// <summary>
    /// Holds only static members; the one piece of shared state is the read-only template table,
    /// indexed by request kind and then by event code.
    /// </summary>
    class ResultListGenerator
    {

        #region 出力プロパティ
        // テンプレートID
        private static Dictionary<int, string>[] templateIdList = new Dictionary<int, string>[] {
            //スタートリスト
            new Dictionary<int, string>() {
                {AthleticEventMap.GetValue("TrackInWindy").Code, "ST_TrackInWindy"}, 
                {AthleticEventMap.GetValue("TrackInWindless").Code, "ST_TrackInWindless"},
                {AthleticEventMap.GetValue("TrackWithLap").Code, "ST_TrackWithLap"}, 
                {AthleticEventMap.GetValue("Relay").Code, "ST_Relay"}, 
                {AthleticEventMap.GetValue("JumpOfHeight").Code, "ST_JumpOfHeight"}, 
                {AthleticEventMap.GetValue("JumpOfLength").Code, "ST_JumpOfLength"},
                {AthleticEventMap.GetValue("Throwing").Code, "ST_Throwing"}, 
                {AthleticEventMap.GetValue("RoadRace").Code, "ST_RoadRace"}, 
                {AthleticEventMap.GetValue("LongRelayRace").Code, "ST_LongRelayRace"}, 
                {AthleticEventMap.GetValue("TrackLapSeparate").Code, "ST_TrackLapSeparate"}
            }, 
            // スタートリスト(混成)
            new Dictionary<int, string>() {
                {AthleticEventMap.GetValue("TrackInWindy").Code, "ST_Mixed_TrackInWindy"}, 
                {AthleticEventMap.GetValue("TrackInWindless").Code, "ST_Mixed_TrackInWindless"},
                {AthleticEventMap.GetValue("TrackWithLap").Code, "ST_Mixed_TrackWithLap"}, 
                {AthleticEventMap.GetValue("JumpOfHeight").Code, "ST_Mixed_JumpOfHeight"}, 
                {AthleticEventMap.GetValue("JumpOfLength").Code, "ST_Mixed_JumpOfLength"},
                {AthleticEventMap.GetValue("Throwing").Code, "ST_Mixed_Throwing"},
                {AthleticEventMap.GetValue("TrackLapSeparate").Code, "ST_Mixed_TrackLapSeparate"}
            }, 
            // 成績一覧
            new Dictionary<int, string>() {
                {AthleticEventMap.GetValue("TrackInWindy").Code, "RS_TrackInWindy"}, 
                {AthleticEventMap.GetValue("TrackInWindless").Code, "RS_TrackInWindless"},
                {AthleticEventMap.GetValue("TrackWithLap").Code, "RS_TrackWithLap"}, 
                {AthleticEventMap.GetValue("Relay").Code, "RS_Relay"}, 
                {AthleticEventMap.GetValue("JumpOfHeight").Code, "RS_JumpOfHeight"}, 
                {AthleticEventMap.GetValue("JumpOfLength").Code, "RS_JumpOfLength"},
                {AthleticEventMap.GetValue("Throwing").Code, "RS_Throwing"}, 
                {AthleticEventMap.GetValue("RoadRace").Code, "RS_RoadRace"},
                {AthleticEventMap.GetValue("LongRelayRace").Code, "RS_LongRelayRace"},
                {AthleticEventMap.GetValue("TrackLapSeparate").Code, "RS_TrackLapSeparate"}
            }, 
            // 成績一覧(混成)
            new Dictionary<int, string>() {
                {AthleticEventMap.GetValue("TrackInWindy").Code, "RS_Mixed_TrackInWindy"}, 
                {AthleticEventMap.GetValue("TrackInWindless").Code, "RS_Mixed_TrackInWindless"},
                {AthleticEventMap.GetValue("TrackWithLap").Code, "RS_Mixed_TrackWithLap"}, 
                {AthleticEventMap.GetValue("JumpOfHeight").Code, "RS_Mixed_JumpOfHeight"}, 
                {AthleticEventMap.GetValue("JumpOfLength").Code, "RS_Mixed_JumpOfLength"},
                {AthleticEventMap.GetValue("Throwing").Code, "RS_Mixed_Throwing"}, 
                {AthleticEventMap.GetValue("TrackLapSeparate").Code, "RS_Mixed_TrackLapSeparate"}
            }, 
            // ロード集計成績一覧
            new Dictionary<int, string>() {
                {AthleticEventMap.GetValue("RoadRace").Code, "RS_RoadSyukei_RoadRace"},
                {AthleticEventMap.GetValue("LongRelayRace").Code, "RS_RoadSyukei_LongRelayRace"}
            }
        };
        #endregion

        #region 成績一覧-本体
        /// <summary>
        /// 成績一覧の出力
        /// </summary>
        /// <param name="data">プリント要求</param>
        public static void CreateResult(ContextDataDetail data)
        {
            // Every query and render step runs inside this try, so a failure is recorded on the
            // request instead of propagating, and Succeeded is set only when a branch finishes.
            try
            {
                // The header query is keyed by competition, event, sub, round and group numbers;
                // its first row supplies the event codes used here, in GetTemplateId and in
                // ResultDataFeeder.
                SQL_SELf134 ds = new SQL_SELf134(new SQL_SELf134Parameters());
                ds.Parameters.TAIKAINO = data.CompetitionNo;
                ds.Parameters.KYOGINO = data.EventNo;
                ds.Parameters.SUBNO = data.SubNo;
                ds.Parameters.ROUNDNO = data.RoundNo;
                ds.Parameters.KUMINO = data.GroupNo;
                DataAccessClient.Evaluate(ds);

                // For a mixed event the sub event code drives the branch choice. For example,
                // SYUMOKUKUBUN equal to the Mixed code with SUBSYUMOKUKUBUN equal to TrackInWindy
                // gives Kubun TrackInWindy and isEvent true. isEvent goes only to
                // ResultDataFeeder; the template is chosen separately by GetTemplateId from the
                // same row.
                bool isEvent;
                int Kubun;
                if (ds[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    isEvent = true;
                    Kubun = ds[0].SUBSYUMOKUKUBUN;
                }
                else
                {
                    isEvent = false;
                    Kubun = ds[0].SYUMOKUKUBUN;
                }
                // リレー
                if (Kubun == AthleticEventMap.GetValue("Relay").Code)
                {
                    //HTMLファイル名
                    FrmMain.OutputMHtml(MakeResultName(data.EventNo, data.SubNo, data.RoundNo, data.GroupNo), CreateHtmlForRelay(data, ds));
                }
                else if (Kubun == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    // SectionNo 0 selects the whole-race total page. Any other value renders one
                    // section, and its number becomes the fifth field of the file name: event 3,
                    // sub 1, round 2, group 1, section 4 gives RS3_1_2_1_4_0.html.
                    if (data.SectionNo == 0)
                    {
                        //HTMLファイル名
                        FrmMain.OutputMHtml(MakeResultName(data.EventNo, data.SubNo, data.RoundNo, data.GroupNo), CreateHtmlForLongRelayRaceTotal(data, ds));
                    }
                    else
                    {
                        //HTMLファイル名
                        FrmMain.OutputMHtml(MakeResultName(data.EventNo, data.SubNo, data.RoundNo, data.GroupNo, data.SectionNo, 0), CreateHtmlForLongRelayRaceSection(data, ds));
                    }
                }
                else
                {
                    //HTMLファイル名
                    FrmMain.OutputMHtml(MakeResultName(data.EventNo, data.SubNo, data.RoundNo, data.GroupNo), CreateHtmlFor(data, ds, Kubun, isEvent));
                }

                // Reached after any of the three branches, even when the builder returned an empty
                // string because there were no lane rows.
                data.Succeeded = true;
            }
            catch (Exception ex)
            {
                // The exception is kept on the request and logged as a trace error rather than
                // rethrown.
                data.OccurredException = ex;
                LogSender.SendTraceLog(TraceType.E, "印刷監視エラー", ex);
            }
        }

        /// <summary>
        /// Category-wide road aggregation output. It looks up the category name, the category's
        /// event numbers, that event's code and the aggregated results, in that order. Any missing
        /// piece is logged and the method returns with Succeeded left unset.
        /// </summary>
        public static void CreateResultRoadSyukei(ContextDataDetail data)
        {
            try
            {
                // カテゴリー名取得
                String strCategoryMei = DBAccesser.SelectCategoryMei(data.CompetitionNo, data.CategoryNo);
                // A null name stops here, before any further query is made.
                if (strCategoryMei == null)
                {
                    LogSender.SendTraceLog(TraceType.E, "カテゴリ名取得失敗");
                    return;
                }

                // An empty event list stops output for the whole category.
                SQL_SEL190f sql190f = DBAccesser.SelectKyogiNo(data.CompetitionNo, data.CategoryNo);
                if( 0 == sql190f.Items.Length){
                    LogSender.SendTraceLog(TraceType.E, "競技No取得失敗");
                    return;
                }
                // Only the first event row decides the event code for the entire category page.
                SQL_SEL190fUnit sql190fUnit = sql190f.Items[0];
                object[] syumokuKirokuKubuns = DBAccesser.SelectSyumokuKirokuKubun(data.CompetitionNo, sql190fUnit.KYOGINO);
                if (syumokuKirokuKubuns == null)
                {
                    LogSender.SendTraceLog(TraceType.E, "種目区分取得失敗");
                    return;
                }
                // The event code is read from the second element of the array returned by the
                // record-division lookup.
                int syumokukubun = Convert.ToInt32(syumokuKirokuKubuns[1]);

                // ロード集計一覧
                SQL_SEL190a syukeiData = DBAccesser.SelectRoadsyukeiKekka(data.CompetitionNo, data.CategoryNo);
                // Without aggregated results there is nothing to list, so the method logs and
                // returns.
                if (syukeiData == null)
                {
                    LogSender.SendTraceLog(TraceType.E, "ロード集計一覧取得失敗");
                    return;
                }

                // Long relay race splits into a total page (SectionNo 0) and per-section pages,
                // road race has a single page, and any other code returns without output.
                if (syumokukubun == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    if (data.SectionNo == 0)
                    {
                        // Category 5 with section 0 is named RS_LONGRELAY_CATEGORY_5.html.
                        FrmMain.OutputMHtml(
                            MaleRoadSyukeiResultName(data.CategoryNo, 0, syumokukubun),
                            CreatRoadSyukeiHtmlForLongRelayRaceTotal(data, syukeiData, syumokukubun, strCategoryMei)
                        );
                    }
                    else
                    {
                        // Category 5, section 2 is named RS_LONGRELAY_CATEGORY_5_2.html.
                        FrmMain.OutputMHtml(
                            MaleRoadSyukeiResultName(data.CategoryNo, data.SectionNo, syumokukubun),
                            CreateRoadSyukeiHtmlForLongRelayRaceSection(data, syukeiData, syumokukubun, strCategoryMei)
                        );
                    }
                }
                else if (syumokukubun == AthleticEventMap.GetValue("RoadRace").Code)
                {
                    // Road race always passes section 0, so category 5 gives
                    // RS_ROAD_CATEGORY_5.html.
                    FrmMain.OutputMHtml(
                        MaleRoadSyukeiResultName(data.CategoryNo, 0, syumokukubun),
                        CreateRoadSyukeiHtmlFor(data, syukeiData, syumokukubun, strCategoryMei)
                    );
                }
                else
                {
                    // Leaves Succeeded false, so a category whose event is neither road race nor
                    // long relay race is not marked done.
                    return;
                }

                // Set only after one of the two output branches has run.
                data.Succeeded = true;
            }
            catch (Exception ex)
            {
                // Same handling as CreateResult: store the exception on the request and log it.
                data.OccurredException = ex;
                LogSender.SendTraceLog(TraceType.E, "印刷監視エラー", ex);
            }
        }

        /// <summary>
        /// HTMLを作る
        /// </summary>
        /// <param name="baseData">プリント要求</param>
        /// <param name="groupData">競技成績</param>
        /// <param name="athleticEventCode">種目区分</param>
        /// <param name="mixedEvent">混成区分</param>
        /// <returns></returns>
        private static string CreateHtmlFor(ContextDataDetail baseData, SQL_SELf134 groupData, int athleticEventCode, bool mixedEvent)
        {
            //テンプレートと開始文字列確定
            DocumentFactory docFactory = DocumentFactories.GetFactoryOf(GetTemplateId(baseData.Request.Type, groupData));
            // Setup is called before CreateDataSlot here and in every other builder; the slot tree
            // returned is what Materialize renders at the end.
            docFactory.Setup();
            DataHolderSlot dataSlot = docFactory.CreateDataSlot();

            // Outline and group fields come from the first header row alone, together with the
            // event code and the mixed flag chosen in CreateResult.
            ResultDataFeeder resultDataFeeder = new ResultDataFeeder(baseData, groupData[0], athleticEventCode, mixedEvent);
            resultDataFeeder.FillOutlineSlot(dataSlot);
            resultDataFeeder.FillGroupSlot(dataSlot);

            // The lane rows use the same five keys as the header query in CreateResult.
            SQL_SELf135 lanList = new SQL_SELf135(new SQL_SELf135Parameters());
            lanList.Parameters.TAIKAINO = baseData.CompetitionNo;
            lanList.Parameters.KYOGINO = baseData.EventNo;
            lanList.Parameters.SUBNO = baseData.SubNo;
            lanList.Parameters.ROUNDNO = baseData.RoundNo;
            lanList.Parameters.KUMINO = baseData.GroupNo;
            DataAccessClient.Evaluate(lanList);
            // With no lane rows the page is an empty string; CreateResult still passes it to
            // OutputMHtml and marks the request succeeded.
            if (lanList.Items.Length == 0)
            {
                return string.Empty;
            }

            // Lanes are filled in the order the query returns them, and each lane is committed
            // before the next one is filled.
            DataHolderSlot laneListSlot = dataSlot.FindDataSlot("LANE_LIST");
            foreach (SQL_SELf135Unit unit in lanList)
            {
                resultDataFeeder.FillLaneSlot(laneListSlot, unit);
                laneListSlot.CommitStage();
            }
            return docFactory.Materialize(dataSlot);
        }

        /// <summary>
        /// HTMLを作る ロード集計
        /// </summary>
        /// <param name="baseData">プリント要求</param>
        /// <param name="syukeiData">ロード集計一覧</param>
        /// <param name="iSyumokukubun">種目区分</param>
        /// <param name="strCategoryMei">カテゴリー名</param>
        /// <returns></returns>
        private static string CreateRoadSyukeiHtmlFor(ContextDataDetail baseData, SQL_SEL190a syukeiData, int iSyumokukubun, string strCategoryMei)
        {
            //テンプレートと開始文字列確定
            DocumentFactory docFactory = DocumentFactories.GetFactoryOf(GetTemplateId(baseData.Request.Type, iSyumokukubun));
            // A start-list request maps to table 0 (ordinary start list); every other request type
            // maps to table 4 (road aggregation).
            docFactory.Setup();
            DataHolderSlot dataSlot = docFactory.CreateDataSlot();

            // This feeder constructor takes the event code and category name instead of a header
            // row.
            ResultDataFeeder resultDataFeeder = new ResultDataFeeder(baseData, iSyumokukubun, strCategoryMei);
            resultDataFeeder.FillRoadSyukeiOutlineSlot(dataSlot);
            resultDataFeeder.FillRoadSyukeiGroupSlot(dataSlot);

            // Sorts the items in place by JYUNI, then by NUMBER2, both ascending. Ranks 2, 1, 1
            // with numbers 30, 20, 10 come out as (1,10), (1,20), (2,30). The loop below
            // enumerates this same sorted array.
            Array.Sort<SQL_SEL190aUnit>(
                syukeiData.Items,
                (lhs, rhs) =>
                {
                    int diff = lhs.JYUNI - rhs.JYUNI;
                    if (diff == 0)
                    {
                        // 同順位のときは、競技者Noの小さい方を小さい扱いにする
                        diff = lhs.NUMBER2 - rhs.NUMBER2;
                    }
                    return diff;
                }
            );

            // Each aggregated row becomes one committed LANE_LIST entry, in the sorted order.
            DataHolderSlot laneListSlot = dataSlot.FindDataSlot("LANE_LIST");
            foreach (SQL_SEL190aUnit unit in syukeiData)
            {
                resultDataFeeder.FillRoadSyukeiLaneSlot(laneListSlot, unit);
                laneListSlot.CommitStage();
            }
            return docFactory.Materialize(dataSlot);
        }


        /// <summary>
        /// リレー
        /// </summary>
        /// <param name="baseData"></param>
        /// <param name="groupData"></param>
        /// <returns></returns>
        private static string CreateHtmlForRelay(ContextDataDetail baseData, SQL_SELf134 groupData)
        {
            //テンプレートと開始文字列確定
            DocumentFactory docFactory = DocumentFactories.GetFactoryOf(GetTemplateId(baseData.Request.Type, groupData));
            // The relay template comes from the same header-based lookup as the generic builder.
            docFactory.Setup();
            DataHolderSlot dataSlot = docFactory.CreateDataSlot();

            // The event code is fixed to Relay and the mixed flag to false, whatever the header
            // row holds.
            ResultDataFeeder resultDataFeeder = new ResultDataFeeder(baseData, groupData[0], AthleticEventMap.GetValue("Relay").Code, false);
            resultDataFeeder.FillOutlineSlot(dataSlot);
            resultDataFeeder.FillGroupSlot(dataSlot);

            SQL_SELf135 lanList = new SQL_SELf135(new SQL_SELf135Parameters());
            lanList.Parameters.TAIKAINO = baseData.CompetitionNo;
            lanList.Parameters.KYOGINO = baseData.EventNo;
            lanList.Parameters.SUBNO = baseData.SubNo;
            lanList.Parameters.ROUNDNO = baseData.RoundNo;
            lanList.Parameters.KUMINO = baseData.GroupNo;
            DataAccessClient.Evaluate(lanList);
            // No lane rows returns an empty page before any order queries are made.
            if (lanList.Items.Length == 0)
            {
                return string.Empty;
            }
            // スタートリスト限定の並び替え
            if (HandlesStartList(baseData.Request.Type))
            {
                // Only start lists are reordered, by ascending LANE; result lists keep the query
                // order.
                Array.Sort<SQL_SELf135Unit>(
                    lanList.Items,
                    (lhs, rhs) =>
                    {
                        return lhs.LANE - rhs.LANE;
                    }
                );
            }

            // Each lane entry gets a nested ODR_LIST of team members. Inner entries are committed
            // before the lane's own CommitStage, so they attach to that lane.
            DataHolderSlot laneListSlot = dataSlot.FindDataSlot("LANE_LIST");
            foreach (SQL_SELf135Unit unit in lanList)
            {
                // The lane fields are filled first so that the members filled below share this
                // lane entry.
                resultDataFeeder.FillLaneSlot(laneListSlot, unit);
                //オーダ
                SQL_SELf137 ods = new SQL_SELf137(new SQL_SELf137Parameters());
                ods.Parameters.TAIKAINO = baseData.CompetitionNo;
                ods.Parameters.KYOGINO = baseData.EventNo;
                ods.Parameters.SUBNO = baseData.SubNo;
                ods.Parameters.ROUNDNO = baseData.RoundNo;
                ods.Parameters.KUMINO = baseData.GroupNo;
                // The member query adds LANE to the five group keys, so it returns only this
                // team's order.
                ods.Parameters.LANE = unit.LANE;
                DataAccessClient.Evaluate(ods);
                // The nested slot is looked up again on every pass through the lane loop.
                DataHolderSlot orderListSlot = laneListSlot.FindDataSlot("ODR_LIST");
                foreach (SQL_SELf137Unit orderData in ods)
                {
                    resultDataFeeder.FillOrderSlot(orderListSlot, unit, orderData);
                    orderListSlot.CommitStage();
                }
                // The lane is committed only after all of its member entries.
                laneListSlot.CommitStage();
            }
            return docFactory.Materialize(dataSlot);
        }

        /// <summary>
        /// 1区間分の印字データを作成
        /// </summary>
        /// <param name="baseData">プリント要求</param>
        /// <param name="syukeiData">ロード集計</param>
        /// <param name="iSyumokukubun">種目区分</param>
        /// <param name="strCategoryMei">カテゴリー名</param>
        /// <returns></returns>
        private static string CreateRoadSyukeiHtmlForLongRelayRaceSection(ContextDataDetail baseData, SQL_SEL190a syukeiData, int iSyumokukubun, string strCategoryMei)
        {
            //テンプレートと開始文字列確定
            DocumentFactory docFactory = DocumentFactories.GetFactoryOf(GetTemplateId(baseData.Request.Type, iSyumokukubun) + "_Section");
            // The "_Section" suffix is appended to the table entry. A result request gives
            // RS_RoadSyukei_LongRelayRace_Section; a start-list request gives
            // ST_LongRelayRace_Section.
            docFactory.Setup();
            DataHolderSlot dataSlot = docFactory.CreateDataSlot();

            // The feeder is built from the event code and category name, as in the other road
            // aggregation builders.
            ResultDataFeeder resultDataFeeder = new ResultDataFeeder(baseData, iSyumokukubun, strCategoryMei);
            resultDataFeeder.FillRoadSyukeiOutlineSlot(dataSlot);
            resultDataFeeder.FillRoadSyukeiGroupSlot(dataSlot);

            // レーン毎のロード集計データを作成
            List<RSyukeiLongRelayDataUnitSub> roadSyukeiList
                = new List<RSyukeiLongRelayDataUnitSub>();
            // One RSyukeiLongRelayDataUnitSub is built per aggregated row before any slot is
            // filled. A failed lookup inside the loop therefore returns without rendering any part
            // of the page.
            foreach (SQL_SEL190aUnit unitSyukei in syukeiData)
            {
                RSyukeiLongRelayDataUnitSub data
                    = new RSyukeiLongRelayDataUnitSub();

                // 競技者名
                {
                    //オーダ表[KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE]
                    SQL_SEL0402 ods
                        = DBAccesser.SelectRongRelayOrder(
                            baseData.CompetitionNo,
                            unitSyukei.KYOGINO, unitSyukei.SUBNO, unitSyukei.ROUNDNO, unitSyukei.KUMINO, unitSyukei.LANE);
                    // A null order result logs and returns an empty string.
                    if (ods == null)
                    {
                        LogSender.SendTraceLog(TraceType.E, "オーダ取得失敗");
                        return string.Empty;
                    }

                    // Only order rows whose SOUJUN equals the requested section are passed to
                    // SetOrderData, one call per matching row.
                    foreach (SQL_SEL0402Unit odsUnit in ods)
                    {
                        if (odsUnit.SOUJUN == baseData.SectionNo)
                        {
                            data.SetOrderData(odsUnit);
                        }
                    }
                }

                // 各区間別記録
                SQL_SEL190e rst
                    = DBAccesser.SelectRoadSyukeiKobetu(
                        baseData.CompetitionNo, baseData.CategoryNo, baseData.SectionNo,
                        unitSyukei.KYOGINO, unitSyukei.SUBNO, unitSyukei.ROUNDNO, unitSyukei.KUMINO, unitSyukei.LANE);
                // A null section record logs and returns null.
                if (rst == null)
                {
                    LogSender.SendTraceLog(TraceType.E, "区間の情報取得失敗");
                    return null;
                }
                // Only the first row of the section record is used.
                SQL_SEL190eUnit unit = rst.Items[0];
                data.SetKirokuData(unit);
                // コメントは区間別記録から読む
                data.COMMENTRYAKU = ConvertComments(unit.RCOMMENT);

                // Attendance and the open flag come from the aggregate row, not from the section
                // record.
                data.SYUKKETU = unitSyukei.SYUKKETU;
                data.OPENFLG = unitSyukei.OPENFLG;

                // Entries keep the order of syukeiData, which this builder does not sort.
                roadSyukeiList.Add(data);
            }

            // Each collected entry is fed with the requested section number and committed in turn.
            DataHolderSlot dataLaneKukanSlot = dataSlot.FindDataSlot("LANEKUKAN_LIST");
            foreach (RSyukeiLongRelayDataUnitSub unit in roadSyukeiList)
            {
                // レーン・区間ごとのデータを印刷データに流し込む
                resultDataFeeder.FillRoadSyukeiSectionSlot(dataLaneKukanSlot, unit, baseData.SectionNo);
                dataLaneKukanSlot.CommitStage();
            }

            return docFactory.Materialize(dataSlot);
        }
        
        /// <summary>
        /// HTMLを作る
        /// </summary>
        /// <param name="baseData">プリント要求</param>
        /// <param name="groupData">競技成績</param>
        /// <returns></returns>
        private static string CreateHtmlForLongRelayRaceSection(ContextDataDetail baseData, SQL_SELf134 groupData)
        {
            //テンプレートと開始文字列確定
            DocumentFactory docFactory = DocumentFactories.GetFactoryOf(GetTemplateId(baseData.Request.Type, groupData) + "_Section");
            // The "_Section" suffix is appended to the header-based template ID, for example
            // RS_LongRelayRace_Section for a result request.
            docFactory.Setup();
            DataHolderSlot dataSlot = docFactory.CreateDataSlot();

            // The event code is fixed to LongRelayRace and the mixed flag to false.
            ResultDataFeeder resultDataFeeder = new ResultDataFeeder(baseData, groupData[0], AthleticEventMap.GetValue("LongRelayRace").Code, false);
            resultDataFeeder.FillOutlineSlot(dataSlot);
            resultDataFeeder.FillGroupSlot(dataSlot);

            // 順位リスト
            SQL_SELf143 jyuniList;
            {
                // The rank list holds member rows for the group, each with lane, SOUJUN, SIGINO,
                // KIROKU and rank fields used below.
                jyuniList = new SQL_SELf143(new SQL_SELf143Parameters());
                jyuniList.Parameters.TAIKAINO = baseData.CompetitionNo;
                jyuniList.Parameters.KYOGINO = baseData.EventNo;
                jyuniList.Parameters.SUBNO = baseData.SubNo;
                jyuniList.Parameters.ROUNDNO = baseData.RoundNo;
                jyuniList.Parameters.KUMINO = baseData.GroupNo;
                DataAccessClient.Evaluate(jyuniList);
            }
            // 一番最初のスタートを取る
            SQL_SELf144 startList;
            {
                // Only the first row of this query is read, for its start time and its fallback
                // start string.
                startList = new SQL_SELf144(new SQL_SELf144Parameters());
                startList.Parameters.TAIKAINO = baseData.CompetitionNo;
                startList.Parameters.KYOGINO = baseData.EventNo;
                startList.Parameters.SUBNO = baseData.SubNo;
                startList.Parameters.ROUNDNO = baseData.RoundNo;
                startList.Parameters.KUMINO = baseData.GroupNo;
                DataAccessClient.Evaluate(startList);
            }

            // 組のスタート時刻を採用する
            decimal startTime;
            // An unset (decimal.MinValue) or zero STARTTIME falls back to KAISI, read as HHmm
            // after padding to four digits. For example "930" becomes "0930", i.e. 09:30, which is
            // 34200 seconds. A KAISI that does not parse throws, and CreateResult catches it.
            if (startList[0].STARTTIME == decimal.MinValue || startList[0].STARTTIME == 0)
            {
                // 開始時を設定
                DateTime kaisi = DateTime.ParseExact(startList[0].KAISI.PadLeft(4, '0'), "HHmm", null);
                startTime = Convert.ToDecimal(kaisi.TimeOfDay.TotalSeconds);
            }
            else
            {
                startTime = startList[0].STARTTIME;
            }

            // Entries for both the start-list and the result paths go into LANEKUKAN_LIST.
            DataHolderSlot laneKukanSlot = dataSlot.FindDataSlot("LANEKUKAN_LIST");

            // Entries are collected here first so the result path can sort them before output.
            List<SectionDataBuffer> sectionDataList = new List<SectionDataBuffer>();

            // Start lists show no running times, so every entry gets a RoadraceRecord(0).
            if (HandlesStartList(baseData.Request.Type) )
            {
                // When roll call is completed, only rows of the requested section are listed. Rows
                // with SIGINO set are kept only when it is odd; rows with SIGINO unset are always
                // kept.
                if (jyuniList[0].ROLLCALLFLG == GenericCodeMap.GroupOf("RollCallState").GetValue("Completed").Code)
                {
                    foreach (SQL_SELf143Unit unit in Array.FindAll<SQL_SELf143Unit>(
                        jyuniList.Items, data => data.SOUJUN == baseData.SectionNo))
                    {
                        if (unit.SIGINO != int.MinValue)
                        {
                            // 記録計測区分が計測するレーンの場合のみ追加
                            if (unit.SIGINO % 2 == 1)
                            {
                                sectionDataList.Add(new SectionDataBuffer(unit, new RoadraceRecord(0)));
                            }
                        }
                        else
                        {
                            sectionDataList.Add(new SectionDataBuffer(unit, new RoadraceRecord(0)));
                        }
                    }
                }
                else
                {
                    // Before roll call is completed, every row is listed regardless of section.
                    foreach (SQL_SELf143Unit unit in jyuniList)
                    {
                        // チームの情報を各メンバーのリストに流し込んでおく
                        unit.OPENFLG = unit.TEAMOPENFLG;
                        // These assignments overwrite the query rows in place; KOJINSYOZOKUTIMEI
                        // also receives the team value.
                        unit.SYOZOKUMEI = unit.TEAMSYOZOKUMEI;
                        unit.SYOZOKUKANA = unit.TEAMSYOZOKUKANA;
                        unit.SYOZOKUTIMEI = unit.TEAMSYOZOKUTIMEI;
                        unit.KOJINSYOZOKUTIMEI = unit.TEAMSYOZOKUTIMEI;
                        sectionDataList.Add(new SectionDataBuffer(unit, new RoadraceRecord(0)));
                    }
                }
            }
            else
            {
                // 中間計測ありの順位を計算する
                RoadraceRecord record = null;
                // lane starts at 0, so the first row whose LANE differs starts a new
                // RoadraceRecord seeded with the group start time.
                int lane = 0;

                List<SQL_SELf143Unit> calcRess = new List<SQL_SELf143Unit>();
                List<SQL_SELf143Unit> notPostedData = new List<SQL_SELf143Unit>();

                // 出場者と、それ以外で対象区間の選手を振り分ける
                foreach (SQL_SELf143Unit unit in jyuniList)
                {
                    // Present members go to timing. Others are kept only if SIGINO is unset and
                    // SOUJUN matches, or if SIGINO equals 2 × SectionNo − 1 (section 3 gives 5).
                    // The && is evaluated before the ||.
                    if (unit.SYUKKETU
                        == GenericCodeMap.GroupOf("Attendance").GetValue("Presence").Code)
                    {
                        calcRess.Add(unit);
                    }
                    else if (unit.SIGINO == int.MinValue && unit.SOUJUN == baseData.SectionNo || unit.SIGINO == baseData.SectionNo * 2 - 1)
                    {
                        notPostedData.Add(unit);
                    }
                }
                int count1;
                // The loop starts at 1 so each row can be compared with the one before it.
                for (count1 = 1; count1 < calcRess.Count; count1++)
                {
                    // A change of LANE starts a fresh record, so checkpoints never carry over from
                    // one team to the next.
                    if (lane != calcRess[count1].LANE)
                    {
                        lane = calcRess[count1].LANE;
                        record = new RoadraceRecord(startTime);
                    }

                    // A checkpoint is registered only when both this row and the previous one have
                    // SIGINO set.
                    if (calcRess[count1 - 1].SIGINO != int.MinValue && calcRess[count1].SIGINO != int.MinValue)
                    {
                        int cp = calcRess[count1].SOUJUN;
                        // The last row has no following row, so null is passed as its second time.
                        if (count1 == calcRess.Count - 1)
                        {
                            // 最後は、記録時間 -- 計測と同じと考える
                            record.RegisterCheckPoint(cp, calcRess[count1].KIROKU, null);
                        }
                        else
                        {
                            // Otherwise the next row's KIROKU is passed alongside this row's
                            // KIROKU.
                            record.RegisterCheckPoint(cp, calcRess[count1].KIROKU, calcRess[count1 + 1].KIROKU);
                        }
                        // Every checkpoint of the lane is registered on the shared record, but
                        // only the row for the requested section is output.
                        if (cp == baseData.SectionNo)
                        {
                            sectionDataList.Add(
                                new SectionDataBuffer(
                                    JyuniRessCov(calcRess[count1]),
                                    record
                                )
                            );
                        }
                        // This extra step skips the row that was just read as the second time, so
                        // paired rows are consumed two at a time; unpaired rows advance by one.
                        count1++;
                    }
                }

                // 出場していない選手
                foreach (SQL_SELf143Unit unit in notPostedData)
                {
                    // Members who did not run are listed with RoadraceRecord(0), after their rank
                    // strings are replaced by JyuniRessCov.
                    sectionDataList.Add(new SectionDataBuffer(JyuniRessCov(unit), new RoadraceRecord(0)));
                }

                // Sorts by KUKANJYUNI parsed as int, so the large placeholder values from
                // JyuniRessCov put those rows last: MaxValue−3, then −2, then −1, then MaxValue. A
                // non-numeric rank string throws.
                sectionDataList.Sort((lhs, rhs) =>
                {
                    return Convert.ToInt32(lhs.SectionData.KUKANJYUNI) - Convert.ToInt32(rhs.SectionData.KUKANJYUNI);
                });
            }

            // 全部出力
            foreach (SectionDataBuffer item in sectionDataList)
            {
                // The section number comes from the buffer, which falls back to 1 when SOUJUN is
                // unset.
                resultDataFeeder.FillSectionSlot(laneKukanSlot, item.SectionData, item.RoadraceRecord, item.SectionNo);
                laneKukanSlot.CommitStage();
            }

            return docFactory.Materialize(dataSlot);
        }

        /// <summary>
        /// Overwrites the three rank strings on the row in place and returns the same object. The
        /// first matching branch wins: SYUKKETU 2 gives int.MaxValue; TEAMOPENFLG 1 with KIROKU ≤ 0
        /// gives MaxValue−1; TEAMOPENFLG 0 with KIROKU ≤ 0 gives MaxValue−2; TEAMOPENFLG 1 with
        /// KIROKU &gt; 0 gives MaxValue−3. For example, TEAMOPENFLG 1 with KIROKU 0 yields
        /// "2147483646" in all three fields.
        /// </summary>
        private static SQL_SELf143Unit JyuniRessCov(SQL_SELf143Unit unit)
        {
            if (unit.SYUKKETU == 2)
            {
                unit.TUUKAJYUNI = int.MaxValue.ToString();
                unit.KUKANJYUNI = int.MaxValue.ToString();
                unit.TUUKAKIROKUJYUNI = int.MaxValue.ToString();
            }
            else if (unit.TEAMOPENFLG == 1 && unit.KIROKU <= 0)
            {
                unit.TUUKAJYUNI = (int.MaxValue - 1).ToString();
                unit.KUKANJYUNI = (int.MaxValue - 1).ToString();
                unit.TUUKAKIROKUJYUNI = (int.MaxValue - 1).ToString();
            }
            else if (unit.TEAMOPENFLG == 0 && unit.KIROKU <= 0)
            {
                unit.TUUKAJYUNI = (int.MaxValue - 2).ToString();
                unit.KUKANJYUNI = (int.MaxValue - 2).ToString();
                unit.TUUKAKIROKUJYUNI = (int.MaxValue - 2).ToString();
            }
            else if (unit.TEAMOPENFLG == 1 && unit.KIROKU > 0)
            {
                unit.TUUKAJYUNI = (int.MaxValue - 3).ToString();
                unit.KUKANJYUNI = (int.MaxValue - 3).ToString();
                unit.TUUKAKIROKUJYUNI = (int.MaxValue - 3).ToString();
            }

            // Rows that matched no branch keep their ranks, but any rank still empty becomes
            // MaxValue−2 so the integer sort can parse it.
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
        /// HTMLを作る
        /// </summary>
        /// <param name="baseData">プリント要求</param>
        /// <param name="groupData">競技成績</param>
        /// <returns></returns>
        private static string CreateHtmlForLongRelayRaceTotal(ContextDataDetail baseData, SQL_SELf134 groupData)
        {
            //テンプレートと開始文字列確定
            DocumentFactory docFactory = DocumentFactories.GetFactoryOf(GetTemplateId(baseData.Request.Type, groupData) + "_Total");
            // The "_Total" suffix is appended to the header-based template ID, for example
            // RS_LongRelayRace_Total.
            docFactory.Setup();
            DataHolderSlot dataSlot = docFactory.CreateDataSlot();

            // As in the section builder, the event code is fixed to LongRelayRace and the mixed
            // flag to false.
            ResultDataFeeder resultDataFeeder = new ResultDataFeeder(baseData, groupData[0], AthleticEventMap.GetValue("LongRelayRace").Code, false);
            resultDataFeeder.FillOutlineSlot(dataSlot);
            resultDataFeeder.FillGroupSlot(dataSlot);

            SQL_SELf135 lanList = new SQL_SELf135(new SQL_SELf135Parameters());
            lanList.Parameters.TAIKAINO = baseData.CompetitionNo;
            lanList.Parameters.KYOGINO = baseData.EventNo;
            lanList.Parameters.SUBNO = baseData.SubNo;
            lanList.Parameters.ROUNDNO = baseData.RoundNo;
            lanList.Parameters.KUMINO = baseData.GroupNo;
            DataAccessClient.Evaluate(lanList);
            // No lane rows returns an empty page before any order query.
            if (lanList.Items.Length == 0)
            {
                return string.Empty;
            }
            // スタートリスト限定の並び替え
            if (HandlesStartList(baseData.Request.Type))
            {
                // Only start lists are reordered, by ascending LANE.
                Array.Sort<SQL_SELf135Unit>(
                    lanList.Items,
                    (lhs, rhs) =>
                    {
                        return lhs.LANE - rhs.LANE;
                    }
                );
            }

            DataHolderSlot laneListSlot = dataSlot.FindDataSlot("LANE_LIST");
            foreach (SQL_SELf135Unit unit in lanList)
            {
                // 記録があっても、全区間走っていないものは除く-- 長距離記録ルールの最大の特徴
                unit.SOKUTEI = string.Empty;
                resultDataFeeder.FillLaneSlot(laneListSlot, unit);
                // オーダ
                SQL_SELf137 ods = new SQL_SELf137(new SQL_SELf137Parameters());
                ods.Parameters.TAIKAINO = baseData.CompetitionNo;
                ods.Parameters.KYOGINO = baseData.EventNo;
                ods.Parameters.SUBNO = baseData.SubNo;
                ods.Parameters.ROUNDNO = baseData.RoundNo;
                ods.Parameters.KUMINO = baseData.GroupNo;
                ods.Parameters.LANE = unit.LANE;
                DataAccessClient.Evaluate(ods);
                // Member rows are committed inside the lane entry before the lane's own
                // CommitStage.
                DataHolderSlot orderListSlot = laneListSlot.FindDataSlot("ODR_LIST");
                foreach (SQL_SELf137Unit orderData in ods)
                {
                    resultDataFeeder.FillOrderSlot(orderListSlot, unit, orderData);
                    orderListSlot.CommitStage();
                }
                laneListSlot.CommitStage();
            }
            return docFactory.Materialize(dataSlot);
        }

        /// <summary>
        /// 合計
        /// </summary>
        /// <param name="baseData">プリント要求</param>
        /// <param name="syukeiData">ロード集計</param>
        /// <param name="iSyumokukubun">種目区分</param>
        /// <param name="strCategoryMei">カテゴリー名</param>
        /// <returns></returns>
        private static string CreatRoadSyukeiHtmlForLongRelayRaceTotal(ContextDataDetail baseData, SQL_SEL190a syukeiData, int iSyumokukubun, string strCategoryMei)
        {
            //テンプレートと開始文字列確定
            DocumentFactory docFactory = DocumentFactories.GetFactoryOf(GetTemplateId(baseData.Request.Type, iSyumokukubun) + "_Total");
            // The "_Total" suffix is appended to the road aggregation template, giving
            // RS_RoadSyukei_LongRelayRace_Total for result requests.
            docFactory.Setup();
            DataHolderSlot dataSlot = docFactory.CreateDataSlot();

            ResultDataFeeder resultDataFeeder = new ResultDataFeeder(baseData, iSyumokukubun, strCategoryMei);
            resultDataFeeder.FillRoadSyukeiOutlineSlot(dataSlot);
            resultDataFeeder.FillRoadSyukeiGroupSlot(dataSlot);

            // Same ordering as the road race builder: JYUNI first, then NUMBER2, both ascending,
            // sorted in place.
            Array.Sort<SQL_SEL190aUnit>(
                syukeiData.Items,
                (lhs, rhs) =>
                {
                    int diff = lhs.JYUNI - rhs.JYUNI;
                    if (diff == 0)
                    {
                        // 同順位のときは、競技者Noの小さい方を小さい扱いにする
                        diff = lhs.NUMBER2 - rhs.NUMBER2;
                    }
                    return diff;
                }
            );

            // Each sorted aggregate row becomes a lane entry with a nested ODR_LIST of its
            // members.
            DataHolderSlot laneLlistSlot = dataSlot.FindDataSlot("LANE_LIST");
            foreach (SQL_SEL190aUnit unit in syukeiData)
            {
                resultDataFeeder.FillRoadSyukeiLaneSlot(laneLlistSlot, unit);

                // オーダ
                SQL_SELf137 ods = new SQL_SELf137(new SQL_SELf137Parameters());
                ods.Parameters.TAIKAINO = baseData.CompetitionNo;
                // The order keys come from each aggregate row rather than from the request, so
                // rows from different events or groups in the category each fetch their own
                // members.
                ods.Parameters.KYOGINO = unit.KYOGINO;
                ods.Parameters.SUBNO = unit.SUBNO;
                ods.Parameters.ROUNDNO = unit.ROUNDNO;
                ods.Parameters.KUMINO = unit.KUMINO;
                ods.Parameters.LANE = unit.LANE;
                DataAccessClient.Evaluate(ods);
                DataHolderSlot orderListSlot = laneLlistSlot.FindDataSlot("ODR_LIST");
                foreach (SQL_SELf137Unit orderData in ods)
                {
                    resultDataFeeder.FillRoadSyukeiOrderSlot(orderListSlot, unit, orderData);
                    orderListSlot.CommitStage();
                }
                // The lane is committed after all of its member entries.
                laneLlistSlot.CommitStage();
            }
            return docFactory.Materialize(dataSlot);
        }
        #endregion

        #region 成績一覧-ユーティリティ
        // テンプレートID取得
        private static string GetTemplateId(RequestType requestType, SQL_SELf134 groupData)
        {
            // Stays null when the event code has no entry in the chosen table; appending
            // "_Section" or "_Total" to null yields just the suffix.
            string id = null;

            // The tables are indexed as 0 start list, 1 mixed start list, 2 results, 3 mixed
            // results, 4 road aggregation. Mixed events look up by SUBSYUMOKUKUBUN in tables 1 or
            // 3.
            if (groupData[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
            {
                int applicationIndex = (HandlesStartList(requestType) ? 1 : 3);
                templateIdList[applicationIndex].TryGetValue(groupData[0].SUBSYUMOKUKUBUN, out id);
            }
            else
            {
                // Other events look up by SYUMOKUKUBUN in table 0 or 2.
                int applicationIndex = (HandlesStartList(requestType) ? 0 : 2);
                templateIdList[applicationIndex].TryGetValue(groupData[0].SYUMOKUKUBUN, out id);
            }
            return id;
        }

        // テンプレートID取得
        private static string GetTemplateId(RequestType requestType, int iSyumokukubun)
        {
            string id = null;
            // Start-list requests use the ordinary start-list table 0; every other request type
            // uses table 4.
            int applicationIndex = (HandlesStartList(requestType) ? 0 : 4);
            templateIdList[applicationIndex].TryGetValue(iSyumokukubun, out id);
            return id;
        }

        public static string MakeResultName(int eventCode, int detailCode, int roundCode, int groupNo, int sectionNo, int passingDivision)
        {
            // Event 3, sub 1, round 2, group 1, section 4, division 0 gives RS3_1_2_1_4_0.html.
            return string.Format("RS{0}_{1}_{2}_{3}_{4}_{5}.html", eventCode, detailCode, roundCode, groupNo, sectionNo, passingDivision);
        }

        public static string MakeResultName(int eventCode, int detailCode, int roundCode, int groupNo)
        {
            // Both trailing fields are 0, so event 3, sub 1, round 2, group 1 gives
            // RS3_1_2_1_0_0.html.
            return MakeResultName(eventCode, detailCode, roundCode, groupNo, 0, 0);
        }

        public static string MaleRoadSyukeiResultName(int categoryNo, int sectionNo, int syumokukubun)
        {
            if (syumokukubun == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                // For long relay race, a positive section number is added to the name; 0 or a
                // negative value gives the category total name.
                if (0 < sectionNo)
                { return string.Format("RS_LONGRELAY_CATEGORY_{0}_{1}.html", categoryNo, sectionNo); }
                else
                { return string.Format("RS_LONGRELAY_CATEGORY_{0}.html", categoryNo); }
            }
            { return string.Format("RS_ROAD_CATEGORY_{0}.html", categoryNo); }
        }

        // どのアプリケーションが使うテンプレか判断するときの判定補助メソッド
        private static bool HandlesStartList(RequestType requestType)
        {
            // Start and StartJournal choose start-list templates; every other request type chooses
            // result templates.
            return (requestType == RequestType.Start || requestType == RequestType.StartJournal);
        }

        private static string ConvertComments(string comments)
        {
            // A null or empty value yields an empty string without any query.
            if (string.IsNullOrEmpty(comments))
            {
                return string.Empty;
            }

            List<string> retList = new List<string>();
            // カンマ区切りで
            string[] ids = comments.Split(',');
            foreach (string id in ids)
            {
                SQL_SELf145 ds = new SQL_SELf145(new SQL_SELf145Parameters());
                ds.Parameters.COMMENTNO = Convert.ToInt32(id);
                DataAccessClient.Evaluate(ds);
                // Takes the COMMENTRYAKU of the first row for each number. For example, "3,7"
                // makes two lookups and joins the two abbreviations with a comma, keeping the
                // input order.
                retList.Add(ds[0].COMMENTRYAKU);
            }

            return string.Join(",", retList.ToArray());
        }

        /// <summary>
        /// Pairs a member row with the RoadraceRecord that FillSectionSlot needs. Members of one
        /// lane in the result path share the same record object.
        /// </summary>
        private class SectionDataBuffer
        {
            private SQL_SELf143Unit sectionData;
            private RoadraceRecord roadraceRecord;
            
            public SQL_SELf143Unit SectionData
            {
                get
                {
                    return sectionData;
                }
            }

            public RoadraceRecord RoadraceRecord
            {
                get
                {
                    return roadraceRecord;
                }
            }

            /// <summary>
            /// An unset SOUJUN (int.MinValue) is reported as section 1.
            /// </summary>
            public int SectionNo
            {
                get
                {
                    if (sectionData.SOUJUN != int.MinValue)
                    {
                        return sectionData.SOUJUN;
                    }
                    return 1;   // ダミー
                }
            }

            public SectionDataBuffer(SQL_SELf143Unit sectionData, RoadraceRecord roadraceRecord)
            {
                this.sectionData = sectionData;
                this.roadraceRecord = roadraceRecord;
            }
        }
        #endregion
    }
}
