/*
 * Builds the data tables behind the heat and lane reports of this page and passes them, with
 * filled report objects, to MakeExcelIFClass for output. GetYcKyogisyaInfo loads yellow-card
 * competitors and the remark comment order into fields. ExecutePrintWatch asks for reprint and
 * revision flags through the CM01900 dialog. It then picks one of four report methods by event
 * type and whether a previous round exists. Each table builder takes rows from m_List and asks
 * GetBikoStrings for remarks, so GetYcKyogisyaInfo must run before printing for those remarks to
 * appear. DispersionChohyo separately previews the reassignment results held in the two dispersion
 * lists.
 */
namespace MiteVio.DRADEBEX.CM01700 {
    using MiteVio.DRADEBEX.ClientUtilities;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;
    using MiteVio.DRADEBEX.UtilityEfml;
    using MiteVio.DRADEBEX.UtilityEfml.ProgramOrganization;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class CM01700 : UserControl, IPage, IHostFunctionClient {

        /// <summary>
        /// イエローカード競技者情報、備考コメント並び順の取得
        /// </summary>
        private void GetYcKyogisyaInfo() {
            // Both lists are cleared so repeated calls don't pile up entries; m_BikoCommentSortStr
            // is not reset, but the Contains checks below keep a display text from being appended
            // to it twice.
            this.m_YcKyogisyaInfoList.Clear();
            this.m_BikoCommentSortList.Clear();

            //イエローカード競技者を取得
            SQL_SELb782Parameters parameters = new SQL_SELb782Parameters();
            // The yellow-card query is filtered only by the current m_TaikaiNo, so it returns
            // cards from every event and round of that meet.
            parameters.TAIKAINO = this.m_TaikaiNo;
            SQL_SELb782 ycResult = ResultRegistration.ExecuteSQL_SELb782(parameters);
            // Only KYOGISYANO and EXTEND8 are kept per row; checkYellowCard later parses EXTEND8
            // as a comma-separated triple.
            foreach (SQL_SELb782Unit ycUnit in ycResult) {
                YellowCardKyogisyaInfo info = new YellowCardKyogisyaInfo();
                info.KYOGISYANO = ycUnit.KYOGISYANO;
                info.EXTEND8 = ycUnit.EXTEND8;
                this.m_YcKyogisyaInfoList.Add(info);
            }

            //備考コメントの並び順を取得
            SQL_SEL0423 commentResult = RollCall.ExecuteSQL_SEL0423();
            // The row order of this result fixes the order of m_BikoCommentSortList and
            // BIKO_SORT_STR, which GetBikoStrings follows when joining remarks; rows whose
            // COMMENTRYAKU matches neither CS_YELLOW_CARD_COMMENT nor "L" add nothing.
            foreach (SQL_SEL0423Unit commentUnit in commentResult) {
                // Example: if the "L" row comes before the yellow-card row, the list becomes [lane
                // text, yellow-card text] and the sort string "lane text,yellow-card text".
                if (commentUnit.COMMENTRYAKU.Equals(CS_YELLOW_CARD_COMMENT)) {
                    this.m_BikoCommentSortList.Add(CS_YELLOW_CARD_COMMENT_DISP);
                    // The first matched text starts the string and later ones are appended after a
                    // comma, so the string never begins with a separator.
                    if (string.IsNullOrEmpty(this.m_BikoCommentSortStr)) {
                        this.m_BikoCommentSortStr = CS_YELLOW_CARD_COMMENT_DISP;
                    } else if (!this.m_BikoCommentSortStr.Contains(CS_YELLOW_CARD_COMMENT_DISP)) {
                        this.m_BikoCommentSortStr += "," + CS_YELLOW_CARD_COMMENT_DISP;
                    }
                }
                if (commentUnit.COMMENTRYAKU.Equals("L")) {
                    this.m_BikoCommentSortList.Add(CS_LANE_SHINGGAI_COMMENT_DISP);
                    if (string.IsNullOrEmpty(this.m_BikoCommentSortStr)) {
                        this.m_BikoCommentSortStr = CS_LANE_SHINGGAI_COMMENT_DISP;
                    } else if (!this.m_BikoCommentSortStr.Contains(CS_LANE_SHINGGAI_COMMENT_DISP)) {
                        this.m_BikoCommentSortStr += "," + CS_LANE_SHINGGAI_COMMENT_DISP;
                    }
                }
            }
        }

        /// <summary>
        /// 帳票出力確認後の印刷処理
        /// </summary>
        private void ExecutePrintWatch() {
            // Any exception from the dialog, table building or Excel output is logged through
            // LogSender and swallowed, so the page stays open and no report is produced.
            try {
                bool isReprint = false;
                bool isRevision = false;

                // OK reads the dialog's shared data and Cancel returns without printing; any other
                // result leaves both flags false and still prints.
                DialogResult dialogResult = PrimaryGears.ShowDialog("CM01900");
                switch (dialogResult) {
                    case DialogResult.OK:
                        SharedData sharedData = PrimaryGears.GetSharedData("CM01900");
                        // Only a value of exactly 1 turns a flag on; 0 or 2 both give false.
                        int reprint = Convert.ToInt32(sharedData.Volatilly["REPRINT"]);
                        int revision = Convert.ToInt32(sharedData.Volatilly["REVISION"]);
                        isReprint = reprint == 1;
                        isRevision = revision == 1;
                        break;
                    case DialogResult.Cancel:
                        return;
                }

                // Relay and long relay events go to the team reports; all other events go to the
                // individual reports.
                if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code
                    || this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code) {
                    // A PREROUNDNO of zero or less means there is no preceding round, so the
                    // preliminary layout, which has no previous round number, is used.
                    if (this.m_Data.PREROUNDNO <= 0) {
                        this.ChohyoTeamPreliminary(BaseInfo.prFlgItem.Print, isRevision, isReprint);
                    } else {
                        this.ChohyoTeam(BaseInfo.prFlgItem.Print, isRevision, isReprint);
                    }
                } else if (this.m_Data.PREROUNDNO <= 0) {
                    this.ChohyoPreliminary(BaseInfo.prFlgItem.Print, isRevision, isReprint);
                } else {
                    this.Chohyo(BaseInfo.prFlgItem.Print, isRevision, isReprint);
                }
            } catch (Exception exception) {
                LogSender.SendTraceLog(TraceType.Exception, exception);
            }
        }

