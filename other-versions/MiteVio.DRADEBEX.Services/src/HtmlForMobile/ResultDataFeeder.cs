/*
 * Turns one group's competition, group, lane, order and relay-section rows into named values in
 * DataHolderSlot objects for the result printer. The constructor keeps the context and group row
 * and loads three settings comments into static fields; each Fill method then writes one slot
 * kind, with keys prefixed KUMI_, LANE_, ODR_ or LANEKUKAN_, or unprefixed for the outline. Every
 * row-level Fill repeats the same group header keys from groupUnit, then adds its own row data.
 * Shared helpers turn yyyyMMdd and HHmm strings into arrays and turn comma-separated comment
 * numbers into their abbreviations, one database query per number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.Html;

namespace MiteVio.DRADEBEX.Services.HtmlForMobile
{
	/// <summary>
	/// リザルトプリンタに流し込むデータの整形を行うクラス。
	/// 
	/// リザルトプリンタは、全てのデータを取り込んだあとじゃないと、
	/// 選手・役員枠がないといういった判定ができないので、
	/// こんな特殊なつくりになっている。
	/// </summary>
	internal class ResultDataFeeder
	{
		/// <summary>
		/// Supplies CompetitionNo, EventNo, SubNo, RoundNo and GroupNo, which the Fill methods use
		/// for lookups, neighbour-group links and the KUMI fields.
		/// </summary>
		private ContextDataDetail baseData;
		/// <summary>
		/// Group-level row whose fields are copied into the header keys of every slot kind and
		/// whose KIROKUKUBUN or SUBKIROKUKUBUN picks the record format.
		/// </summary>
		private SQL_SELf134Unit groupUnit;
		private int athleticEventCode;
		/// <summary>
		/// When true, the header uses KYOGIMEI plus SUBSYUMOKUMEI, lane and order records use
		/// SUBKIROKUKUBUN, and lane slots get a LANE_SCORE.
		/// </summary>
		private bool mixedEvent;

#region Common Comments

		/// <summary>
		/// Static, so the values are shared by all instances, and each new instance overwrites
		/// them; FillLaneSlot reads them for the combined-event score rule.
		/// </summary>
		private static string mCommentNm;
		private static string mCommentDnf;
		private static string mCommentDq;

#endregion

		/// <summary>
		/// Only stores its arguments and reads settings; no query runs until a Fill method is
		/// called.
		/// </summary>
		public ResultDataFeeder(ContextDataDetail baseData, SQL_SELf134Unit groupUnit, int athleticEventCode, bool mixedEvent)
		{
			this.baseData = baseData;
			this.groupUnit = groupUnit;
			this.mixedEvent = mixedEvent;
			this.athleticEventCode = athleticEventCode;
			// Read from the "Field", "DontFinish" and "Disqualification" settings groups;
			// FillLaneSlot matches these strings inside the converted comments.
			mCommentNm = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
			mCommentDnf = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;
			mCommentDq = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;
		}

		/// <summary>
		/// 制御情報部に情報を流し込む
		/// </summary>
		public void FillOutlineSlot(DataHolderSlot dataSlot)
		{
			// Competition data is fetched on every call, keyed by the context's CompetitionNo;
			// start and end dates are split into year, month and day KeyValue arrays.
			var competition = CompetitionBundler.GetCompetitionOf(baseData.CompetitionNo);

			dataSlot["TAIKAIMEI"] = competition.Title;
			dataSlot["KYOGIJOUMEI"] = competition.StadiumName;
			dataSlot["TAIKAIKAISI"] = new KeyValue[] {
					new KeyValue("year", competition.StartPeriod.Year),
					new KeyValue("month", competition.StartPeriod.Month),
					new KeyValue("day", competition.StartPeriod.Day)
				};
			dataSlot["TAIKAISYURYO"] = new KeyValue[] {
					new KeyValue("year", competition.EndPeriod.Year),
					new KeyValue("month", competition.EndPeriod.Month),
					new KeyValue("day", competition.EndPeriod.Day)
				};

			dataSlot["CONDITION"] = new LinkageData(MainForm.ConditionIsAvailable);

			// Group 1 has no previous group, so it gets LinkageData(false); any other group links
			// to the result name built for GroupNo - 1 with the same event, sub, and round
			// numbers.
			dataSlot["ZENKUMI"] = (baseData.GroupNo == 1) ?
					new LinkageData(false) :
					new LinkageData(ResultListGenerator.MakeResultName(baseData.EventNo, baseData.SubNo, baseData.RoundNo, baseData.GroupNo - 1), null, true);

			// The last group, where GroupNo equals KUMISUU, gets no next link; for example GroupNo
			// 2 of KUMISUU 3 links to the result name of group 3.
			if (baseData.GroupNo == groupUnit.KUMISUU) {
				dataSlot["JIKUMI"] = new LinkageData(false);
			} else {
				dataSlot["JIKUMI"] = new LinkageData(ResultListGenerator.MakeResultName(baseData.EventNo, baseData.SubNo, baseData.RoundNo, baseData.GroupNo + 1), null, true);
			}
		}

		/// <summary>
		/// 組情報部に情報を流し込む
		/// </summary>
		public void FillGroupSlot(DataHolderSlot dataSlot)
		{
			dataSlot["KUMI_KYOGIMEI"] = groupUnit.KYOGIMEI;
			dataSlot["KUMI_KYOGIKANA"] = groupUnit.KYOGIKANA;
			dataSlot["KUMI_ROUNDMEI"] = groupUnit.ROUNDMEI;
			dataSlot["KUMI_KUMISUU"] = groupUnit.KUMISUU;
			dataSlot["KUMI_TYAKUDORI"] = groupUnit.TYAKUDORI;
			dataSlot["KUMI_PLUS"] = groupUnit.PLUS;
			// Combined events join KYOGIMEI and SUBSYUMOKUMEI with one space; other events use
			// SYUMOKUMEI alone.
			dataSlot["KUMI_SYUMOKUMEI"] = mixedEvent ?
					string.Format("{0} {1}", groupUnit.KYOGIMEI, groupUnit.SUBSYUMOKUMEI) :
					groupUnit.SYUMOKUMEI;
			dataSlot["KUMI_SYUBETUMEI"] = groupUnit.SYUBETUMEI;
			// The sex code is mapped to its display title through the "Sexes" code group.
			dataSlot["KUMI_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(groupUnit.SEIBETUNO).Title;
			dataSlot["KUMI_KYOGIBI"] = ToNamedDateArray(groupUnit.HIDUKE);
			dataSlot["KUMI_KUMIKAISI"] = ToTimeArray(groupUnit.KUMIKAISI);
			dataSlot["KUMI_KUMISYOSYU"] = ToTimeArray(groupUnit.KUMISYOSYU);
			dataSlot["KUMI_ROUNDKAISI"] = ToTimeArray(groupUnit.ROUNDKAISI);
			dataSlot["KUMI_ROUNDSYOSYU"] = ToTimeArray(groupUnit.ROUNDSYOSYU);
			dataSlot["KUMI_KUMI"] = baseData.GroupNo;
			// The status is chosen by its title text: when the "EventState" title for KYOGIFLG is
			// 審議中, the slot gets an empty string, otherwise it gets that title.
			dataSlot["KUMI_STATUS"] = GenericCodeMap.GroupOf("EventState").GetValue(groupUnit.KYOGIFLG).Title == "審議中" ?
				string.Empty : GenericCodeMap.GroupOf("EventState").GetValue(groupUnit.KYOGIFLG).Title;

			dataSlot["KUMI_KAZE"] = groupUnit.FURYOKU;

			// The query runs only when the template declares KUMI_REKIDAIKIROKU1, so slots without
			// those keys cost no database call.
			if (dataSlot.Contains("KUMI_REKIDAIKIROKU1")) {
				SQL_SELf136 command = new SQL_SELf136(new SQL_SELf136Parameters());
				command.Parameters.TAIKAINO = baseData.CompetitionNo;
				command.Parameters.KYOGINO = baseData.EventNo;

				DataAccessClient.Evaluate(command);

				// At most the first two returned rows are written, to keys ending in 1 and 2; with
				// no rows, none of these keys are set.
				for (int count = 0; count < command.Items.Length && count < 2; count++) {
					int rekid = count + 1;
					dataSlot[string.Concat("KUMI_REKIDAISYUBETU", rekid)] = command[count].COMMENTRYAKU;
					dataSlot[string.Concat("KUMI_REKIDAISENSYU", rekid)] = command[count].SENSYUMEI;
					// The record is formatted with the group's KIROKUKUBUN and each row's own
					// SOKUTEI and KIROKU values.
					dataSlot[string.Concat("KUMI_REKIDAIKIROKU", rekid)] = RecordConverter.ConvertToString(groupUnit.KIROKUKUBUN, command[count].SOKUTEI, command[count].KIROKU);
				}
			}
		}

		/// <summary>
		/// 選手データ部に情報を流し込む
		/// </summary>
		public void FillLaneSlot(DataHolderSlot laneSlot, SQL_SELf135Unit laneUnit)
		{
			laneSlot["LANE_KYOGIMEI"] = groupUnit.KYOGIMEI;
			laneSlot["LANE_KYOGIKANA"] = groupUnit.KYOGIKANA;
			laneSlot["LANE_ROUNDMEI"] = groupUnit.ROUNDMEI;
			laneSlot["LANE_KUMISUU"] = groupUnit.KUMISUU;
			laneSlot["LANE_TYAKUDORI"] = groupUnit.TYAKUDORI;
			laneSlot["LANE_PLUS"] = groupUnit.PLUS;
			laneSlot["LANE_SYUMOKUMEI"] = mixedEvent ?
					string.Format("{0} {1}", groupUnit.KYOGIMEI, groupUnit.SUBSYUMOKUMEI) :
					groupUnit.SYUMOKUMEI;
			laneSlot["LANE_SYUBETUMEI"] = groupUnit.SYUBETUMEI;
			laneSlot["LANE_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(groupUnit.SEIBETUNO).Title;
			laneSlot["LANE_KYOGIBI"] = ToNamedDateArray(groupUnit.HIDUKE);
			laneSlot["LANE_KUMIKAISI"] = ToTimeArray(groupUnit.KUMIKAISI);
			laneSlot["LANE_KUMISYOSYU"] = ToTimeArray(groupUnit.KUMISYOSYU);
			laneSlot["LANE_ROUNDKAISI"] = ToTimeArray(groupUnit.ROUNDKAISI);
			laneSlot["LANE_ROUNDSYOSYU"] = ToTimeArray(groupUnit.ROUNDSYOSYU);
			laneSlot["LANE_KUMI"] = baseData.GroupNo;
			laneSlot["LANE_STATUS"] = GenericCodeMap.GroupOf("EventState").GetValue(groupUnit.KYOGIFLG).Title == "審議中" ?
				string.Empty : GenericCodeMap.GroupOf("EventState").GetValue(groupUnit.KYOGIFLG).Title;

			laneSlot["LANE_LANE"] = laneUnit.LANE;
			// NUMBER1 and NUMBER2 are joined with no separator, for example "A" and 12 give "A12".
			laneSlot["LANE_NUMBER"] = string.Format("{0}{1}", laneUnit.NUMBER1, laneUnit.NUMBER2);
			laneSlot["LANE_KYOGISYAMEI"] = laneUnit.KYOGISYAMEI;
			laneSlot["LANE_KYOGISYAKANA"] = laneUnit.KYOGISYAKANA;
			laneSlot["LANE_SYOZOKUMEI"] = laneUnit.SYOZOKUMEI;
			laneSlot["LANE_SYOZOKUKANA"] = laneUnit.SYOZOKUKANA;
			laneSlot["LANE_SYOZOKUTIMEI"] = laneUnit.SYOZOKUTIMEI;
			laneSlot["LANE_KOJINSYOZOKUTIMEI"] = laneUnit.KOJINSYOZOKUTIMEI;
			if (!string.IsNullOrEmpty(laneUnit.GAKUNEN)) {
				laneSlot["LANE_GAKUNEN"] = "(" + laneUnit.GAKUNEN + ")";
			}
			// Keeps only the last two characters and writes them back into laneUnit itself, so the
			// row is changed for later readers; for example "1998" becomes "98" and is shown as
			// "(98)", while a one-character value is shown as it is.
			if (laneUnit.SEINEN != null && laneUnit.SEINEN.Length > 1) {
				laneUnit.SEINEN = laneUnit.SEINEN.Substring(laneUnit.SEINEN.Length - 2, 2);
			}
			if (laneUnit.SEINEN != null && laneUnit.SEINEN != ""){
				laneSlot["LANE_SEINEN"] = "(" + laneUnit.SEINEN + ")";
			}

			// Comment numbers are turned into their abbreviations before the attendance branches
			// below may add DNS.
			string comments = ConvertComments(laneUnit.RCOMMENT);

			// Three cases are handled in this order: absent from attendance, a KIROKU of
			// int.MaxValue, and a normal record. In all three, OPENFLG 1 shows "OP" in place of
			// the rank.
			if (laneUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code) {
				if (laneUnit.OPENFLG == 1) {
					laneSlot["LANE_JYUNI"] = IgnoreFormat.By("OP");
				} else {
					laneSlot["LANE_JYUNI"] = IgnoreFormat.By("     ");
				}
				laneSlot["LANE_KIROKU"] = "     ";
				// コメント設定
				if (string.IsNullOrEmpty(comments)) {
					// With no other comments the result is just "DNS"; otherwise DNS is put in
					// front unless already present, so "X" becomes "DNS,X" and "DNS,X" stays the
					// same.
					comments = "DNS";
				} else if (!comments.Contains("DNS")) {
					comments = "DNS," + comments;
				}
			} else if (laneUnit.KIROKU == int.MaxValue) {
				if (laneUnit.OPENFLG == 1) {
					laneSlot["LANE_JYUNI"] = IgnoreFormat.By("OP");
				} else {
					laneSlot["LANE_JYUNI"] = IgnoreFormat.By("     ");
				}
				laneSlot["LANE_KIROKU"] = "     ";
			} else {
				if (laneUnit.OPENFLG == 1) {
					laneSlot["LANE_JYUNI"] = IgnoreFormat.By("OP");
				} else {
					laneSlot["LANE_JYUNI"] = laneUnit.JYUNI.ToString();
				}

				// An empty SOKUTEI is treated as 0; any other value must parse as an integer.
				int soku = string.IsNullOrEmpty(laneUnit.SOKUTEI) ? 0 : Convert.ToInt32(laneUnit.SOKUTEI);

				// Combined events format with SUBKIROKUKUBUN, other events with KIROKUKUBUN,
				// always using this row's own SOKUTEI and KIROKU.
				if (mixedEvent) {
					laneSlot["LANE_KIROKU"] = RecordConverter.ConvertToString(groupUnit.SUBKIROKUKUBUN, soku, laneUnit.KIROKU);
				} else {
					laneSlot["LANE_KIROKU"] = RecordConverter.ConvertToString(groupUnit.KIROKUKUBUN, soku, laneUnit.KIROKU);
				}

				if (mixedEvent) {
					// The score is shown only for combined events that have a normal record; for
					// example a TOKUTEN of "650" gives "(650点)".
					laneSlot["LANE_SCORE"] = "(" + laneUnit.TOKUTEN + "点)";
				}
			}

			// 風力
			if (!string.IsNullOrEmpty(laneUnit.FURYOKU.ToString())) {
				// The wind value is wrapped in parentheses, such as "(1.2)".
				laneSlot["LANE_KAZE"] = "(" + laneUnit.FURYOKU + ")";
			}

			// Written after the attendance branches, so the DNS prefix added above is included.
			laneSlot["LANE_RCOMMENT"] = comments;

			// 混成なのに記録なしのときは(0点)に書き換える
			if (mixedEvent) {
				// Runs last, so it replaces any LANE_SCORE written earlier: a combined-event row
				// whose comments contain one of the three settings comments and whose TOKUTEN is
				// empty is shown as "(0点)".
				if (comments.Contains(mCommentNm) || comments.Contains(mCommentDnf) || comments.Contains(mCommentDq)) {
					if (string.IsNullOrEmpty(laneUnit.TOKUTEN)) {
						laneSlot["LANE_SCORE"] = "(0点)";
					}
				}
			}
		}

		/// <summary>
		/// 着順データ部に情報を流し込む
		/// </summary>
		public void FillOrderSlot(DataHolderSlot orderSlot, SQL_SELf135Unit laneUnit, SQL_SELf137Unit orderUnit)
		{
			orderSlot["ODR_KYOGIMEI"] = groupUnit.KYOGIMEI;
			orderSlot["ODR_KYOGIKANA"] = groupUnit.KYOGIKANA;
			orderSlot["ODR_ROUNDMEI"] = groupUnit.ROUNDMEI;
			orderSlot["ODR_KUMISUU"] = groupUnit.KUMISUU;
			orderSlot["ODR_TYAKUDORI"] = groupUnit.TYAKUDORI;
			orderSlot["ODR_PLUS"] = groupUnit.PLUS;
			orderSlot["ODR_SYUMOKUMEI"] = mixedEvent ?
					string.Format("{0} {1}", groupUnit.KYOGIMEI, groupUnit.SUBSYUMOKUMEI) :
					groupUnit.SYUMOKUMEI;
			orderSlot["ODR_SYUBETUMEI"] = groupUnit.SYUBETUMEI;
			orderSlot["ODR_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(groupUnit.SEIBETUNO).Title;
			orderSlot["ODR_KYOGIBI"] = ToNamedDateArray(groupUnit.HIDUKE);
			orderSlot["ODR_KUMIKAISI"] = ToTimeArray(groupUnit.KUMIKAISI);
			orderSlot["ODR_KUMISYOSYU"] = ToTimeArray(groupUnit.KUMISYOSYU);
			orderSlot["ODR_ROUNDKAISI"] = ToTimeArray(groupUnit.ROUNDKAISI);
			orderSlot["ODR_ROUNDSYOSYU"] = ToTimeArray(groupUnit.ROUNDSYOSYU);
			orderSlot["ODR_KUMI"] = baseData.GroupNo;
			orderSlot["ODR_STATUS"] = GenericCodeMap.GroupOf("EventState").GetValue(groupUnit.KYOGIFLG).Title == "審議中" ?
				string.Empty : GenericCodeMap.GroupOf("EventState").GetValue(groupUnit.KYOGIFLG).Title;

			orderSlot["ODR_LANE"] = laneUnit.LANE;
			// The number is wrapped in square brackets, for example "A" and 12 give "[A12]"; the
			// runner data comes from orderUnit while the lane comes from laneUnit.
			orderSlot["ODR_NUMBER"] = string.Format("[" + "{0}{1}" + "]", orderUnit.NUMBER1, orderUnit.NUMBER2);
			orderSlot["ODR_KYOGISYAMEI"] = orderUnit.KYOGISYAMEI;
			orderSlot["ODR_KYOGISYAKANA"] = orderUnit.KYOGISYAKANA;
			orderSlot["ODR_SYOZOKUMEI"] = orderUnit.SYOZOKUMEI;
			orderSlot["ODR_SYOZOKUKANA"] = orderUnit.SYOZOKUKANA;
			orderSlot["ODR_SYOZOKUTIMEI"] = orderUnit.SYOZOKUTIMEI;
			orderSlot["ODR_KOJINSYOZOKUTIMEI"] = orderUnit.KOJINSYOZOKUTIMEI;
			if (!string.IsNullOrEmpty(orderUnit.GAKUNEN)) {
				orderSlot["ODR_GAKUNEN"] = "(" + orderUnit.GAKUNEN + ")";
			}
			if (orderUnit.SEINEN != null && orderUnit.SEINEN.Length > 1) {
				orderUnit.SEINEN = orderUnit.SEINEN.Substring(orderUnit.SEINEN.Length - 2, 2);
			}
			if (orderUnit.SEINEN != null && orderUnit.SEINEN != ""){
				orderSlot["ODR_SEINEN"] = "(" + orderUnit.SEINEN + ")";
			}

			string comments = ConvertComments(orderUnit.RCOMMENT);

			// Attendance is taken from laneUnit, while the open flag, record and rank come from
			// orderUnit; the three branches otherwise follow FillLaneSlot.
			if (laneUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code) {
				if (orderUnit.OPENFLG == 1) {
					orderSlot["ODR_JYUNI"] = IgnoreFormat.By("OP");
				} else {
					orderSlot["ODR_JYUNI"] = IgnoreFormat.By("     ");
				}
				orderSlot["ODR_KIROKU"] = "     ";
				// コメント設定
				if (string.IsNullOrEmpty(comments)) {
					comments = "DNS";
				} else if (!comments.Contains("DNS")) {
					comments = "DNS," + comments;
				}
			} else if (orderUnit.KIROKU == int.MaxValue) {
				if (orderUnit.OPENFLG == 1) {
					orderSlot["ODR_JYUNI"] = IgnoreFormat.By("OP");
				} else {
					orderSlot["ODR_JYUNI"] = IgnoreFormat.By("     ");
				}
				orderSlot["ODR_KIROKU"] = "     ";
			} else {
				if (orderUnit.OPENFLG == 1) {
					orderSlot["ODR_JYUNI"] = IgnoreFormat.By("OP");
				} else {
					orderSlot["ODR_JYUNI"] = orderUnit.JYUNI.ToString();
				}

				// The measurement code also comes from the lane unit. Combined events use
				// SUBKIROKUKUBUN here, like the lane slot.
				int soku = string.IsNullOrEmpty(laneUnit.SOKUTEI) ? 0 : Convert.ToInt32(laneUnit.SOKUTEI);
                orderSlot["ODR_KIROKU"] = RecordConverter.ConvertToString(mixedEvent ? groupUnit.SUBKIROKUKUBUN : groupUnit.KIROKUKUBUN, soku, orderUnit.KIROKU);
			}

			// 風力
			orderSlot["ODR_KAZE"] = orderUnit.FURYOKU;

			orderSlot["ODR_RCOMMENT"] = comments;

			// 走った順
			orderSlot["ODR_SOUJUN"] = orderUnit.SOUJUN;
			orderSlot["ODR_SOUSYA"] = orderUnit.KYOGISYAMEI;
			orderSlot["ODR_SOUSYAKANA"] = orderUnit.KYOGISYAKANA;
		}

		/// <summary>
		/// 区間エントリー部に情報を流し込む
		/// </summary>
		public void FillSectionSlot(DataHolderSlot sectionSlot, SQL_SELf143Unit sectionUnit, RoadraceRecord roadraceRecord, int sectionNo)
		{
			sectionSlot["LANEKUKAN_KYOGIMEI"] = groupUnit.KYOGIMEI;
			sectionSlot["LANEKUKAN_KYOGIKANA"] = groupUnit.KYOGIKANA;
			sectionSlot["LANEKUKAN_ROUNDMEI"] = groupUnit.ROUNDMEI;
            sectionSlot["LANEKUKAN_SYUMOKUMEI"] = groupUnit.SYUMOKUMEI;
			sectionSlot["LANEKUKAN_SYUBETUMEI"] = groupUnit.SYUBETUMEI;
			sectionSlot["LANEKUKAN_SEIBETU"] = GenericCodeMap.GroupOf("Sexes").GetValue(groupUnit.SEIBETUNO).Title;
			sectionSlot["LANEKUKAN_KYOGIBI"] = ToNamedDateArray(groupUnit.HIDUKE);
			sectionSlot["LANEKUKAN_KUMIKAISI"] = ToTimeArray(groupUnit.KUMIKAISI);
			sectionSlot["LANEKUKAN_KUMISYOSYU"] = ToTimeArray(groupUnit.KUMISYOSYU);
			sectionSlot["LANEKUKAN_ROUNDKAISI"] = ToTimeArray(groupUnit.ROUNDKAISI);
			sectionSlot["LANEKUKAN_ROUNDSYOSYU"] = ToTimeArray(groupUnit.ROUNDSYOSYU);
			sectionSlot["LANEKUKAN_KUMI"] = baseData.GroupNo;
			sectionSlot["LANEKUKAN_STATUS"] = GenericCodeMap.GroupOf("EventState").GetValue(groupUnit.KYOGIFLG).Title == "審議中" ?
				string.Empty : GenericCodeMap.GroupOf("EventState").GetValue(groupUnit.KYOGIFLG).Title;

			sectionSlot["LANEKUKAN_LANE"] = sectionUnit.LANE;
			sectionSlot["LANEKUKAN_TEAMMEI"] = sectionUnit.TEAMMEI;
			// NUMBER2 is added only when it differs from int.MinValue; for example NUMBER1 "" and
			// NUMBER2 15 give "15", and NUMBER1 "B" with NUMBER2 at int.MinValue gives "B".
			string number = string.Empty;
			if (sectionUnit.NUMBER1.Length > 0) {
				number += sectionUnit.NUMBER1;
			}
			if (sectionUnit.NUMBER2 != int.MinValue) {
				number += sectionUnit.NUMBER2;
			}
			sectionSlot["LANEKUKAN_NUMBER"] = number;
			sectionSlot["LANEKUKAN_KYOGISYAMEI"] = sectionUnit.KYOGISYAMEI;
			sectionSlot["LANEKUKAN_KYOGISYAKANA"] = sectionUnit.KYOGISYAKANA;
			sectionSlot["LANEKUKAN_SYOZOKUMEI"] = sectionUnit.SYOZOKUMEI;
			sectionSlot["LANEKUKAN_SYOZOKUKANA"] = sectionUnit.SYOZOKUKANA;
			sectionSlot["LANEKUKAN_SYOZOKUTIMEI"] = sectionUnit.SYOZOKUTIMEI;
			sectionSlot["LANEKUKAN_KOJINSYOZOKUTIMEI"] = sectionUnit.KOJINSYOZOKUTIMEI;
			if (!string.IsNullOrEmpty(sectionUnit.GAKUNEN)) {
				sectionSlot["LANEKUKAN_GAKUNEN"] = "(" + sectionUnit.GAKUNEN + ")";
			}
			if (sectionUnit.SEINEN != null && sectionUnit.SEINEN.Length > 1) {
				sectionUnit.SEINEN = sectionUnit.SEINEN.Substring(sectionUnit.SEINEN.Length - 2, 2);
			}
			if (sectionUnit.SEINEN != null && sectionUnit.SEINEN != ""){
				sectionSlot["LANEKUKAN_SEINEN"] = "(" + sectionUnit.SEINEN + ")";
			}

			// Section rows read their comment numbers from COMMENT, not RCOMMENT; the open check
			// below uses TEAMOPENFLG, so "OP" depends on the team.
			string comments = ConvertComments(sectionUnit.COMMENT);

			if (sectionUnit.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code) {
				if (sectionUnit.TEAMOPENFLG == 1) {
					sectionSlot["LANEKUKAN_TUUKAJYUNI"] = IgnoreFormat.By("OP");
					sectionSlot["LANEKUKAN_KUKANJYUNI"] = IgnoreFormat.By("OP");
				} else {
					sectionSlot["LANEKUKAN_TUUKAJYUNI"] = IgnoreFormat.By("     ");
					sectionSlot["LANEKUKAN_KUKANJYUNI"] = IgnoreFormat.By("     ");
				}
				sectionSlot["LANEKUKAN_TUUKAKIROKU"] = "     ";
				sectionSlot["LANEKUKAN_KUKANKIROKU"] = "     ";

				// コメント設定
				if (string.IsNullOrEmpty(comments)) {
					comments = "DNS";
				} else if (!comments.Contains("DNS")) {
					comments = "DNS," + comments;
				}

			} else {
				// The section record is looked up by sectionNo in roadraceRecord; a missing or
				// invalid section gets blank ranks and records like an absence, but no DNS
				// comment.
				RoadraceSection section = roadraceRecord.GetSection(sectionNo);
                // 記録情報がない、もしくは不正な場合は 
				if (section == null || !section.IsValid) {
					if (sectionUnit.TEAMOPENFLG == 1) {
						sectionSlot["LANEKUKAN_TUUKAJYUNI"] = IgnoreFormat.By("OP");
						sectionSlot["LANEKUKAN_KUKANJYUNI"] = IgnoreFormat.By("OP");
					} else {
						sectionSlot["LANEKUKAN_TUUKAJYUNI"] = IgnoreFormat.By("     ");
						sectionSlot["LANEKUKAN_KUKANJYUNI"] = IgnoreFormat.By("     ");
					}
					sectionSlot["LANEKUKAN_TUUKAKIROKU"] = "     ";
					sectionSlot["LANEKUKAN_KUKANKIROKU"] = "     ";
				} else {
					if (sectionUnit.TEAMOPENFLG == 1) {
						sectionSlot["LANEKUKAN_TUUKAJYUNI"] = IgnoreFormat.By("OP");
						sectionSlot["LANEKUKAN_KUKANJYUNI"] = IgnoreFormat.By("OP");
					} else {
	                    // Ranks above 2147483642 are cleared to an empty string in the row itself,
	                    // which the checks below turn into null slot values.
	                    if (Convert.ToInt32(sectionUnit.TUUKAKIROKUJYUNI) > 2147483642) {
	                        sectionUnit.TUUKAKIROKUJYUNI = string.Empty;
	                    }
	                    if (Convert.ToInt32(sectionUnit.KUKANJYUNI) > 2147483642) {
	                        sectionUnit.KUKANJYUNI = string.Empty;
	                    }

						if (sectionUnit.TUUKAKIROKUJYUNI == string.Empty) {
							sectionSlot["LANEKUKAN_TUUKAJYUNI"] = null;
						} else {
							sectionSlot["LANEKUKAN_TUUKAJYUNI"] = sectionUnit.TUUKAKIROKUJYUNI.ToString();
						}

						if (sectionUnit.KUKANJYUNI == string.Empty) {
							sectionSlot["LANEKUKAN_KUKANJYUNI"] = null;
						} else {
							sectionSlot["LANEKUKAN_KUKANJYUNI"] = sectionUnit.KUKANJYUNI.ToString();
						}
					}

	                // Finds whether any earlier section of this record, from 1 up to sectionNo -
	                // 1, has a RecordTime of 0; sections that GetSection returns as null are
	                // skipped.
	                int recordcheck = 0;
	                bool sectioncheck = true;

	                for (recordcheck = 1; recordcheck < sectionNo; recordcheck++) {
	                    RoadraceSection checksection = roadraceRecord.GetSection(recordcheck);
	                    if (checksection != null) {
	                        if (checksection.RecordTime == 0) {
	                            sectioncheck = false;
	                            break;
	                        }
	                    }
	                }

	                // When this section's RecordTime is 0, both times are formatted from 0; all
	                // section times use SOKUTEI 0 and the group's KIROKUKUBUN, even for combined
	                // events.
	                if (section.RecordTime == 0) {
	                    sectionSlot["LANEKUKAN_TUUKAKIROKU"] = RecordConverter.ConvertToString(groupUnit.KIROKUKUBUN, 0, 0);
	                    sectionSlot["LANEKUKAN_KUKANKIROKU"] = RecordConverter.ConvertToString(groupUnit.KIROKUKUBUN, 0, 0);
	                }else{
	                    // The passing time shows RealRecordTime only when no earlier section had a
	                    // zero RecordTime; for example at sectionNo 3 with section 2 at 0, the
	                    // passing time is formatted from 0 while the section time still shows
	                    // SectionRecord.
	                    if (sectioncheck == true){
	                        sectionSlot["LANEKUKAN_TUUKAKIROKU"] = RecordConverter.ConvertToString(groupUnit.KIROKUKUBUN, 0, section.RealRecordTime);
	                    }else{
	                        sectionSlot["LANEKUKAN_TUUKAKIROKU"] = RecordConverter.ConvertToString(groupUnit.KIROKUKUBUN, 0, 0);
	                    }
	                    sectionSlot["LANEKUKAN_KUKANKIROKU"] = RecordConverter.ConvertToString(groupUnit.KIROKUKUBUN, 0, section.SectionRecord);
	                }
				}
            }

			sectionSlot["LANEKUKAN_RCOMMENT"] = comments;
		}

		/// <summary>
		/// 日付文字列に変換。変換できない場合は空の配列を返す。
		/// </summary>
		private static KeyValue[] ToNamedDateArray(string source)
		{
			DateTime value;
			// Only exact eight-digit yyyyMMdd text parses; null or any other form returns an empty
			// array instead of throwing.
			if (DateTime.TryParseExact(source, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out value)) {
				return new KeyValue[] {
					new KeyValue("year", value.Year),
					new KeyValue("month", value.Month),
					new KeyValue("day", value.Day)
				};
			} else {
				return new KeyValue[] { };
			}
		}

		/// <summary>
		/// 時分文字列に変換。変換できない場合は空の配列を返す。
		/// </summary>
		private static int[] ToTimeArray(string source)
		{
			DateTime value;
			// Exact HHmm text, for example "0930", gives {9, 30}; null or unparsable text gives an
			// empty array.
			if (DateTime.TryParseExact(source, "HHmm", null, System.Globalization.DateTimeStyles.None, out value)) {
				return new int[] { value.Hour, value.Minute };
			} else {
				return new int[] { };
			}
		}

		/// <summary>
		/// コメントを省略形に変換します。
		/// </summary>
		private static string ConvertComments(string comments)
		{
            // NULLまたは長さゼロの文字列は空文字列を返します。
			if (string.IsNullOrEmpty(comments)){
                return string.Empty;
            }

			// Each comma-separated part must parse as an integer, and each one costs a separate
			// SQL_SELf145 query.
			var buffer = new List<string>();
			var commentsArray = comments.Split(',');
			foreach (var comment in commentsArray) {
				var command = new SQL_SELf145(new SQL_SELf145Parameters());
				command.Parameters.COMMENTNO = Convert.ToInt32(comment);

				DataAccessClient.Evaluate(command);
				// Only the first returned row's COMMENTRYAKU is kept for each number.
				buffer.Add(command[0].COMMENTRYAKU);
			}

			// The abbreviations are joined with commas in input order, so "3,7" yields the
			// abbreviation for 3, a comma, then the one for 7.
			return string.Join(",", buffer.ToArray());
		}

		private static object IgnoreFormatIfNecessary(string value)
		{
			// Null or empty text is wrapped with IgnoreFormat.By(string.Empty); any other value is
			// returned as plain text.
			if (string.IsNullOrEmpty(value)) {
				return IgnoreFormat.By(string.Empty);
			} else {
				return value;
			}
		}
	}
}
