/*
 * Drives the lap record entry screen. The left grid lists laps from m_DataSEL061e and the right
 * grid lists each competitor's passing data at the current checkpoint from m_KanmonList. The edit
 * handlers for comment, attendance, record entry and record deletion all work the same way: they
 * find the competitor through the hidden KYOGISYANO in column 0 of the selected right row, may ask
 * for input through a dialog and shared data, write inside one transaction, commit, and then call
 * ReloadKanmon to re-read and redraw. Record changes re-rank with SetJyuni and rewrite every
 * lane's lap rank. On the last lap they also write the overall record and rank and adjust the
 * rekidai comment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM05200
{
    /// <summary>
    /// 記録入力モード画面
    /// </summary>
    [PageDefinition(PageType.Mission, "CM05200")]
    [PageLinkage("CM01000", "CM02500", "CM05600", "CM01900", "CM02600", "CM02400")]
    public partial class CM05200 : UserControl, IPage, IHostFunctionClient
    {
        #region インスタンス変数
        /// <summary>
        /// Sent as SIGINO when a comment is written, and as the lap argument of
        /// UpdateResultSigiJyuni, so it has to name the lap whose checkpoint is shown on the right.
        /// </summary>
        private int m_Lapno = 0;                                                       // ラップ番号（周回）
        /// <summary>
        /// When true, record entry and deletion also update the overall result, its ranks and the
        /// rekidai comment, and entry triggers PressRoad after the commit.
        /// </summary>
        private bool m_IsLastLap = false;                                                // 競技の最終周回か
        private bool m_isNowAdd = false;                                                // 総合情報画面起動しているか
        private string relativePageId;			                                        // 本画面を表示する親基盤画面(基盤ＩＤ)
        private MN00900AndSomeData m_Data;                                              //共通競技情報情報
        private List<CM05200DataUnit> m_SougouList;                                     //総合一覧データ
        private List<CM05200DataUnitKanmon> m_KanmonList;                               //関門選択データ
        private int m_Taikaino;                                                         //大会情報
        /// <summary>
        /// Put in front of the abbreviated comment for absent competitors in the right grid, or
        /// shown alone when they have no comment.
        /// </summary>
        private string m_CommentStr = string.Empty;                                     // コメント文字列
        private List<CM02600DataUnit> m_RekidaiList;                                    // 歴代記録エリア
        private DataGridViewRow m_LastSelectRow = null;                                 // 最後に選択した行
        #endregion

        #region SQL構造体
        private SQL_SEL060a m_DataSEL060a = null;       //決勝組情報データ
        private SQL_SEL061e m_DataSEL061e = null;       //レーン情報
        private Timer m_RefreshTimer = null;                                            // 一定間隔で画面を更新するタイマー
        private decimal m_StartTime = 0;                                                // スタート時間
        private int m_interval = 30;                                                    // 画面更新秒数
        #endregion

        #region 歴代記録表示のためのマスター情報
        private List<SQL_SEL0643Unit> m_RekidaiKirokuCommentMasterList = null;             // 歴代記録コメントマスター
        #endregion

        #region ラップ情報画面の更新
        // ラップ情報画面の更新
        private void DispDataGridViewLeft()
        {
            // With no lap data, or an empty result, the grid is cleared rather than left showing
            // an earlier group's laps.
            if (m_DataSEL061e == null)
            {
                dataGridSubLeft.Rows.Clear();
                return;
            }

            if (m_DataSEL061e.Items.Length == 0)
            {
                dataGridSubLeft.Rows.Clear();
                return;
            }

            // Surplus rows are removed from the end backwards so the indexes still to be visited
            // do not shift. The loop below then overwrites existing rows in place and appends only
            // the missing ones, leaving exactly one row per item.
            if (m_DataSEL061e.Items.Length < dataGridSubLeft.Rows.Count)
            {
                for (int i = dataGridSubLeft.Rows.Count - 1; i >= m_DataSEL061e.Items.Length; i--)
                {
                    dataGridSubLeft.Rows.RemoveAt(i);
                }
            }

            int rowno = 0;
            foreach (SQL_SEL061eUnit each in m_DataSEL061e)
            {
                string state = string.Empty;
                // Text in HOST takes precedence over the lap state. Without it, a KYOGIFLG of 0 or
                // int.MinValue shows blank, and any other value shows the LapState title for that
                // code.
                if (string.IsNullOrEmpty(each.HOST))
                {
                    state = (each.KYOGIFLG == int.MinValue || each.KYOGIFLG == 0)
                            ? string.Empty : GenericCodeMap.GroupOf("LapState")[each.KYOGIFLG].Title;
                }
                else
                {
                    state = each.HOST;
                }
                
                // Value order must match the left grid's columns: lap number, lap name, remarks,
                // state.
                object[] rowValues = new object[] { each.LAPNO, each.LAPMEI, each.BIKOU, state };
                if (rowno < dataGridSubLeft.Rows.Count)
                {
                    dataGridSubLeft.Rows[rowno].SetValues(rowValues);
                }
                else
                {
                    dataGridSubLeft.Rows.Add(rowValues);
                }
                rowno++;
            }
        }
        #endregion

        #region 通過情報画面の更新
        // 通過情報画面の更新
        private void DispDataGridViewRight()
        {
            if (m_KanmonList == null)
            {
                dataGridSubRight.Rows.Clear();
                return;
            }

            if (m_KanmonList.Count == 0)
            {
                dataGridSubRight.Rows.Clear();
                return;
            }

            #region ソート
            // The list is sorted by the grid's current sort column before it is written, because
            // rows are filled by position and not bound. Column 3 is the joined number and column
            // 5 is the rank. Any other column, or no sort, keeps the list's current order.
            SortOrder sOrder = dataGridSubRight.SortOrder;
            if (sOrder == SortOrder.Ascending)
            {
                // 番号の場合
                if (dataGridSubRight.SortedColumn.Index == 3)
                {
                    m_KanmonList.Sort(CompareNumberAsc);
                }
                // 着順の場合
                else if (dataGridSubRight.SortedColumn.Index == 5)
                {
                    m_KanmonList.Sort(CompareJyuniAsc);
                }
            }
            else if (sOrder == SortOrder.Descending)
            {
                // 番号の場合
                if (dataGridSubRight.SortedColumn.Index == 3)
                {
                    m_KanmonList.Sort(CompareNumberDesc);
                }
                // 着順の場合
                else if (dataGridSubRight.SortedColumn.Index == 5)
                {
                    m_KanmonList.Sort(CompareJyuniDesc);
                }
            }
            #endregion

            // Same trimming as on the left: extra trailing rows go first, then rows are reused or
            // appended.
            if (m_KanmonList.Count < dataGridSubRight.Rows.Count)
            {
                for (int i = dataGridSubRight.Rows.Count - 1; i >= m_KanmonList.Count; i--)
                {
                    dataGridSubRight.Rows.RemoveAt(i);
                }
            }

            int rowno = 0;
            for (int j = 0; j < m_KanmonList.Count; j++)
            {
                List<object> rowValues = new List<object>();
                // Column 0 holds KYOGISYANO. Every edit handler reads it to find the competitor,
                // so lookups work whatever the sort order.
                rowValues.Add(m_KanmonList[j].KYOGISYANO);
                rowValues.Add(m_KanmonList[j].NUMBER1);
                rowValues.Add(m_KanmonList[j].NUMBER2);
                // Column 3 joins NUMBER1 and NUMBER2 as text; for example "A" and 12 give "A12".
                rowValues.Add(m_KanmonList[j].NUMBER1 + m_KanmonList[j].NUMBER2.ToString());

                rowValues.Add(m_KanmonList[j].KYOGISYAKANA + "\r\n" + m_KanmonList[j].KYOGISYAMEI);
                // An OPENFLG of 1 shows "OP" in place of a rank, and a rank of 0 shows blank.
                rowValues.Add((m_KanmonList[j].OPENFLG == 1) ? "OP" : 
                              (m_KanmonList[j].TUKAJYUNI == 0 ? "" : m_KanmonList[j].TUKAJYUNI.ToString()));
                rowValues.Add(RecordConverter.ConvertToString(m_Data.KIROKUKUBUN, (int)RecordConverter.ConvertType.EXCLUDE_ARROW, Math.Ceiling(m_KanmonList[j].TUKAKIROKU)));
                bool isMinusRecord = false;
                // decimal.MinValue stands for no split, which leaves the cell empty. A split is
                // computed only when both the previous and the current passing records are
                // nonzero. Both are rounded up first, so 61.2 and 125.7 give 126 - 62 = 64.
                decimal preKanmonRecord = decimal.MinValue;
                if ((m_KanmonList[j].PREKIROKU != 0) && (m_KanmonList[j].TUKAKIROKU != 0))
                {
                    preKanmonRecord = Math.Ceiling(m_KanmonList[j].TUKAKIROKU) - Math.Ceiling(m_KanmonList[j].PREKIROKU);
                    // A negative split, where the previous checkpoint's time is larger than this
                    // one, is shown in red in column 7 below.
                    if (preKanmonRecord < 0)
                    {
                        isMinusRecord = true;
                    }
                }
                rowValues.Add(preKanmonRecord != decimal.MinValue ? RecordConverter.ConvertToString(m_Data.KIROKUKUBUN,
                    (int)RecordConverter.ConvertType.EXCLUDE_ARROW, Math.Ceiling(preKanmonRecord)) : string.Empty);

                // An absent competitor's comment cell starts with m_CommentStr, followed by ","
                // and the abbreviated comment when there is one.
                if (m_KanmonList[j].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    //コメントが入っている
                    if (m_KanmonList[j].COMMENTRYAKU.Length > 0)
                    {
                        rowValues.Add(MakeString(new string[] { m_CommentStr, ",", m_KanmonList[j].COMMENTRYAKU }, false));
                    }
                    //コメントが入っていない
                    else
                    {
                        rowValues.Add(m_CommentStr);
                    }
                }
                else
                {
                    rowValues.Add(m_KanmonList[j].COMMENTRYAKU);
                }

                string bkoText = string.Empty;
                // Absent rows are marked "欠". For the others, a nonzero rank held by more than one
                // entry in the list is marked "同着".
                if (m_KanmonList[j].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    bkoText = "欠";
                }
                else
                {
                    if (m_KanmonList[j].TUKAJYUNI != 0)
                    {
                        int cnt = 0;
                        // The count includes the entry itself, so cnt > 1 means someone else
                        // shares the rank. For example, two entries with rank 3 both get the mark.
                        // Absent entries are counted too.
                        for (int l = 0; l < m_KanmonList.Count; l++)
                        {
                            if (m_KanmonList[j].TUKAJYUNI == m_KanmonList[l].TUKAJYUNI)
                            {
                                cnt++;
                            }
                        }
                        if (cnt > 1)
                        {
                            bkoText = "同着";
                        }
                    }
                }
                rowValues.Add(bkoText);

                if (rowno < dataGridSubRight.Rows.Count)
                {
                    dataGridSubRight.Rows[rowno].SetValues(rowValues.ToArray());
                }
                else
                {
                    dataGridSubRight.Rows.Add(rowValues.ToArray());
                    // New rows get a minimum height so the kana and name, which are split by a
                    // line break, both fit. AutoResizeRows at the end can still make rows taller.
                    dataGridSubRight.Rows[dataGridSubRight.Rows.Count - 1].MinimumHeight = 41;
                }
                if (isMinusRecord)
                {
                    dataGridSubRight.Rows[rowno].Cells[7].Style.ForeColor = Color.Red;
                }
                else
                {
                    // Colors are set in both branches because rows are reused, and a style left
                    // over from another competitor would otherwise remain.
                    dataGridSubRight.Rows[rowno].Cells[7].Style.ForeColor = Color.Empty;
                }
                if (m_KanmonList[j].SYUKKETU ==
                    GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Absent competitors are greyed across the whole row.
                    dataGridSubRight.Rows[rowno].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }
                else
                {
                    dataGridSubRight.Rows[rowno].DefaultCellStyle.ForeColor = Color.Empty;
                }

                rowno++;
            }

            dataGridSubRight.AutoResizeRows();
        }
        #endregion

        #region コメント記入内容編集
        // コメント記入内容編集
        private void EditCommentKanmon()
        {
            if ((dataGridSubRight.SelectedCells.Count == 0))
            {
                return;
            }

            int rowno = dataGridSubRight.SelectedCells[0].RowIndex;
            // The competitor is found by the id in column 0, not by row index, because the grid
            // order follows the sort.
            int selectKyogisyano = Convert.ToInt32(dataGridSubRight.Rows[rowno].Cells[0].Value);

            CM05200DataUnitKanmon dataKanmon = m_KanmonList.Find(n => n.KYOGISYANO == selectKyogisyano);
            int lapno = dataGridSubLeft.SelectedRows[0].Index;

            if (dataKanmon == null)
            {
                PrimaryGears.ShowError("CM05200_MSG00", "選択されている競技者は不正データです");
                return;
            }

            // 受け渡しデータを設定
            SharedData sharedOBJ = PrimaryGears.GetSharedData("CM02400");
            // The current full comment goes to the CM02400 dialog through its shared data. Only OK
            // goes on; Cancel and every other result leave without writing anything.
            sharedOBJ.Volatilly.SetValue("COMMENT", dataKanmon.COMMENT);
            DialogResult dlgRes = PrimaryGears.ShowDialog("CM02400");
            
            switch (dlgRes)
            {
                case DialogResult.OK:
                    break;
                case DialogResult.Cancel:
                    return;
                default: 
                    return;
            }
            SharedData retSharedOBJ = PrimaryGears.GetSharedData("CM02400");

            // The dialog returns the full comment under COMMENT and the abbreviated one under
            // COMMENTSTR.
            string inputComment = Convert.ToString(retSharedOBJ.Volatilly["COMMENT"]);
            string inputCommentRyaku = Convert.ToString(retSharedOBJ.Volatilly["COMMENTSTR"]);

            // When the comment update changes no row, the lap result does not exist yet. The
            // result row is created if needed, and then the lap result is inserted with the
            // current passing record and rank together with the comment.
            using (TransactionScopeHolder tsh = TransactionHelper.Scope)
            {
                // 競技結果更新：-1_レーンにホストIDを入れていた際、行が無いので作る
                if (ResultRegistration.ExecuteSQL_UPD060f(new SQL_UPD060fParameters
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        SIGINO = m_Lapno,
                        LANE = dataKanmon.LANE,

                        EXTEND1 = inputComment,		    // コメント内容
                    }) == 0)
                {
                    if (!this.IsExistResult(dataKanmon.LANE))
                    {
                        this.InsertResult(dataKanmon.LANE);
                    }

                    InsertResultSigi(dataKanmon.LANE, dataKanmon.TUKAKIROKU, inputComment, dataKanmon.TUKAJYUNI.ToString());
                }

                // 開催状態区分を一時成績入力中の状態へ
                UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                // 競技区分を状態に最低限の記録があるものへ
                UpdateLapState(GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code);

                // The local fields change only after Commit returns, so an exception during the
                // writes leaves m_KanmonList as it was.
                DataAccessClient.Commit();

                dataKanmon.COMMENT = inputComment;                              // コメント内容
                dataKanmon.COMMENTRYAKU = inputCommentRyaku;                  // コメント内容（略称）
            }
            // 右側の再取得・再表示
            ReloadKanmon();
        }

        private void EditRollCallKanmon()
        {
            if ((dataGridSubRight.SelectedCells.Count == 0))
            {
                return;
            }

            int rowno = dataGridSubRight.SelectedCells[0].RowIndex;
            // Same lookup as the other handlers: the hidden id in column 0 is matched against
            // m_KanmonList.
            int selectKyogisyano = System.Convert.ToInt32(dataGridSubRight.Rows[rowno].Cells[0].Value);

            CM05200DataUnitKanmon dataKanmon = m_KanmonList.Find(n => n.KYOGISYANO == selectKyogisyano);
            if (dataKanmon == null)
            {
                PrimaryGears.ShowError("CM05200_MSG00", "選択されている競技者は不正データです");
                return;
            }

            // m_SougouList is re-read first, so the check below sees the competitor's lap records
            // as they are now stored.
            GetMainData();
            CM05200DataUnit retData = m_SougouList.Find(n => n.KYOGISYANO == selectKyogisyano);

            bool kiroku = false;
            // kiroku becomes true when any lap has a passing record that is neither 0 nor
            // decimal.MinValue.
            for (int i = 0; i < retData.LAPLIST.Count; i++)
            {
                if (retData.LAPLIST[i].TUKAKIROKU != 0 && retData.LAPLIST[i].TUKAKIROKU != decimal.MinValue)
                {
                    kiroku = true;
                    break;
                }
            }
            // The record check applies only when going from present to absent; an absent
            // competitor can always be set back to present.
            if (dataKanmon.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
            {
                // && binds tighter than ||, so the change is blocked when this checkpoint has a
                // real record or when any lap has one.
                if (dataKanmon.TUKAKIROKU != 0 && dataKanmon.TUKAKIROKU != decimal.MinValue || kiroku)
                {
                    PrimaryGears.ShowWarning("CM05200_MSG00", "記録が登録されています\r\n欠場にできません");
                    return;
                }
            }

            using (TransactionScopeHolder tsh = TransactionHelper.Scope)
            {
                // Attendance is flipped in the database: Presence becomes Absence, and any other
                // code becomes Presence.
                ResultRegistration.ExecuteSQL_UPD0608(new SQL_UPD0608Parameters
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        LANE = dataKanmon.LANE,

                        SYUKKETU = dataKanmon.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                            ? GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                            : GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                    });

                // Still tested against the value before the flip, so results are cleared only when
                // the competitor is being made absent.
                if (dataKanmon.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                {
                    ResultRegistration.ExecuteSQL_UPD0609(new SQL_UPD0609Parameters
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        LANE = dataKanmon.LANE,

                        EXTEND1 = "",                     // 付加情報１
                        JYUNI = 0,                        // 順位
                        KIROKU = 0,                       // 記録
                        EXTEND2 = "",                     // 付加情報２
                        EXTEND3 = "",                     // 付加情報３
                        EXTEND4 = ""                      // 付加情報４
                    });
                }
                DataAccessClient.Commit();
            }

            // The local copy is flipped the same way after the commit, and the checkpoint rank is
            // cleared so the grid shows no rank.
            dataKanmon.SYUKKETU = dataKanmon.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code
                ? GenericCodeMap.GroupOf("Attendance")["Absence"].Code
                : GenericCodeMap.GroupOf("Attendance")["Presence"].Code;
            dataKanmon.TUKAJYUNI = 0;

            // 右側の再取得・再表示
            ReloadKanmon();
            // After the redraw the selection moves on to the next competitor.
            MoveNextKanmon();
        }

        private void EditKirokuKanmon()
        {
            if ((dataGridSubRight.SelectedCells.Count == 0))
            {
                return;
            }

            int rowno = dataGridSubRight.SelectedCells[0].RowIndex;
            int selectKyogisyano = System.Convert.ToInt32(dataGridSubRight.Rows[rowno].Cells[0].Value);

            CM05200DataUnitKanmon dataKanmon = m_KanmonList.Find(n => n.KYOGISYANO == selectKyogisyano);

            if (dataKanmon == null)
            {
                PrimaryGears.ShowError("CM05201_MSG00", "選択されている競技者は不正データです");
                return;
            }

            // 欠場の場合は処理を行わない
            if (dataKanmon.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                return;
            }

            // 受け渡しデータを設定
            SharedData sharedOBJ = PrimaryGears.GetSharedData("CM05600");
            // A decimal.MinValue record, meaning none, is sent to the CM05600 dialog as 0.
            if (dataKanmon.TUKAKIROKU != decimal.MinValue)
            {
                sharedOBJ.Volatilly.SetValue("KIROKU", dataKanmon.TUKAKIROKU);
            }
            else
            {
                sharedOBJ.Volatilly.SetValue("KIROKU", 0);
            }
            sharedOBJ.Volatilly.SetValue("NUMBER", dataKanmon.NUMBER1 + dataKanmon.NUMBER2.ToString());
            sharedOBJ.Volatilly.SetValue("KYOGISYAMEI", dataKanmon.KYOGISYAMEI);
            DialogResult dlgRes = PrimaryGears.ShowDialog("CM05600");
            
            switch (dlgRes)
            {
                case DialogResult.OK:
                    break;
                case DialogResult.Cancel:
                    // 何もせずに画面を戻ります
                    return;
                default:
                    // NO、Xボタンは対応しません
                    return;
            }
            SharedData retSharedOBJ = PrimaryGears.GetSharedData("CM05600");

            // Only an OK result reaches this point, and the entered record is read back from the
            // dialog's shared data.
            decimal inputKiroku = Convert.ToDecimal(retSharedOBJ.Volatilly["KIROKU"]);

            using (TransactionScopeHolder tsh = TransactionHelper.Scope)
            {
                // The record is set before SetJyuni so the new ranks take this value into account.
                dataKanmon.TUKAKIROKU = inputKiroku;

                SetJyuni();

                // レーン情報画面用競技結果更新
                if (UpdateResultSigi(dataKanmon.LANE, dataKanmon.TUKAKIROKU, dataKanmon.TUKAJYUNI) == 0)
                {
                    if (!this.IsExistResult(dataKanmon.LANE))
                    {
                        this.InsertResult(dataKanmon.LANE);
                    }

                    InsertResultSigi(dataKanmon.LANE, dataKanmon.TUKAKIROKU, dataKanmon.COMMENT, dataKanmon.TUKAJYUNI.ToString());
                }

                // 総合一覧画面用競技結果更新
                // 同記録で順位が同じ場合の調整
                for (int i = 0; i < m_KanmonList.Count; i++)
                {
                    UpdateResultSigiJyuni(m_Lapno, m_KanmonList[i].LANE, m_KanmonList[i].TUKAJYUNI);
                }

                // 最終周回のみ
                if (m_IsLastLap)
                {
                    // On the last lap the passing record also becomes the overall record and rank
                    // for this lane, and the overall ranks of every lane are then rewritten.
                    UpdateResultKirokuJyuni(dataKanmon.LANE, dataKanmon.TUKAJYUNI, dataKanmon.TUKAKIROKU);

                    // 同記録で順位が同じ場合の調整
                    for (int i = 0; i < m_KanmonList.Count; i++)
                    {
                        UpdateResultJyuni(m_KanmonList[i].LANE, m_KanmonList[i].TUKAJYUNI);
                    }

                    // 記録業務コメント
                    string TmpComment = string.Empty;
                    string TmpCommentRyaku = string.Empty;
                    // The stored comment is read, the rekidai part is stripped with
                    // RemoveRekidaiComment, and the stripped text is saved. If no row comes back,
                    // TmpComment stays empty.
                    SQL_SEL0623 tmpCommentResult = ResultRegistration.ExecuteSQL_SEL0623(new SQL_SEL0623Parameters { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = dataKanmon.LANE });

                    if (tmpCommentResult.Items.Length > 0)
                    {
                        // 歴代記録コメントを削除する
                        TmpComment = tmpCommentResult.Items[0].RCOMMENT;                        // コメント（全角：レイアウト固有）を設定する
                        TmpCommentRyaku = string.Empty;                          // コメント略（レイアウト固有！全角）を設定する
                        RemoveRekidaiComment(ref TmpComment, ref TmpCommentRyaku);
                        // 歴代記録コメントを削除をした物を競技結果に設定する
                        UpdateResultComment(dataKanmon.LANE, TmpComment);
                    }

                    // 最終周回のみ記録した場合
                    if (dataKanmon.TUKAKIROKU != 0)
                    {
                        // コメント設定
                        string tmpCommentRyaku = string.Empty;
                        if (MakeRekidaiComment(dataKanmon.TUKAKIROKU, ref TmpComment, ref tmpCommentRyaku, dataKanmon))
                        {
                            // 歴代記録コメントが付与された物を競技結果に設定する
                            UpdateResultComment(dataKanmon.LANE, TmpComment);
                        }
                    }
                }

                // 開催状態区分を一時成績入力中の状態へ
                UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

                // 競技区分を状態に最低限の記録があるものへ
                UpdateLapState(GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code);

                // The record, ranks, comment, event state and lap state are all committed together
                // in one transaction.
                DataAccessClient.Commit();
            }

            // PressRoad runs only after the commit and only on the last lap.
            if (m_IsLastLap)
            {
                // ブラウザトリガ実施
                PressRoad.ExecutePress(PressRoad.PressType.BeforeRegist, m_Taikaino, m_Data);
            }

            // 右側の再取得・再表示
            ReloadKanmon();

            // 順位がある場合は次の選手へ移動してみる内部で条件判定している
            if (MoveNextKanmon() && dataGridSubRight.SortedColumn != null && dataGridSubRight.SortedColumn.Index == 5)
            {
                // 順位列ソートの場合は該当番の選手を選択する（移動した行を元に戻す）
                int rows = dataGridSubRight.SelectedCells[0].RowIndex;
                if (Convert.ToInt32(dataGridSubRight.Rows[rows].Cells[0].Value) != dataKanmon.KYOGISYANO)
                {
                    foreach (DataGridViewRow row in dataGridSubRight.Rows)
                    {
                        if (Convert.ToInt32(row.Cells[0].Value) == dataKanmon.KYOGISYANO)
                        {
                            int column = dataGridSubRight.SelectedCells[0].ColumnIndex;
                            dataGridSubRight.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
                            row.Cells[column].Selected = true;
                            dataGridSubRight.FirstDisplayedScrollingRowIndex = row.Index;
                            break;
                        }
                    }
                }
            }
        }

        private void DeleteKirokuKanmon()
        {
            if ((dataGridSubRight.SelectedCells.Count == 0))
            {
                return;
            }

            int rowno = dataGridSubRight.SelectedCells[0].RowIndex;
            int selectKyogisyano = Convert.ToInt32(dataGridSubRight.Rows[rowno].Cells[0].Value);

            CM05200DataUnitKanmon dataKanmon = m_KanmonList.Find(n => n.KYOGISYANO == selectKyogisyano);

            if (dataKanmon == null)
            {
                PrimaryGears.ShowError("CM05200_MSG00", "選択されている競技者は不正データです");
                return;
            } 
            // A competitor with no record has nothing to delete, and nothing is written.
            if (dataKanmon.TUKAKIROKU == 0)
            {
                return;
            }

            using (TransactionScopeHolder tsh = TransactionHelper.Scope)
            {
                // Record and rank are both cleared before SetJyuni, so this competitor drops out
                // of the ranking and the others are ranked again.
                dataKanmon.TUKAKIROKU = 0;

                dataKanmon.TUKAJYUNI = 0;
                SetJyuni();

                // 総合一覧画面用競技結果更新
                // 同記録で順位が同じ場合の調整
                for (int i = 0; i < m_KanmonList.Count; i++)
                {
                    // Every lane's lap rank is rewritten before this lane's lap record is cleared.
                    UpdateResultSigiJyuni(m_Lapno, m_KanmonList[i].LANE, m_KanmonList[i].TUKAJYUNI);
                }

                UpdateResultSigi(dataKanmon.LANE, dataKanmon.TUKAKIROKU, dataKanmon.TUKAJYUNI);

                // 最終周回のみ
                if (m_IsLastLap)
                {
                    SQL_SEL0623 tmpCommentResult = ResultRegistration.ExecuteSQL_SEL0623(new SQL_SEL0623Parameters { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = dataKanmon.LANE });
                    // On the last lap the rekidai comment is stripped and the cleared overall
                    // record and rank are written, but only when a stored result row exists.
                    if (tmpCommentResult.Items.Length > 0)
                    {
                        // 歴代記録コメントを削除する
                        string TmpComment = tmpCommentResult.Items[0].RCOMMENT;                        // コメント（全角：レイアウト固有）を設定する
                        string TmpCommentRyaku = string.Empty;                          // コメント略（レイアウト固有！全角）を設定する
                        RemoveRekidaiComment(ref TmpComment, ref TmpCommentRyaku);
                        // 歴代記録コメントを削除をした物を競技結果に設定する
                        UpdateResultComment(dataKanmon.LANE, TmpComment);
                        // 総合一覧画面用競技結果更新
                        UpdateResultKirokuJyuni(dataKanmon.LANE, dataKanmon.TUKAJYUNI, dataKanmon.TUKAKIROKU);
                    }

                    // 記録をクリアした選手を除き順位を設定する
                    for (int i = 0; i < m_KanmonList.Count; i++)
                    {
                        UpdateResultJyuni(m_KanmonList[i].LANE, m_KanmonList[i].TUKAJYUNI);
                    }
                }

                DataAccessClient.Commit();
            }

            // 右側の再取得・再表示
            ReloadKanmon();
        }
        #endregion

    }
}