        /// <summary>
        /// 予選ラウンドの帳票出力
        /// </summary>
        private void ChohyoPreliminary(BaseInfo.prFlgItem prFlg, bool isRevision, bool isReprint) {
            // Each report gets a new DataSet whose only table is the one built for that layout.
            DataSet resultSet = new DataSet();
            resultSet.Tables.Add(this.GetDataSetForRoundPreliminary());

            C050201 report = new C050201();
            report.ResultSet = resultSet;
            report.TAIKAINO = this.m_TaikaiNo;
            report.KYOGINO = this.m_Data.KYOGINO;
            report.SUBNO = this.m_Data.SUBNO;
            report.ROUNDNO = this.m_Data.ROUNDNO;
            report.SAIHAKKOU = isReprint;
            report.KAITEI = isRevision;
            report.prflg = prFlg;
            report.KaisiLane = this.inputStartLane.Value;
            // LaneSu counts lanes from the start lane up to inputLaneNum inclusive; for example
            // start 2 and value 9 give 9 - 2 + 1 = 8 lanes.
            report.LaneSu = this.inputLaneNum.Value - this.inputStartLane.Value + 1;
            // BIKO_SORT_STR carries the comma-joined remark order collected by GetYcKyogisyaInfo.
            report.BIKO_SORT_STR = this.m_BikoCommentSortStr;

            // prFlg arrives from ExecutePrintWatch as Print on this path.
            MakeExcelIFClass excel = new MakeExcelIFClass();
            excel.Output(report);
        }

