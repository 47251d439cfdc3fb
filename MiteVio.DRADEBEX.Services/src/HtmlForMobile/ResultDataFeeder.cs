/*
 * Fills named template slots for mobile result pages: competition outline, heat header, lane rows,
 * relay runner rows and relay section rows. Slots are keyed by prefixed names such as KUMI_,
 * LANE_, ODR_ and LANEKUKAN_. The four-argument constructor keeps the heat's group row and a
 * combined-event flag, which the plain Fill methods read for heat fields and record types. The
 * three-argument constructor keeps only a category name, for the FillRoadSyukei variants that take
 * everything else from the rows passed in. Each method writes ranks, records, absence handling and
 * comment abbreviations into the slot, using private helpers that parse dates and times and look
 * up comment codes with one query per code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

using MiteVio.DRADEBEX.Services.DataUnit;

namespace MiteVio.DRADEBEX.Services.HtmlForMobile
{
    /// <summary>
    /// Holds one heat's context and writes it into slots. A single instance is meant to be reused
    /// for every lane, runner or section row of that heat, because the heat fields are read from
    /// the same fields each time.
    /// </summary>
    internal class ResultDataFeeder
    {
        /// <summary>
        /// Supplies CompetitionNo, EventNo, SubNo, RoundNo and GroupNo. Every Fill method that
        /// prints a heat number or looks up the competition reads it, so it must be set by both
        /// constructors.
        /// </summary>
        private ContextDataDetail baseData;
        /// <summary>
        /// The heat row used for event names, times, status, heat count and record type. It is null
        /// on road relay total instances, so any method that reads it throws a
        /// NullReferenceException there.
        /// </summary>
        private SQL_SELf134Unit groupUnit;

        private int athleticEventCode;
        /// <summary>
        /// When true, event names are built as KYOGIMEI plus SUBSYUMOKUMEI, lane records use
        /// SUBKIROKUKUBUN, and a points figure is added to each lane slot.
        /// </summary>
        private bool mixedEvent;
        /// <summary>
        /// Set only by the three-argument constructor. On instances built with four arguments it
        /// stays null, and FillRoadSyukeiGroupSlot would then write null as the event name.
        /// </summary>
        private string categoryMei; // ロード集計専用

        /// <summary>
        /// Sets the state that the non-road Fill methods need. categoryMei is left null here.
        /// </summary>
        public ResultDataFeeder(ContextDataDetail baseData, SQL_SELf134Unit groupUnit, int athleticEventCode, bool mixedEvent)
        {
            this.baseData = baseData;
            this.groupUnit = groupUnit;
            this.mixedEvent = mixedEvent;
            this.athleticEventCode = athleticEventCode;            
        }

        /// <summary>
        /// Used for the road relay total. groupUnit stays null and mixedEvent stays false, so only
        /// the FillRoadSyukei methods work on this instance.
        /// </summary>
        public ResultDataFeeder(ContextDataDetail baseData, int athleticEventCode, string categoryMei)
        {
            this.baseData = baseData;
            this.athleticEventCode = athleticEventCode;
            this.categoryMei = categoryMei;
        }

        /// <summary>
        /// Writes the competition header plus previous and next heat links. For example, with
        /// GroupNo 3 and KUMISUU 5, ZENKUMI points to the page for heat 2 and JIKUMI to heat 4.
        /// With GroupNo 1 and KUMISUU 1, both links are disabled.
        /// </summary>
        public void FillOutlineSlot(DataHolderSlot dataSlot)
        {
            // The competition is looked up again on each call rather than cached, so every page
            // built from this feeder reflects the current competition data.
            var competition = CompetitionBundler.GetCompetitionOf(this.baseData.CompetitionNo);

            dataSlot["TAIKAIMEI"] = competition.Title;
            dataSlot["KYOGIJOUMEI"] = competition.StadiumName;
            // Dates are split into year, month and day key-value pairs, the same shape that
            // ToNamedDateArray produces for the heat date.
            dataSlot["TAIKAIKAISI"] = new KeyValue[] { new KeyValue("year", competition.StartPeriod.Year), new KeyValue("month", competition.StartPeriod.Month), new KeyValue("day", competition.StartPeriod.Day) };
            dataSlot["TAIKAISYURYO"] = new KeyValue[] { new KeyValue("year", competition.EndPeriod.Year), new KeyValue("month", competition.EndPeriod.Month), new KeyValue("day", competition.EndPeriod.Day) };
            // The condition link is switched on or off by the application-wide
            // ConditionIsAvailable flag, not by anything in this heat.
            dataSlot["CONDITION"] = new LinkageData(FrmMain.ConditionIsAvailable);

            // The first heat has no previous link and the last heat, equal to KUMISUU, has no next
            // link. Other heats link to the page name of the neighbouring heat number.
            dataSlot["ZENKUMI"] = (this.baseData.GroupNo == 1)
                ? new LinkageData(false)
                : new LinkageData(ResultListGenerator.MakeResultName(this.baseData.EventNo, this.baseData.SubNo, this.baseData.RoundNo, this.baseData.GroupNo - 1), null, true);

            // This needs groupUnit, which only the four-argument constructor sets. The road relay
            // total constructor leaves it null, so only the FillRoadSyukei methods may be used
            // with that instance.
            dataSlot["JIKUMI"] = (this.baseData.GroupNo == this.groupUnit.KUMISUU)
                ? new LinkageData(false)
                : new LinkageData(ResultListGenerator.MakeResultName(this.baseData.EventNo, this.baseData.SubNo, this.baseData.RoundNo, this.baseData.GroupNo + 1), null, true);
        }

        /// <summary>
        /// Same header as FillOutlineSlot but without the heat links. It reads only baseData, so it
        /// is the outline method that works on a road relay total instance.
        /// </summary>
        public void FillRoadSyukeiOutlineSlot(DataHolderSlot dataSlot)
        {
            var competition = CompetitionBundler.GetCompetitionOf(this.baseData.CompetitionNo);

            dataSlot["TAIKAIMEI"] = competition.Title;
            dataSlot["KYOGIJOUMEI"] = competition.StadiumName;
            dataSlot["TAIKAIKAISI"] = new KeyValue[] { new KeyValue("year", competition.StartPeriod.Year), new KeyValue("month", competition.StartPeriod.Month), new KeyValue("day", competition.StartPeriod.Day) };
            dataSlot["TAIKAISYURYO"] = new KeyValue[] { new KeyValue("year", competition.EndPeriod.Year), new KeyValue("month", competition.EndPeriod.Month), new KeyValue("day", competition.EndPeriod.Day) };
            dataSlot["CONDITION"] = new LinkageData(FrmMain.ConditionIsAvailable);
        }

        /// <summary>
        /// Copies the heat row into KUMI_ keys, then adds the status, the wind and up to two past
        /// records. Needs the four-argument constructor.
        /// </summary>
        public void FillGroupSlot(DataHolderSlot dataSlot)
        {
            dataSlot["KUMI_KYOGIMEI"] = this.groupUnit.KYOGIMEI;
            dataSlot["KUMI_KYOGIKANA"] = this.groupUnit.KYOGIKANA;
            dataSlot["KUMI_ROUNDMEI"] = this.groupUnit.ROUNDMEI;
            dataSlot["KUMI_KUMISUU"] = this.groupUnit.KUMISUU;
            dataSlot["KUMI_TYAKUDORI"] = this.groupUnit.TYAKUDORI;
            dataSlot["KUMI_PLUS"] = this.groupUnit.PLUS;
            // For a combined event, the name joins the event name and the sub-event name with one
            // space, for example "A" and "B" give "A B". Otherwise the row's own event name is
            // used.
            dataSlot["KUMI_SYUMOKUMEI"] = this.mixedEvent
                ? string.Format("{0} {1}", this.groupUnit.KYOGIMEI, this.groupUnit.SUBSYUMOKUMEI)
                : this.groupUnit.SYUMOKUMEI;
            dataSlot["KUMI_SYUBETUMEI"] = this.groupUnit.SYUBETUMEI;
            // The sex number is turned into a display title through the "Sexes" code group. A
            // number with no entry there depends on how GetValue handles it.
            dataSlot["KUMI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(this.groupUnit.SEIBETUNO).Title;
            // Date and time fields go through the parsers below, so a malformed value produces an
            // empty array rather than an exception.
            dataSlot["KUMI_KYOGIBI"] = ToNamedDateArray(this.groupUnit.HIDUKE);
            dataSlot["KUMI_KUMIKAISI"] = ToTimeArray(this.groupUnit.KUMIKAISI);
            dataSlot["KUMI_KUMISYOSYU"] = ToTimeArray(this.groupUnit.KUMISYOSYU);
            dataSlot["KUMI_ROUNDKAISI"] = ToTimeArray(this.groupUnit.ROUNDKAISI);
            dataSlot["KUMI_ROUNDSYOSYU"] = ToTimeArray(this.groupUnit.ROUNDSYOSYU);
            // The heat number comes from baseData, not from the group row.
            dataSlot["KUMI_KUMI"] = this.baseData.GroupNo;
            
            //種目の記録状態が「審議中」であったら記録状態は空にする(審議中印刷は「異常終了で印刷された」と言われてしまうため)
            if (GenericCodeMap.GroupOf("EventState").GetValue(this.groupUnit.KYOGIFLG).Title == "審議中")
            {
                // An empty string is written rather than leaving the key unset, so the status cell
                // is present but blank.
                dataSlot["KUMI_STATUS"] = string.Empty;
            }
            else
            {
                // The same code lookup runs a second time here to get the title that is written.
                dataSlot["KUMI_STATUS"] = GenericCodeMap.GroupOf("EventState").GetValue(this.groupUnit.KYOGIFLG).Title;
            }

            // The wind is copied straight from the group row in every case.
            dataSlot["KUMI_KAZE"] = this.groupUnit.FURYOKU; // 全組印刷で風力・弱風使用がクリアされてしまうことへの対応。

            // Past records are only fetched when the page layout has the first record slot. At
            // most two rows are used, filling slots 1 and 2. With fewer rows the remaining slots
            // are left unset.
            if (dataSlot.Contains("KUMI_REKIDAIKIROKU1"))
            {
                // Past records are queried by competition and event number only, so every heat of
                // the event shows the same two rows. Their order is whatever the query returns.
                var param = new SQL_SELf136Parameters();
                param.TAIKAINO = this.baseData.CompetitionNo;
                param.KYOGINO = this.baseData.EventNo;
                var query = new SQL_SELf136(param);

                DataAccessClient.Evaluate(query);

                // Both limits are needed: three rows fill only slots 1 and 2, and zero rows write
                // nothing, leaving even KUMI_REKIDAIKIROKU1 unset.
                for (var c = 0; c < query.Items.Length && c < 2; c++)
                {
                    var index = c + 1;

                    dataSlot[string.Format("KUMI_REKIDAISYUBETU{0}", index)] = query[c].COMMENTRYAKU;
                    dataSlot[string.Format("KUMI_REKIDAISENSYU{0}", index)] = query[c].SENSYUMEI;
                    // The past record is formatted with the current group's record type, not a
                    // type stored with that past record.
                    dataSlot[string.Format("KUMI_REKIDAIKIROKU{0}", index)] = RecordConverter.ConvertToString(this.groupUnit.KIROKUKUBUN, query[c].SOKUTEI, query[c].KIROKU);
                }
            }
        }

        /// <summary>
        /// ロード集計用フィーダ。
        /// </summary>
        public void FillRoadSyukeiGroupSlot(DataHolderSlot dataSlot)
        {
            // Only three keys are written for a road relay total, so every other KUMI_ key stays
            // unset on that page.
            dataSlot["KUMI_KYOGIMEI"] = this.categoryMei;
            // The road relay total always shows a single final heat, heat 1.
            dataSlot["KUMI_ROUNDMEI"] = "決勝";
            // Written as the string "1", while FillGroupSlot writes the heat number as an int.
            dataSlot["KUMI_KUMI"] = "1";
        }

        /// <summary>
        /// Writes one entrant's row. The heat fields are repeated with LANE_ keys so every lane
        /// slot carries them, and the absence, missing-record and normal cases are handled in that
        /// order. Needs the four-argument constructor.
        /// </summary>
        public void FillLaneSlot(DataHolderSlot laneSlot, SQL_SELf135Unit laneUnit)
        {
            laneSlot["LANE_KYOGIMEI"] = this.groupUnit.KYOGIMEI;
            laneSlot["LANE_KYOGIKANA"] = this.groupUnit.KYOGIKANA;
            laneSlot["LANE_ROUNDMEI"] = this.groupUnit.ROUNDMEI;
            laneSlot["LANE_KUMISUU"] = this.groupUnit.KUMISUU;
            laneSlot["LANE_TYAKUDORI"] = this.groupUnit.TYAKUDORI;
            laneSlot["LANE_PLUS"] = this.groupUnit.PLUS;
            laneSlot["LANE_SYUMOKUMEI"] = this.mixedEvent
                ? string.Format("{0} {1}", this.groupUnit.KYOGIMEI, this.groupUnit.SUBSYUMOKUMEI)
                : this.groupUnit.SYUMOKUMEI;
            laneSlot["LANE_SYUBETUMEI"] = this.groupUnit.SYUBETUMEI;
            laneSlot["LANE_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(this.groupUnit.SEIBETUNO).Title;
            laneSlot["LANE_KYOGIBI"] = ToNamedDateArray(this.groupUnit.HIDUKE);
            laneSlot["LANE_KUMIKAISI"] = ToTimeArray(this.groupUnit.KUMIKAISI);
            laneSlot["LANE_KUMISYOSYU"] = ToTimeArray(this.groupUnit.KUMISYOSYU);
            laneSlot["LANE_ROUNDKAISI"] = ToTimeArray(this.groupUnit.ROUNDKAISI);
            laneSlot["LANE_ROUNDSYOSYU"] = ToTimeArray(this.groupUnit.ROUNDSYOSYU);
            // As in FillGroupSlot, the heat number comes from baseData for every lane.
            laneSlot["LANE_KUMI"] = this.baseData.GroupNo;

            //種目の記録状態が「審議中」であったら記録状態は空にする(審議中印刷は「異常終了で印刷された」と言われてしまうため)
            if (GenericCodeMap.GroupOf("EventState").GetValue(this.groupUnit.KYOGIFLG).Title == "審議中")
            {
                laneSlot["LANE_STATUS"] = string.Empty;
            }
            else
            {
                laneSlot["LANE_STATUS"] = GenericCodeMap.GroupOf("EventState").GetValue(this.groupUnit.KYOGIFLG).Title;
            }

            // Entrant fields are copied as they are, with no null checks, so a null in the row
            // becomes a null slot value.
            laneSlot["LANE_LANE"] = laneUnit.LANE;
            // The two number parts are joined with no separator, so a NUMBER1 of "A" and a NUMBER2
            // of 12 print as "A12".
            laneSlot["LANE_NUMBER"] = string.Format("{0}{1}", laneUnit.NUMBER1, laneUnit.NUMBER2);
            laneSlot["LANE_KYOGISYAMEI"] = laneUnit.KYOGISYAMEI;
            laneSlot["LANE_KYOGISYAKANA"] = laneUnit.KYOGISYAKANA;
            laneSlot["LANE_SYOZOKUMEI"] = laneUnit.SYOZOKUMEI;
            laneSlot["LANE_SYOZOKUKANA"] = laneUnit.SYOZOKUKANA;
            laneSlot["LANE_SYOZOKUTIMEI"] = laneUnit.SYOZOKUTIMEI;
            laneSlot["LANE_KOJINSYOZOKUTIMEI"] = laneUnit.KOJINSYOZOKUTIMEI;
            // The school year is bracketed only when present, so an empty value leaves
            // LANE_GAKUNEN unset rather than printing "()".
            if (!string.IsNullOrEmpty(laneUnit.GAKUNEN))
            {
                laneSlot["LANE_GAKUNEN"] = "(" + laneUnit.GAKUNEN + ")";
            }
            // SEINEN is cut to its last two characters before printing, for example "1998" becomes
            // "98". This overwrites the field on the passed-in unit, so a second fill from the
            // same unit sees the short value.
            if (laneUnit.SEINEN != null && laneUnit.SEINEN.Length > 1)
                laneUnit.SEINEN = laneUnit.SEINEN.Substring(laneUnit.SEINEN.Length - 2, 2);
            // A one-character SEINEN is not shortened and prints as is, for example "(7)". An
            // empty one leaves LANE_SEINEN unset.
            if (laneUnit.SEINEN != null && laneUnit.SEINEN != "")
            {
                laneSlot["LANE_SEINEN"] = "(" + laneUnit.SEINEN + ")";
            }
            // Comments are converted before the absence check so that DNS is added to
            // abbreviations, not to raw codes.
            var comments = ConvertComments(laneUnit.RCOMMENT);

            // Absence comes before the record checks, so an absent entrant never shows a record
            // even if one is stored.
            if (laneUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
            {
                // In every branch below, a rank is wrapped with IgnoreFormat.By when it is "OP" or
                // five spaces, while a real rank is written as a plain string.
                if (laneUnit.OPENFLG == 1)
                {
                    laneSlot["LANE_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    laneSlot["LANE_JYUNI"] = IgnoreFormat.By("     ");
                }

                // Five spaces are written so the record cell has content but shows nothing.
                laneSlot["LANE_KIROKU"] = "     ";

                // 欠場印刷の場合、「DNS」が付いていないなら処理する。
                if (string.IsNullOrEmpty(comments))
                {
                    // For example, no comments gives "DNS", and "A,B" gives "DNS,A,B". Contains is
                    // a substring test, so any abbreviation that has DNS inside it also stops the
                    // prefix from being added.
                    comments = "DNS";
                }
                else if (!comments.Contains("DNS"))
                {
                    comments = "DNS," + comments;
                }
            }
            else if (laneUnit.KIROKU == int.MaxValue)
            {
                if (laneUnit.OPENFLG == 1)
                {
                    laneSlot["LANE_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    laneSlot["LANE_JYUNI"] = IgnoreFormat.By("     ");
                }

                laneSlot["LANE_KIROKU"] = "     ";
            }
            else
            {
                // Open entrants show "OP" in place of a rank even when they have a valid record.
                if (laneUnit.OPENFLG == 1)
                {
                    laneSlot["LANE_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    // A non-open entrant with a valid record shows its stored rank number.
                    laneSlot["LANE_JYUNI"] = laneUnit.JYUNI.ToString();
                }

                // An empty SOKUTEI becomes 0. Any other value must parse as an int, or
                // Convert.ToInt32 throws.
                var sokutei = string.IsNullOrEmpty(laneUnit.SOKUTEI) ? 0 : Convert.ToInt32(laneUnit.SOKUTEI);

                // Combined events format the record with the sub-event's record type and also
                // print the points. Other events use the group's record type.
                if (this.mixedEvent)
                {
                    // 混成競技の場合
                    laneSlot["LANE_KIROKU"] = RecordConverter.ConvertToString(this.groupUnit.SUBKIROKUKUBUN, sokutei, laneUnit.KIROKU);
                }
                else
                {
                    // The record type comes from the group row, while the measurement and record
                    // come from the lane row.
                    laneSlot["LANE_KIROKU"] = RecordConverter.ConvertToString(this.groupUnit.KIROKUKUBUN, sokutei, laneUnit.KIROKU);
                }

                if (this.mixedEvent)
                {
                    // For example, a TOKUTEN of 850 prints as "(850点)". Points appear only on the
                    // normal-record path, never for absent entrants or those with no record.
                    laneSlot["LANE_SCORE"] = "(" + laneUnit.TOKUTEN + "点)";
                }
            }

            // The wind value is converted with ToString and tested. This only skips the bracketed
            // wind when that string is empty.
            if (!string.IsNullOrEmpty(laneUnit.FURYOKU.ToString()))
            {
                // The wind is written bracketed here, while FillGroupSlot and FillOrderSlot write
                // FURYOKU as it is.
                laneSlot["LANE_KAZE"] = "(" + laneUnit.FURYOKU.ToString() + ")";
            }

            // Written last so that the DNS added in the absence branch is included.
            laneSlot["LANE_RCOMMENT"] = comments;
        }

        /// <summary>
        /// ロード集計用フィーダ。
        /// </summary>
        public void FillRoadSyukeiLaneSlot(DataHolderSlot laneSlot, SQL_SEL190aUnit laneUnit)
        {
            laneSlot["LANE_LANE"] = laneUnit.LANE;
            laneSlot["LANE_NUMBER"] = string.Format("{0}{1}", laneUnit.NUMBER1, laneUnit.NUMBER2);
            laneSlot["LANE_KYOGISYAMEI"] = laneUnit.KYOGISYAMEI;
            laneSlot["LANE_KYOGISYAKANA"] = laneUnit.KYOGISYAKANA;
            laneSlot["LANE_SYOZOKUMEI"] = laneUnit.SYOZOKUMEI;
            // Kana, affiliation kana and the team-affiliation field are not written here, unlike
            // FillLaneSlot.
            laneSlot["LANE_KOJINSYOZOKUTIMEI"] = laneUnit.KOJINSYOZOKUTIMEI;

            if (!string.IsNullOrEmpty(laneUnit.GAKUNEN))
            {
                laneSlot["LANE_GAKUNEN"] = "(" + laneUnit.GAKUNEN + ")";
            }

            // The trimming also rewrites SEINEN on the passed row, as in FillLaneSlot.
            if (laneUnit.SEINEN != null && laneUnit.SEINEN.Length > 1)
                laneUnit.SEINEN = laneUnit.SEINEN.Substring(laneUnit.SEINEN.Length - 2, 2);
            if (laneUnit.SEINEN != null && laneUnit.SEINEN != "")
            {
                laneSlot["LANE_SEINEN"] = "(" + laneUnit.SEINEN + ")";
            }
            var comments = ConvertComments(laneUnit.RCOMMENT);

            // The branch order is the same as in FillLaneSlot: absence first, then a record of
            // int.MaxValue, then a normal record.
            if (laneUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
            {
                if (laneUnit.OPENFLG == 1)
                {
                    laneSlot["LANE_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    laneSlot["LANE_JYUNI"] = IgnoreFormat.By("     ");
                }

                laneSlot["LANE_KIROKU"] = "     ";

                // 欠場印刷の場合、「DNS」が付いていないなら処理する。
                if (string.IsNullOrEmpty(comments))
                {
                    comments = "DNS";
                }
                else if (!comments.Contains("DNS"))
                {
                    comments = "DNS," + comments;
                }
            }
            else if (laneUnit.KIROKU == int.MaxValue)
            {
                if (laneUnit.OPENFLG == 1)
                {
                    laneSlot["LANE_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    laneSlot["LANE_JYUNI"] = IgnoreFormat.By("     ");
                }

                laneSlot["LANE_KIROKU"] = "     ";
            }
            else
            {
                if (laneUnit.OPENFLG == 1)
                {
                    laneSlot["LANE_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    laneSlot["LANE_JYUNI"] = laneUnit.JYUNI.ToString();
                }

                // The record type is taken from the row itself, since this instance has no group
                // row.
                laneSlot["LANE_KIROKU"] = RecordConverter.ConvertToString(laneUnit.KIROKUKUBUN, 0, laneUnit.KIROKU);
            }

            // Written last so that any DNS added for absence is included.
            laneSlot["LANE_RCOMMENT"] = comments;
        }

        /// <summary>
        /// Writes one relay runner's row. laneUnit is the team's lane row and orderUnit the
        /// runner's row, and each field is taken from one of the two as the code shows. Needs the
        /// four-argument constructor.
        /// </summary>
        public void FillOrderSlot(DataHolderSlot orderSlot, SQL_SELf135Unit laneUnit, SQL_SELf137Unit orderUnit)
        {
            orderSlot["ODR_KYOGIMEI"] = this.groupUnit.KYOGIMEI;
            orderSlot["ODR_KYOGIKANA"] = this.groupUnit.KYOGIKANA;
            orderSlot["ODR_ROUNDMEI"] = this.groupUnit.ROUNDMEI;
            orderSlot["ODR_KUMISUU"] = this.groupUnit.KUMISUU;
            orderSlot["ODR_TYAKUDORI"] = this.groupUnit.TYAKUDORI;
            orderSlot["ODR_PLUS"] = this.groupUnit.PLUS;
            orderSlot["ODR_SYUMOKUMEI"] = this.mixedEvent
                ? string.Format("{0} {1}", this.groupUnit.KYOGIMEI, this.groupUnit.SUBSYUMOKUMEI)
                : this.groupUnit.SYUMOKUMEI;
            orderSlot["ODR_SYUBETUMEI"] = this.groupUnit.SYUBETUMEI;
            orderSlot["ODR_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(this.groupUnit.SEIBETUNO).Title;
            orderSlot["ODR_KYOGIBI"] = ToNamedDateArray(this.groupUnit.HIDUKE);
            orderSlot["ODR_KUMIKAISI"] = ToTimeArray(this.groupUnit.KUMIKAISI);
            orderSlot["ODR_KUMISYOSYU"] = ToTimeArray(this.groupUnit.KUMISYOSYU);
            orderSlot["ODR_ROUNDKAISI"] = ToTimeArray(this.groupUnit.ROUNDKAISI);
            orderSlot["ODR_ROUNDSYOSYU"] = ToTimeArray(this.groupUnit.ROUNDSYOSYU);
            // The heat fields repeat the ones in FillLaneSlot with ODR_ keys.
            orderSlot["ODR_KUMI"] = this.baseData.GroupNo;

            //種目の記録状態が「審議中」であったら記録状態は空にする(審議中印刷は「異常終了で印刷された」と言われてしまうため)
            if (GenericCodeMap.GroupOf("EventState").GetValue(this.groupUnit.KYOGIFLG).Title == "審議中")
            {
                orderSlot["ODR_STATUS"] = string.Empty;
            }
            else
            {
                orderSlot["ODR_STATUS"] = GenericCodeMap.GroupOf("EventState").GetValue(this.groupUnit.KYOGIFLG).Title;
            }

            // The lane number comes from the team's lane row, since the runner's row is not read
            // for it.
            orderSlot["ODR_LANE"] = laneUnit.LANE;
            // The runner's number is bracketed, for example "A" and 12 give "[A12]", unlike the
            // plain lane number.
            orderSlot["ODR_NUMBER"] = "[" + string.Format("{0}{1}", orderUnit.NUMBER1, orderUnit.NUMBER2) + "]";
            orderSlot["ODR_KYOGISYAMEI"] = orderUnit.KYOGISYAMEI;
            orderSlot["ODR_KYOGISYAKANA"] = orderUnit.KYOGISYAKANA;
            orderSlot["ODR_SYOZOKUMEI"] = orderUnit.SYOZOKUMEI;
            orderSlot["ODR_SYOZOKUKANA"] = orderUnit.SYOZOKUKANA;
            orderSlot["ODR_SYOZOKUTIMEI"] = orderUnit.SYOZOKUTIMEI;
            orderSlot["ODR_KOJINSYOZOKUTIMEI"] = orderUnit.KOJINSYOZOKUTIMEI;
            if (!string.IsNullOrEmpty(orderUnit.GAKUNEN))
            {
                orderSlot["ODR_GAKUNEN"] = "(" + orderUnit.GAKUNEN + ")";
            }
            // Shortens SEINEN on the passed runner row in place, for example "1998" becomes "98".
            if (orderUnit.SEINEN != null && orderUnit.SEINEN.Length > 1)
                orderUnit.SEINEN = orderUnit.SEINEN.Substring(orderUnit.SEINEN.Length - 2, 2);
            if (orderUnit.SEINEN != null && orderUnit.SEINEN != "")
            {
                orderSlot["ODR_SEINEN"] = "(" + orderUnit.SEINEN + ")";
            }
            // Comments are taken from the runner's row, so the team's lane comments do not appear
            // here.
            var comments = ConvertComments(orderUnit.RCOMMENT);

            // Absence is read from the team's lane row, while the open flag, rank and record come
            // from the runner's order row.
            if (laneUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
            {
                // When the team is absent, every runner row of that team is blanked and marked
                // DNS, whatever each runner's own record says.
                if (orderUnit.OPENFLG == 1)
                {
                    orderSlot["ODR_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    orderSlot["ODR_JYUNI"] = IgnoreFormat.By("     ");
                }

                orderSlot["ODR_KIROKU"] = "     ";

                // 欠場印刷の場合、「DNS」が付いていないなら処理する。
                if (string.IsNullOrEmpty(comments))
                {
                    comments = "DNS";
                }
                else if (!comments.Contains("DNS"))
                {
                    comments = "DNS," + comments;
                }
            }
            else if (orderUnit.KIROKU == int.MaxValue)
            {
                if (orderUnit.OPENFLG == 1)
                {
                    orderSlot["ODR_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    orderSlot["ODR_JYUNI"] = IgnoreFormat.By("     ");
                }

                orderSlot["ODR_KIROKU"] = "     ";
            }
            else
            {
                if (orderUnit.OPENFLG == 1)
                {
                    orderSlot["ODR_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    orderSlot["ODR_JYUNI"] = orderUnit.JYUNI.ToString();
                }

                // The measurement comes from the lane row, but the record comes from the runner's
                // order row.
                var sokutei = string.IsNullOrEmpty(laneUnit.SOKUTEI) ? 0 : Convert.ToInt32(laneUnit.SOKUTEI);
                // The group's record type formats the runner's record, using the lane row's
                // measurement.
                orderSlot["ODR_KIROKU"] = RecordConverter.ConvertToString(this.groupUnit.KIROKUKUBUN, sokutei, orderUnit.KIROKU);
            }

            // The wind is copied raw from the runner row, with no brackets.
            orderSlot["ODR_KAZE"] = orderUnit.FURYOKU;
            orderSlot["ODR_RCOMMENT"] = comments;

            // SOUSYA and SOUSYAKANA repeat the runner's name and kana under a second pair of keys.
            orderSlot["ODR_SOUJUN"] = orderUnit.SOUJUN;
            orderSlot["ODR_SOUSYA"] = orderUnit.KYOGISYAMEI;
            orderSlot["ODR_SOUSYAKANA"] = orderUnit.KYOGISYAKANA;
        }

        /// <summary>
        /// ロード集計用フィーダ。
        /// </summary>
        public void FillRoadSyukeiOrderSlot(DataHolderSlot orderSlot, SQL_SEL190aUnit laneUnit, SQL_SELf137Unit orderUnit)
        {
            orderSlot["ODR_KYOGISYAMEI"] = orderUnit.KYOGISYAMEI;
            // The test is on the lane row's GAKUNEN but the value printed is the order row's. An
            // empty order value still produces "()".
            if (!string.IsNullOrEmpty(laneUnit.GAKUNEN))
            {
                orderSlot["ODR_GAKUNEN"] = "(" + orderUnit.GAKUNEN + ")";
            }

            // Comment codes come from the runner row, and each code costs one query in
            // ConvertComments.
            var comments = ConvertComments(orderUnit.RCOMMENT);

            // As in FillOrderSlot, absence is read from the team's lane row, so all of that team's
            // runners show DNS.
            if (laneUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
            {
                if (orderUnit.OPENFLG == 1)
                {
                    orderSlot["ODR_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    orderSlot["ODR_JYUNI"] = IgnoreFormat.By("     ");
                }

                orderSlot["ODR_KIROKU"] = "     ";

                // 欠場印刷の場合、「DNS」が付いていないなら処理する。
                if (string.IsNullOrEmpty(comments))
                {
                    comments = "DNS";
                }
                else if (!comments.Contains("DNS"))
                {
                    comments = "DNS," + comments;
                }
            }
            else if (orderUnit.KIROKU == int.MaxValue)
            {
                if (orderUnit.OPENFLG == 1)
                {
                    orderSlot["ODR_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    orderSlot["ODR_JYUNI"] = IgnoreFormat.By("     ");
                }

                orderSlot["ODR_KIROKU"] = "     ";
            }
            else
            {
                if (orderUnit.OPENFLG == 1)
                {
                    orderSlot["ODR_JYUNI"] = IgnoreFormat.By("OP");
                }
                else
                {
                    orderSlot["ODR_JYUNI"] = orderUnit.JYUNI.ToString();
                }

                // The record type comes from the lane row and the measurement is fixed at 0.
                orderSlot["ODR_KIROKU"] = RecordConverter.ConvertToString(laneUnit.KIROKUKUBUN, 0, orderUnit.KIROKU);
            }

            orderSlot["ODR_SOUJUN"] = orderUnit.SOUJUN;
            // The runner's kana goes into ODR_SOUSYAKANA, while ODR_KYOGISYAKANA is not written
            // here.
            orderSlot["ODR_SOUSYAKANA"] = orderUnit.KYOGISYAKANA;
        }

        /// <summary>
        /// Writes one relay section row for a team. Absence comes from sectionUnit, while times
        /// come from roadraceRecord by section number. Ranks fall back to blanks or "OP" when the
        /// section is missing or invalid. Needs the four-argument constructor.
        /// </summary>
        public void FillSectionSlot(DataHolderSlot sectionSlot, SQL_SELf143Unit sectionUnit, RoadraceRecord roadraceRecord, int sectionNo)
        {
            sectionSlot["LANEKUKAN_KYOGIMEI"] = this.groupUnit.KYOGIMEI;
            sectionSlot["LANEKUKAN_KYOGIKANA"] = this.groupUnit.KYOGIKANA;
            sectionSlot["LANEKUKAN_ROUNDMEI"] = this.groupUnit.ROUNDMEI;
            // Unlike the lane and order slots, the event name here ignores mixedEvent and always
            // uses SYUMOKUMEI.
            sectionSlot["LANEKUKAN_SYUMOKUMEI"] = this.groupUnit.SYUMOKUMEI;
            sectionSlot["LANEKUKAN_SYUBETUMEI"] = this.groupUnit.SYUBETUMEI;
            sectionSlot["LANEKUKAN_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(this.groupUnit.SEIBETUNO).Title;
            sectionSlot["LANEKUKAN_KYOGIBI"] = ToNamedDateArray(this.groupUnit.HIDUKE);
            sectionSlot["LANEKUKAN_KUMIKAISI"] = ToTimeArray(this.groupUnit.KUMIKAISI);
            sectionSlot["LANEKUKAN_KUMISYOSYU"] = ToTimeArray(this.groupUnit.KUMISYOSYU);
            sectionSlot["LANEKUKAN_ROUNDKAISI"] = ToTimeArray(this.groupUnit.ROUNDKAISI);
            sectionSlot["LANEKUKAN_ROUNDSYOSYU"] = ToTimeArray(this.groupUnit.ROUNDSYOSYU);
            sectionSlot["LANEKUKAN_KUMI"] = this.baseData.GroupNo;

            //種目の記録状態が「審議中」であったら記録状態は空にする(審議中印刷は「異常終了で印刷された」と言われてしまうため)
            if (GenericCodeMap.GroupOf("EventState").GetValue(this.groupUnit.KYOGIFLG).Title == "審議中")
            {
                sectionSlot["LANEKUKAN_STATUS"] = string.Empty;
            }
            else
            {
                sectionSlot["LANEKUKAN_STATUS"] = GenericCodeMap.GroupOf("EventState").GetValue(this.groupUnit.KYOGIFLG).Title;
            }

            sectionSlot["LANEKUKAN_LANE"] = sectionUnit.LANE;
            sectionSlot["LANEKUKAN_TEAMMEI"] = sectionUnit.TEAMMEI;

            // Examples: NUMBER1 "A" and NUMBER2 12 give "A12", NUMBER1 "" and NUMBER2 12 give
            // "12", and NUMBER1 "" with NUMBER2 int.MinValue gives an empty number.
            var number = string.Empty;

            if (sectionUnit.NUMBER1.Length > 0)
            {
                number += sectionUnit.NUMBER1;
            }
            // int.MinValue in NUMBER2 means no second number part. NUMBER1 must not be null, since
            // its Length is read.
            if (sectionUnit.NUMBER2 != int.MinValue)
            {
                number += sectionUnit.NUMBER2;
            }

            sectionSlot["LANEKUKAN_NUMBER"] = number;

            sectionSlot["LANEKUKAN_KYOGISYAMEI"] = sectionUnit.KYOGISYAMEI;
            sectionSlot["LANEKUKAN_KYOGISYAKANA"] = sectionUnit.KYOGISYAKANA;
            sectionSlot["LANEKUKAN_SYOZOKUMEI"] = sectionUnit.SYOZOKUMEI;
            sectionSlot["LANEKUKAN_SYOZOKUKANA"] = sectionUnit.SYOZOKUKANA;
            sectionSlot["LANEKUKAN_SYOZOKUTIMEI"] = sectionUnit.SYOZOKUTIMEI;
            sectionSlot["LANEKUKAN_KOJINSYOZOKUTIMEI"] = sectionUnit.KOJINSYOZOKUTIMEI;
            if (!string.IsNullOrEmpty(sectionUnit.GAKUNEN))
            {
                sectionSlot["LANEKUKAN_GAKUNEN"] = "(" + sectionUnit.GAKUNEN + ")";
            }
            // The same in-place two-character trim of SEINEN as in the other fill methods.
            if (sectionUnit.SEINEN != null && sectionUnit.SEINEN.Length > 1)
                sectionUnit.SEINEN = sectionUnit.SEINEN.Substring(sectionUnit.SEINEN.Length - 2, 2);
            if (sectionUnit.SEINEN != null && sectionUnit.SEINEN != "")
            {
                sectionSlot["LANEKUKAN_SEINEN"] = "(" + sectionUnit.SEINEN + ")";
            }

            // Section comments come from COMMENT rather than RCOMMENT.
            var comments = ConvertComments(sectionUnit.COMMENT);

            if (sectionUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
            {
                // 欠場選手
                if (sectionUnit.TEAMOPENFLG == 1)
                {
                    // The same wrapped value is written to both the passing rank and the section
                    // rank.
                    var jyuni = IgnoreFormat.By("OP");

                    sectionSlot["LANEKUKAN_TUUKAJYUNI"] = jyuni;
                    sectionSlot["LANEKUKAN_KUKANJYUNI"] = jyuni;
                }
                else
                {
                    var jyuni = IgnoreFormat.By("     ");

                    sectionSlot["LANEKUKAN_TUUKAJYUNI"] = jyuni;
                    sectionSlot["LANEKUKAN_KUKANJYUNI"] = jyuni;
                }

                // Both the cumulative and the section record cells are blanked for an absent
                // runner.
                sectionSlot["LANEKUKAN_TUUKAKIROKU"] = "     ";
                sectionSlot["LANEKUKAN_KUKANKIROKU"] = "     ";

                // 欠場印刷の場合、「DNS」が付いていないなら処理する。
                if (string.IsNullOrEmpty(comments))
                {
                    comments = "DNS";
                }
                else if (!comments.Contains("DNS"))
                {
                    comments = "DNS," + comments;
                }
            }
            else
            {
                // Sections are looked up by number from 1 upward. The same numbering is used for
                // the earlier-section scan below.
                var section = roadraceRecord.GetSection(sectionNo);

                // レコードが無効なら未通過とみなして記録欄を空白や0にする。
                if (section == null || !section.IsValid)
                {
                    // 未出走の選手の通過順
                    if (sectionUnit.TEAMOPENFLG == 1)
                    {
                        var jyuni = IgnoreFormat.By("OP");

                        sectionSlot["LANEKUKAN_TUUKAJYUNI"] = jyuni;
                        sectionSlot["LANEKUKAN_KUKANJYUNI"] = jyuni;
                    }
                    else
                    {
                        var jyuni = IgnoreFormat.By("     ");

                        sectionSlot["LANEKUKAN_TUUKAJYUNI"] = jyuni;
                        sectionSlot["LANEKUKAN_KUKANJYUNI"] = jyuni;
                    }

                    // Here no DNS is added, unlike the absence branch, so a runner who did not
                    // start and was not marked absent shows blanks with only the stored comments.
                    sectionSlot["LANEKUKAN_TUUKAKIROKU"] = "     ";
                    sectionSlot["LANEKUKAN_KUKANKIROKU"] = "     ";
                }
                else
                {
                    // 出走済の選手の通過順
                    if (sectionUnit.TEAMOPENFLG == 1)
                    {
                        var jyuni = IgnoreFormat.By("OP");

                        sectionSlot["LANEKUKAN_TUUKAJYUNI"] = jyuni;
                        sectionSlot["LANEKUKAN_KUKANJYUNI"] = jyuni;
                    }
                    else
                    {
                        // 実況速報用磁対で通過順が正しく設定されなかったら、nullを設定してXSLT側で空白にする。
                        if (Convert.ToInt32(sectionUnit.TUUKAKIROKUJYUNI) > (int.MaxValue - 5))
                        {
                            // Ranks above int.MaxValue - 5 are treated as unset and blanked.
                            // Convert.ToInt32 throws on an empty or non-numeric string, so both
                            // rank fields must hold digits when this branch runs.
                            sectionUnit.TUUKAKIROKUJYUNI = string.Empty;
                        }
                        // The same blanking applies to the section rank. Both values are rewritten
                        // on the passed row, so a later read of that row sees the empty string.
                        if (Convert.ToInt32(sectionUnit.KUKANJYUNI) > (int.MaxValue - 5))
                        {
                            sectionUnit.KUKANJYUNI = string.Empty;
                        }

                        // An empty rank becomes a null slot rather than an empty string, so the
                        // page leaves the cell blank.
                        if (sectionUnit.TUUKAKIROKUJYUNI == string.Empty)
                        {
                            // A null slot value is written rather than an empty string.
                            sectionSlot["LANEKUKAN_TUUKAJYUNI"] = null;
                        }
                        else
                        {
                            sectionSlot["LANEKUKAN_TUUKAJYUNI"] = sectionUnit.TUUKAKIROKUJYUNI.ToString();
                        }

                        if (sectionUnit.KUKANJYUNI == string.Empty)
                        {
                            sectionSlot["LANEKUKAN_KUKANJYUNI"] = null;
                        }
                        else
                        {
                            sectionSlot["LANEKUKAN_KUKANJYUNI"] = sectionUnit.KUKANJYUNI.ToString();
                        }
                    }
                    
                    // The cumulative time is shown only when every earlier section that exists has
                    // a nonzero time. A null earlier section does not count as incomplete. For
                    // example, if sections 1 and 3 have times and section 2 has 0, section 3 shows
                    // a zero cumulative time but still shows its own section time.
                    var isCompleted = true;

                    // Scans sections 1 to sectionNo - 1. For section 1 the loop does not run and
                    // isCompleted stays true.
                    for (var c = 1; c < sectionNo; c++)
                    {
                        var previousSection = roadraceRecord.GetSection(c);

                        // The scan stops at the first earlier section with a zero time, since one
                        // is enough to suppress the cumulative time.
                        if (previousSection != null && previousSection.RecordTime == 0)
                        {
                            isCompleted =  false;

                            break;
                        }
                    }

                    // A valid section with a zero time prints as a zero record in both columns
                    // instead of blanks. This separates a runner who started but has no time from
                    // one who did not start.
                    if (section.RecordTime == 0)
                    {
                        // Both columns use the group's record type with a zero measurement and a
                        // zero record.
                        sectionSlot["LANEKUKAN_TUUKAKIROKU"] = RecordConverter.ConvertToString(this.groupUnit.KIROKUKUBUN, 0, 0);
                        sectionSlot["LANEKUKAN_KUKANKIROKU"] = RecordConverter.ConvertToString(this.groupUnit.KIROKUKUBUN, 0, 0);
                    }
                    else
                    {
                        if (isCompleted)
                        {
                            // The cumulative time is RealRecordTime, while the section time below
                            // is SectionRecord. Both are formatted with the group's record type
                            // and a measurement of 0.
                            sectionSlot["LANEKUKAN_TUUKAKIROKU"] = RecordConverter.ConvertToString(this.groupUnit.KIROKUKUBUN, 0, section.RealRecordTime);
                        }
                        else
                        {
                            // An incomplete earlier section gives a zero cumulative record rather
                            // than blanks, while the section's own time is still printed below.
                            sectionSlot["LANEKUKAN_TUUKAKIROKU"] = RecordConverter.ConvertToString(this.groupUnit.KIROKUKUBUN, 0, 0);
                        }

                        sectionSlot["LANEKUKAN_KUKANKIROKU"] = RecordConverter.ConvertToString(this.groupUnit.KIROKUKUBUN, 0, section.SectionRecord);
                    }
                }
            }

            // Written last so that the DNS added in the absence branch is included.
            sectionSlot["LANEKUKAN_RCOMMENT"] = comments;
        }

        /// <summary>
        /// ロード集計用フィーダ。
        /// </summary>
        public void FillRoadSyukeiSectionSlot(DataHolderSlot sectionSlot, RSyukeiLongRelayDataUnitSub sectionUnit, int sectionNo)
        {
            sectionSlot["LANEKUKAN_LANE"] = sectionUnit.LANE;
            sectionSlot["LANEKUKAN_TEAMMEI"] = sectionUnit.TEAMMEI;

            var number = string.Empty;

            // The number is built as in FillSectionSlot, so NUMBER1 must not be null here either.
            if (sectionUnit.NUMBER1.Length > 0)
            {
                number += sectionUnit.NUMBER1;
            }
            if (sectionUnit.NUMBER2 != int.MinValue)
            {
                number += sectionUnit.NUMBER2;
            }

            sectionSlot["LANEKUKAN_NUMBER"] = number;

            sectionSlot["LANEKUKAN_KYOGISYAMEI"] = sectionUnit.KYOGISYAMEI;
            sectionSlot["LANEKUKAN_SYOZOKUMEI"] = sectionUnit.SYOZOKUMEI;
            sectionSlot["LANEKUKAN_KOJINSYOZOKUTIMEI"] = sectionUnit.KOJINSYOZOKUTIMEI;

            if (!string.IsNullOrEmpty(sectionUnit.GAKUNEN))
            {
                sectionSlot["LANEKUKAN_GAKUNEN"] = "(" + sectionUnit.GAKUNEN + ")";
            }

            var comments = ConvertComments(sectionUnit.COMMENT);

            // Unlike FillSectionSlot, the OP test here uses the row's OPENFLG rather than
            // TEAMOPENFLG.
            if (sectionUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
            {
                // 欠場選手
                if (sectionUnit.OPENFLG == 1)
                {
                    var jyuni = IgnoreFormat.By("OP");

                    sectionSlot["LANEKUKAN_TUUKAJYUNI"] = jyuni;
                    sectionSlot["LANEKUKAN_KUKANJYUNI"] = jyuni;
                }
                else
                {
                    var jyuni = IgnoreFormat.By("     ");

                    sectionSlot["LANEKUKAN_TUUKAJYUNI"] = jyuni;
                    sectionSlot["LANEKUKAN_KUKANJYUNI"] = jyuni;
                }

                sectionSlot["LANEKUKAN_TUUKAKIROKU"] = "     ";
                sectionSlot["LANEKUKAN_KUKANKIROKU"] = "     ";

                // 欠場印刷の場合、「DNS」が付いていないなら処理する。
                if (string.IsNullOrEmpty(comments))
                {
                    comments = "DNS";
                }
                else if (!comments.Contains("DNS"))
                {
                    comments = "DNS," + comments;
                }
            }
            else if (sectionUnit.KUKANKIROKU == 0)
            {
                if (sectionUnit.OPENFLG == 1)
                {
                    var jyuni = IgnoreFormat.By("OP");

                    sectionSlot["LANEKUKAN_TUUKAJYUNI"] = jyuni;
                    sectionSlot["LANEKUKAN_KUKANJYUNI"] = jyuni;
                }
                else
                {
                    var jyuni = IgnoreFormat.By("     ");

                    sectionSlot["LANEKUKAN_TUUKAJYUNI"] = jyuni;
                    sectionSlot["LANEKUKAN_KUKANJYUNI"] = jyuni;
                }

                sectionSlot["LANEKUKAN_TUUKAKIROKU"] = "     ";
                sectionSlot["LANEKUKAN_KUKANKIROKU"] = "     ";
            }
            else
            {
                // 出走済の選手の通過順
                if (sectionUnit.OPENFLG == 1)
                {
                    var jyuni = IgnoreFormat.By("OP");

                    sectionSlot["LANEKUKAN_TUUKAJYUNI"] = jyuni;
                    sectionSlot["LANEKUKAN_KUKANJYUNI"] = jyuni;
                }
                else
                {
                    // 実況速報用磁対で通過順が正しく設定されなかったら、nullを設定してXSLT側で空白にする。
                    if (sectionUnit.TUKAJYUNI > (int.MaxValue - 5))
                    {
                        // Reset to 0, which the test below turns into a null slot. For example,
                        // int.MaxValue - 3 becomes 0 and then null. A stored rank of 0 is also
                        // printed as null.
                        sectionUnit.TUKAJYUNI = 0;
                    }
                    if (sectionUnit.KUKANJYUNI > (int.MaxValue - 5))
                    {
                        sectionUnit.KUKANJYUNI = 0;
                    }

                    // A zero rank gives a null slot value rather than the text "0".
                    if (sectionUnit.TUKAJYUNI == 0)
                    {
                        sectionSlot["LANEKUKAN_TUUKAJYUNI"] = null;
                    }
                    else
                    {
                        sectionSlot["LANEKUKAN_TUUKAJYUNI"] = sectionUnit.TUKAJYUNI.ToString();
                    }

                    if (sectionUnit.KUKANJYUNI == 0)
                    {
                        sectionSlot["LANEKUKAN_KUKANJYUNI"] = null;
                    }
                    else
                    {
                        sectionSlot["LANEKUKAN_KUKANJYUNI"] = sectionUnit.KUKANJYUNI.ToString();
                    }
                }

                // Cumulative time and section time each use their own record type from the row,
                // not the group's record type.
                sectionSlot["LANEKUKAN_TUUKAKIROKU"] = RecordConverter.ConvertToString(sectionUnit.TUKAKIROKUKUBUN, 0, sectionUnit.TUKAKIROKU);
                // The section time uses KUKANKIROKUKUBUN, formatted separately from the cumulative
                // time above.
                sectionSlot["LANEKUKAN_KUKANKIROKU"] = RecordConverter.ConvertToString(sectionUnit.KUKANKIROKUKUBUN, 0, sectionUnit.KUKANKIROKU);
            }

            sectionSlot["LANEKUKAN_RCOMMENT"] = comments;
        }

        /// <summary>
        /// Expects yyyyMMdd, for example "20240105" becomes year 2024, month 1, day 5. Anything
        /// unparsable, including null, gives an empty array instead of throwing.
        /// </summary>
        private static KeyValue[] ToNamedDateArray(string source)
        {
            DateTime date;
            // A null format provider makes TryParseExact use the current culture. With digit-only
            // patterns this does not change the result.
            if (DateTime.TryParseExact(source, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out date))
            {
                return new[] { new KeyValue("year", date.Year), new KeyValue("month", date.Month), new KeyValue("day", date.Day) };
            }

            // A new empty array is returned, never null, so the slot always holds an array.
            return new KeyValue[0];
        }


        /// <summary>
        /// Expects HHmm, for example "0930" becomes {9, 30}. Invalid or null input gives an empty
        /// array.
        /// </summary>
        private static int[] ToTimeArray(string source)
        {
            DateTime date;

            // HHmm accepts hours 00 to 23 only, so "2400" or "930" gives an empty array.
            if (DateTime.TryParseExact(source, "HHmm", null, System.Globalization.DateTimeStyles.None, out date))
            {
                return new[] { date.Hour, date.Minute };
            }

            // An empty array rather than null, so callers can write the result straight into a
            // slot.
            return new int[0];
        }

        /// <summary>
        /// Splits a comma-separated list of comment numbers and looks up each abbreviation, keeping
        /// the input order. Each code must parse as an int and must have a matching row, or the
        /// conversion or the [0] index throws. There is one query per code.
        /// </summary>
        private static string ConvertComments(string comments)
        {
            // Returning an empty string lets callers use IsNullOrEmpty to decide between "DNS" and
            // "DNS," plus the existing list.
            if (string.IsNullOrEmpty(comments))
            {
                return string.Empty;
            }

            var sb = new List<string>();
            // Split keeps empty entries, so "3,,5" passes an empty string to Convert.ToInt32,
            // which throws a FormatException.
            var commentArray = comments.Split(',');

            foreach (var commentCode in commentArray)
            {
                // A new query object is built for each code, so a list of n codes runs n separate
                // lookups.
                var queryGetRecordComments = new SQL_SELf145(new SQL_SELf145Parameters());
                queryGetRecordComments.Parameters.COMMENTNO = Convert.ToInt32(commentCode);
                DataAccessClient.Evaluate(queryGetRecordComments);

                // Only the first returned row is used. Duplicate codes are looked up again and
                // their abbreviation appears twice.
                sb.Add(queryGetRecordComments[0].COMMENTRYAKU);
            }

            // For example, "3,5" gives the abbreviation for code 3, a comma, then the one for code
            // 5, with no spaces.
            return string.Join(",", sb.ToArray());
        }

        private static object IgnoreFormatIfNecessary(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return IgnoreFormat.By(string.Empty);
            }

            return value;
        }
    }
}
