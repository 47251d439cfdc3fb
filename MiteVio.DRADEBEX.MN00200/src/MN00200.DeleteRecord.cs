/*
 * Deletes the row selected in whichever master grid tab is active, inside one transaction scope.
 * ClickDeleteButton switches on masterTab.SelectedIndex against the DGV_* tab constants and reads
 * the key from that grid's current row. For most tabs it first runs a count query through
 * MasterMaintenance and refuses to delete while the key is still referenced. It then asks for
 * confirmation, runs one or more delete statements, commits through DataAccessClient and refreshes
 * the grid at the saved row index; any exception is only logged.
 */
using System;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.MN00200
{
    /// <summary>
    /// 各マスタ登録、修正画面
    /// </summary>
    public partial class MN00200 : UserControl, IPage, IHostFunctionClient
    {
        #region ConstantValue
        //データグリッドビュー（タブ番号）
        private const int DGV_LAP = 0;
        /// <summary>
        /// Each DGV_* value must equal the position of its tab in masterTab, because
        /// ClickDeleteButton compares them with SelectedIndex; reordering the tabs without
        /// renumbering these sends a click to the wrong grid's delete branch.
        /// </summary>
        private const int DGV_GATEWAY = 1;
        private const int DGV_SECTION = 2;
        private const int DGV_ITEM = 3;
        private const int DGV_CLASSIFICATION = 4;
        private const int DGV_COMMENT = 5;
        private const int DGV_ADVANCING = 6;
        private const int DGV_POSITION_GROUND = 7;
        private const int DGV_SYOGAIKB = 8;
        private const int DGV_SYOGAINENREIKB = 9;

        #endregion

        #region DGVControl
        /// <summary>
        /// 削除ボタンクリック時の処理
        /// </summary>
        private void ClickDeleteButton()
        {
            // Every failure inside, such as a null CurrentRow, a DBNull cell, an empty Items list
            // or a database error, falls into the catch below, where it is only traced and the
            // user gets no message.
            try
            {
                // Stays -1 when SelectedIndex matches no case; the switch then deletes nothing,
                // but Commit and UpdateScreenGrid(-1) still run.
                int targetNo = -1;

                // All deletes of one click share this scope. Each early return below leaves the
                // using block before Commit, so nothing is committed and the grid is not
                // refreshed.
                using (TransactionScopeHolder tran = TransactionHelper.Scope)
                {
                    // For example, SelectedIndex 3 equals DGV_ITEM and takes the item branch; the
                    // case order here does not matter, only the constant values.
                    switch (masterTab.SelectedIndex)
                    {
                        // Item deletion has two reference checks, then a detail-table delete
                        // chosen by the event kind, then two more deletes, all keyed by the same
                        // number.
                        case DGV_ITEM:

                            //状態行の番号
                            //状態行を退避する番号
                            targetNo = itemDataGridView.CurrentRow.Index;
                            // Read once and reused by every query and delete in this branch, so
                            // all of them act on the same key even if the current row changes
                            // during the dialogs.
                            int selSyumokuNo;
                            // Convert.ToInt32 turns a null cell value into 0 and throws on DBNull,
                            // which the catch handles.
                            selSyumokuNo = Convert.ToInt32(itemDataGridView.CurrentRow.Cells["SYUMOKU_NO"].Value);

                            //①内訳テーブルの種目№がセットされているか
                            SQL_SEL0113Parameters parNaiyakuA = new SQL_SEL0113Parameters();
                            parNaiyakuA.SYUMOKUNO = selSyumokuNo;

                            // The query returns one row holding a count; for example CNT 2 makes 0
                            // < 2 true, so the warning is shown and nothing is deleted. An empty
                            // result makes Items[0] throw.
                            if (0 < MasterMaintenance.ExecuteSQL_SEL0113(parNaiyakuA).Items[0].CNT)
                            {
                                PrimaryGears.ShowWarning("MN00200_MSG01", "削除できないデータが選択されました。");
                                // Returning here skips Commit; no delete has run yet in this
                                // branch.
                                return;
                            }

                            //②内訳種目テーブルの種目№がセットされているか
                            SQL_SEL011cParameters parNaiyakuB = new SQL_SEL011cParameters();
                            parNaiyakuB.SYUMOKUNO = selSyumokuNo;

                            // Second check against another table; any count above zero stops the
                            // delete with its own warning text.
                            if (0 < MasterMaintenance.ExecuteSQL_SEL011c(parNaiyakuB).Items[0].CNT)
                            {
                                PrimaryGears.ShowWarning("MN00200_MSG01", "混成の内訳種目として登録されている為、削除できません");
                                return;
                            }

                            // The question comes only after both checks pass, so a cancel leaves
                            // everything untouched.
                            if (PrimaryGears.ShowQuestion("MN00200_MSG00", "選択された種目を削除しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return;
                            }

                            //③種目区分によってテーブルを判断してdelete文を作成する *ここから
                            int sybKbN = Convert.ToInt32(itemDataGridView.CurrentRow.Cells["SYUMOKU_SYUMOKUKUBUN_DATA"].Value);

                            // The kind code from the row is matched against codes from
                            // AthleticEventMap; a Mixed event uses DEL0102 for its dependent rows.
                            if (sybKbN == AthleticEventMap.GetValue("Mixed").Code)
                            {
                                SQL_DEL0102Parameters epar = new SQL_DEL0102Parameters();
                                epar.SYUMOKUNO = selSyumokuNo;
                                MasterMaintenance.ExecuteSQL_DEL0102(epar);
                            }
                            else if (sybKbN == AthleticEventMap.GetValue("TrackWithLap").Code ||
                                     sybKbN == AthleticEventMap.GetValue("TrackLapSeparate").Code ||
                                     sybKbN == AthleticEventMap.GetValue("RoadRace").Code ||
                                     sybKbN == AthleticEventMap.GetValue("WalkingRace").Code ||
                                     sybKbN == AthleticEventMap.GetValue("LongRelayRace").Code)
                            {
                                // The five track, road, walking and relay kinds share DEL0103. A
                                // kind matching neither branch gets no detail delete, yet the two
                                // deletes below still run.
                                SQL_DEL0103Parameters epar = new SQL_DEL0103Parameters();
                                epar.SYUMOKUNO = selSyumokuNo;
                                MasterMaintenance.ExecuteSQL_DEL0103(epar);
                            }
                            //③種目区分によってテーブルを判断してdelete文を作成する *ここまで

                            //競技規格テーブルデリート
                            SQL_DEL0101Parameters parCompetition = new SQL_DEL0101Parameters();
                            // This delete and the one after run for every item kind, after the
                            // kind-specific delete.
                            parCompetition.SYUMOKUNO = selSyumokuNo;
                            MasterMaintenance.ExecuteSQL_DEL0101(parCompetition);

                            //種目テーブルデリート
                            SQL_DEL0108Parameters parItem = new SQL_DEL0108Parameters();
                            parItem.SYUMOKUNO = selSyumokuNo;
                            MasterMaintenance.ExecuteSQL_DEL0108(parItem);
                            break;
                        // Kind deletion checks one reference count on the SYUBETU_NO key before
                        // deleting.
                        case DGV_CLASSIFICATION:

                            //状態行の番号
                            //状態行を退避する番号
                            targetNo = classificationDataGridView.CurrentRow.Index;
                            //①競技規格テーブルの種目№がセットされているか
                            SQL_SEL0114Parameters parSyububetu = new SQL_SEL0114Parameters();
                            parSyububetu.SYUBETUNO = Convert.ToInt32(classificationDataGridView.CurrentRow.Cells["SYUBETU_NO"].Value);

                            // This result is read through Column1 rather than CNT; a value above
                            // zero blocks the delete.
                            if (0 < MasterMaintenance.ExecuteSQL_SEL0114(parSyububetu).Items[0].Column1)
                            {
                                PrimaryGears.ShowWarning("MN00200_MSG02", "削除できないデータが選択されました。");
                                return;
                            }

                            if (PrimaryGears.ShowQuestion("MN00200_MSG00", "選択された種別を削除しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return;
                            }

                            //種別テーブルデリート
                            SQL_DEL0104Parameters parSyubetu = new SQL_DEL0104Parameters();
                            // The key is read again from the current row instead of reusing the
                            // value sent to the check.
                            parSyubetu.SYUBETUNO = Convert.ToInt32(classificationDataGridView.CurrentRow.Cells["SYUBETU_NO"].Value);
                            MasterMaintenance.ExecuteSQL_DEL0104(parSyubetu);
                            break;
                        // Comment deletion follows the same check, confirm and delete pattern on
                        // COMMENT_NO.
                        case DGV_COMMENT:

                            //状態行の番号
                            targetNo = commentDataGridView.CurrentRow.Index;
                            //①競技規格テーブルのコメント№がセットされているか
                            SQL_SEL011aParameters parCommentRep = new SQL_SEL011aParameters();
                            parCommentRep.COMMENTNO = Convert.ToInt32(commentDataGridView.CurrentRow.Cells["COMMENT_NO"].Value);

                            // Any count above zero means the comment number is still in use, so it
                            // is not deleted.
                            if (0 < MasterMaintenance.ExecuteSQL_SEL011a(parCommentRep).Items[0].Column1)
                            {
                                PrimaryGears.ShowWarning("MN00200_MSG03", "削除できないデータが選択されました。");
                                return;
                            }

                            if (PrimaryGears.ShowQuestion("MN00200_MSG00", "選択されたコメントを削除しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return;
                            }

                            //コメントテーブルデリート
                            SQL_DEL0107Parameters parComment = new SQL_DEL0107Parameters();
                            parComment.COMMENTNO = Convert.ToInt32(commentDataGridView.CurrentRow.Cells["COMMENT_NO"].Value);
                            // One delete statement is enough for this tab.
                            MasterMaintenance.ExecuteSQL_DEL0107(parComment);

                            break;
                        // This branch deletes from two tables for one SYOZOKUTI_NO after its
                        // reference check.
                        case DGV_POSITION_GROUND://所属地区分一覧データグリッドの情報を削除する時の処理
                            //状態行の番号
                            //状態行を退避する番号
                            targetNo = positionGroundDataGridView.CurrentRow.Index;
                            //①競技№がセットされているか
                            SQL_SEL0115Parameters parShozokutiRep = new SQL_SEL0115Parameters();
                            parShozokutiRep.SYOZOKUTINO = Convert.ToInt32(positionGroundDataGridView.CurrentRow.Cells["SYOZOKUTI_NO"].Value);

                            // A positive Column1 value blocks both deletes below.
                            if (0 < MasterMaintenance.ExecuteSQL_SEL0115(parShozokutiRep).Items[0].Column1)
                            {
                                PrimaryGears.ShowWarning("MN00200_MSG04", "削除できないデータが選択されました。");
                                return;
                            }

                            if (PrimaryGears.ShowQuestion("MN00200_MSG00", "選択された所属地を削除しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return;
                            }
                            //所属地区分テーブルデリート
                            SQL_DEL0105Parameters parShozoku = new SQL_DEL0105Parameters();
                            parShozoku.SYOZOKUTINO = Convert.ToInt32(positionGroundDataGridView.CurrentRow.Cells["SYOZOKUTI_NO"].Value);
                            // Runs first; both deletes are inside the same scope and commit
                            // together.
                            MasterMaintenance.ExecuteSQL_DEL0105(parShozoku);

                            SQL_DEL0109Parameters parShozokuKu = new SQL_DEL0109Parameters();
                            // Copies the key from the first parameter object, so both deletes are
                            // guaranteed to use the same number.
                            parShozokuKu.SYOZOKUTINO = parShozoku.SYOZOKUTINO;
                            MasterMaintenance.ExecuteSQL_DEL0109(parShozokuKu);

                            break;
                        // Lap deletion checks LAP_NO with SEL0116 and deletes with DEL0106.
                        case DGV_LAP:
                            //状態行の番号
                            //状態行を退避する番号
                            targetNo = lapDataGridView.CurrentRow.Index;
                            //①競技規格テーブルのラップ№がセットされているか
                            SQL_SEL0116Parameters parLapRep = new SQL_SEL0116Parameters();
                            parLapRep.LAPNO = Convert.ToInt32(lapDataGridView.CurrentRow.Cells["LAP_NO"].Value);

                            // A positive count shows MN00200_MSG05 and stops.
                            if (0 < MasterMaintenance.ExecuteSQL_SEL0116(parLapRep).Items[0].Column1)
                            {
                                PrimaryGears.ShowWarning("MN00200_MSG05", "削除できないデータが選択されました。");
                                return;
                            }

                            if (PrimaryGears.ShowQuestion("MN00200_MSG00", "選択されたラップを削除しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return;
                            }

                            //ラップテーブルデリート
                            SQL_DEL0106Parameters parLap = new SQL_DEL0106Parameters();
                            parLap.LAPNO = Convert.ToInt32(lapDataGridView.CurrentRow.Cells["LAP_NO"].Value);
                            MasterMaintenance.ExecuteSQL_DEL0106(parLap);
                            break;
                        // Uses the same SEL0116 check and DEL0106 delete as the lap tab, passing
                        // the KUKAN_NO cell as LAPNO.
                        case DGV_GATEWAY:
                            //状態行の番号
                            //状態行を退避する番号
                            targetNo = gatewayDataGridView.CurrentRow.Index;
                            //①競技規格テーブルのラップ№がセットされているか
                            SQL_SEL0116Parameters parKanmonRep = new SQL_SEL0116Parameters();
                            parKanmonRep.LAPNO = Convert.ToInt32(gatewayDataGridView.CurrentRow.Cells["KUKAN_NO"].Value);

                            // Shares the message key MN00200_MSG05 with the lap tab.
                            if (0 < MasterMaintenance.ExecuteSQL_SEL0116(parKanmonRep).Items[0].Column1)
                            {
                                PrimaryGears.ShowWarning("MN00200_MSG05", "削除できないデータが選択されました。");
                                return;
                            }

                            if (PrimaryGears.ShowQuestion("MN00200_MSG00", "選択された関門を削除しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return;
                            }

                            //関門テーブルデリート
                            SQL_DEL0106Parameters parKanmon = new SQL_DEL0106Parameters();
                            parKanmon.LAPNO = Convert.ToInt32(gatewayDataGridView.CurrentRow.Cells["KUKAN_NO"].Value);
                            // The key goes through the LAPNO property of the shared parameter
                            // type.
                            MasterMaintenance.ExecuteSQL_DEL0106(parKanmon);
                            break;
                        // Also shares SEL0116 and DEL0106, here fed from the KANMON_NO cell.
                        case DGV_SECTION:
                            //状態行の番号
                            //状態行を退避する番号
                            targetNo = sectionDataGridView.CurrentRow.Index;
                            //①競技規格テーブルの中継所№がセットされているか
                            SQL_SEL0116Parameters parNakakeizyoRep = new SQL_SEL0116Parameters();
                            parNakakeizyoRep.LAPNO = Convert.ToInt32(sectionDataGridView.CurrentRow.Cells["KANMON_NO"].Value);

                            // Same block rule: any value above zero stops the delete.
                            if (0 < MasterMaintenance.ExecuteSQL_SEL0116(parNakakeizyoRep).Items[0].Column1)
                            {
                                PrimaryGears.ShowWarning("MN00200_MSG05", "削除できないデータが選択されました。");
                                return;
                            }

                            if (PrimaryGears.ShowQuestion("MN00200_MSG00", "選択された中継所を削除しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return;
                            }
                            //中継所テーブルデリート
                            SQL_DEL0106Parameters parNakakeizyo = new SQL_DEL0106Parameters();
                            parNakakeizyo.LAPNO = Convert.ToInt32(sectionDataGridView.CurrentRow.Cells["KANMON_NO"].Value);
                            MasterMaintenance.ExecuteSQL_DEL0106(parNakakeizyo);
                            break;

                        // Unlike the tabs above, this one runs no reference check; only the
                        // confirmation guards the delete.
                        case DGV_SYOGAIKB:
                            targetNo = syogaiKbDataGridView.CurrentRow.Index;

                            if (PrimaryGears.ShowQuestion("MN00200_MSG00", "選択された障がい区分を削除しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return;
                            }
                            //障がい区分テーブルデリート
                            SQL_DEL010cParameters prmSyogaiKb = new SQL_DEL010cParameters();
                            // KUBUNNO comes from the SYOGAIKB_NO cell.
                            prmSyogaiKb.KUBUNNO = Convert.ToInt32(syogaiKbDataGridView.CurrentRow.Cells["SYOGAIKB_NO"].Value);
                            MasterMaintenance.ExecuteSQL_DEL010c(prmSyogaiKb);
                            break;
                        // Like the previous tab, no reference check; confirmation then DEL010d.
                        case DGV_SYOGAINENREIKB:
                            targetNo = syogaiNenreiKbDataGridView.CurrentRow.Index;

                            if (PrimaryGears.ShowQuestion("MN00200_MSG00", "選択された障がい年齢区分を削除しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return;
                            }
                            //障がい年齢区分テーブルデリート
                            SQL_DEL010dParameters prmSyogaiNenreiKb = new SQL_DEL010dParameters();
                            // KUBUNNO here comes from the SYOGAI_NENREIKB_NO cell.
                            prmSyogaiNenreiKb.KUBUNNO = Convert.ToInt32(syogaiNenreiKbDataGridView.CurrentRow.Cells["SYOGAI_NENREIKB_NO"].Value);
                            MasterMaintenance.ExecuteSQL_DEL010d(prmSyogaiNenreiKb);
                            break;
                        // Advancing comments are guarded by fixed codes rather than by a count
                        // query.
                        case DGV_ADVANCING:
                            targetNo = advancingCommentDataGridView.CurrentRow.Index;

                            // Read once for the guard; the delete parameter below reads the cell
                            // again.
                            int advancingTypeNo = Convert.ToInt32(advancingCommentDataGridView.CurrentRow.Cells["ADVANCING_COMMENTNO"].Value);

                            //[ Q ]、[ q ] は削除しない
                            if (advancingTypeNo == GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code
                                || advancingTypeNo == GenericCodeMap.GroupOf("AdvancingType")["RankedByRecord"].Code)
                            {
                                // The two codes looked up from the AdvancingType group in
                                // GenericCodeMap are protected, so a row holding either is
                                // refused.
                                PrimaryGears.ShowWarning("MN00200_MSG00", "[ Q ]、[ q ] については削除できません。");
                                return;
                            }

                            // Only rows passing the code guard reach this confirmation.
                            if (PrimaryGears.ShowQuestion("MN00200_MSG00", "選択された進出者コメントを削除しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                            {
                                return;
                            }

                            //進出者コメントテーブルデリート
                            SQL_DEL010eParameters paramAdvancingType = new SQL_DEL010eParameters();
                            // The same cell is converted again, so the deleted number equals the
                            // one just checked.
                            paramAdvancingType.COMMENTNO = Convert.ToInt32(advancingCommentDataGridView.CurrentRow.Cells["ADVANCING_COMMENTNO"].Value);

                            MasterMaintenance.ExecuteSQL_DEL010e(paramAdvancingType);
                            break;
                    }
                    // Reached only when the switch finishes without an early return; it commits
                    // every delete made by the chosen branch.
                    DataAccessClient.Commit();
                }
                // Called after the scope is disposed, with the saved row index so the grid can be
                // reloaded around the old position; -1 when no tab matched.
                UpdateScreenGrid(targetNo);
                return;
            }
            catch (System.Exception ex)
            {
                // Only ex.Message is sent to the trace log; the stack trace is not included.
                LogSender.SendTraceLog(TraceType.Error, ex.Message);
                return;
            }
        }
        #endregion
    }
}