        /// <summary>
        /// 予選以外のラウンドの帳票出力
        /// </summary>
        private void Chohyo(BaseInfo.prFlgItem prFlg, bool isRevision, bool isReprint) {
            DataSet resultSet = new DataSet();
            resultSet.Tables.Add(this.GetDataSetForRoundOthers());

            C050202 report = new C050202();
            report.ResultSet = resultSet;
            report.TAIKAINO = this.m_TaikaiNo;
            report.KYOGINO = this.m_Data.KYOGINO;
            report.SUBNO = this.m_Data.SUBNO;
            report.ROUNDNO = this.m_Data.ROUNDNO;
            // Unlike the preliminary layout, this report also receives the previous round number
            // as ROUNDNO_BEFORE.
            report.ROUNDNO_BEFORE = this.m_Data.PREROUNDNO;
            report.SAIHAKKOU = isReprint;
            report.KAITEI = isRevision;
            report.prflg = prFlg;
            report.KaisiLane = this.inputStartLane.Value;
            report.LaneSu = this.inputLaneNum.Value - this.inputStartLane.Value + 1;
            report.BIKO_SORT_STR = this.m_BikoCommentSortStr;

            MakeExcelIFClass excel = new MakeExcelIFClass();
            excel.Output(report);
        }

        /// <summary>
        /// 予選ラウンドの帳票出力（チーム）
        /// </summary>
        private void ChohyoTeamPreliminary(BaseInfo.prFlgItem prFlg, bool isRevision, bool isReprint) {
            DataSet resultSet = new DataSet();
            resultSet.Tables.Add(this.GetDataSetForRoundPreliminaryTeam());

            // The team preliminary report is filled the same way as the individual one, only with
            // the team table.
            C050401 report = new C050401();
            report.ResultSet = resultSet;
            report.TAIKAINO = this.m_TaikaiNo;
            report.KYOGINO = this.m_Data.KYOGINO;
            report.SUBNO = this.m_Data.SUBNO;
            report.ROUNDNO = this.m_Data.ROUNDNO;
            report.SAIHAKKOU = isReprint;
            report.KAITEI = isRevision;
            report.prflg = prFlg;
            report.KaisiLane = this.inputStartLane.Value;
            report.LaneSu = this.inputLaneNum.Value - this.inputStartLane.Value + 1;
            report.BIKO_SORT_STR = this.m_BikoCommentSortStr;

            MakeExcelIFClass excel = new MakeExcelIFClass();
            excel.Output(report);
        }

        /// <summary>
        /// 予選以外のラウンドの帳票出力（チーム）
        /// </summary>
        private void ChohyoTeam(BaseInfo.prFlgItem prFlg, bool isRevision, bool isReprint) {
            DataSet resultSet = new DataSet();
            resultSet.Tables.Add(this.GetDataSetForRoundOthersTeam());

            // The team later-round report also receives PREROUNDNO as ROUNDNO_BEFORE.
            C050402 report = new C050402();
            report.ResultSet = resultSet;
            report.TAIKAINO = this.m_TaikaiNo;
            report.KYOGINO = this.m_Data.KYOGINO;
            report.SUBNO = this.m_Data.SUBNO;
            report.ROUNDNO = this.m_Data.ROUNDNO;
            report.ROUNDNO_BEFORE = this.m_Data.PREROUNDNO;
            report.SAIHAKKOU = isReprint;
            report.KAITEI = isRevision;
            report.prflg = prFlg;
            report.KaisiLane = this.inputStartLane.Value;
            report.LaneSu = this.inputLaneNum.Value - this.inputStartLane.Value + 1;
            report.BIKO_SORT_STR = this.m_BikoCommentSortStr;

            MakeExcelIFClass excel = new MakeExcelIFClass();
            excel.Output(report);
        }

