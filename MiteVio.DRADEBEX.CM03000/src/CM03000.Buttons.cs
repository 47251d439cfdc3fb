/*
 * Handles three buttons on a competitor grid in this partial UserControl: entering a comment for
 * the selected competitor, showing record lists, and toggling roll-call attendance. The comment
 * and roll-call handlers both map the selected row to an entry in m_List through the competitor
 * number in the first cell. They write their changes inside a TransactionHelper scope that is
 * committed and then disposed, update the in-memory entry, and redraw through DispMain. The
 * comment handler also keeps the m_YC_KyogisyaInfoList and m_P_KyogisyaInfoList caches in step
 * with the EXTEND8 and EXTEND9 columns, which hold "KYOGINO,SUBNO,ROUNDNO" triples. Dialog input
 * and output pass through the Volatilly store of shared data fetched by screen id around
 * PrimaryGears.ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM03000 {
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient {

        //------------------------------------------------ void OnClickButtonInputComment(object sender, EventArgs e) -
        /// <summary>コメント入力ボタンクリック時の処理。</summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント情報</param>
        private void OnClickButtonInputComment(object sender, EventArgs e) {
            // Any exception here, whether from the dialog or the database, is only sent to the
            // trace log. The user sees no message, and DispMain is not called.
            try {
                // With no selected cell there is no row to act on, so the click is ignored.
                if (this.dataGridMain.SelectedCells.Count == 0) {
                    return;
                }
                int rowIndex = this.dataGridMain.SelectedCells[0].RowIndex;
                // Column 0 of the grid row holds the competitor number. It is used to look up the
                // matching m_List entry, so no other cells of the row are read.
                int intKyougishaNo_Sel = Convert.ToInt32(this.dataGridMain.Rows[rowIndex].Cells[0].Value);
                CM03000DataUnit untKyougishaInf = m_List.Find(n => n.KYOGISYANO == intKyougishaNo_Sel);
                // If the number has no entry in m_List, the illegal-data message is shown and the
                // handler stops before any dialog or database work.
                if (untKyougishaInf == null) {
                    CommonMessage.ShowMessageIllegalData();
                    return;
                }

                //※変更前のコメント
                string strComment_Old = untKyougishaInf.COMMENTRYAKU;

                // The old abbreviation is captured before the dialog so the scoring step at the
                // end can compare it with the new one. The dialog's shared data is filled before
                // it opens.
                SharedData objSharedData = PrimaryGears.GetSharedData("CM02400");

                objSharedData.Volatilly.SetValue("COMMENT", untKyougishaInf.COMMENT);

                //------Ｙコメント情報の有無判断
                bool blnYC = IsYC(intKyougishaNo_Sel);
                // IsYC's result is stored under the CS_YC_COMMENT key, the same constant later
                // searched for among the returned abbreviation tokens.
                objSharedData.Volatilly.SetValue(CS_YC_COMMENT, blnYC);
                //------

                var wState = PrimaryGears.ShowDialog("CM02400");
                // Only OK and Cancel are handled. Any other result falls out of the switch with
                // nothing saved or redrawn.
                switch (wState) {
                    case DialogResult.OK:

                        // The shared data is fetched again after the dialog closes to read back
                        // what it wrote. COMMENT is the full text, and COMMENTSTR is a
                        // comma-separated abbreviation list.
                        SharedData objSharedData1 = PrimaryGears.GetSharedData("CM02400");

                        string strComment = Convert.ToString(objSharedData1.Volatilly["COMMENT"]);
                        string strComment_Rya = Convert.ToString(objSharedData1.Volatilly["COMMENTSTR"]);

                        // Every write below runs in one transaction scope. Commit is reached only
                        // when all steps succeed, and the finally block disposes the scope in
                        // either case.
                        TransactionScopeHolder Scope = TransactionHelper.Scope;
                        try {
                            //変動するコメントを更新
                            if (UpdateResultComment(untKyougishaInf.LANE, strComment) == 0) {
                                // Updating the result row by lane affected zero rows, so a result
                                // row carrying only the comment is inserted instead.
                                var param = new Dictionary<string, object>();
                                param.Add("COMMENT", strComment);

                                InsertResult(untKyougishaInf.LANE, param);
                            }

                            // The in-memory entry is changed inside the transaction, before
                            // Commit. If a later step throws, these values stay changed while the
                            // error is only logged.
                            untKyougishaInf.COMMENT = strComment;
                            untKyougishaInf.COMMENTRYAKU = strComment_Rya;
                            //------Ｙコメント設定
                            if (!String.IsNullOrEmpty(strComment_Rya)) {
                                bool blnYCComment = false;
                                // For example, "A,P" splits into "A" and "P". The Y part looks for
                                // a token equal to CS_YC_COMMENT, and the P part below looks for
                                // "P".
                                string[] strComment_AllSplit = strComment_Rya.Split(',');
                                foreach (string s in strComment_AllSplit) {
                                    if (s.Equals(CS_YC_COMMENT)) {
                                        blnYCComment = true;
                                        // EXTEND8 stores a single triple naming the current event,
                                        // for example "5,1,2" for KYOGINO 5, SUBNO 1, ROUNDNO 2.
                                        string strExtend8 = string.Format("{0},{1},{2}", m_Data.KYOGINO.ToString(), m_Data.SUBNO.ToString(), m_Data.ROUNDNO.ToString());
                                        int index = this.m_YC_KyogisyaInfoList.FindIndex(info => info.KYOGISYANO == untKyougishaInf.KYOGISYANO);
                                        // A competitor already in m_YC_KyogisyaInfoList is left as
                                        // is, so an existing EXTEND8 value is not overwritten with
                                        // the current triple.
                                        if (index < 0) {
                                            //存在なし、UPDATE文で最初から対象なしの場合、INSERTにて登録
                                            int nCount = UpdateKyogisyaExte_extend8(untKyougishaInf.KYOGISYANO, strExtend8);
                                            // The update runs first. A count of zero or less means
                                            // no extension row existed, so one is inserted, and
                                            // the cache entry is added in both cases.
                                            if (nCount <= 0) {
                                                InsertKyogisyaExte_extend8(untKyougishaInf.KYOGISYANO, strExtend8);
                                            }
                                            this.AddYC_KyougishaInf(untKyougishaInf.KYOGISYANO, strExtend8);
                                        }
                                        // Only the first matching token matters, so the loop stops
                                        // here.
                                        break;
                                    }
                                }
                                // Without the YC token, a cached YC entry is cleared only when its
                                // stored triple names the current event. A YC mark set from
                                // another event is kept.
                                if (!blnYCComment) {
                                    int index = this.m_YC_KyogisyaInfoList.FindIndex(info => info.KYOGISYANO == untKyougishaInf.KYOGISYANO);
                                    if (0 <= index) {
                                        string[] wExtends = this.m_YC_KyogisyaInfoList[index].EXTEND8.Split(',');
                                        if (null != wExtends && 0 < wExtends.Length) {
                                            // The three stored parts are compared in order with
                                            // m_Data's KYOGINO, SUBNO and ROUNDNO.
                                            int nKyougiNo = Convert.ToInt32(wExtends[0]);
                                            int nKumiNo = Convert.ToInt32(wExtends[1]);
                                            int nLaneNo = Convert.ToInt32(wExtends[2]);
                                            if (nKyougiNo == m_Data.KYOGINO
                                                && nKumiNo == m_Data.SUBNO
                                                && nLaneNo == m_Data.ROUNDNO) {
                                                // The column is set to an empty string and the cache
                                                // entry removed, so the database and the cache stay
                                                // in step.
                                                UpdateKyogisyaExte_extend8(untKyougishaInf.KYOGISYANO, string.Empty);
                                                this.m_YC_KyogisyaInfoList.RemoveAt(index);
                                            }
                                        }
                                    }
                                }
                            }
                            else {
                                // An empty abbreviation has no tokens at all, so it gets the same
                                // clearing as a list without the YC token.
                                int index = this.m_YC_KyogisyaInfoList.FindIndex(info => info.KYOGISYANO == untKyougishaInf.KYOGISYANO);
                                if (0 <= index) {
                                    string[] wExtends = this.m_YC_KyogisyaInfoList[index].EXTEND8.Split(',');
                                    if (null != wExtends && 0 < wExtends.Length) {
                                        int nKyougiNo = Convert.ToInt32(wExtends[0]);
                                        int nKumiNo = Convert.ToInt32(wExtends[1]);
                                        int nLaneNo = Convert.ToInt32(wExtends[2]);
                                        if (nKyougiNo == m_Data.KYOGINO
                                            && nKumiNo == m_Data.SUBNO
                                            && nLaneNo == m_Data.ROUNDNO) {
                                            UpdateKyogisyaExte_extend8(untKyougishaInf.KYOGISYANO, string.Empty);
                                            this.m_YC_KyogisyaInfoList.RemoveAt(index);
                                        }
                                    }
                                }
                            }
                            //------
                            //------Ｐコメント設定
                            if (!String.IsNullOrEmpty(strComment_Rya)) {
                                bool blnPComment = false;
                                // strExtend9 starts as the current event's triple. EXTEND9 may
                                // hold several triples joined by '/', one for each event where a P
                                // comment was given.
                                string strExtend9 = string.Format("{0},{1},{2}", m_Data.KYOGINO.ToString(), m_Data.SUBNO.ToString(), m_Data.ROUNDNO.ToString());
                                string[] strComment_AllSplit = strComment_Rya.Split(',');
                                foreach (string s in strComment_AllSplit) {
                                    if (s.Equals("P")) {
                                        blnPComment = true;
                                        int index = this.m_P_KyogisyaInfoList.FindIndex(info => info.KYOGISYANO == untKyougishaInf.KYOGISYANO);
                                        if (0 <= index) {
                                            // Each '/'-separated triple is compared exactly.
                                            // The current triple is appended only when it does not
                                            // already occur.
                                            if (Array.IndexOf(this.m_P_KyogisyaInfoList[index].EXTEND9.Split('/'), strExtend9) < 0) {
                                                // Example: stored "3,1,1" plus current "5,1,2" gives
                                                // "3,1,1/5,1,2". This becomes both the cached value
                                                // and the value written below.
                                                strExtend9 = string.Format("{0}/{1}", m_P_KyogisyaInfoList[index].EXTEND9, strExtend9);
                                                this.m_P_KyogisyaInfoList[index].EXTEND9 = strExtend9;
                                            }
                                            else {
                                                // When the triple is already present, the full
                                                // stored list is written back unchanged, so the
                                                // database always receives every triple.
                                                strExtend9 = this.m_P_KyogisyaInfoList[index].EXTEND9;
                                            }
                                        }
                                        else {
                                            // A competitor with no cache entry starts with a list
                                            // holding just the current triple.
                                            P_KyogisyaInfo untP_Info = new P_KyogisyaInfo();
                                            untP_Info.KYOGISYANO = untKyougishaInf.KYOGISYANO;
                                            untP_Info.EXTEND9 = strExtend9;
                                            this.m_P_KyogisyaInfoList.Add(untP_Info);
                                        }

                                        // The whole list replaces EXTEND9, and if no row was
                                        // updated an insert creates it. Both paths leave the loop
                                        // after the first "P" token.
                                        int count = UpdateKyogisyaExte_extend9(untKyougishaInf.KYOGISYANO, strExtend9);
                                        if (0 < count) {
                                            break;
                                        }
                                        //------存在しなくなったら再登録
                                        InsertKyogisyaExte_extend9(untKyougishaInf.KYOGISYANO, strExtend9);
                                        break;
                                    }
                                }
                                // Without a "P" token, the current triple is taken out of the
                                // competitor's list if the stored string contains it.
                                if (!blnPComment) {
                                    int index = this.m_P_KyogisyaInfoList.FindIndex(info => info.KYOGISYANO == untKyougishaInf.KYOGISYANO);
                                    if (0 <= index
                                        && this.m_P_KyogisyaInfoList[index].EXTEND9.Contains(strExtend9)) {
                                        // P_COMNO keeps the triple to drop. strExtend9 is reused
                                        // to rebuild the list from the remaining '/'-separated
                                        // entries in their original order.
                                        string P_COMNO = strExtend9;
                                        strExtend9 = string.Empty;
                                        string[] wExtends_SAll = this.m_P_KyogisyaInfoList[index].EXTEND9.Split('/');
                                        foreach (string wExtends_S in wExtends_SAll) {
                                            if (!P_COMNO.Equals(wExtends_S)) {
                                                if (string.IsNullOrEmpty(strExtend9)) {
                                                    strExtend9 = wExtends_S;
                                                }
                                                else {
                                                    // Example: "3,1,1/5,1,2/6,1,1" with current "5,1,2"
                                                    // rebuilds to "3,1,1/6,1,1".
                                                    strExtend9 = string.Format("{0}/{1}", strExtend9, wExtends_S);
                                                }
                                            }
                                        }
                                        // The rebuilt list is written even when empty. An empty
                                        // result also removes the cache entry; otherwise the cache
                                        // takes the shortened list.
                                        UpdateKyogisyaExte_extend9(untKyougishaInf.KYOGISYANO, strExtend9);
                                        if (string.IsNullOrEmpty(strExtend9)) {
                                            this.m_P_KyogisyaInfoList.RemoveAt(index);
                                        }
                                        else {
                                            this.m_P_KyogisyaInfoList[index].EXTEND9 = strExtend9;
                                        }
                                    }
                                }
                            }
                            else {
                                // This is the same removal for an empty abbreviation. P_COMNO
                                // first holds the current triple and is then reused for the
                                // rebuilt list, while oldkyougisya keeps the triple to drop.
                                string P_COMNO = string.Format("{0},{1},{2}", m_Data.KYOGINO.ToString(), m_Data.SUBNO.ToString(), m_Data.ROUNDNO.ToString());
                                int index = this.m_P_KyogisyaInfoList.FindIndex(info => info.KYOGISYANO == untKyougishaInf.KYOGISYANO);
                                if (0 <= index
                                    && this.m_P_KyogisyaInfoList[index].EXTEND9.Contains(P_COMNO)) {
                                    string oldkyougisya = P_COMNO;
                                    P_COMNO = string.Empty;
                                    string[] wExtends_SAll = this.m_P_KyogisyaInfoList[index].EXTEND9.Split('/');
                                    foreach (string wExtends_S in wExtends_SAll) {
                                        if (!oldkyougisya.Equals(wExtends_S)) {
                                            if (string.IsNullOrEmpty(P_COMNO)) {
                                                P_COMNO = wExtends_S;
                                            }
                                            else {
                                                P_COMNO = string.Format("{0}/{1}", P_COMNO, wExtends_S);
                                            }
                                        }
                                    }
                                    UpdateKyogisyaExte_extend9(untKyougishaInf.KYOGISYANO, P_COMNO);
                                    if (string.IsNullOrEmpty(P_COMNO)) {
                                        this.m_P_KyogisyaInfoList.RemoveAt(index);
                                    }
                                    else {
                                        this.m_P_KyogisyaInfoList[index].EXTEND9 = P_COMNO;
                                    }
                                }
                            }
                            //------

                            UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                            // One commit covers the result comment, both extension columns and the
                            // UnderDiscussion event state set just above. It is skipped if any of
                            // them throws.
                            DataAccessClient.Commit();
                        }
                        finally {
                            // The scope is disposed whether or not Commit ran.
                            if (Scope != null) {
                                ((System.IDisposable)Scope).Dispose();
                            }
                        }
                        //成績処理：特点対象大会場合
                        if (m_blnIsShougakuseiCombineKyougi && !m_blnIs2KaiShigi) {
                            // Comment-based scoring runs after the transaction, only when
                            // m_blnIsShougakuseiCombineKyougi is set and m_blnIs2KaiShigi is not.
                            // It receives the pre-dialog abbreviation and the updated entry.
                            this.SetTokutenByNMDQDNFCommnetInput(strComment_Old, untKyougishaInf);
                        }
                        // The redraw comes after all in-memory changes so the grid shows the new
                        // comment.
                        DispMain();
                        break;
                    case DialogResult.Cancel:
                        // Cancel leaves both data and display unchanged.
                        return;
                }
            }
            catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        //-------------------------------------------- void OnClickButtonRekidai(object sender, EventArgs e) -
        /// <summary>リレー記録一覧ボタンクリック時の処理。</summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント情報</param>
        private void OnClickButtonRekidai(object sender, EventArgs e) {
            try {
                // GATTAIFLG equal to 2 selects CM02601, which receives lists grouped by event
                // name. Any other value uses CM02600 with a single list.
                if (m_Data.GATTAIFLG == 2) {//相乗しない時はこっち
                    var data = PrimaryGears.GetSharedData("CM02601");
                    Dictionary<string, List<CM02600DataUnit>> list = new Dictionary<string, List<CM02600DataUnit>>();
                    // Keys come from KYOGIMEI. Dictionary.Add throws on a repeated name; the catch
                    // then logs it, and no dialog is shown.
                    foreach (var v in this.m_RekidaiListEx) {
                        list.Add(v.KYOGIMEI, v.LIST);
                    }
                    int kirokukubun = m_Data.KIROKUKUBUN;
                    // KIROKUKUBUN is passed unchanged here; only the single-list branch can
                    // substitute SUBKIROKUKUBUN.
                    data.Volatilly.SetValue("KIROKUKUBUN", kirokukubun);
                    data.Volatilly.SetValue("LIST", list);
                    PrimaryGears.ShowDialog("CM02601");
                }
                else {
                    var data = PrimaryGears.GetSharedData("CM02600");
                    data.Volatilly.SetValue("LIST", m_RekidaiList);
                    int kirokukubun = m_Data.KIROKUKUBUN;
                    // For the Mixed athletic event code, the sub record category replaces the main
                    // one.
                    if (m_Data.SYUMOKUKUBUN == MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("Mixed").Code) {
                        kirokukubun = m_Data.SUBKIROKUKUBUN;
                    }
                    data.Volatilly.SetValue("KIROKUKUBUN", kirokukubun);
                    // The dialog result is not read; the dialog only displays the list.
                    PrimaryGears.ShowDialog("CM02600");
                }
            }
            catch (Exception ex) {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }



        //-------------------------------------------- void OnClickButtonRollCall(object sender, EventArgs e) -
        /// <summary>点呼ボタンクリック時の処理。</summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント情報</param>
        private void OnClickButtonRollCall(object sender, EventArgs e) {
            // As in the comment handler, any exception is only logged, and the grid is not
            // redrawn.
            try {
                if (this.dataGridMain.SelectedCells.Count == 0) {
                    return;
                }
                int rowIndex = this.dataGridMain.SelectedCells[0].RowIndex;
                // This is the same row-to-entry lookup as in the comment handler.
                int intKyougishaNo_Selected = Convert.ToInt32(this.dataGridMain.Rows[rowIndex].Cells[0].Value);
                CM03000DataUnit untKyougishaInf = m_List.Find(n => n.KYOGISYANO == intKyougishaNo_Selected);
                if (untKyougishaInf == null) {
                    CommonMessage.ShowMessageIllegalData();
                    return;
                }
                //------仕置終わって記録ある場合は、点呼にチェックできません
                if (untKyougishaInf.KIROKU != 0) {
                    // A nonzero KIROKU means a record already exists, so attendance may not be
                    // changed.
                    CommonMessage.ShowMessageHasRecord();
                    return;
                }
                // A competitor without a record is still blocked when IsEndShigi, called with -1,
                // reports the attempts in SIGILIST as finished. Both cases show the same
                // has-record message.
                if (IsEndShigi(untKyougishaInf.SIGILIST, -1) && untKyougishaInf.KIROKU == 0) {
                    CommonMessage.ShowMessageHasRecord();
                    return;
                }
                //------

                TransactionScopeHolder Scope = TransactionHelper.Scope;
                try {
                    // The attendance row is keyed by tournament, event, sub-event, round, group
                    // and lane. SYUKKETU toggles: a Presence code becomes Absence, and any other
                    // code becomes Presence.
                    SQL_UPD0608Parameters SQL_UPD0608Params = new SQL_UPD0608Parameters();
                    SQL_UPD0608Params.TAIKAINO = this.m_Taikaino;               //大会コード
                    SQL_UPD0608Params.KYOGINO = this.m_Data.KYOGINO;            //競技Ｎｏ
                    SQL_UPD0608Params.SUBNO = this.m_Data.SUBNO;                //種目Ｎｏ
                    SQL_UPD0608Params.ROUNDNO = this.m_Data.ROUNDNO;            //ラウンドＮｏ
                    SQL_UPD0608Params.KUMINO = this.m_Data.KUMINO;              //組Ｎｏ
                    SQL_UPD0608Params.LANE = untKyougishaInf.LANE;              //レーン
                                                                                //出欠を反転させます
                    SQL_UPD0608Params.SYUKKETU =
                        (untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code) ?
                        GenericCodeMap.GroupOf("Attendance")["Absence"].Code : GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                    ResultRegistration.ExecuteSQL_UPD0608(SQL_UPD0608Params);


                    //出欠情報を反映させる
                    if (untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code) {
                        ResultRegistration.ExecuteSQL_UPD061a(new SQL_UPD061aParameters() {
                            TAIKAINO = this.m_Taikaino,
                            KYOGINO = this.m_Data.KYOGINO,
                            SUBNO = this.m_Data.SUBNO,
                            ROUNDNO = this.m_Data.ROUNDNO,
                            KUMINO = this.m_Data.KUMINO,
                            LANE = untKyougishaInf.LANE,
                            KIROKU = 0M,
                            JYUNI = 0,
                            EXTEND1 = string.Empty,
                            EXTEND2 = string.Empty,
                            EXTEND3 = string.Empty,
                            EXTEND4 = string.Empty,
                            EXTEND5 = string.Empty
                        });
                    }
                    //------
                    //総合種目の場合
                    //　同じ競技の他種目にも同じ選手の欠場を点呼を取る
                    if (this.m_Data.SYUMOKUKUBUN == MiteVio.DRADEBEX.CoreGadgets.CodeMap.AthleticEventMap.GetValue("Mixed").Code) {
                        // For a Mixed event, the same attendance is copied to this competitor's
                        // rows in other sub-events of the same KYOGINO.
                        int kyougisyaNo = untKyougishaInf.KYOGISYANO;

                        var QueryParams = new SQL_SEL1202Parameters();

                        QueryParams.TAIKAINO = this.m_Taikaino;
                        QueryParams.KYOGINO = this.m_Data.KYOGINO;

                        SQL_SEL1202 _SQL_SEL1202 = MixedTotal.ExecuteSQL_SEL1202(QueryParams);
                        int wEqual = 0;
                        // Rows are skipped until one has SYUMOKUNO equal to SUBNO, and each row
                        // after it is updated. Example: SYUMOKUNO 1, 2, 3, 4 with SUBNO 2 updates
                        // 3 and 4 but not 1; if SUBNO is absent, nothing is copied.
                        foreach (SQL_SEL1202Unit untSQL_SEL1202 in _SQL_SEL1202) {
                            if (wEqual == 0) {
                                if (untSQL_SEL1202.SYUMOKUNO == this.m_Data.SUBNO) {
                                    wEqual = 1; //種目指定した為、以下同じように処理する
                                }
                            }
                            else {
                                //※同じ競技の他種目にも同じ選手の欠場を点呼を取る
                                RollCall.ExecuteSQL_UPD0408(new SQL_UPD0408Parameters {
                                    TAIKAINO = this.m_Taikaino,
                                    KYOGINO = this.m_Data.KYOGINO,
                                    SUBNO = untSQL_SEL1202.SYUMOKUNO,
                                    ROUNDNO = this.m_Data.ROUNDNO,
                                    KYOGISYANO = kyougisyaNo,
                                    SYUKKETU = SQL_UPD0608Params.SYUKKETU
                                });
                            }
                        }
                    }
                    // One commit covers the attendance toggle, the result reset and any copies to
                    // other sub-events.
                    DataAccessClient.Commit();
                }
                finally {
                    if (Scope != null) {
                        ((System.IDisposable)Scope).Dispose();
                    }
                }

                //値を無理やりメモリ上書き
                untKyougishaInf.SYUKKETU = (untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code) ?
                    GenericCodeMap.GroupOf("Attendance")["Absence"].Code : GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
                // This point is reached only if the transaction block did not throw. The cached
                // SYUKKETU is toggled by the same rule as the database value, and rank, points and
                // the manual-points flag are cleared whichever way attendance went.
                untKyougishaInf.JYUNI = 0;//無理やりクリア
                untKyougishaInf.TOKUTEN = 0;//無理やりクリア
                untKyougishaInf.IsManualInputTOKUTEN = 0;

                // The redraw shows the new attendance and the cleared rank and points.
                DispMain();
            }
            catch (Exception ex) {
                // The error is logged only; the in-memory entry is left as it was before the
                // click.
                LogSender.SendTraceLog(TraceType.Exception, ex);

            }
        }
    }
}
