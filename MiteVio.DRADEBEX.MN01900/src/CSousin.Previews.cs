/*
 * Fills the item texts of the layout table tblLayout for each kind of preview and then hands one
 * or two grids to MakeLayoutExample. Every Make…Preview method visits all tblLayout entries by
 * index. For each entry it reads the entry with Get, chooses KOMOKUMEI (and sometimes clears
 * KOMOKU_FMT) by the item number KOMOKUNO, and writes the entry back with Put. Values come from
 * SelectedRound, the current row of the mode's grids, settings lists, or single-row database
 * queries run through DataAccessClient. A failing lookup is logged through LogSender and leaves
 * whatever text was set before the failed step. MakeLayoutExample is called only after the loop,
 * so it always sees the finished layout texts.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

using MiteVio.DRADEBEX.UM00100;


namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// 表示制御クラス
    /// </summary>
    public partial class CSousin
    {
        #region "プレビュー系共通の処理"
        //***********************
        //表示制御系共通の処理
        //***********************

        /// <summary>
        /// 観門結果・区間結果プレビュー
        /// </summary>
        private void MakeKanmonKukanResultPreview()
        {
            // Each tblLayout entry is rebuilt in place. Items whose KOMOKUNO matches no case end
            // up with only the reset text below.
            for (int i = 0; i < tblLayout.Count; i++)
            {
                TLayout work = tblLayout.Get(i);
                // Resetting first means an item that is not filled below, whose lookup fails, or
                // whose SelectedRound is missing shows as empty rather than keeping text from an
                // earlier preview.
                work.KOMOKUMEI = string.Empty;

                switch (work.KOMOKUNO)
                {
                    //種別
                    case 101:
                        // With no selected round the reset text stays, so the type item is blank.
                        if (SelectedRound is null) break;
                        work.KOMOKUMEI = SelectedRound.KYOGIMEI;
                        break;

                    //ラウンド
                    case 102:

                        if (SelectedRound is null) break;
                        work.KOMOKUMEI = SelectedRound.ROUNDMEI;
                        break;

                    //期日
                    case 103:
                        // This date item shows nothing: both its text and its format string are
                        // cleared.
                        work.KOMOKUMEI = string.Empty;
                        work.KOMOKU_FMT = string.Empty;
                        break;

                    //競技名(ﾌﾘｶﾞﾅ)
                    case 111:
                        try
                        {
                            // Looks up the competition reading by TAIKAINO and KYOGINO of the
                            // selected round; only the first returned row is used.
                            SQL_SEL1124 selSql_Sel1124 = new SQL_SEL1124(new SQL_SEL1124Parameters());
                            selSql_Sel1124.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                            selSql_Sel1124.Parameters.KYOGINO = SelectedRound.KYOGINO;
                            DataAccessClient.Evaluate(selSql_Sel1124);

                            // An empty result leaves the text cleared by the reset.
                            if (0 < selSql_Sel1124.Items.Length)
                            {
                                work.KOMOKUMEI = selSql_Sel1124[0].KYOGIKANA;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed lookup is only logged; the loop carries on with the
                            // remaining items.
                            LogSender.SendTraceLog(TraceType.ERROR, "競技名カナ取得時にエラーが発生しました。\r\n" + ex.Message);
                        }
                        break;

                    //ラウンド名(ｶﾅ)
                    case 112:
                        // The round reading comes from GetRoundKanaName, keyed by the meet, event,
                        // sub and round numbers of the selected round.
                        work.KOMOKUMEI = GetRoundKanaName(SelectedRound.TAIKAINO, SelectedRound.KYOGINO, SelectedRound.SUBNO, SelectedRound.ROUNDNO);
                        break;

                    //日付
                    case 151:
                    case 152:
                    case 153:
                    case 154:
                    case 155:
                        // Date items 151 to 155 get the literal "$$" instead of a value.
                        work.KOMOKUMEI = "$$";
                        break;

                    case 196:
                        //LAP名
                        if (SelectedRound is object)
                        {
                            // Set only when a round is selected; otherwise the item stays empty.
                            work.KOMOKUMEI = SelectedRound.LAPMEI;
                        }
                        break;

                    case 197:
                        //区間番号とLAP名
                        if (SelectedRound is object)
                        {
                            // Joins section number and lap name, e.g. LAPID 3 and LAPMEI "A" give
                            // "3区(A)".
                            work.KOMOKUMEI = SelectedRound.LAPID + "区(" + SelectedRound.LAPMEI + ")";
                        }
                        break;

                    case 198:
                        // GetEventStatus is called with true for item 198 and with false for item
                        // 199.
                        work.KOMOKUMEI = GetEventStatus(true);
                        break;
                    case 199:
                        work.KOMOKUMEI = GetEventStatus(false);
                        break;
                    default:
                        break;
                }

                // Writes the edited entry back, so the table holds the new text before the preview
                // grids are built.
                tblLayout.Put(i, work);
            }
            //プレビュー内容を変更

            //区間種目かどうか判定
            int syumokuKubun = SelectedRound.IsMixedEvent ? SelectedRound.SUBSYUMOKUKUBUN : SelectedRound.SYUMOKUKUBUN;
            // For a mixed event the sub event's category decides, otherwise the round's own
            // category. When it equals the code registered as "LongRelayRace" in AthleticEventMap,
            // the section results grid is previewed; otherwise the checkpoint results grid is
            // used. Both are paired with tblKyougiRekidai.
            if (syumokuKubun == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                MakeLayoutExample(ref tblKyougiRekidai, ref tblKukanResult);
            }
            else
            {
                MakeLayoutExample(ref tblKyougiRekidai, ref tblKanmonResult);
            }
        }

        /// <summary>
        /// タイムレース編集プレビュー
        /// </summary>
        private void MakeTimeRacePreview()
        {
            // Unlike the checkpoint preview, entries are not reset here. Unmatched items and
            // failed lookups keep their previous KOMOKUMEI.
            for (int i = 0; i < tblLayout.Count; i++)
            {
                var work = tblLayout.Get(i);
                switch (work.KOMOKUNO)
                {
                    //競技名
                    case 1201:
                        // Every value comes from the current row of tblTimeRaceKyogi
                        // (CurrentCellAddress.Y): column 0 holds the event name, 2 the event
                        // number, 4 the round code and 5 the name.
                        work.KOMOKUMEI = tblTimeRaceKyogi[0, tblTimeRaceKyogi.CurrentCellAddress.Y].Value.ToString();
                        // When KYOGIMEI_KIGU_FLG is false, everything from the first "(" onward is
                        // cut, e.g. "100m(A)" becomes "100m". A name starting with "(" becomes
                        // empty, and a name without "(" is kept whole.
                        if (!KYOGIMEI_KIGU_FLG && !string.IsNullOrEmpty(work.KOMOKUMEI))
                        {
                            const string KIGU_KEY = "(";
                            int index = work.KOMOKUMEI.IndexOf(KIGU_KEY);
                            if (0 <= index)
                            {
                                work.KOMOKUMEI = work.KOMOKUMEI.Remove(index);
                            }
                        }
                        break;
                    //ラウンド名
                    case 1202:
                        // The round code in column 4 is converted to int and looked up in the
                        // "RoundCode" code group; that entry's Title is shown.
                        work.KOMOKUMEI = GenericCodeMap.GroupOf("RoundCode").GetValue(Convert.ToInt32(tblTimeRaceKyogi[4, tblTimeRaceKyogi.CurrentCellAddress.Y].Value)).Title;
                        break;
                    //名前
                    case 1203:
                        work.KOMOKUMEI = tblTimeRaceKyogi[5, tblTimeRaceKyogi.CurrentCellAddress.Y].Value.ToString();
                        break;
                    //競技名(ｶﾅ)
                    case 1204:
                        try
                        {
                            SQL_SEL1124 selSql_Sel1124 = new SQL_SEL1124(new SQL_SEL1124Parameters());
                            // Here the meet number comes from the current competition rather than
                            // from a selected round.
                            selSql_Sel1124.Parameters.TAIKAINO = CompetitionBundler.Current.Number;
                            selSql_Sel1124.Parameters.KYOGINO = Convert.ToInt32(tblTimeRaceKyogi[2, tblTimeRaceKyogi.CurrentCellAddress.Y].Value);
                            DataAccessClient.Evaluate(selSql_Sel1124);

                            // No row gives empty text. An exception skips this assignment, so the
                            // earlier value stays and the error is logged.
                            work.KOMOKUMEI = (0 < selSql_Sel1124.Items.Length) ? selSql_Sel1124[0].KYOGIKANA : string.Empty;
                        }
                        catch (Exception ex)
                        {
                            LogSender.SendTraceLog(TraceType.ERROR, "競技名カナ取得時にエラーが発生しました。\r\n" + ex.Message);
                        }

                        break;
                    //ﾗｳﾝﾄﾞ名(ｶﾅ)
                    case 1205:
                        // Uses the same RoundCode Title as item 1202, so both items show the same
                        // text.
                        work.KOMOKUMEI = GenericCodeMap.GroupOf("RoundCode").GetValue(Convert.ToInt32(tblTimeRaceKyogi[4, tblTimeRaceKyogi.CurrentCellAddress.Y].Value)).Title;
                        break;
                    //日付
                    case 1251:
                    case 1252:
                    case 1253:
                    case 1254:
                    case 1255:
                        // Date items 1251 to 1255 get the literal "$$".
                        work.KOMOKUMEI = "$$";
                        break;
                    default:
                        break;
                }
                tblLayout.Put(i, work);
            }

            // Pairs the time race history grid with the time race grid.
            MakeLayoutExample(ref tblTimeRaceRekidai, ref tblTimeRace);
        }

        /// <summary>
        /// 競技名編集プレビューとタイム順位編集プレビュー
        /// </summary>
        private void MakeKyogiPlusPreview()
        {
            // Entries are not reset here either. Cases that start by assigning "" make sure those
            // items are blank when their conditions fail.
            for (int i = 0; i < tblLayout.Count; i++)
            {
                TLayout work = tblLayout.Get(i);

                switch (work.KOMOKUNO)
                {
                    case 101:
                        // The name, plus a space and SUBMEI for a mixed event; empty when no round
                        // is selected.
                        work.KOMOKUMEI = SelectedRound is object ? SelectedRound.KYOGIMEI + (SelectedRound.IsMixedEvent ? " " + SelectedRound.SUBMEI : string.Empty) : "";
                        // Truncation at the first "(" runs after SUBMEI is appended, so a "(" in
                        // either part cuts the text from that point.
                        if (!KYOGIMEI_KIGU_FLG && !string.IsNullOrEmpty(work.KOMOKUMEI))
                        {
                            const string KIGU_KEY = "(";
                            int index = work.KOMOKUMEI.IndexOf(KIGU_KEY);
                            if (0 <= index)
                            {
                                work.KOMOKUMEI = work.KOMOKUMEI.Remove(index);
                            }
                        }
                        break;

                    case 111:
                        try
                        {
                            SQL_SEL1124 selSql_Sel1124 = new SQL_SEL1124(new SQL_SEL1124Parameters());

                            selSql_Sel1124.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                            selSql_Sel1124.Parameters.KYOGINO = SelectedRound.KYOGINO;
                            DataAccessClient.Evaluate(selSql_Sel1124);

                            string type = string.Empty;
                            // For a mixed event the sub event's reading is fetched with SYUMOKUNO
                            // set to SUBNO and prefixed with a space.
                            if (SelectedRound is object && SelectedRound.IsMixedEvent)
                            {
                                SQL_SEL112e selSql_sel112e = new SQL_SEL112e(new SQL_SEL112eParameters());
                                selSql_sel112e.Parameters.SYUMOKUNO = SelectedRound.SUBNO;
                                DataAccessClient.Evaluate(selSql_sel112e);
                                type = (selSql_sel112e.Items.Length > 0) ? " " + selSql_sel112e[0].SYUMOKUKANA : string.Empty;
                            }

                            // The result is KYOGIKANA followed by that reading, e.g. "X" and " Y"
                            // give "X Y". If the competition query returns no row, the text is
                            // empty even when a sub reading was found.
                            work.KOMOKUMEI = (0 < selSql_Sel1124.Items.Length) ? selSql_Sel1124[0].KYOGIKANA + (!string.IsNullOrEmpty(type) ? type : string.Empty) : string.Empty;

                        }
                        catch (Exception ex)
                        {
                            LogSender.SendTraceLog(TraceType.ERROR, "競技名カナ取得時にエラーが発生しました。\r\n" + ex.Message);
                        }
                        break;
                    case 102:
                        // Shows the round name only for events that are not mixed; mixed events
                        // and no selection give "".
                        work.KOMOKUMEI = SelectedRound is object ? !SelectedRound.IsMixedEvent ? SelectedRound.ROUNDMEI : "" : "";
                        break;

                    case 103:
                        // A final round with exactly one group (KUMISUU 1) shows nothing;
                        // otherwise column 11 of tblKyougiResult's current row is used. Empty text
                        // also clears the format, so nothing is printed for the item.
                        work.KOMOKUMEI = (SelectedRound.IsFinalRound && SelectedRound.KUMISUU == 1) ? string.Empty : tblKyougiResult[11, tblKyougiResult.CurrentCellAddress.Y].Value.ToString();
                        if (string.IsNullOrEmpty(work.KOMOKUMEI))
                        {
                            work.KOMOKU_FMT = string.Empty;
                        }
                        break;

                    case 104:/// < w > 着取情報編集 </ w > // 着取情報編集
                        // Only rounds numbered below 6 of track or road race events get
                        // "groups-qualifiers+extra", e.g. KUMISUU 3, TYAKUDORI 2 and PLUS 2 give
                        // "3-2+2". All other rounds get "".
                        work.KOMOKUMEI = SelectedRound is object ? SelectedRound.ROUNDNO < 6 & (SelectedRound.IsTrackEvent | SelectedRound.IsRoadRaceEvent) ? string.Format("{0}-{1}+{2}", SelectedRound.KUMISUU, SelectedRound.TYAKUDORI, SelectedRound.PLUS) : "" : "";
                        // With TYAKUDORI_TANI_FLG set, the separators become units, so "3-2+2"
                        // turns into "3組2着+2". Empty text and the exact text "着取+α" are left
                        // unchanged.
                        if (TYAKUDORI_TANI_FLG && !string.IsNullOrEmpty(work.KOMOKUMEI) && work.KOMOKUMEI.CompareTo("着取+α") != 0)
                        {
                            work.KOMOKUMEI = work.KOMOKUMEI.Replace("-", "組");
                            work.KOMOKUMEI = work.KOMOKUMEI.Replace("+", "着+");
                        }
                        break;

                    case 105:/// < w > 風方向情報編集 </ w > // 風方向情報編集
                        try
                        {
                            // Only events with wind get a value. For other events both text and
                            // format are cleared.
                            if (SelectedRound.IsWindHavingEvent)
                            {
                                // The wind lookup is keyed by meet, event, sub, round and group
                                // numbers; the first row's EXTEND1 is shown, or empty text when no
                                // row is returned.
                                SQL_SEL1123 sSql_Sel1123 = new SQL_SEL1123(new SQL_SEL1123Parameters());

                                sSql_Sel1123.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                sSql_Sel1123.Parameters.KYOGINO = SelectedRound.KYOGINO;
                                sSql_Sel1123.Parameters.SUBNO = SelectedRound.SUBNO;
                                sSql_Sel1123.Parameters.ROUNDNO = SelectedRound.ROUNDNO;
                                sSql_Sel1123.Parameters.KUMINO = SelectedRound.KUMINO;
                                DataAccessClient.Evaluate(sSql_Sel1123);

                                work.KOMOKUMEI = (0 < sSql_Sel1123.Items.Length) ? sSql_Sel1123[0].EXTEND1 : string.Empty;
                            }
                            else
                            {
                                work.KOMOKUMEI = string.Empty;
                                work.KOMOKU_FMT = string.Empty;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogSender.SendTraceLog(TraceType.ERROR, "風力取得時にエラーが発生しました。\r\n" + ex.Message);
                        }
                        break;

                    case 106:/// < w > 通過記録表示 </ w > // 通過記録表示
                        // Field events in rounds below 6 show TUKAKIROKU as text; everything else
                        // gets "".
                        work.KOMOKUMEI = SelectedRound is object ? SelectedRound.ROUNDNO < 6 & SelectedRound.IsFieldEvent ? SelectedRound.TUKAKIROKU.ToString() : "" : "";
                        break;

                    case 107:/// < w > 決勝区分, 同着順位 </ w > // 決勝区分, 同着順位
                        work.KOMOKUMEI = "";
                        // Column 6 of tblKyougiPlus at its current row is read only when SYUBETUNO
                        // is 10 and tblKyougiResult has rows.
                        if (SYUBETUNO == 10 && tblKyougiResult.RowCount > 0)
                        {
                            work.KOMOKUMEI = tblKyougiPlus[6, tblKyougiPlus.CurrentCellAddress.Y].Value.ToString();
                        }
                        break;

                    case 108:/// < w > 着予定 </ w > // 着予定
                        work.KOMOKUMEI = "";
                        // Type numbers 4, 30 and 26 share the same condition for items 108, 109
                        // and 113.
                        if (SYUBETUNO == 4 || SYUBETUNO == 30 || SYUBETUNO == 26)
                        {
                            if (tblKyougiPlus.RowCount > 0)
                            {
                                string ChakuPlus = tblKyougiPlus[1, tblKyougiPlus.CurrentCellAddress.Y].Value.ToString();
                                // The cell may hold several lines. Only the part before the first
                                // '\n' is kept and passed through RemoveCR.
                                var ChakuYotei = ChakuPlus.Split('\n');
                                work.KOMOKUMEI = RemoveCR(ChakuYotei[0]);
                            }
                        }
                        break;

                    case 109:/// < w > 順位予定 </ w > // 順位予定
                        work.KOMOKUMEI = "";
                        if (SYUBETUNO == 4 || SYUBETUNO == 30 || SYUBETUNO == 26)
                        {
                            if (tblKyougiPlus.RowCount > 0)
                            {
                                // Uses the first line of column 4. Item 113 reads the second line
                                // of this same cell in its default branch.
                                string JunisuuPlus = tblKyougiPlus[4, tblKyougiPlus.CurrentCellAddress.Y].Value.ToString();
                                var JunisuuYotei = JunisuuPlus.Split('\n');
                                work.KOMOKUMEI = RemoveCR(JunisuuYotei[0]);
                            }
                        }
                        break;

                    case 112:
                        work.KOMOKUMEI = GetRoundKanaName(SelectedRound.TAIKAINO, SelectedRound.KYOGINO, SelectedRound.SUBNO, SelectedRound.ROUNDNO);
                        break;

                    case 113:
                        work.KOMOKUMEI = "";
                        if (SYUBETUNO == 4 || SYUBETUNO == 30 || SYUBETUNO == 26)
                        {
                            if (tblKyougiResult.RowCount > 0)
                            {
                                // Denko numbers 5, 7, 12 and 14 fetch the affiliation reading from
                                // the database; all other numbers take it from the cell text.
                                switch (Denko.DenkoNo)
                                {
                                    case 5:
                                    case 7:
                                    case 12:
                                    case 14:
                                        try
                                        {
                                            SQL_SEL1125 selSql_Sel1125 = new SQL_SEL1125(new SQL_SEL1125Parameters());
                                            selSql_Sel1125.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                            // The athlete number is read from column 10 of
                                            // tblKyougiPlus, at the row index of tblKyougiResult's
                                            // current cell. A conversion or index error lands in
                                            // the catch below and is logged.
                                            selSql_Sel1125.Parameters.KYOGISYANO = Convert.ToInt32(tblKyougiPlus[10, tblKyougiResult.CurrentCellAddress.Y].Value);
                                            DataAccessClient.Evaluate(selSql_Sel1125);

                                            // Shows the first row's SYOZOKUKANA, or empty text
                                            // when the meet and athlete numbers return no row.
                                            work.KOMOKUMEI = (0 < selSql_Sel1125.Items.Length) ? selSql_Sel1125[0].SYOZOKUKANA : string.Empty;
                                        }
                                        catch (Exception ex)
                                        {
                                            LogSender.SendTraceLog(TraceType.ERROR, "所属名カナ取得時にエラーが発生しました。\r\n" + ex.Message);
                                        }
                                        break;
                                    default:
                                        string Shozoku = tblKyougiPlus[4, tblKyougiPlus.CurrentCellAddress.Y].Value.ToString();
                                        var ShozokuArr = Shozoku.Split('\n');
                                        // The affiliation is the second line of column 4. With
                                        // only one line, the item stays "".
                                        if (ShozokuArr.Length > 1)
                                        {
                                            work.KOMOKUMEI = RemoveCR(ShozokuArr[1]);
                                        }
                                        break;
                                }
                            }
                        }
                        break;

                    // 種別名
                    case 110:
                        // Shows the type name of the selected round, or "" without a selection.
                        work.KOMOKUMEI = SelectedRound is object ? SelectedRound.SYUBETUMEI : "";
                        break;

                    //日付
                    case 151:
                    case 152:
                    case 153:
                    case 154:
                    case 155:
                        work.KOMOKUMEI = "$$";
                        break;

                    case 198:
                        work.KOMOKUMEI = GetEventStatus(true);
                        break;

                    case 199:
                        work.KOMOKUMEI = GetEventStatus(false);
                        break;

                    default:
                        break;
                }
                tblLayout.Put(i, work);
            }
            // Pairs the history grid with tblKyougiPlus.
            MakeLayoutExample(ref tblKyougiRekidai, ref tblKyougiPlus);
        }
        #endregion

        /// <summary>
        /// 構成プレビューの処理
        /// </summary>
        private void MakeKonseiPreview()
        {
            // No reset here. Items 401 and 402 start from "" so they are blank when tblKonseiKyogi
            // has no rows.
            for (int i = 0; i < tblLayout.Count; i++)
            {
                TLayout work = tblLayout.Get(i);

                switch (work.KOMOKUNO)
                {
                    //構成[1]
                    case 401:
                        work.KOMOKUMEI = "";
                        if (tblKonseiKyogi.RowCount > 0)
                        {
                            // Uses the first line of column 0 of tblKonseiKyogi's current row,
                            // passed through RemoveCR.
                            string Kousei = tblKonseiKyogi[0, tblKonseiKyogi.CurrentCellAddress.Y].Value.ToString();
                            var Konsei = Kousei.Split('\n');
                            work.KOMOKUMEI = RemoveCR(Konsei[0]);

                            // For Denko number 20 the same text is also stored in
                            // mDenko20_DispInfo.Title01, so building this preview updates that
                            // display info as well.
                            if (Denko.DenkoNo.Equals(20))
                            {
                                mDenko20_DispInfo.Title01 = work.KOMOKUMEI;
                            }
                        }
                        break;

                    //構成[2]
                    case 402:
                        work.KOMOKUMEI = "";
                        if (tblKonseiKyogi.RowCount > 0)
                        {
                            try
                            {
                                SQL_SEL112b selSql_Sel112b = new SQL_SEL112b(new SQL_SEL112bParameters());
                                // Keyed by the current meet number and the event number from
                                // column 2. The first row's KYOGIKANA is shown, or empty text when
                                // no row is returned; an exception keeps "".
                                selSql_Sel112b.Parameters.TAIKAINO = CompetitionBundler.Current.Number;
                                selSql_Sel112b.Parameters.KYOGINO = Convert.ToInt32(tblKonseiKyogi[2, tblKonseiKyogi.CurrentCellAddress.Y].Value);
                                DataAccessClient.Evaluate(selSql_Sel112b);

                                work.KOMOKUMEI = (0 < selSql_Sel112b.Items.Length) ? selSql_Sel112b[0].KYOGIKANA : string.Empty;
                            }
                            catch (Exception ex)
                            {
                                LogSender.SendTraceLog(TraceType.ERROR, "競技名カナ取得時にエラーが発生しました。\r\n" + ex.Message);
                            }
                        }                        
                        break;

                    //日付
                    case 451:
                    case 452:
                    case 453:
                    case 454:
                    case 455:
                        // Date items 451 to 455 get the literal "$$".
                        work.KOMOKUMEI = "$$";
                        break;

                    default:
                        break;
                }
                tblLayout.Put(i, work);
            }
            // Pairs tblKonseiRekidai with tblKonsei.
            MakeLayoutExample(ref tblKonseiRekidai, ref tblKonsei);
        }

        /// <summary>
        /// 対抗戦プレビューの処理
        /// </summary>
        private void MakeTaikoPreview()
        {
            for (int i = 0; i < tblLayout.Count; i++)
            {
                TLayout work = tblLayout.Get(i);

                switch (work.KOMOKUNO)
                {
                    //方法状態(対抗戦)
                    case 701:
                    case 702:
                        // The "HouHou" cell of tblTaikoKyogi's current row is parsed as int. Text
                        // that is not an integer throws FormatException, which this method does
                        // not catch.
                        int houhou = int.Parse(tblTaikoKyogi.CurrentRow.Cells["HouHou"].Value.ToString());
                        // 0 and 1 both map to 所属別. Values other than 0 to 3 leave KOMOKUMEI as it
                        // was.
                        switch (houhou)
                        {
                            case 0:
                            case 1:
                                work.KOMOKUMEI = "所属別";
                                break;

                            case 2:
                                work.KOMOKUMEI = "所属地別";
                                break;

                            case 3:
                                work.KOMOKUMEI = "個人";
                                break;
                        }
                        break;

                    //方法状態(対抗戦)
                    case 703:
                    case 704:
                        // Items 703 and 704 read the same cell and give the same three choices,
                        // written in half-width katakana.
                        int syurui = int.Parse(tblTaikoKyogi.CurrentRow.Cells["HouHou"].Value.ToString());
                        switch (syurui)
                        {
                            case 0:
                            case 1:
                                work.KOMOKUMEI = "ｼｮｿﾞｸﾍﾞﾂ";
                                break;

                            case 2:
                                work.KOMOKUMEI = "ｼｮｿﾞｸﾁﾍﾞﾂ";
                                break;

                            case 3:
                                work.KOMOKUMEI = "ｺｼﾞﾝ";
                                break;
                        }
                        break;

                    //記録順位(対抗戦)
                    case 705:
                        // Items 705, 707 and 708 are always blank.
                        work.KOMOKUMEI = "";
                        break;

                    //対抗戦名
                    case 706:
                        // The title is the text of the "TaikosenName" cell in the current row.
                        work.KOMOKUMEI = tblTaikoKyogi.CurrentRow.Cells["TaikosenName"].Value.ToString();
                        break;

                    case 707:
                        work.KOMOKUMEI = "";
                        break;

                    case 708:
                        work.KOMOKUMEI = "";
                        break;

                    //日付
                    case 751:
                    case 752:
                    case 753:
                    case 754:
                    case 755:
                        work.KOMOKUMEI = "$$";
                        break;

                    default:
                        break;
                }

                tblLayout.Put(i, work);
            }
            // Uses the single-grid overload, so tblTaiko is paired with m_dtvConditionInf.
            MakeLayoutExample(ref tblTaiko);
        }

        /// <summary>
        /// 時間割プレビュー処理
        /// </summary>
        private void MakeTimeTablePreview()
        {
            // The current competition is read once, before the loop.
            var CurrentCompetition = CompetitionBundler.Current;
            for (int i = 0; i < tblLayout.Count; i++)
            {
                TLayout work = tblLayout.Get(i);

                // The date is split on '/' on every pass; date[1] is the month part and date[2]
                // the remainder. Remove(2) keeps only the first two characters of the third part,
                // dropping anything after them, such as a time. Fewer than three parts, or a third
                // part shorter than two characters, throws.
                string[] date = KYOGIHIDUKE.ToString().Split('/');
                date[2] = date[2].Remove(2);
                switch (work.KOMOKUNO)
                {
                    case 1001:// 大会名情報編集
                        work.KOMOKUMEI = CurrentCompetition.Title;
                        break;

                    case 1002:// 大会年月日
                        // Month part, 月, day part, 日, e.g. parts "MM" and "dd" give "MM月dd日".
                        work.KOMOKUMEI = date[1] + "月" + date[2] + "日";
                        break;

                    case 1005:// 月/日
                        // Month and day joined by a slash, e.g. "MM/dd".
                        work.KOMOKUMEI = date[1] + "/" + date[2];
                        break;

                    case 1003:// 競技名
                        work.KOMOKUMEI = KYOGISYUMOKU;
                        break;

                    case 1004:// 性別
                        work.KOMOKUMEI = KYOGISEIBETU;
                        break;

                    //日付
                    case 1051:
                    case 1052:
                    case 1053:
                    case 1054:
                    case 1055:
                        // Date items 1051 to 1055 get the literal "$$".
                        work.KOMOKUMEI = "$$";
                        break;
                    default:
                        break;
                }
                tblLayout.Put(i, work);
            }
            // The time table grid is passed as both arguments.
            MakeLayoutExample(ref tblTimeTable, ref tblTimeTable);
        }

        /// <summary>
        /// 条件情報のプレビュー処理
        /// </summary>
        private void MakeConditionPreview()
        {
            // The row is taken once from m_dtvConditionInf's current cell and is used for every
            // item.
            int CURROW = m_dtvConditionInf.CurrentCell.RowIndex;
            for (int i = 0; i < tblLayout.Count; i++)
            {
                TLayout work = tblLayout.Get(i);
                // Most items copy one column of that row as text. These plain copies are not
                // inside try, so a null cell value throws out of the method.
                switch (work.KOMOKUNO)
                {
                    // 温度(Mesurement)
                    case 901:
                        // 計測温度
                        work.KOMOKUMEI = m_dtvConditionInf[1, CURROW].Value.ToString();
                        break;

                    // 風速(Mesurement)
                    case 902:
                        // 計測風速
                        work.KOMOKUMEI = m_dtvConditionInf[2, CURROW].Value.ToString();
                        break;

                    case 907:/// < w > 天候(ｶﾅ) </ w > // 天候(ｶﾅ)
                        try
                        {
                            // 配列① 天候
                            string[] weatherCodeArray = MissionSettings.GetValue("Condition", "Weather").Split(',');
                            // 配列② 読み方
                            string[] windDirectionNameArray = MissionSettings.GetValue("Condition", "WeatherKana").Split(',');

                            // The settings hold two comma lists in matching order, and the cell
                            // value's position in the first list picks the reading from the
                            // second. For example, codes "a,b,c", readings "x,y,z" and cell "b"
                            // give index 1 and "y". A value missing from the list gives index -1,
                            // the indexing throws, and the error is logged with the item left as
                            // before.
                            work.KOMOKUMEI = windDirectionNameArray[Array.IndexOf(weatherCodeArray, m_dtvConditionInf[2, CURROW].Value.ToString())];
                        }
                        catch (Exception ex)
                        {
                            LogSender.SendTraceLog(TraceType.ERROR, "天候カナ取得時にエラーが発生しました。\r\n" + ex.Message);
                        }
                        break;

                    case 903:
                        // 降水量
                        work.KOMOKUMEI = m_dtvConditionInf[3, CURROW].Value.ToString();
                        break;

                    case 904:
                        // レール状態
                        work.KOMOKUMEI = m_dtvConditionInf[4, CURROW].Value.ToString();
                        break;

                    //掲示用風向
                    case 905:
                        work.KOMOKUMEI = m_dtvConditionInf[6, CURROW].Value.ToString();
                        break;

                    //風向(ｶﾅ)
                    case 908:
                        try
                        {
                            // 配列① 風向
                            string[] windDirectionCodeArray = MissionSettings.GetValue("Condition", "WindDirection").Split(',');
                            // 配列② 読み方
                            string[] windDirectionNameArray = MissionSettings.GetValue("Condition", "WindDirectionKana").Split(',');

                            // The same paired-list lookup for wind direction, keyed by column 6,
                            // the posted wind direction that item 905 shows.
                            work.KOMOKUMEI = windDirectionNameArray[Array.IndexOf(windDirectionCodeArray, m_dtvConditionInf[6, CURROW].Value.ToString())];
                        }
                        catch (Exception ex)
                        {
                            LogSender.SendTraceLog(TraceType.ERROR, "風向カナ取得時にエラーが発生しました。\r\n" + ex.Message);
                        }
                        break;

                    case 906:
                        // 風向_BMP
                        work.KOMOKUMEI = m_dtvConditionInf[5, CURROW].Value.ToString();
                        break;

                    case 909:
                        //備考
                        work.KOMOKUMEI = m_dtvConditionInf[7, CURROW].Value.ToString();
                        break;


                    //日付
                    case 951:
                    case 952:
                    case 953:
                    case 954:
                    case 955:
                        // Date items 951 to 955 get the literal "$$".
                        work.KOMOKUMEI = "$$";
                        break;

                    default:
                        break;
                }
                tblLayout.Put(i, work);
            }
            // Like the time table preview, tblTimeTable is passed as both arguments.
            MakeLayoutExample(ref tblTimeTable, ref tblTimeTable);
        }
        /// <summary>
        /// 上記メソッドからオーバーロードで呼ばれるプレビュー処理
        /// </summary>
        /// <param name="dtvParamRekidaiInf"></param>
        private void MakeLayoutExample(ref DataGridView dtvParamRekidaiInf)
        {
            //常にconditionInfDinfをプレビュー表示するため
            MakeLayoutExample(ref dtvParamRekidaiInf, ref m_dtvConditionInf);
        }

    }

}