        /// <summary>
        /// レーン侵害判定
        /// </summary>
        /// <param name="kyoisyaNo">競技者番号</param>
        /// <returns>True 前ラウンド以前にレーン侵害あり</returns>
        private bool checkLaneShingai(int kyoisyaNo) {
            bool result = false;
            int kyogiNo = this.m_Data.KYOGINO;
            int roundNo = this.m_Data.ROUNDNO;

            // Only the first list entry with this competitor number is examined; if there is none
            // the method returns false.
            int index = this.m_LaneShingaiKyogisyaInfoList.FindIndex(info => info.KYOGISYANO == kyoisyaNo);
            if (0 <= index) {
                // EXTEND7 is read as slash-separated "event,round" pairs; for example "3,1/5,2"
                // with KYOGINO 5 and ROUNDNO 3 reaches pair "5,2", and 2 < 3 gives true.
                string[] entries = this.m_LaneShingaiKyogisyaInfoList[index].EXTEND7.Split('/');
                foreach (string entry in entries) {
                    string[] values = entry.Split(',');
                    // The event number is compared as text against kyogiNo.ToString(), so the
                    // stored text must match its plain decimal form.
                    if (values[0].Equals(kyogiNo.ToString())) {
                        int shingaiRoundNo = Convert.ToInt32(values[1]);
                        // Only strictly earlier rounds count; an entry for the current or a later
                        // round leaves the result false.
                        if (shingaiRoundNo < roundNo) {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// イエローカード判定
        /// </summary>
        /// <param name="kyogisyaNo">競技者番号</param>
        /// <returns>True 他のラウンドでイエローカードあり</returns>
        private bool checkYellowCard(int kyogisyaNo) {
            bool result = false;
            int kyogiNo = this.m_Data.KYOGINO;
            int subNo = this.m_Data.SUBNO;
            int roundNo = this.m_Data.ROUNDNO;

            // Only the first list entry with this competitor number is examined; if none is found
            // the result stays false.
            int index = this.m_YcKyogisyaInfoList.FindIndex(info => info.KYOGISYANO == kyogisyaNo);
            if (0 <= index) {
                // EXTEND8 is expected as "event,sub,round"; any other number of parts leaves the
                // result false.
                string[] values = this.m_YcKyogisyaInfoList[index].EXTEND8.Split(',');
                if (values.Length == 3) {
                    // The result is true whenever the card belongs to a different event, sub or
                    // round; for example "5,1,2" while showing event 5, sub 1, round 3 gives true,
                    // and "5,1,3" gives false.
                    if (Convert.ToInt32(values[0]) == kyogiNo && Convert.ToInt32(values[1]) == subNo && Convert.ToInt32(values[2]) == roundNo) {
                        result = false;
                    } else {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 備考文字列の取得
        /// </summary>
        private string GetBikoStrings(int kyoisyaNo) {
            // Remarks are added in m_BikoCommentSortList order, so they read in the same order as
            // BIKO_SORT_STR; for example order [yellow card, lane] with both checks true yields
            // "yellow-card text,lane text", and with neither true yields an empty string.
            string biko = string.Empty;
            foreach (string comment in this.m_BikoCommentSortList) {
                if (comment.Equals(CS_YELLOW_CARD_COMMENT_DISP) && this.checkYellowCard(kyoisyaNo)) {
                    if (string.IsNullOrEmpty(biko)) {
                        biko = CS_YELLOW_CARD_COMMENT_DISP;
                    } else {
                        biko += "," + CS_YELLOW_CARD_COMMENT_DISP;
                    }
                }
                if (comment.Equals(CS_LANE_SHINGGAI_COMMENT_DISP) && this.checkLaneShingai(kyoisyaNo)) {
                    if (string.IsNullOrEmpty(biko)) {
                        biko = CS_LANE_SHINGGAI_COMMENT_DISP;
                    } else {
                        biko += "," + CS_LANE_SHINGGAI_COMMENT_DISP;
                    }
                }
            }
            return biko;
        }

        /// <summary>
        /// 分散結果の帳票出力
        /// </summary>
        private void DispersionChohyo() {
            // The dispersion report always uses Preview and sets no reprint or revision flags.
            DataSet resultSet = new DataSet();
            resultSet.Tables.Add(this.GetDataSetForDispersion());

            C050701 report = new C050701();
            report.ResultSet = resultSet;
            report.TAIKAINO = this.m_TaikaiNo;
            report.KYOGINO = this.m_Data.KYOGINO;
            report.SUBNO = this.m_Data.SUBNO;
            report.ROUNDNO = this.m_Data.ROUNDNO;
            report.PREROUNDNO = this.m_Data.PREROUNDNO;
            report.SYOZOKUFLG = this.inputSyozokuBunsan.Checked;
            report.SYOZOKUTIFLG = this.inputSyozokutiBunsan.Checked;
            report.prflg = BaseInfo.prFlgItem.Preview;

            MakeExcelIFClass excel = new MakeExcelIFClass();
            excel.Output(report);
        }

        /// <summary>
        /// 分散結果帳票用データの作成
        /// </summary>
        private DataTable GetDataSetForDispersion() {
            // Columns added by name alone default to the string type, so every value here is
            // stored as a string.
            DataTable table = new DataTable();
            table.Columns.Add("KINDNO");
            table.Columns.Add("NUMBER");
            table.Columns.Add("KYOGISYAMEI");
            table.Columns.Add("SEINEN");
            table.Columns.Add("GAKUNEN");
            table.Columns.Add("KYOGISYAKANA");
            table.Columns.Add("SYOZOKUMEI");
            table.Columns.Add("SYOZOKUKANA");
            table.Columns.Add("SYOZOKUTIMEI");
            table.Columns.Add("KIROKU");
            table.Columns.Add("RANK");
            table.Columns.Add("KIROKUFLG");
            table.Columns.Add("OLDKUMI");
            table.Columns.Add("OLDLANE");
            table.Columns.Add("NEWKUMI");
            table.Columns.Add("NEWLANE");

            //所属分散
            foreach (DISPERSION_INFO dispersionInfo in this.m_DispersionSyzoku_Info) {
                // Dispersion entries whose competitor is not in m_List are skipped without a row.
                int index = this.m_List.FindIndex(unit => unit.KYOGISYANO == dispersionInfo.KYOGISYANO);
                if (0 <= index) {
                    CM01700DataUnit unit = this.m_List[index];
                    int kirokuFlg = 0;
                    // For track events the flag is EXTEND2 as an int, with empty meaning 0; for
                    // Mixed events while m_IsLastKonsei is false, the unit's KIROKUFLG replaces
                    // it; in all other cases it stays 0.
                    if (CommonFunctions.IsTrack(this.m_Data.SYUMOKUKUBUN)) {
                        kirokuFlg = string.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2);
                    }
                    if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code && !this.m_IsLastKonsei) {
                        kirokuFlg = unit.KIROKUFLG;
                    }
                    // NUMBER joins NUMBER1 and NUMBER2 as text with no separator.
                    table.Rows.Add(new object[] { 1, unit.NUMBER1 + unit.NUMBER2.ToString(), unit.KYOGISYAMEI, unit.SEINEN, unit.GAKUNEN, unit.KYOGISYAKANA, unit.SYOZOKUMEI, unit.SYOZOKUKANA, unit.SYOZOKUTIMEI, unit.KIROKU, unit.RANKING, kirokuFlg, dispersionInfo.OLD_KUMINO, dispersionInfo.OLD_LANE, dispersionInfo.NEW_KUMINO, dispersionInfo.NEW_LANE });
                }
            }

            //所属地分散
            foreach (DISPERSION_INFO dispersionInfo in this.m_DispersionSyzokuti_Info) {
                // Same lookup, flag rules and row layout as the first group, but tagged as KINDNO
                // 2.
                int index = this.m_List.FindIndex(unit => unit.KYOGISYANO == dispersionInfo.KYOGISYANO);
                if (0 <= index) {
                    CM01700DataUnit unit = this.m_List[index];
                    int kirokuFlg = 0;
                    if (CommonFunctions.IsTrack(this.m_Data.SYUMOKUKUBUN)) {
                        kirokuFlg = string.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2);
                    }
                    if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code && !this.m_IsLastKonsei) {
                        kirokuFlg = unit.KIROKUFLG;
                    }
                    table.Rows.Add(new object[] { 2, unit.NUMBER1 + unit.NUMBER2.ToString(), unit.KYOGISYAMEI, unit.SEINEN, unit.GAKUNEN, unit.KYOGISYAKANA, unit.SYOZOKUMEI, unit.SYOZOKUKANA, unit.SYOZOKUTIMEI, unit.KIROKU, unit.RANKING, kirokuFlg, dispersionInfo.OLD_KUMINO, dispersionInfo.OLD_LANE, dispersionInfo.NEW_KUMINO, dispersionInfo.NEW_LANE });
                }
            }
            return table;
        }

        /// <summary>
        /// 予選ラウンド帳票用データの作成
        /// </summary>
        private DataTable GetDataSetForRoundPreliminary() {
            DataTable table = new DataTable();
            table.Columns.Add("KUMINO");
            // LANE is the only column typed int; all others default to string.
            table.Columns.Add("LANE", typeof(int));
            table.Columns.Add("NUMBER");
            table.Columns.Add("KYOGISYAMEI");
            table.Columns.Add("SEINEN");
            table.Columns.Add("GAKUNEN");
            table.Columns.Add("KYOGISYAKANA");
            table.Columns.Add("KOJINSYOZOKUTIMEI");
            table.Columns.Add("SYOZOKUMEI");
            table.Columns.Add("SYOZOKUKANA");
            table.Columns.Add("KIROKU");
            table.Columns.Add("RANK");
            table.Columns.Add("KIROKUFLG");
            table.Columns.Add("OPENFLG");
            table.Columns.Add("BIKO");

            foreach (CM01700DataUnit unit in this.m_List) {
                // Units with KUMI or LANE equal to 0 are left out, so only competitors placed in a
                // heat and lane are printed.
                if (unit.KUMI != 0 && unit.LANE != 0) {
                    int kirokuFlg = 0;
                    if (CommonFunctions.IsTrack(this.m_Data.SYUMOKUKUBUN)) {
                        kirokuFlg = string.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2);
                    }
                    // For Mixed events before the last one, per m_IsLastKonsei, the unit's own
                    // KIROKUFLG overrides the EXTEND2 value.
                    if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code && !this.m_IsLastKonsei) {
                        kirokuFlg = unit.KIROKUFLG;
                    }
                    // BIKO is computed per row by GetBikoStrings, which reads
                    // m_YcKyogisyaInfoList, m_LaneShingaiKyogisyaInfoList and the comment order,
                    // so those must be loaded first.
                    table.Rows.Add(new object[] { unit.KUMI, unit.LANE, unit.NUMBER1 + unit.NUMBER2.ToString(), unit.KYOGISYAMEI, unit.SEINEN, unit.GAKUNEN, unit.KYOGISYAKANA, unit.KOJINSYOZOKUTIMEI, unit.SYOZOKUMEI, unit.SYOZOKUKANA, unit.KIROKU, unit.RANKING, kirokuFlg, unit.OPENFLG, this.GetBikoStrings(unit.KYOGISYANO) });
                }
            }
            return table;
        }

        /// <summary>
        /// 予選以外のラウンド帳票用データの作成
        /// </summary>
        private DataTable GetDataSetForRoundOthers() {
            DataTable table = new DataTable();
            table.Columns.Add("KUMINO");
            table.Columns.Add("LANE", typeof(int));
            table.Columns.Add("KYOGISYANO");
            table.Columns.Add("NUMBER");
            table.Columns.Add("KYOGISYAMEI");
            table.Columns.Add("SEINEN");
            table.Columns.Add("GAKUNEN");
            table.Columns.Add("KYOGISYAKANA");
            table.Columns.Add("KOJINSYOZOKUTIMEI");
            table.Columns.Add("SYOZOKUMEI");
            table.Columns.Add("SYOZOKUKANA");
            table.Columns.Add("KIROKU");
            table.Columns.Add("RANK");
            table.Columns.Add("OPENFLG");
            table.Columns.Add("BIKO");

            foreach (CM01700DataUnit unit in this.m_List) {
                if (unit.KUMI != 0 && unit.LANE != 0) {
                    // This layout carries KYOGISYANO but no KIROKUFLG column.
                    table.Rows.Add(new object[] { unit.KUMI, unit.LANE, unit.KYOGISYANO, unit.NUMBER1 + unit.NUMBER2.ToString(), unit.KYOGISYAMEI, unit.SEINEN, unit.GAKUNEN, unit.KYOGISYAKANA, unit.KOJINSYOZOKUTIMEI, unit.SYOZOKUMEI, unit.SYOZOKUKANA, unit.KIROKU, unit.RANKING, unit.OPENFLG, this.GetBikoStrings(unit.KYOGISYANO) });
                }
            }
            return table;
        }

        /// <summary>
        /// 予選ラウンド帳票用データの作成（チーム）
        /// </summary>
        private DataTable GetDataSetForRoundPreliminaryTeam() {
            DataTable table = new DataTable();
            table.Columns.Add("KUMINO");
            table.Columns.Add("LANE", typeof(int));
            table.Columns.Add("KIROKU");
            table.Columns.Add("KIROKUFLG");
            table.Columns.Add("KYOGISYANO");
            table.Columns.Add("KYOGISYAMEI");
            table.Columns.Add("KYOGISYAKANA");
            table.Columns.Add("RANK");
            table.Columns.Add("OPENFLG");
            table.Columns.Add("SYOZOKUTI");
            table.Columns.Add("SYOZOKU");
            table.Columns.Add("SYOZOKUKANA");
            table.Columns.Add("BIKO");

            foreach (CM01700DataUnit unit in this.m_List) {
                if (unit.KUMI != 0 && unit.LANE != 0) {
                    int kirokuFlg = 0;
                    // The team preliminary table takes the flag from EXTEND2 only; there is no
                    // Mixed override here.
                    if (CommonFunctions.IsTrack(this.m_Data.SYUMOKUKUBUN)) {
                        kirokuFlg = string.IsNullOrEmpty(unit.EXTEND2) ? 0 : Convert.ToInt32(unit.EXTEND2);
                    }
                    // The team columns SYOZOKUTI and SYOZOKU are filled from SYOZOKUTIMEI and
                    // SYOZOKUMEI.
                    table.Rows.Add(new object[] { unit.KUMI, unit.LANE, unit.KIROKU, kirokuFlg, unit.KYOGISYANO, unit.KYOGISYAMEI, unit.KYOGISYAKANA, unit.RANKING, unit.OPENFLG, unit.SYOZOKUTIMEI, unit.SYOZOKUMEI, unit.SYOZOKUKANA, this.GetBikoStrings(unit.KYOGISYANO) });
                }
            }
            return table;
        }

        /// <summary>
        /// 予選以外のラウンド帳票用データの作成（チーム）
        /// </summary>
        private DataTable GetDataSetForRoundOthersTeam() {
            DataTable table = new DataTable();
            table.Columns.Add("KUMINO");
            table.Columns.Add("LANE", typeof(int));
            table.Columns.Add("KYOGISYANO");
            table.Columns.Add("KYOGISYAMEI");
            table.Columns.Add("KYOGISYAKANA");
            table.Columns.Add("KIROKU");
            table.Columns.Add("OPENFLG");
            table.Columns.Add("SYOZOKUTI");
            table.Columns.Add("SYOZOKU");
            table.Columns.Add("SYOZOKUKANA");
            table.Columns.Add("BIKO");

            foreach (CM01700DataUnit unit in this.m_List) {
                if (unit.KUMI != 0 && unit.LANE != 0) {
                    // The team later-round layout has no RANK or KIROKUFLG column; the remarks
                    // still come from GetBikoStrings.
                    table.Rows.Add(new object[] { unit.KUMI, unit.LANE, unit.KYOGISYANO, unit.KYOGISYAMEI, unit.KYOGISYAKANA, unit.KIROKU, unit.OPENFLG, unit.SYOZOKUTIMEI, unit.SYOZOKUMEI, unit.SYOZOKUKANA, this.GetBikoStrings(unit.KYOGISYANO) });
                }
            }
            return table;
        }
    }
}
