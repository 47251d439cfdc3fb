/*
 * A WinForms UserControl showing combined-event results for the current competition. kDGV lists
 * the competitions, kCLB lists the sub-events of the selected competition, and rDGV shows one row
 * per competitor, with seven fixed columns followed by one generated column per sub-event. State
 * travels in Tag objects: each rDGV row carries a KyogisyaItem, each sub-event cell carries a
 * MIXEDCELL, each generated column carries its sub-event number as an int, and mSyumokuHash maps
 * sub-event numbers to SyumokuItem. Initialized must run first, since it loads the comment texts,
 * flag codes and competition number that every query and display step reads. Loading then runs in
 * a fixed order: competition list, sub-event columns, result rows, entrant-only rows, totals and
 * sort, then the completion status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.Nans21.MN01500.Util.Office;
using Font = System.Drawing.Font;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

using ResultData = MiteVio.DRADEBEX.MN01500.Util.Excel.ResultData;
using ResultGroup = MiteVio.DRADEBEX.MN01500.Util.Excel.ResultGroup;
using OutputMode = MiteVio.DRADEBEX.MN01500.Util.Excel.OutputMode;

namespace MiteVio.DRADEBEX.MN01500.MixedRace
{
    /// <summary>
    /// 混成競技成績
    /// </summary>
    public partial class MixedRace : UserControl
    {
        #region 局所(構造体宣言)

        /// <summary>
        /// One competitor's data, stored as the Tag of an rDGV row. Because it is a struct, code
        /// that changes a field must assign the copy back to row.Tag (as JyuniRDGV and
        /// AppendDNSAfterCheck do), or the change is lost.
        /// </summary>
        private struct KyogisyaItem
        {
            /// <summary>
            /// 競技者Ｎｏ
            /// </summary>
            public int KYOGISYANO;

            /// <summary>
            /// 順位
            /// </summary>
            public int JYUNI;

            /// <summary>
            /// 総合得点
            /// </summary>
            public int TOKUTEN;

            /// <summary>
            /// コメント
            /// </summary>
            public string RCOMMENT;

            #region 競技者情報
            /// <summary>
            /// 競技者名
            /// </summary>
            public string KYOGISYAMEI;

            /// <summary>
            /// カナ
            /// </summary>
            public string KYOGISYAKANA;

            /// <summary>
            /// ナンバー
            /// </summary>
            public string NUMBER1;

            /// <summary>
            /// ナンバー
            /// </summary>
            public int NUMBER2;

            /// <summary>
            /// 所属名
            /// </summary>
            public string SYOZOKUMEI;

            /// <summary>
            /// 所属地
            /// </summary>
            public string KOJINSYOZOKUTIMEI;

            /// <summary>
            /// 学年
            /// </summary>
            public string GAKUNEN;

            /// <summary>
            /// 生年
            /// </summary>
            public string SEINEN;

            /// <summary>
            /// 出欠
            /// </summary>
            public int SYUKKETU;

            /// <summary>
            /// オープン使用フラグ
            /// </summary>
            public int OPENFLG;

            /// <summary>
            /// 得点フラグ
            /// </summary>
            public int TOKUTENFLG;
            #endregion
        }

        /// <summary>
        /// One competitor's result in one sub-event, stored as the Tag of the matching generated
        /// rDGV cell. The completion check, the totals, the absence checks and MoveRow all read
        /// this Tag. A cell whose Tag is null has no result row.
        /// </summary>
        private struct MIXEDCELL
        {
            /// <summary>
            /// 出欠
            /// </summary>
            public int SYUKKETU;

            /// <summary>
            /// 風[m/s]
            /// </summary>
            public string KAZE;

            /// <summary>
            /// 記録
            /// </summary>
            public decimal KIROKU;

            /// <summary>
            /// 記録フラグ
            /// </summary>
            public string KIROKUFLG;

            /// <summary>
            /// 得点
            /// </summary>
            public string TOKUTEN;

            /// <summary>
            /// 得点フラグ
            /// </summary>
            public int TOKUTENFLG;
        }

        /// <summary>
        /// Per-sub-event data kept in mSyumokuHash and keyed by sub-event number. RDGVColIdx is the
        /// rDGV column generated for the sub-event, and KCLDIdx is its row in kCLB, so the two
        /// grids can be linked without searching.
        /// </summary>
        private struct SyumokuItem
        {
            /// <summary>
            /// 種目番号(S_SYUMOKUNO)
            /// </summary>
            public int SYUMOKUNO;

            /// <summary>
            /// 種目名(SYUMOKUMEI)
            /// </summary>
            public string SYUMOKUMEI;

            /// <summary>
            /// 競技実施フラグ
            /// </summary>
            public int KYOGIFLG;

            /// <summary>
            /// 種目区分
            /// </summary>
            public int SYUMOKUKUBUN;

            /// <summary>
            /// 記録区分
            /// </summary>
            public int KIROKUKUBUN;

            /// <summary>
            /// RDGV.Colum.Index
            /// </summary>
            public int RDGVColIdx;

            /// <summary>
            /// KCLB.Row.Index
            /// </summary>
            public int KCLDIdx;
        }

        /// <summary>
        /// Holds the three point-flag codes that Initialized reads from the "TokutenFLG" code
        /// group. A sub-event cell counts as scored when its TOKUTENFLG equals Normal or Edit.
        /// </summary>
        private struct TOKUTENFLGTYPE
        {
            public int Normal;
            public int Edit;
            /// <summary>
            /// Flag for points entered against a blank record. MLEmptyCell sets it, and any flag
            /// other than Normal turns the cell text blue in OutputCell.
            /// </summary>
            public int BrankEdit;
        }

        #endregion

        #region 局所

        /// <summary>
        /// Backing field for Excel. Reload and kDGV_Ch read IsAlive on it to decide whether
        /// COPY_EXCEL is enabled, so it must be set before either of them runs.
        /// </summary>
        private ExcelManager _excel;
        /// <summary>
        /// Set by the hosting page. The getter and setter do nothing beyond storing the reference.
        /// </summary>
        public MiteVio.Nans21.MN01500.Util.Office.ExcelManager Excel
        {
            get { return _excel; }
            set { _excel = value; }
        }

        /// <summary>
        /// ﾎｽﾄﾌｧﾝｸｼｮﾝﾎﾙﾀﾞ
        /// </summary>
        private PageHostFunctionHolder hostFunctions;
        /// <summary>
        /// Host command holder, indexed by command name ("EXECUTE_EXCEL", "COPY_EXCEL"). Reload
        /// uses it outside any try block, so it must be assigned before Reload is called.
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
            set { hostFunctions = value; }
        }

        /// <summary>
        /// 欠場の時に備考に追加されるｺﾒﾝﾄ
        /// </summary>
        string mCommentStr;
        /// <summary>
        /// 無記録の時に記録部に入るｺﾒﾝﾄ
        /// </summary>
        string mCommentNM;

        /// <summary>
        /// 途中棄権者の時に記録部に入るｺﾒﾝﾄ
        /// </summary>
        string mCommentDNF;

        /// <summary>
        /// 失格者の時に記録部に入るｺﾒﾝﾄ
        /// </summary>
        string mCommentDSQ;

        /// <summary>
        /// 無記録の時に記録部に入るｺﾒﾝﾄの番号
        /// </summary>
        int mCommentCodeNM;

        /// <summary>
        /// 途中棄権者の時に記録部に入るｺﾒﾝﾄの番号
        /// </summary>
        int mCommentCodeDNF;

        /// <summary>
        /// 失格者の時に記録部に入るｺﾒﾝﾄの番号
        /// </summary>
        int mCommentCodeDSQ;

        /// <summary>
        /// 得点ﾌﾗｸﾞ
        /// </summary>
        TOKUTENFLGTYPE mTFLG;

        /// <summary>
        /// 種目番号ごとのSyumokuItem
        /// </summary>
        private Hashtable mSyumokuHash;

        #endregion

        /// <summary>
        /// Only builds the controls. No data is loaded until the host calls Initialized.
        /// </summary>
        public MixedRace()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One-time setup. It reads the comment texts from mission settings, resolves their comment
        /// numbers, loads the point-flag codes and the competition number, and then builds every
        /// grid through SetKDGV.
        /// </summary>
        public void Initialized()
        {
            // Text appended to the comment column of absentees. It is also shown alone in an
            // absent competitor's sub-event cell.
            mCommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

            // Texts written into sub-event cells for the no-mark, did-not-finish and disqualified
            // branches of OutputCell.
            mCommentNM = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
            mCommentDNF = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;
            mCommentDSQ = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;

            // Matches each setting text against the comment abbreviations (COMMENTRYAKU) to find
            // its comment number. A text with no match leaves its code at the int default 0. When
            // several entries share an abbreviation, the last one wins. Because of the else-if
            // chain, an entry matching more than one text only sets the first code in the chain.
            SQL_SEL1206 comments = MixedTotal.ExecuteSQL_SEL1206();
            foreach (SQL_SEL1206Unit item in comments)
            {
                if (item.COMMENTRYAKU == mCommentNM)
                {
                    mCommentCodeNM = item.COMMENTNO;
                }
                else if (item.COMMENTRYAKU == mCommentDNF)
                {
                    mCommentCodeDNF = item.COMMENTNO;
                }
                else if (item.COMMENTRYAKU == mCommentDSQ)
                {
                    mCommentCodeDSQ = item.COMMENTNO;
                }
            }
            // The three codes are fetched by name from the same group. Other methods compare
            // TOKUTENFLG values against these fields, so they must be loaded before any grid is
            // filled.
            mTFLG.Normal = GenericCodeMap.GroupOf("TokutenFLG").GetValue("SyukeiNormal").Code;
            mTFLG.Edit = GenericCodeMap.GroupOf("TokutenFLG").GetValue("SyukeiEdit").Code;
            mTFLG.BrankEdit = GenericCodeMap.GroupOf("TokutenFLG").GetValue("BrankEdit").Code;

            // _taikaino only changes when a valid competition is current. Otherwise it keeps its
            // previous value, which is 0 on the first call.
            if (CompetitionBundler.Current.IsValid)
            {
                _taikaino = CompetitionBundler.Current.Number;
            }

            // All three grids are emptied first, so SetMixedKyogiList finds no current row and
            // selects the first competition.
            rDGV.Rows.Clear();
            kCLB.Rows.Clear();
            kDGV.Rows.Clear();

            // The full load runs outside a try block here. GetStatus does not catch its own
            // exceptions, so any exception it throws reaches the caller of Initialized.
            SetKDGV();
        }

        /// <summary>
        /// Rebuilds every grid from the database, for example after results change elsewhere.
        /// </summary>
        public void Reload()
        {
            // The buttons are enabled from the selection that exists before the rebuild. kDGV_Ch
            // updates them again when the current cell changes.
            this.hostFunctions["EXECUTE_EXCEL"].Enabled = this.kDGV.CurrentRow != null;
            this.hostFunctions["COPY_EXCEL"].Enabled = this.kDGV.CurrentRow != null && this.Excel.IsAlive;

            // Clearing kDGV here means the earlier selection is not restored, so SetMixedKyogiList
            // falls back to the first row.
            rDGV.Rows.Clear();
            kCLB.Rows.Clear();
            kDGV.Rows.Clear();

            SetKDGV();
        }

        #region KDGV関連

        /// <summary>
        /// Handler for kDGV.CurrentCellChanged, wired in InitializeComponent. It reruns every load
        /// step except the competition list, in the order SetKDGV uses, so the sub-event columns
        /// exist before the result rows are filled.
        /// </summary>
        private void kDGV_Ch(object sender, EventArgs e)
        {
            try
            {
                this.hostFunctions["EXECUTE_EXCEL"].Enabled = this.kDGV.CurrentRow != null;
                this.hostFunctions["COPY_EXCEL"].Enabled = this.kDGV.CurrentRow != null && this.Excel.IsAlive;

                // SetMixedSyumokuList must run before MixedKyogisyaList, because the result cells
                // are placed using the column indexes it stores in mSyumokuHash.
                SetMixedSyumokuList();
                MixedKyogisyaList();
                SetKyogisyaList();
                SortRDGV(true, true);
                GetStatus();
            }
            catch (Exception err)
            {
                // Errors are logged and swallowed, so a failure part way through leaves the grids
                // partly filled.
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        #endregion

        #region KCLB

        /// <summary>
        /// Resets every row to 41 px, which matches rDGV's header height and row template height
        /// from InitializeComponent.
        /// </summary>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                DataGridView pGrid = sender as DataGridView;
                foreach (DataGridViewRow row in pGrid.Rows)
                {
                    // A fixed height, not one measured from content. Wrapped three-line cells may
                    // not fit until AutoResizeRows runs.
                    row.Height = 41;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// After a column width changes, rows are auto-sized so that wrapped multi-line cells
        /// (record, wind and points) stay fully visible.
        /// </summary>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                DataGridView pGrid = sender as DataGridView;
                // A sender that is not a DataGridView makes pGrid null. The resulting exception is
                // logged by the catch below.
                pGrid.AutoResizeRows();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }
        #endregion

        #region Public 指定のセルにアウトプットする

        /// <summary>
        /// 競技一覧の中身を再設定する
        /// </summary>
        private void SetKDGV()
        {
            //競技一覧
            SetMixedKyogiList();
            //種目一覧
            SetMixedSyumokuList();
            //MixEd競技者一覧
            MixedKyogisyaList();
            //競技者一覧
            SetKyogisyaList();
            //順位付  順に処理しないと連動しないので
            SortRDGV(true, true);
            //現在の競技に対しての進捗状態を表示
            GetStatus();
        }

        /// <summary>
        /// 競技情報をｾｯﾄ
        /// </summary>
        private void SetMixedKyogiList()
        {
            // Reloads the competition list from SQL_SEL1201 and tries to keep the same competition
            // selected by its number.
            try
            {
                // int.MinValue means no previous selection. To_Int also returns int.MinValue for
                // an unparsable cell, so both cases skip the restore step.
                int UseKyogiNo = int.MinValue;
                if (kDGV.CurrentRow != null)
                {
                    UseKyogiNo = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);
                }
                // Clearing the rows drops the current cell, which is why the number was saved
                // first.
                kDGV.Rows.Clear();
                SQL_SEL1201Parameters _prms = new SQL_SEL1201Parameters();
                _prms.TAIKAINO = _taikaino;
                // One row is added per competition. The status column stays empty here and is
                // filled later by GetStatus.
                SQL_SEL1201 items = MixedTotal.ExecuteSQL_SEL1201(_prms);
                foreach (SQL_SEL1201Unit item in items)
                {
                    int idx = kDGV.Rows.Add();
                    DataGridViewRow row = kDGV.Rows[idx];
                    row.Cells[this.kyogino.Index].Value = item.KYOGINO;
                    row.Cells[this.kyogi_name.Index].Value = item.KYOGIMEI;
                    // The row Tag holds the distinct competitor numbers that have any sub-event
                    // record. This costs one SQL_SEL1202 query plus one SQL_SEL1208 query per
                    // sub-event, for every competition.
                    row.Tag = GetKobetuKyogisyaList(item.KYOGINO);
                }

                // The restore only applies to a positive number. The loop has no break, so if two
                // rows share the number, the last one becomes current.
                bool SelectSuccess = false;
                kDGV.ClearSelection();
                if (0 < UseKyogiNo)
                {
                    foreach (DataGridViewRow row in kDGV.Rows)
                    {
                        if (To_Int(row.Cells[this.kyogino.Index].Value) == UseKyogiNo)
                        {
                            kDGV.ClearSelection();
                            // Setting CurrentCell raises CurrentCellChanged, so kDGV_Ch reloads
                            // the sub-events and results during this call. SetKDGV then runs the
                            // same steps again.
                            kDGV.CurrentCell = row.Cells[this.kyogi_name.Index];
                            row.Selected = true;
                            SelectSuccess = true;
                        }
                    }
                }
                // The fallback only marks row 0 as selected and does not move CurrentCell. IsExcel
                // and GetExcelResultData read SelectedRows, while the load steps read CurrentRow.
                if (0 < kDGV.Rows.Count && SelectSuccess == false)
                {
                    kDGV.Rows[0].Selected = true;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// 種目情報をｾｯﾄ
        /// </summary>
        private void SetMixedSyumokuList()
        {
            // One SyumokuItem is reused for every sub-event. Hashtable.Add boxes a copy, so later
            // changes to SI do not affect entries already stored.
            SyumokuItem SI = new SyumokuItem();

            try
            {
                // 競技者選択DGV初期化
                kCLB.Rows.Clear();
                // These early returns happen before any column is removed. With no competitions or
                // no current row, kCLB is empty but rDGV keeps its old generated columns.
                if (kDGV.Rows.Count <= 0)
                {
                    return;
                }
                if (kDGV.CurrentRow == null)
                {
                    return;
                }
                //競技者情報取得
                int pKyogino = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);
                #region 選択された競技に新規カラムを作成追加
                // ややこしくなるので新規列はコードのCntで何回ループしても大丈夫な様に一度全部消してしまおう
                // 固定のﾍｯﾀﾞｰだけ固定しとく
                int col, idx;
                // StringList receives every column not in the seven fixed ones listed in Nanika.
                // The names are collected first because removing columns while enumerating
                // rDGV.Columns would change the collection being enumerated.
                List<string> StringList = new List<string>();
                List<string> Nanika = new List<string>();
                Nanika.Add(kyogisyano.Name);
                Nanika.Add(jyuni.Name);
                Nanika.Add(resultn.Name);
                Nanika.Add(r_kana.Name);
                Nanika.Add(syozoku_syozokuti.Name);
                Nanika.Add(Tokuten.Name);
                Nanika.Add(comment.Name);

                foreach (DataGridViewColumn item in rDGV.Columns)
                {
                    if (Nanika.Contains(item.Name))
                    {
                        continue;
                    }
                    StringList.Add(item.Name);
                }
                // Removing every generated column lets the list be rebuilt any number of times
                // without duplicates. This also discards any cell Tags those columns held.
                foreach (string item in StringList)
                {
                    rDGV.Columns.Remove(item);
                }

                SQL_SEL1202Parameters _prms = new SQL_SEL1202Parameters();
                _prms.TAIKAINO = _taikaino;
                _prms.KYOGINO = pKyogino;
                // Sub-events of the selected competition. Their order decides both the kCLB row
                // order and the rDGV column order, and GetStatus relies on the two matching.
                SQL_SEL1202 items = MixedTotal.ExecuteSQL_SEL1202(_prms);

                // 種目list初期化
                mSyumokuHash = new Hashtable();
                // Generated columns are named Syumoku1, Syumoku2 and so on, counted from 1 in
                // query order.
                string ColName = "Syumoku{0}";
                int CurrentRoomCount = 1;
                // kCLB gets name, state title and number. A KYOGIFLG not defined in "EventState"
                // shows an empty status instead of throwing.
                foreach (SQL_SEL1202Unit item in items)
                {
                    // kCLB has three columns: .NET drops a fourth value, Mono throws on it, so the
                    // int.MinValue of MN01200's four-column list is left out here.
                    idx = kCLB.Rows.Add(item.SYUMOKUMEI,
                                        GenericCodeMap.GroupOf("EventState").IsDefined(item.KYOGIFLG) ? GenericCodeMap.GroupOf("EventState").GetValue(item.KYOGIFLG).Title : string.Empty,
                                        item.SYUMOKUNO
                                        );
                    // KCLDIdx is the kCLB row index just added. It can be used to reach the list
                    // row for a sub-event.
                    SI.SYUMOKUNO = item.SYUMOKUNO;
                    SI.SYUMOKUMEI = item.SYUMOKUMEI;
                    SI.KYOGIFLG = item.KYOGIFLG;
                    SI.SYUMOKUKUBUN = item.SYUMOKUKUBUN;
                    SI.KIROKUKUBUN = item.KIROKUKUBUN;
                    SI.KCLDIdx = idx;

                    // Columns.Add returns the new index. Since the seven fixed columns occupy 0 to
                    // 6, the first sub-event lands at 7. GetStatus (col.Index - 7) and
                    // AppendDNSAfterCheck (Cells[7]) depend on this.
                    col = rDGV.Columns.Add(string.Format(ColName, CurrentRoomCount), item.SYUMOKUMEI);
                    rDGV.Columns[col].SortMode = DataGridViewColumnSortMode.NotSortable;
                    // The int Tag is the marker every other method uses ("Tag is int") to tell
                    // sub-event columns from fixed ones.
                    rDGV.Columns[col].Tag = SI.SYUMOKUNO;
                    CurrentRoomCount++;

                    SI.RDGVColIdx = col;
                    // Hashtable.Add throws on a duplicate sub-event number. The catch logs it and
                    // the remaining sub-events are not listed.
                    mSyumokuHash.Add(item.SYUMOKUNO, SI);
                }
                #endregion
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// 順位一覧の中身を再設定する
        /// </summary>
        private void MixedKyogisyaList()
        {
            // Rebuilds the rDGV rows for the current competition in three passes. First one row
            // per SQL_SEL1205 competitor with its KyogisyaItem Tag, then the sub-event cells from
            // SQL_SEL1208, then the fixed columns through OutputRDGVRow.
            try
            {
                // 競技者選択DGV初期化
                rDGV.Rows.Clear();
                // Rows are cleared before these checks, so with no competition selected rDGV ends
                // up empty.
                if (kDGV.Rows.Count <= 0)
                {
                    return;
                }
                if (kDGV.CurrentRow == null)
                {
                    return;
                }
                //競技者情報取得
                int pKyogino = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);

                //競技者情報取得
                int NewRow;
                SQL_SEL1205Parameters _prms = new SQL_SEL1205Parameters();
                _prms.TAIKAINO = _taikaino;
                _prms.KYOGINO = pKyogino;
                // KI is reused for every row. Assigning it to row.Tag boxes a copy, so each row
                // keeps its own values.
                KyogisyaItem KI = new KyogisyaItem();
                // The comment-number-to-abbreviation map is built once and passed to every
                // OutputRDGVRow call.
                Hashtable CommentHash = CreateCommentList();

                SQL_SEL1205 Items = MixedTotal.ExecuteSQL_SEL1205(_prms);
                foreach (SQL_SEL1205Unit item in Items)
                {
                    // The row is added empty. Its visible fixed cells are written only in the
                    // third pass, after the sub-event cells exist, because the total depends on
                    // them.
                    NewRow = rDGV.Rows.Add();
                    KI.KYOGISYANO = item.KYOGISYANO;
                    KI.JYUNI = item.JYUNI;
                    KI.NUMBER1 = item.NUMBER1;
                    KI.NUMBER2 = item.NUMBER2;
                    string pNumber = string.Empty;

                    if (item.NUMBER2 > int.MinValue)
                    {
                        pNumber = item.NUMBER2.ToString();
                    }
                    KI.KYOGISYAKANA = item.KYOGISYAKANA;
                    KI.KYOGISYAMEI = item.KYOGISYAMEI;
                    KI.SYOZOKUMEI = item.SYOZOKUMEI;
                    KI.KOJINSYOZOKUTIMEI = item.KOJINSYOZOKUTIMEI;
                    // The stored total is kept as is. SortRDGV later overwrites it with the sum of
                    // the sub-event points.
                    KI.TOKUTEN = item.TOKUTEN;

                    string pTokuten = string.Empty;
                    if (item.TOKUTEN > int.MinValue && item.TOKUTEN != 0)
                    {
                        pTokuten = item.TOKUTEN.ToString();
                    }
                    KI.RCOMMENT = item.RCOMMENT;
                    KI.GAKUNEN = item.GAKUNEN;
                    KI.SEINEN = item.SEINEN;
                    // Attendance starts at 0. Absence is derived later from the sub-event cells,
                    // not from the competitor query.
                    KI.SYUKKETU = 0;
                    KI.OPENFLG = item.OPENFLG;
                    KI.TOKUTENFLG = item.TOKUTENFLG;
                    // An int.MinValue flag means no value and is stored as 0.
                    if (KI.TOKUTENFLG == int.MinValue)
                    {
                        KI.TOKUTENFLG = 0;
                    }
                    //格納
                    rDGV.Rows[NewRow].Tag = KI;
                }

                #region 記録
                SQL_SEL1208Parameters _prms2;
                int col;
                int pKirokuKubun;
                SyumokuItem pSI;
                SQL_SEL1208 pSQL_SEL1208;

                // The sub-event list is queried again so that each sub-event can be looked up in
                // mSyumokuHash, which SetMixedSyumokuList filled.
                SQL_SEL1202Parameters _prms2_2 = new SQL_SEL1202Parameters();
                _prms2_2.TAIKAINO = _taikaino;
                _prms2_2.KYOGINO = pKyogino;
                SQL_SEL1202 items2 = MixedTotal.ExecuteSQL_SEL1202(_prms2_2);
                int Absence = GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code;
                // All six fields of ML are assigned for each record before OutputCell uses it.
                // OutputCell receives a copy, and that copy becomes the cell's Tag.
                MIXEDCELL ML;
                foreach (SQL_SEL1202Unit item in items2)
                {
                    _prms2 = new SQL_SEL1208Parameters();
                    _prms2.TAIKAINO = _taikaino;
                    _prms2.KYOGINO = pKyogino;
                    _prms2.SYUMOKUNO = item.SYUMOKUNO;
                    // A sub-event missing from mSyumokuHash ends the whole method. The remaining
                    // sub-events and the third pass are skipped, leaving the fixed columns blank.
                    if (!mSyumokuHash.Contains(item.SYUMOKUNO))
                    {
                        return;
                    }
                    // The stored column index and record kind (KIROKUKUBUN) decide where the cell
                    // goes and how its record is formatted.
                    pSI = (SyumokuItem)mSyumokuHash[item.SYUMOKUNO];
                    col = pSI.RDGVColIdx;
                    pKirokuKubun = pSI.KIROKUKUBUN;
                    pSQL_SEL1208 = MixedTotal.ExecuteSQL_SEL1208(_prms2);
                    // Each record is matched to its row by competitor number with a linear search,
                    // so the cost is rows × records per sub-event. Records for competitors with no
                    // row are ignored.
                    foreach (SQL_SEL1208Unit SQL_SEL1208_Item in pSQL_SEL1208)
                    {
                        ML.KAZE = SQL_SEL1208_Item.KAZE;
                        ML.KIROKUFLG = SQL_SEL1208_Item.KIROKUFLG;
                        ML.KIROKU = SQL_SEL1208_Item.KIROKU;
                        ML.SYUKKETU = SQL_SEL1208_Item.SYUKKETU;
                        ML.TOKUTEN = SQL_SEL1208_Item.TOKUTEN;
                        ML.TOKUTENFLG = SQL_SEL1208_Item.TOKUTENFLG;
                        // Every row here has a KyogisyaItem Tag from the first pass, so the cast
                        // succeeds. The break stops at the first matching row.
                        foreach (DataGridViewRow row in rDGV.Rows)
                        {
                            KI = (KyogisyaItem)row.Tag;
                            if (KI.KYOGISYANO == SQL_SEL1208_Item.KYOGISYANO)
                            {
                                OutputCell(row.Cells[col], pKirokuKubun, ML);
                                break;
                            }
                        }
                    }
                }
                #endregion

                #region 選択された競技者に得点を入力 ＆ コメント変換
                // Writes the fixed columns, total, comment and rank for every row now that all
                // sub-event cells are filled.
                foreach (DataGridViewRow row in rDGV.Rows)
                {
                    if (row.Tag is KyogisyaItem)
                    {
                        OutputRDGVRow(row, (KyogisyaItem)row.Tag, CommentHash);
                    }
                }
                #endregion

            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// コメントリスト作る だよ
        /// </summary>
        /// <returns></returns>
        private Hashtable CreateCommentList()
        {
            // Builds COMMENTNO → COMMENTRYAKU for ConvertComment.
            try
            {
                Hashtable returnHash = new Hashtable();
                SQL_SEL1206 SellList = MixedTotal.ExecuteSQL_SEL1206();
                foreach (SQL_SEL1206Unit item in SellList)
                {
                    // A duplicate COMMENTNO makes Add throw. The method then returns null, and
                    // ConvertComment's own catch turns the null map into an empty comment.
                    returnHash.Add(item.COMMENTNO, item.COMMENTRYAKU);
                }
                return returnHash;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            // Reached only after an exception.
            return null;
        }

        /// <summary>
        /// Writes one row's fixed cells from KI and the row's sub-event cell Tags. It is shared by
        /// the result rows and the entrant-only rows added in SetKyogisyaList.
        /// </summary>
        private void OutputRDGVRow(DataGridViewRow CurRow, KyogisyaItem KI, Hashtable CommentHash)
        {
            try
            {
                //MixEdの総合得点表示用
                string pMixtokuten = string.Empty;
                // 得点が入っているか確認する
                for (int i = this.comment.Index; i < rDGV.Columns.Count; i++)
                {
                    // The scan starts at the comment column (index 6), whose Tag is null, so in
                    // practice only the sub-event columns from index 7 count. The indexer takes
                    // the column first and the row second.
                    if (rDGV[i, CurRow.Index].Tag != null)
                    {
                        MIXEDCELL ML = (MIXEDCELL)rDGV[i, CurRow.Index].Tag;
                        // The total is shown only if some sub-event has a positive record or
                        // non-empty points. For example, a competitor with no SQL_SEL1208 rows
                        // gets a blank total, even though KI.TOKUTEN holds a value.
                        if (ML.KIROKU > 0 || !String.IsNullOrEmpty(ML.TOKUTEN))
                        {
                            // が、入っていれば得点を入力する
                            pMixtokuten = KI.TOKUTEN.ToString();
                            break;
                        }
                    }
                }

                // The hidden competitor number column is what GetExcelResultData reads for each
                // row's query.
                CurRow.Cells[kyogisyano.Index].Value = KI.KYOGISYANO;
                string pNumber = string.Empty;
                if (KI.NUMBER2 > int.MinValue)
                {
                    pNumber = KI.NUMBER2.ToString();
                }
                // The number is NUMBER1 followed by NUMBER2 as text. For example "A" and 12 give
                // "A12", and a NUMBER2 of int.MinValue leaves just "A".
                CurRow.Cells[resultn.Index].Value = KI.NUMBER1 + pNumber;
                // Two lines joined by CRLF, matching the two-line column headers ("ｶﾅ" over
                // "競技者名", "所属" over "所属地").
                CurRow.Cells[r_kana.Index].Value = KI.KYOGISYAKANA + "\r\n" + KI.KYOGISYAMEI;
                CurRow.Cells[syozoku_syozokuti.Index].Value = KI.SYOZOKUMEI + "\r\n" + KI.KOJINSYOZOKUTIMEI;
                CurRow.Cells[Tokuten.Index].Value = pMixtokuten;
                //フォントリセット
                if (CurRow.Cells[Tokuten.Index].Style.ForeColor == System.Drawing.Color.Blue)
                {
                    // A blue total left over from an earlier style is reset to normal text colour.
                    CurRow.Cells[Tokuten.Index].Style.ForeColor = SystemColors.ControlText;
                }

                //コメントの変換
                string pComment = ConvertComment(CommentHash, KI.RCOMMENT);
                // The comment cell must be written before AppendDNSAfterCheck, which reads it back
                // and appends the absence text.
                CurRow.Cells[comment.Index].Value = pComment;
                // Stored before AppendDNSAfterCheck reads it back. That method may store an
                // updated copy with SYUKKETU set to absent.
                CurRow.Tag = KI;
                // The second argument is not read by AppendDNSAfterCheck. It decides absence from
                // the first sub-event cell only.
                AppendDNSAfterCheck(CurRow, pComment);
                // OPENFLG 1 shows "OP". A rank of 0 or less, including int.MinValue, shows blank.
                // Any other value goes through JyuniDisplay, which also maps the sentinel sort
                // values from JyuniCov.
                CurRow.Cells[jyuni.Index].Value = (KI.OPENFLG == 1) ? "OP" : KI.JYUNI <= 0 ? string.Empty : JyuniDisplay(KI.JYUNI);
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// CurCellに表記法に従って、MLを記述する
        /// </summary>
        /// <param name="CurCell"></param>
        /// <param name="KirokuKubun"></param>
        /// <param name="ML"></param>
        private void OutputCell(DataGridViewCell CurCell, int KirokuKubun, MIXEDCELL ML)
        {
            // Formats one sub-event cell from ML according to attendance, then stores ML as the
            // cell Tag so that totals, status and sorting can read it later.
            try
            {
                string sValue = string.Empty;
                // Absence shows only mCommentStr, with no points line.
                if (ML.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
                {
                    sValue = mCommentStr;
                }
                else if (ML.SYUKKETU == 3 && ML.KIROKU == 0)//無記録
                {
                    // Missing points in these three branches are shown and stored as "0". For
                    // example, SYUKKETU 3 with a zero record and empty TOKUTEN gives mCommentNM, a
                    // line break, then "(0)".
                    if (ML.TOKUTEN == string.Empty)
                    {
                        ML.TOKUTEN = "0";
                    }
                    // A record of exactly 0 is what selects these branches. A positive record
                    // falls through to the normal format below even when SYUKKETU is 3, 4 or 5.
                    sValue = mCommentNM + "\r\n" + string.Format("({0})", ML.TOKUTEN);
                }
                else if (ML.SYUKKETU == 4 && ML.KIROKU == 0)//途中棄権
                {
                    if (ML.TOKUTEN == string.Empty)
                    {
                        ML.TOKUTEN = "0";
                    }
                    sValue = mCommentDNF + "\r\n" + string.Format("({0})", ML.TOKUTEN);
                }
                else if (ML.SYUKKETU == 5 && ML.KIROKU == 0)//失格
                {
                    if (ML.TOKUTEN == string.Empty)
                    {
                        ML.TOKUTEN = "0";
                    }
                    sValue = mCommentDSQ + "\r\n" + string.Format("({0})", ML.TOKUTEN);
                }
                else if (ML.KIROKU > 0 || !String.IsNullOrEmpty(ML.TOKUTEN))
                {
                    // EventRecord formats the decimal record according to the record kind
                    // (KirokuKubun) and the record flag parsed with To_Int. An unparsable flag is
                    // passed as int.MinValue.
                    EventRecord kiroku = new EventRecord();
                    kiroku.Value = ML.KIROKU;
                    // Three lines: formatted record, wind, then points in parentheses. Empty wind
                    // still leaves an empty middle line.
                    sValue = kiroku.ToString(KirokuKubun, To_Int(ML.KIROKUFLG)) + "\r\n" + ML.KAZE + "\r\n" + string.Format("({0})", ML.TOKUTEN);
                }
                // When no branch applies (record 0 or less and empty points), the cell text is
                // empty but the Tag is still set.
                CurCell.Value = sValue;
                // The stored copy includes the "0" points set above, so TotalTokututenSum counts
                // those cells as 0.
                CurCell.Tag = ML;
                //新得点の色
                if (ML.TOKUTENFLG != mTFLG.Normal)
                {
                    // Points whose flag is not Normal are shown in blue. Nothing here resets a
                    // cell to black, but MoveRow carries styles along with values when rows are
                    // swapped.
                    CurCell.Style.ForeColor = System.Drawing.Color.Blue;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// 出欠確認後不参加者は備考（DNS）を付ける。
        /// </summary>
        /// <param name="currentRow"></param>
        /// <param name="abbreviationComment"></param>
        private void AppendDNSAfterCheck(DataGridViewRow currentRow, string abbreviationComment)
        {
            // Marks a competitor absent when their first sub-event cell (index 7) carries the
            // absence code. It appends mCommentStr to the comment if it is not already there, and
            // stores SYUKKETU in the row Tag.
            try
            {
                // A null row is ignored.
                if (currentRow == null)
                {
                    return;
                }

                int cntKekkaMIsentou = 0;

                //各競技者の出欠
                DataGridViewCell SYUKKETU = currentRow.Cells[7];

                // Cells[7] is the first generated column. A row with a null Tag there, such as an
                // entrant-only row, throws when unboxing. The catch logs this and nothing is
                // appended.
                MIXEDCELL RUDATA = (MIXEDCELL)SYUKKETU.Tag;

                // Only the first sub-event is checked. IsAthleticAbsence and AfterDNS check every
                // sub-event column.
                if (RUDATA.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
                {
                    cntKekkaMIsentou = 1;
                }

                if (cntKekkaMIsentou > 0)
                {
                    //コメント取得
                    string Comment = currentRow.Cells[comment.Index].Value as string;
                    //競技者情報取得
                    KyogisyaItem KI = currentRow.Tag is KyogisyaItem ? (KyogisyaItem)currentRow.Tag : default(KyogisyaItem);

                    // The comment is never null when called from OutputRDGVRow, since
                    // ConvertComment always returns a string. The absence text is added only once,
                    // for example "X" becomes "X," followed by mCommentStr, and an empty comment
                    // becomes mCommentStr alone.
                    if (Comment.IndexOf(mCommentStr) == -1)
                    {
                        if (!string.IsNullOrEmpty(Comment))
                        {
                            Comment = Comment + "," + mCommentStr;
                        }
                        else
                        {
                            Comment = mCommentStr;
                        }
                    }
                    // The updated copy must be written back to the row Tag, because KyogisyaItem
                    // is a struct. CompRow, CompRowJyuniSort and JyuniRDGV read SYUKKETU from the
                    // Tag.
                    KI.SYUKKETU = GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code;
                    currentRow.Tag = KI;
                    currentRow.Cells[comment.Index].Value = Comment;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// 指定の行に記録がはいっているか
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool ExistsItemRecords(DataGridViewRow row)
        {
            // Returns true when any sub-event cell in the row has a positive record or non-empty
            // points. JyuniRDGV uses it to avoid adding the absence comment to competitors who
            // have results.
            try
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // The column Tag check skips the fixed columns. The cell Tag check skips cells
                    // with no result.
                    if (rDGV.Columns[cell.ColumnIndex].Tag is int && cell.Tag is MIXEDCELL)
                    {
                        MIXEDCELL ML = (MIXEDCELL)cell.Tag;
                        if (ML.KIROKU > 0 || !string.IsNullOrEmpty(ML.TOKUTEN))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged as an EVENT trace and treated as having no records.
                LogSender.SendTraceLog(TraceType.EVENT, ex);
                return false;
            }
            return false;
        }

        /// <summary>
        /// DNS関係を反映させる
        /// <param name="RCommentRyaku">略コメント</param>
        /// </summary>
        private void AfterDNS(string RCommentRyaku)
        {
            // Scans every row, and for any sub-event cell with the absence code, appends
            // mCommentStr, stores SYUKKETU in the Tag and writes a rank value from JyuniCov.
            try
            {
                if (rDGV.Rows.Count <= 0)
                {
                    return;
                }
                // The method needs a current row even though it processes every row.
                if (rDGV.CurrentRow == null)
                {
                    return;
                }

                //競技者情報取得
                KyogisyaItem KI;
                MIXEDCELL RUDATA;

                //出欠格納
                int Absence = GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code;

                // Acts as a flag (0 or 1), not a count.
                int cntKekkaMIsentou;

                //競技者毎のループ
                foreach (DataGridViewRow row in rDGV.Rows)
                {
                    //競技者情報取得
                    KI = (KyogisyaItem)row.Tag;
                    // Every row is assumed to carry a KyogisyaItem Tag, which holds for rows built
                    // by MixedKyogisyaList and SetKyogisyaList.
                    cntKekkaMIsentou = 0;

                    //記録分ループ
                    foreach (DataGridViewCell kiroku_cell in row.Cells)
                    {
                        //各競技者の出欠
                        if (kiroku_cell.Tag is MIXEDCELL)
                        {
                            RUDATA = (MIXEDCELL)kiroku_cell.Tag;
                            // Any absent sub-event marks the whole competitor absent.
                            if (RUDATA.SYUKKETU == Absence)
                            {
                                cntKekkaMIsentou = 1;
                            }
                        }
                    }

                    if (cntKekkaMIsentou > 0)
                    {
                        //コメント取得
                        string cnmt = To_Char(row.Cells[comment.Index].Value);

                        // To_Char turns a null cell into an empty string, so Length is safe.
                        if (0 < cnmt.Length)
                        {
                            // This path appends without checking for an existing mCommentStr,
                            // unlike AppendDNSAfterCheck and JyuniRDGV.
                            cnmt = cnmt + "," + this.mCommentStr;
                        }
                        else
                        {
                            cnmt = this.mCommentStr;
                        }

                        KI.SYUKKETU = Absence;
                        row.Tag = KI;
                        // Writes JyuniCov's sort value itself, not JyuniDisplay's text. For
                        // example, a non-OP absentee's cell gets int.MaxValue.
                        row.Cells[jyuni.Index].Value = JyuniCov(KI);
                        row.Cells[comment.Index].Value = cnmt;
                    }
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }
        #endregion

        #region 汎用メソッド群

        /// <summary>
        /// コメント欄から略称を引っ張ってきて返す
        /// </summary>
        /// <param name="RCOMMENT"></param>
        /// <returns></returns>
        private string ConvertComment(Hashtable CommentHash, string RCOMMENT)
        {
            // Turns a comma-separated list of comment numbers into their abbreviations. For
            // example "2,,7" with the map {2→"X", 7→"Y"} gives "X,Y".
            try
            {
                string rResult = string.Empty;
                // A null RCOMMENT makes Split throw. The catch then returns an empty string.
                string[] _RCOMMENT = RCOMMENT.Split(',');
                int CommentNum;
                for (int i = 0; i < _RCOMMENT.Length; i++)
                {
                    if (!string.IsNullOrEmpty(_RCOMMENT[i]))
                    {
                        // Empty parts are skipped above. Non-numeric parts become int.MinValue and
                        // are dropped unless that key exists in the map.
                        CommentNum = To_Int(_RCOMMENT[i]);
                        // Numbers missing from the map are dropped silently.
                        if (CommentHash.Contains(CommentNum))
                        {
                            rResult = rResult + To_Char(CommentHash[CommentNum]) + ",";
                        }
                    }
                }
                // Removes the trailing comma added after the last abbreviation.
                if (!string.IsNullOrEmpty(rResult))
                {
                    rResult = rResult.Substring(0, rResult.Length - 1);
                }
                return rResult;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            // Reached only after an exception, for example when CreateCommentList returned null.
            return string.Empty;
        }

        /// <summary>
        /// 指定の競技者の情報を描画する
        /// </summary>
        private void SetKyogisyaList()
        {
            // Adds rows for competitors returned by SQL_SEL120c who have no row yet, such as
            // entrants with no result record. Their points and rank stay empty.
            try
            {
                // 競技者選択DGV初期化
                if (kDGV.Rows.Count <= 0)
                {
                    // With no competitions, rDGV is left as it is. With no current row, it is
                    // cleared.
                    return;
                }
                if (kDGV.CurrentRow == null)
                {
                    rDGV.Rows.Clear();
                    return;
                }

                // Built again here rather than shared with MixedKyogisyaList, so the comment table
                // is read twice per load.
                Hashtable CommentHash = CreateCommentList();

                #region 参加者を取得する為のList
                int ri = 0;
                KyogisyaItem KI;
                // Collects the competitor numbers already shown, without duplicates, so entrants
                // are not added twice.
                List<int> ResultKyogisyaList = new List<int>();
                foreach (DataGridViewRow RRow in rDGV.Rows)
                {
                    // The cast needs every existing row to carry a KyogisyaItem, which
                    // MixedKyogisyaList guarantees.
                    KI = (KyogisyaItem)RRow.Tag;
                    if (!ResultKyogisyaList.Contains(KI.KYOGISYANO))
                    {
                        ResultKyogisyaList.Add(KI.KYOGISYANO);
                    }
                }
                #endregion

                #region 参加しただけの選手の追加
                SQL_SEL120cParameters _prm6 = new SQL_SEL120cParameters();
                _prm6.TAIKAINO = _taikaino;
                _prm6.KYOGINO = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);
                // Entrant list for the current competition. Only entrants not already listed are
                // added.
                SQL_SEL120c RI2_SQL_SEL120c = MixedTotal.ExecuteSQL_SEL120c(_prm6);
                foreach (SQL_SEL120cUnit item in RI2_SQL_SEL120c)
                {
                    if (ResultKyogisyaList.Contains(item.KYOGISYANO))
                    {
                        continue;
                    }

                    // Every field of KI is overwritten here, so nothing carries over from the last
                    // row read in the loop above.
                    KI.GAKUNEN = item.GAKUNEN;
                    KI.JYUNI = 0;
                    KI.KOJINSYOZOKUTIMEI = item.KOJINSYOZOKUTIMEI;
                    KI.KYOGISYAKANA = item.KYOGISYAKANA;
                    KI.KYOGISYAMEI = item.KYOGISYAMEI;
                    KI.KYOGISYANO = item.KYOGISYANO;
                    KI.NUMBER1 = item.NUMBER1;
                    KI.NUMBER2 = item.NUMBER2;
                    KI.OPENFLG = item.OPENFLG;
                    KI.RCOMMENT = string.Empty;
                    KI.SEINEN = item.SEINEN;
                    KI.SYOZOKUMEI = item.SYOZOKUMEI;
                    KI.SYUKKETU = 0;
                    // int.MinValue marks "no total". Without sub-event Tags these rows get a blank
                    // total, which sorts them after rows that have one.
                    KI.TOKUTEN = int.MinValue;
                    // Normal flag, so these rows do not count as edited points.
                    KI.TOKUTENFLG = mTFLG.Normal;
                    // The new row has no MIXEDCELL Tags. OutputRDGVRow shows no total, and its
                    // AppendDNSAfterCheck call fails on the null Cells[7] Tag and logs it.
                    ri = rDGV.Rows.Add();
                    OutputRDGVRow(rDGV.Rows[ri], KI, CommentHash);
                }
                #endregion
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// 獲得ステーﾀｽ
        /// </summary>
        private void GetStatus()
        {
            // Sets the status text and styling of every competition row, and of every kCLB
            // sub-event row for the current competition. It has no try/catch, so exceptions reach
            // the caller.
            if (kDGV.Rows.Count <= 0)
            {
                return;
            }
            if (kDGV.CurrentRow == null)
            {
                return;
            }
            // Per competition, AllComplete stays true only if every sub-event is scored, and
            // AllIncomplete stays true only if none is. Both are reset for each row below.
            bool AllComplete = true;
            bool AllIncomplete = true;

            int CompleteCode = GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code;
            int cntCnst = 0;
            bool CntFLG;
            SQL_SEL1202Parameters pSQL_SEL1202Param;
            SQL_SEL1202 pSQL_SEL1202;
            SQL_SEL1208 pSQL_SEL1208;
            MIXEDCELL pMixedCell;
            int pKyogiNo = 0;

            // The current competition is judged from rDGV's cell Tags. Every other competition is
            // judged by querying the database.
            foreach (DataGridViewRow row in kDGV.Rows)
            {
                AllComplete = true;
                AllIncomplete = true;
                pKyogiNo = To_Int(row.Cells[kyogino.Index].Value);
                // Only the current competition also updates kCLB, whose rows belong to it.
                if (row.Index == kDGV.CurrentRow.Index)
                {
                    //競技の種目列
                    foreach (DataGridViewColumn col in rDGV.Columns)
                    {
                        // The int Tag marks the generated sub-event columns.
                        if (col.Tag is int)
                        {
                            cntCnst = 0;
                            // cntCnst ends as 0 or 1 because of the break below. It only records
                            // whether some competitor is scored.
                            CntFLG = false;
                            // 欠場、得点が入っていなければ完了不可
                            foreach (DataGridViewRow Row in rDGV.Rows)
                            {
                                // The loop breaks at the first competitor with a Normal or Edit
                                // flag. One scored competitor is enough to count the sub-event as
                                // done.
                                if (Row.Cells[col.Index].Tag is MIXEDCELL)
                                {
                                    pMixedCell = (MIXEDCELL)Row.Cells[col.Index].Tag;
                                    if (pMixedCell.TOKUTENFLG == mTFLG.Normal
                                        || pMixedCell.TOKUTENFLG == mTFLG.Edit)
                                    {
                                        AllIncomplete = false;
                                        CntFLG = true;
                                        ++cntCnst;
                                        break;
                                    }
                                }
                            }
                            // A sub-event with no scored cell makes the whole competition not
                            // complete.
                            if (!CntFLG)
                            {
                                AllComplete = false;
                            }
                            // 種目リストへの接続
                            DataGridViewCell ComCell = kCLB.Rows[col.Index - 7].Cells[0];
                            // The kCLB row index is col.Index - 7. This holds because the first
                            // generated column is 7, and kCLB rows and generated columns were
                            // created in the same order, for example column 9 with kCLB row 2.
                            DataGridViewCell StCell = kCLB.Rows[col.Index - 7].Cells[1];
                            #region 種目の得点の完了状態をステーﾀｽに反映させる
                            // 得点入力の為 一旦フォント戻し 
                            ComCell.Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                            ComCell.Style.ForeColor = SystemColors.ControlText;
                            ComCell.Style.SelectionForeColor = SystemColors.HighlightText;
                            StCell.Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                            StCell.Style.ForeColor = SystemColors.ControlText;
                            StCell.Style.SelectionForeColor = SystemColors.HighlightText;

                            // Incomplete in normal weight, otherwise AllCompleted in bold. The
                            // reset above clears any earlier bold.
                            if (rDGV.Rows.Count == 0 || cntCnst == 0)
                            {
                                StCell.Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Title;
                            }
                            else
                            {
                                StCell.Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Title;
                                ComCell.Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
                                ComCell.Style.ForeColor = SystemColors.ControlText;
                                ComCell.Style.SelectionForeColor = SystemColors.HighlightText;
                                StCell.Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
                                StCell.Style.ForeColor = SystemColors.ControlText;
                                StCell.Style.SelectionForeColor = SystemColors.HighlightText;
                            }
                            #endregion
                        }
                    }
                }
                else
                {
                    #region 競技の種目列
                    //競技者情報取得
                    // SQL_SEL1202_RI
                    pSQL_SEL1202Param = new SQL_SEL1202Parameters();
                    pSQL_SEL1202Param.TAIKAINO = _taikaino;
                    pSQL_SEL1202Param.KYOGINO = pKyogiNo;
                    // The same sub-event query SetMixedSyumokuList uses, run again for each
                    // competition that is not current.
                    pSQL_SEL1202 = MixedTotal.ExecuteSQL_SEL1202(pSQL_SEL1202Param);
                    foreach (SQL_SEL1202Unit itemS in pSQL_SEL1202)
                    {
                        CntFLG = false;
                        // SQL_SEL1208_RI
                        SQL_SEL1208Parameters _prmsRI = new SQL_SEL1208Parameters();
                        _prmsRI.TAIKAINO = _taikaino;
                        _prmsRI.KYOGINO = pKyogiNo;
                        _prmsRI.SYUMOKUNO = itemS.SYUMOKUNO;
                        pSQL_SEL1208 = MixedTotal.ExecuteSQL_SEL1208(_prmsRI);
                        // A sub-event with no records at all counts as not complete and does not
                        // clear AllIncomplete.
                        if (pSQL_SEL1208.Items.Length <= 0)
                        {
                            AllComplete = false;
                            continue;
                        }
                        // Both branches break, so only the first record is examined. If its flag
                        // is Normal or Edit, the sub-event counts as scored.
                        foreach (SQL_SEL1208Unit itemUnit in pSQL_SEL1208)
                        {
                            if (itemUnit.TOKUTENFLG != mTFLG.Normal
                                && itemUnit.TOKUTENFLG != mTFLG.Edit)
                            {
                                break;
                            }
                            AllIncomplete = false;
                            CntFLG = true;
                            break;
                        }
                        if (!CntFLG)
                        {
                            AllComplete = false;
                        }
                    }
                    #endregion
                }
                // kDGVの一覧はCurrentCellを基準に色を変着させる。
                #region kDGV 競技リストの着色
                #region 完了ステーﾀｽは黒く着色
                // 色が着いてる可能性があるので一旦戻す
                row.Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                // Styles are reset before choosing a state, so a row that changes state does not
                // keep old bold or gray text.
                row.Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                row.Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                row.Cells["status"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                row.Cells["status"].Style.ForeColor = SystemColors.ControlText;
                row.Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
                // For example, three sub-events all scored gives "AllCompleted" in bold. If one of
                // the three is unscored, "NowModifing" applies instead.
                if (AllComplete && !AllIncomplete)
                {
                    // 全員完了してる場合 「完了」着色
                    row.Cells[this.status.Index].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Title;

                    row.Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
                    row.Cells["kyogi_name"].Style.ForeColor = SystemColors.ControlText;
                    row.Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                    row.Cells["status"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold);
                    row.Cells["status"].Style.ForeColor = SystemColors.ControlText;
                    row.Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
                }
                #endregion
                #region 修正中
                // Some scored and some not gives "NowModifing", in normal text.
                if (!AllComplete && !AllIncomplete)
                {
                    row.Cells[this.status.Index].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("NowModifing").Title;
                }
                #endregion

                // Nothing scored gives "Incomplete" in gray. A competition with no sub-events
                // keeps both flags true, so no branch sets its status text.
                if (!AllComplete)
                {
                    if (AllIncomplete)
                    {
                        // 未入力	
                        row.Cells[this.status.Index].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Title;

                        #region 全員未入力の場合未入力の文字色はGRAY
                        row.Cells["kyogi_name"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                        row.Cells["kyogi_name"].Style.ForeColor = SystemColors.GrayText;
                        row.Cells["kyogi_name"].Style.SelectionForeColor = SystemColors.HighlightText;
                        row.Cells["status"].Style.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular);
                        row.Cells["status"].Style.ForeColor = SystemColors.GrayText;
                        row.Cells["status"].Style.SelectionForeColor = SystemColors.HighlightText;
                        #endregion
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// 記録のある競技者の一覧を作成
        /// </summary>
        /// <param name="KyogiNo"></param>
        /// <returns></returns>
        private List<int> GetKobetuKyogisyaList(int KyogiNo)
        {
            // Returns the distinct competitor numbers that have a record in any sub-event of the
            // competition, or null if a query fails.
            try
            {
                List<int> ResultKyogisyaList = new List<int>();

                SQL_SEL1202Parameters _prms = new SQL_SEL1202Parameters();
                _prms.TAIKAINO = _taikaino;
                _prms.KYOGINO = KyogiNo;
                SQL_SEL1202 items = MixedTotal.ExecuteSQL_SEL1202(_prms);

                // One SQL_SEL1208 query per sub-event. List.Contains keeps the list free of
                // duplicates.
                foreach (SQL_SEL1202Unit itemS in items)
                {
                    SQL_SEL1208Parameters _prms2 = new SQL_SEL1208Parameters();
                    _prms2.TAIKAINO = _taikaino;
                    _prms2.KYOGINO = KyogiNo;
                    _prms2.SYUMOKUNO = itemS.SYUMOKUNO;
                    SQL_SEL1208 items2 = MixedTotal.ExecuteSQL_SEL1208(_prms2);

                    foreach (SQL_SEL1208Unit itemUnit in items2)
                    {
                        if (!ResultKyogisyaList.Contains(itemUnit.KYOGISYANO))
                        {
                            ResultKyogisyaList.Add(itemUnit.KYOGISYANO);
                        }
                    }
                }
                return ResultKyogisyaList;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            // Reached only after an exception.
            return null;
        }

        /// <summary>
        /// True only when both lists are non-empty and every number in KyogisyaAllList also appears
        /// in ResultKyogisyaList. For example, {1,2} against {2,1,5} is true, and {1,3} against
        /// {1,2} is false. A null list throws and is logged, giving false.
        /// </summary>
        private bool KyogisyaCheck(List<int> KyogisyaAllList, List<int> ResultKyogisyaList)
        {
            try
            {
                if (KyogisyaAllList.Count <= 0)
                {
                    return false;
                }

                if (ResultKyogisyaList.Count <= 0)
                {
                    return false;
                }

                // Extra numbers in ResultKyogisyaList do not affect the result.
                foreach (int i in KyogisyaAllList)
                {
                    if (!ResultKyogisyaList.Contains(i))
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            return false;
        }

        /// <summary>
        /// 指定変数が数値か判定
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsNumber(string value)
        {
            // Matches one or more ASCII digits only. For example, "123" is true while "", "-1" and
            // "1.5" are false.
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("^[0-9]+$");
            System.Text.RegularExpressions.Match ma = reg.Match(value);

            return ma.Success;
        }

        /// <summary>
        /// Formats a record as text. A negative record gives an empty string, and the record kind
        /// is read from the current kDGV row's "kirokukubun" cell.
        /// </summary>
        private string KirokuChange(decimal Kiroku, string extend2)
        {
            if (Kiroku < 0)
            {
                return "";
            }
            else
            {
                int kirokuFLG = 0;
                // An extend2 that is empty or not an integer is formatted with flag 0.
                if (!string.IsNullOrEmpty(extend2) && int.TryParse(extend2, out kirokuFLG))
                {
                    return RecordConverter.ConvertToString(Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value), kirokuFLG, Kiroku);
                }
                else
                {
                    return RecordConverter.ConvertToString(Convert.ToInt32(kDGV.CurrentRow.Cells["kirokukubun"].Value), 0, Kiroku);
                }
            }
        }

        /// <summary>
        /// Parses a record string by removing colons. For example "1:23.45" becomes "123.45", which
        /// is 123.45. Empty or null gives 0.
        /// </summary>
        private decimal GetKirokuStrToDecimal(string kiroku)
        {
            // Only empty input is guarded. Other non-numeric text makes Convert.ToDecimal throw,
            // and this method has no catch.
            if (string.IsNullOrEmpty(kiroku))
            {
                return 0;
            }

            // 今は時間だけど、将来、分や、秒になるかもしれないので、可変長対応したもの
            string tmpKiroku = kiroku.Replace(":", "");
            System.Console.WriteLine(tmpKiroku);
            // Parsing follows the current culture's decimal separator.
            return Convert.ToDecimal(tmpKiroku);
        }

        /// <summary>
        /// RDGVの順位をつける
        /// </summary>
        private void JyuniRDGV()
        {
            // Runs after sorting to finalise the rank cell of every row. Absentees get the absence
            // comment and a blank or "OP" rank, OP entrants show "OP", and rows whose total is
            // int.MinValue get a blank rank. Other rows keep the rank OutputRDGVRow wrote.
            try
            {
                int CntRow = 1;

                int SyutkketuNo = GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code;
                // Absent OP entrants get this JYUNI, the same value JyuniCov uses for "no rank".
                // It sorts after every real rank in CompRowJyuniSort, and the cell itself is set
                // to "OP" here.
                int OPJ = 2147483645;
                const string OPString = "OP";
                // Every row must carry a KyogisyaItem Tag, or the cast throws and the remaining
                // rows are left unprocessed.
                foreach (DataGridViewRow row in rDGV.Rows)
                {
                    KyogisyaItem KI = (KyogisyaItem)row.Tag;
                    #region 欠席者
                    // The checks run in order absent, OP, no total. An absent OP entrant only
                    // enters the first branch.
                    if (KI.SYUKKETU == SyutkketuNo)
                    {
                        string Comment = row.Cells[comment.Index].Value as string;
                        // The comment cell is always a string written by OutputRDGVRow, so IndexOf
                        // is safe. The text is added only if it is missing.
                        if (Comment.IndexOf(mCommentStr) == -1)
                        {
                            // A competitor marked absent who still has a positive record or points
                            // somewhere does not get the absence comment.
                            if (!ExistsItemRecords(row))
                            {
                                if (string.IsNullOrEmpty(Comment))
                                {
                                    row.Cells[comment.Index].Value = mCommentStr;
                                }
                                else
                                {
                                    row.Cells[comment.Index].Value = Comment + "," + mCommentStr;
                                }
                            }
                        }
                        // The absence branch decides "OP" versus blank itself, since the OP branch
                        // below is skipped for absentees.
                        if (KI.OPENFLG == 1)
                        {
                            KI.JYUNI = OPJ;
                            row.Cells[jyuni.Index].Value = OPString;
                        }
                        else
                        {
                            row.Cells[jyuni.Index].Value = string.Empty;
                        }
                    }
                    #endregion

                    #region OP参加者
                    else if (KI.OPENFLG == 1)
                    {
                        row.Cells[jyuni.Index].Value = OPString;
                    }
                    #endregion

                    #region 得点なし
                    else if (KI.TOKUTEN <= int.MinValue)
                    {
                        row.Cells[jyuni.Index].Value = string.Empty;
                    }
                    #endregion

                    // Writes KI back to the row Tag, so a changed JYUNI takes effect.
                    row.Tag = KI;
                    CntRow++;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
        }

        /// <summary>
        /// RDGVを順位順に並び替え
        /// </summary>
        /// <param name="JyuniFLG">順位出力フラグ</param>
        /// <param name="TotalTokutenFLG">総合得点出力フラグ</param>
        private void SortRDGV(bool JyuniFLG, bool TotalTokutenFLG)
        {
            // Recomputes every total from the sub-event cells, reorders rDGV by swapping row
            // contents, then fixes ranks with JyuniRDGV. Callers must pass it rows whose Tags are
            // KyogisyaItem.
            try
            {
                // With no rows there is nothing to total, sort or rank.
                if (rDGV.Rows.Count <= 0)
                {
                    return;
                }
                DataGridViewRow CurRow;
                DataGridViewRow NextRow;

                #region 総合得点の算出
                // When the flag is set, every row's total is rebuilt from the sub-event points,
                // replacing the stored TOKUTEN.
                if (TotalTokutenFLG)
                {
                    KyogisyaItem KI;
                    int Total;
                    List<int> ColumnIndexList = new List<int>();
                    foreach (DataGridViewColumn Column in rDGV.Columns)
                    {
                        if (Column.Tag is int)
                        {
                            if (!ColumnIndexList.Contains(Column.Index))
                            {
                                ColumnIndexList.Add(Column.Index);
                            }
                        }
                    }
                    foreach (DataGridViewRow row in rDGV.Rows)
                    {
                        // Absence here means any sub-event cell has the absence code, which is
                        // wider than the first-column check in AppendDNSAfterCheck.
                        KI = (KyogisyaItem)row.Tag;
                        // 欠場者は総合得点を算出しない
                        if (IsAthleticAbsence(row))
                        {
                            // The absentee's total cell is blanked, which places them after rows
                            // with totals in the sort.
                            KI.TOKUTEN = 0;
                            row.Cells[Tokuten.Index].Value = string.Empty;
                        }
                        else
                        {
                            // The sum is written back to the Tag even when it is not shown, so the
                            // TOKUTEN sort key is always the recomputed sum.
                            Total = TotalTokututenSum(row);
                            KI.TOKUTEN = Total;
                            row.Tag = KI;
                            // 記録が入っていない場合は除外
                            for (int i = this.comment.Index; i < rDGV.Columns.Count; i++)
                            {
                                // As in OutputRDGVRow, the total is shown only when some sub-event
                                // has a positive record or non-empty points.
                                if (row.Cells[i].Tag is MIXEDCELL)
                                {
                                    MIXEDCELL ML = (MIXEDCELL)row.Cells[i].Tag;
                                    if (ML.KIROKU > 0 || !String.IsNullOrEmpty(ML.TOKUTEN))
                                    {
                                        // Stored as an int here, while OutputRDGVRow writes a
                                        // string. The sort only tests whether the cell converts to
                                        // an empty string.
                                        row.Cells[Tokuten.Index].Value = Total;
                                        break;
                                    }
                                }
                            }

                            // フォントが 途中ですり替わっても対応
                            if (row.Cells[Tokuten.Index].Style.ForeColor == System.Drawing.Color.Blue)
                            {
                                // Totals are never shown in blue, even after MoveRow has carried a
                                // blue style in from another row.
                                row.Cells[Tokuten.Index].Style.ForeColor = SystemColors.ControlText;
                            }
                        }
                    }
                }
                #endregion

                // RDGVのソート
                for (int i = 0; i < rDGV.Rows.Count; i++)
                {
                    // An exchange sort. Row i is compared with each later row, and MoveRow swaps
                    // their contents whenever the comparer says row i should come later. Row i
                    // then holds the first entry for positions i onward. Row objects stay in place
                    // and only their Tags, values and styles move.
                    CurRow = rDGV.Rows[i];
                    // CurRow keeps pointing at row i, which holds the newly swapped-in content, so
                    // later comparisons use the current front-runner.
                    for (int j = i + 1; j < rDGV.Rows.Count; j++)
                    {
                        NextRow = rDGV.Rows[j];
                        // The true flag sorts by stored rank first. Otherwise CompRow sorts by
                        // absence, shown total, OP flag and total.
                        if (JyuniFLG)
                        {
                            if (CompRowJyuniSort(CurRow, NextRow))
                            {
                                // The comparers return true when their first row should come after
                                // the second.
                                MoveRow(CurRow, NextRow);
                            }
                        }
                        else
                        {
                            if (CompRow(CurRow, NextRow))
                            {
                                MoveRow(CurRow, NextRow);
                            }
                        }
                    }
                }

                // Ranks are fixed only after sorting, because JyuniRDGV uses the final row
                // contents.
                JyuniRDGV();
                // Resizes rows to fit the multi-line sub-event cells after their contents have
                // moved between rows.
                rDGV.AutoResizeRows();
            }
            catch (Exception Err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, Err);
            }
        }

        /// <summary>
        /// RDGV総合得点
        /// </summary>
        /// <param name="CurRow"></param>
        /// <returns></returns>
        private int TotalTokututenSum(DataGridViewRow CurRow)
        {
            // Sums the points of every sub-event cell in the row.
            try
            {
                int Total = 0;
                int cntCell;
                foreach (DataGridViewColumn col in rDGV.Columns)
                {
                    if (col.Tag is int)
                    {
                        DataGridViewCell cell = CurRow.Cells[col.Index];
                        if (cell.Tag is MIXEDCELL)
                        {
                            MIXEDCELL ML = (MIXEDCELL)cell.Tag;
                            // Points are stored as text. Empty or non-numeric points give
                            // int.MinValue.
                            cntCell = To_Int(ML.TOKUTEN);
                            // 記録にスペースで得点無しの場合
                            if (cntCell < 0)
                            {
                                // Negative values, including the int.MinValue from unparsable
                                // text, add nothing. For example "850", "", "abc" and "-5" total
                                // 850.
                                cntCell = 0;
                            }
                            Total = Total + cntCell;
                        }
                    }
                }
                // Overflow is not checked. Returns 0 after an exception.
                return Total;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            return 0;
        }

        /// <summary>
        /// 行入れ替え判定
        /// 「欠場」「総合得点」「OP使用」の順で並び替え。
        /// </summary>
        /// <param name="Row1"></param>
        /// <param name="Row2"></param>
        /// <returns></returns>
        private bool CompRow(DataGridViewRow Row1, DataGridViewRow Row2)
        {
            // Returns true when Row1 should come after Row2. The order is absentees last, then
            // rows with a shown total first, non-OP before OP, higher total first, then NUMBER1,
            // NUMBER2 and competitor number ascending.
            try
            {
                KyogisyaItem KI1 = (KyogisyaItem)Row1.Tag;
                KyogisyaItem KI2 = (KyogisyaItem)Row2.Tag;
                int RESULT;
                // 欠場は最後
                int KI1_S = KI1.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : KI1.SYUKKETU;
                int KI2_S = KI2.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : KI2.SYUKKETU;

                // Absence maps to int.MaxValue, so absentees sort last. Other attendance values
                // sort by their numeric value.
                RESULT = KI1_S - KI2_S;
                if (RESULT != 0)
                {
                    return RESULT > 0 ? true : false;
                }

                // 記録問わず順位が昇順になるように並び変える
                KI1_S = string.IsNullOrEmpty(Convert.ToString(Row1.Cells[Tokuten.Index].Value)) ? 0 : 1;
                // A row whose total cell is empty scores 0 and one with a total scores 1. A
                // negative difference means Row1 is empty while Row2 is filled, so they swap.
                KI2_S = string.IsNullOrEmpty(Convert.ToString(Row2.Cells[Tokuten.Index].Value)) ? 0 : 1;

                RESULT = KI1_S - KI2_S;
                if (RESULT != 0)
                {
                    // Rows with a visible total come before rows without one, whatever their
                    // stored TOKUTEN.
                    return RESULT < 0 ? true : false;
                }

                // With OPENFLG 0 and 1, OP entrants sort after regular ones.
                RESULT = KI1.OPENFLG - KI2.OPENFLG;
                if (RESULT != 0)
                {
                    return RESULT > 0 ? true : false;
                }

                // Higher totals first. For example, 5000 against 5200 gives -200, which returns
                // true, so the 5200 row moves ahead.
                RESULT = KI1.TOKUTEN - KI2.TOKUTEN;
                if (RESULT != 0)
                {
                    return RESULT < 0 ? true : false;
                }

                // string.Compare uses the current culture. A larger NUMBER1 moves later.
                RESULT = string.Compare(KI1.NUMBER1, KI2.NUMBER1);
                if (RESULT != 0)
                {
                    return RESULT > 0 ? true : false;
                }

                // A missing NUMBER2 (int.MinValue) counts as int.MaxValue, so it sorts after any
                // real number.
                KI1_S = KI1.NUMBER2 == int.MinValue ? 2147483647 : KI1.NUMBER2;
                KI2_S = KI2.NUMBER2 == int.MinValue ? 2147483647 : KI2.NUMBER2;

                RESULT = KI1_S - KI2_S;
                if (RESULT != 0)
                {
                    return RESULT > 0 ? true : false;
                }

                // The final tie-break on competitor number makes the order deterministic when all
                // other keys are equal.
                RESULT = KI1.KYOGISYANO - KI2.KYOGISYANO;
                return RESULT > 0 ? true : false;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            // Reached only after an exception. It means "do not swap".
            return false;
        }

        /// <summary>
        /// 行入れ替え判定
        /// 「欠場」「順位」「総合得点」の順で並び替え。
        /// </summary>
        /// <param name="Row1"></param>
        /// <param name="Row2"></param>
        /// <returns></returns>
        private bool CompRowJyuniSort(DataGridViewRow Row1, DataGridViewRow Row2)
        {
            // Like CompRow, but ranks by the stored JYUNI right after absence. Rows with rank 1, 2
            // and so on come first, and unranked rows follow, ordered by the CompRow keys.
            try
            {
                KyogisyaItem KI1 = (KyogisyaItem)Row1.Tag;
                KyogisyaItem KI2 = (KyogisyaItem)Row2.Tag;
                int RESULT;
                // 欠場は最後
                int KI1_S = KI1.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : KI1.SYUKKETU;
                int KI2_S = KI2.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : KI2.SYUKKETU;

                RESULT = KI1_S - KI2_S;
                if (RESULT != 0)
                {
                    return RESULT > 0 ? true : false;
                }

                // A rank of 0 or less counts as int.MaxValue. For example, ranks 0 and 2 give
                // int.MaxValue - 2 > 0, so they swap. Two unranked rows tie and fall through to
                // the next key.
                KI1_S = KI1.JYUNI <= 0 ? int.MaxValue : KI1.JYUNI;
                KI2_S = KI2.JYUNI <= 0 ? int.MaxValue : KI2.JYUNI;

                // JYUNI comes from the stored result query, so this order follows stored ranks,
                // not the totals just recomputed.
                RESULT = KI1_S - KI2_S;
                if (RESULT != 0)
                {
                    return RESULT > 0 ? true : false;
                }

                // 記録問わず順位が昇順になるように並び変える
                KI1_S = string.IsNullOrEmpty(Convert.ToString(Row1.Cells[Tokuten.Index].Value)) ? 0 : 1;
                // From here on the keys and their directions are the same as in CompRow.
                KI2_S = string.IsNullOrEmpty(Convert.ToString(Row2.Cells[Tokuten.Index].Value)) ? 0 : 1;

                RESULT = KI1_S - KI2_S;
                if (RESULT != 0)
                {
                    return RESULT < 0 ? true : false;
                }

                RESULT = KI1.OPENFLG - KI2.OPENFLG;
                if (RESULT != 0)
                {
                    return RESULT > 0 ? true : false;
                }

                // Higher totals first among rows that tie on absence, rank, shown total and OP
                // flag.
                RESULT = KI1.TOKUTEN - KI2.TOKUTEN;
                if (RESULT != 0)
                {
                    return RESULT < 0 ? true : false;
                }

                RESULT = string.Compare(KI1.NUMBER1, KI2.NUMBER1);
                if (RESULT != 0)
                {
                    return RESULT > 0 ? true : false;
                }

                KI1_S = KI1.NUMBER2 == int.MinValue ? 2147483647 : KI1.NUMBER2;
                KI2_S = KI2.NUMBER2 == int.MinValue ? 2147483647 : KI2.NUMBER2;

                RESULT = KI1_S - KI2_S;
                if (RESULT != 0)
                {
                    return RESULT > 0 ? true : false;
                }

                RESULT = KI1.KYOGISYANO - KI2.KYOGISYANO;
                return RESULT > 0 ? true : false;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            return false;
        }

        /// <summary>
        /// 欠場かどうかチェックする
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool IsAthleticAbsence(DataGridViewRow row)
        {
            // True when any sub-event cell of the row carries the absence code. The fixed columns
            // are skipped by the column Tag check.
            try
            {
                int AbsenceNo = GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Cells with no result Tag do not count either way.
                    if (rDGV.Columns[cell.ColumnIndex].Tag is int && cell.Tag is MIXEDCELL)
                    {
                        MIXEDCELL ML = (MIXEDCELL)cell.Tag;
                        if (ML.SYUKKETU == AbsenceNo)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.EVENT, ex);
                // A failure counts as absent, so that competitor's total is blanked in SortRDGV.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 記録が入ってるか無いか
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool HasAthleticRecord(DataGridViewRow row)
        {
            // True when any sub-event cell has a positive record or non-empty points, the same
            // test ExistsItemRecords and OutputRDGVRow use.
            try
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (rDGV.Columns[cell.ColumnIndex].Tag is int && cell.Tag is MIXEDCELL)
                    {
                        // The Tag is unboxed separately for each of the two fields read.
                        if (((MIXEDCELL)cell.Tag).KIROKU > 0 || !string.IsNullOrEmpty(((MIXEDCELL)cell.Tag).TOKUTEN))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.EVENT, ex);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Tagを入れ替える
        /// </summary>
        /// <param name="Row1"></param>
        /// <param name="Row2"></param>
        private void MoveRow(DataGridViewRow Row1, DataGridViewRow Row2)
        {
            // Swaps two rows' contents (row Tag, plus each cell's Tag, Value and Style) without
            // moving the row objects. Row height, selection and the DataGridView's row order are
            // untouched. Both rows must belong to the same grid, so their column indexes match.
            try
            {
                // Row Tag
                object RowO = Row1.Tag;
                // The row Tag is swapped first, so the KyogisyaItem stays with its cells.
                Row1.Tag = Row2.Tag;
                Row2.Tag = RowO;

                // Cell 
                object CellO;
                object CellD;
                DataGridViewCell RCell;
                DataGridViewCellStyle Style;
                int RowCnt;
                // Each cell is paired with the cell in the same column index of the other row.
                foreach (DataGridViewCell cell in Row1.Cells)
                {
                    RowCnt = cell.ColumnIndex;
                    RCell = Row2.Cells[RowCnt];

                    // Tag
                    CellO = cell.Tag;
                    // Swapping the Tag keeps each MIXEDCELL with its displayed text.
                    cell.Tag = RCell.Tag;
                    RCell.Tag = CellO;

                    // value
                    CellD = cell.Value;
                    cell.Value = RCell.Value;
                    RCell.Value = CellD;

                    // style
                    Style = cell.Style;
                    // Row1 gets a copy of Row2's style and Row2 gets Row1's original object, so no
                    // style object ends up shared by both rows. This is how the blue point colour
                    // follows the result it belongs to.
                    cell.Style = RCell.Style.Clone();
                    RCell.Style = Style;
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }

        }

        /// <summary>
        /// CellのMLを 無記録で着色される得点で埋める
        /// </summary>
        /// <param name="TOKUTEN"></param>
        /// <returns></returns>
        private MIXEDCELL MLEmptyCell(int TOKUTEN)
        {
            // Builds a sub-event result holding only points. The record is decimal.MinValue (not
            // positive), wind is empty, and the flag is BrankEdit, which differs from Normal and
            // is shown in blue by OutputCell.
            MIXEDCELL ML;
            ML.KAZE = string.Empty;
            // decimal.MinValue fails the "KIROKU > 0" checks, so only the points text decides
            // whether the cell counts as having a result.
            ML.KIROKU = decimal.MinValue;
            ML.KIROKUFLG = GenericCodeMap.GroupOf("KirokuFlg").GetValue("Nomal").Code.ToString();
            ML.SYUKKETU = 0;
            // To_Char(int) turns int.MinValue into an empty string, so passing int.MinValue gives
            // a cell with no points.
            ML.TOKUTEN = To_Char(TOKUTEN);
            ML.TOKUTENFLG = mTFLG.BrankEdit;
            return ML;
        }
        #endregion

        #region 変換
        /// <summary>
        /// 入った値をstringに変換する。（　object → string　）
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private string To_Char(object Value)
        {
            // Converts null and DBNull to an empty string, and anything else through ToString().
            try
            {
                // The ToString branch handles every other type, for example 12 becomes "12".
                if (Value == null || Value == System.DBNull.Value)
                    return string.Empty;
                else
                    return Value.ToString();
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            return string.Empty;
        }

        /// <summary>
        /// 入った値をstringに変換する。（　int → string　）
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private string To_Char(int Value)
        {
            // Converts int.MinValue, the "no value" marker used across this class, to an empty
            // string. Every other value gives its decimal text.
            try
            {
                if (Value == int.MinValue)
                {
                    return string.Empty;
                }
                else
                {
                    return Value.ToString();
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            return string.Empty;
        }

        /// <summary>
        /// 入った値をintに変換する。（　String → int　）
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private int To_Int(object Value)
        {
            // Parses any object as an int through To_Char. For example "12" gives 12, while "",
            // null, "1.5" and values out of int range give int.MinValue.
            try
            {
                string rValue = To_Char(Value);

                int rResult;
                // int.MinValue is the failure marker that callers test with "> int.MinValue" or
                // "<= 0".
                if (int.TryParse(rValue, out rResult))
                    return rResult;
                else
                    return int.MinValue;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            return int.MinValue;
        }

        /// <summary>
        /// 入った値をdecimalに変換する。（　String → Decimal　）
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private decimal To_Decimal(object Value)
        {
            // Same scheme as To_Int, with decimal.MinValue as the failure marker.
            try
            {
                string rValue = To_Char(Value);

                decimal rResult;
                if (decimal.TryParse(rValue, out rResult))
                    return rResult;
                else
                    return decimal.MinValue;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            return decimal.MinValue;
        }

        /// <summary>
        /// 入った値をboolに変換する。（　String → Boolean　）
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool To_Bool(object Value)
        {
            // Returns the parsed value only for "true" or "false" (in any case). Anything else,
            // including null, gives false.
            try
            {
                string rValue = To_Char(Value);

                bool rResult;
                // bool.TryParse also accepts surrounding whitespace.
                if (bool.TryParse(rValue, out rResult))
                    return rResult;
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            return false;
        }

        /// <summary>
        /// OP, 順位なし、欠場を並び順用の値に変換
        /// </summary>
        /// <param name="K"></param>
        /// <returns></returns>
        private int JyuniCov(KyogisyaItem K)
        {
            // Maps a competitor to a rank sort value. Real ranks are returned as is, and the
            // special cases map to values near int.MaxValue: OP with points 2147483644, no rank
            // 2147483645, OP without points 2147483646, absent int.MaxValue. JyuniDisplay turns
            // these back into "OP" or blank.
            try
            {
                // OP without points is tested first. A TOKUTEN of 0, int.MinValue or int.MaxValue
                // counts as no points.
                if (K.OPENFLG == 1)
                {
                    if (K.TOKUTEN == 0 || K.TOKUTEN == int.MinValue || K.TOKUTEN == int.MaxValue)
                    {
                        // OP 得点なし
                        return 2147483646;
                    }
                }

                // Any remaining OP entrant has points. OP is checked before absence, so an absent
                // OP entrant never gets int.MaxValue.
                if (K.OPENFLG == 1)
                {
                    // OP
                    return 2147483644;
                }
                else
                {
                    // For non-OP entrants absence outranks everything, then a missing rank (0,
                    // int.MinValue or int.MaxValue) gives 2147483645.
                    if (GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code == K.SYUKKETU)
                    {
                        // 欠場
                        return int.MaxValue;
                    }
                    else if (K.JYUNI == 0 || K.JYUNI == int.MinValue || K.JYUNI == int.MaxValue)
                    {
                        // 順位なし
                        return 2147483645;
                    }
                    else
                    {
                        // A real rank, for example 3 stays 3.
                        return K.JYUNI;
                    }
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            return int.MaxValue;
        }

        /// <summary>
        /// Turns a rank or a JyuniCov sort value into display text. Sentinel values show as blank
        /// or "OP", and every other value shows as its number.
        /// </summary>
        private string JyuniDisplay(int Jyuni)
        {
            try
            {
                // For example 2147483644 gives "OP", 2147483647 gives blank, and 5 gives "5".
                switch (Jyuni)
                {
                    // The no-rank and absent values show as blank.
                    case 2147483645:
                    case 2147483647:
                        return string.Empty;
                    // The two OP values show as "OP".
                    case 2147483644:
                    case 2147483646:
                        return "OP";
                    default:
                        return Jyuni.ToString();
                }
            }
            catch (Exception err)
            {
                LogSender.SendTraceLog(TraceType.ERROR, err);
            }
            return string.Empty;
        }

        /// <summary>
        /// Toggles the "print2" cell of the double-clicked row.
        /// </summary>
        private void rDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header row was clicked, so nothing happens.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Convert.ToBoolean of an empty (null) cell gives false, so the first toggle sets
            // true.
            if (((DataGridView)sender).Equals(rDGV))
            {
                ((DataGridView)sender).Rows[e.RowIndex].Cells["print2"].Value = !Convert.ToBoolean(((DataGridView)sender).Rows[e.RowIndex].Cells["print2"].Value);
            }
        }

        /// <summary>
        /// Toggles "print2" on the first selected row when Enter is pressed.
        /// </summary>
        private void rDGV_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter have the same value, so the two tests match the same key.
            if (e.KeyCode == System.Windows.Forms.Keys.Return
                || e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (rDGV.SelectedRows.Count == 0)
                {
                    return;
                }

                // Only the first selected row changes. MultiSelect is off for rDGV, so at most one
                // row is selected anyway.
                rDGV.SelectedRows[0].Cells["print2"].Value = !Convert.ToBoolean(rDGV.SelectedRows[0].Cells["print2"].Value);
                // Marks the key as handled so the grid does not also move to the next row.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        #region EXCEL関連

        /// <summary>
        /// EXCEL出力可能か（競技が選択されているか）
        /// </summary>
        public bool IsExcel
        {
            // Reads SelectedRows, not CurrentRow. After a fallback selection in SetMixedKyogiList
            // the two can differ.
            get { return this.kDGV.SelectedRows.Count > 0; }
        }

        /// <summary>
        /// Excelの出力モードを取得する
        /// </summary>
        public OutputMode ExcelOutputMode
        {
            get
            {
                // The "詳細" button gives Details. The default "簡易" button, or no selection, gives
                // Simplicity.
                return radioButton1.Checked ? OutputMode.Details : OutputMode.Simplicity;
            }
        }

        /// <summary>
        /// Competition number used as TAIKAINO in every query. It is set by Initialized and is 0
        /// until a valid competition has been seen.
        /// </summary>
        int _taikaino;

        /// <summary>
        /// Excel出力用の結果データを取得する
        /// </summary>
        /// <returns></returns>
        public ResultGroup GetExcelResultData()
        {
            // Returns null when no competition row is selected. The host must handle that.
            if (this.kDGV.SelectedRows.Count == 0)
            {
                return null;
            }

            // The round data describes the selected competition as a whole and is tagged with the
            // "Mixed" event kind.
            ViewRoundData roundData = new ViewRoundData();

            roundData.TAIKAINO = _taikaino;
            // Convert.ToInt32 throws on an empty or non-numeric cell, and there is no catch here.
            roundData.KYOGINO = Convert.ToInt32(this.kDGV.SelectedRows[0].Cells[this.kyogino.Index].Value);
            roundData.KYOGIMEI = Convert.ToString(this.kDGV.SelectedRows[0].Cells[this.kyogi_name.Index].Value);
            // The "Mixed" code from AthleticEventMap fixes the event kind for the whole group.
            roundData.SYUMOKUKUBUN = AthleticEventMap.GetValue("Mixed").Code;

            List<ResultData> itemDatas = new List<ResultData>();
            // Rows are exported in rDGV's current order, so the sort done by SortRDGV becomes the
            // export order.
            foreach (DataGridViewRow row in this.rDGV.Rows)
            {
                // The grid's own KyogisyaItem supplies OPENFLG and SYUKKETU, so absence found
                // while loading is exported even though the query does not return it.
                var ki = (KyogisyaItem)row.Tag;
                // One database query per competitor row, keyed by competition and the hidden
                // competitor number column that OutputRDGVRow fills.
                var result = CertificatePrinting.ExecuteSQL_SEL0d11(
                    new SQL_SEL0d11Parameters()
                    {
                        TAIKAINO = _taikaino,
                        KYOGINO = Convert.ToInt32(this.kDGV.SelectedRows[0].Cells[this.kyogino.Index].Value),
                        KYOGISYANO = Convert.ToInt32(row.Cells[this.kyogisyano.Index].Value)
                    });

                // Competitors with no result row are left out, and only the first result of each
                // is used.
                if (0 < result.Items.Length)
                {
                    ResultData item = new ResultData();

                    // Each item repeats the mode from ExcelOutputMode.
                    item.MODE = (this.radioButton1.Checked ? OutputMode.Details : OutputMode.Simplicity);

                    item.KYOGISYANO = result[0].KYOGISYANO;
                    item.KYOGISYAMEI = result[0].KYOGISYAMEI;

                    item.GAKUNEN = result[0].GAKUNEN;
                    item.SEINEN = result[0].SEINEN;
                    item.SYOZOKUMEI = result[0].SYOZOKUMEI;
                    item.SEIBETU = result[0].SEIBETU;
                    item.KOJINSYOZOKUTIMEI = result[0].KOJINSYOZOKUTIMEI;
                    // Every combined-event item is reported as the final round, heat 1.
                    item.ROUNDNO = GenericCodeMap.GroupOf("RoundCode")["Final"].Code;
                    item.KUMINO = 1;
                    // An int.MinValue total gives a numeric 0 and an empty text total. For example
                    // 6120 gives 6120 and "6120".
                    item.KIROKU = (result[0].TOKUTEN == int.MinValue ? 0 : result[0].TOKUTEN);
                    item.MIXED_TOKUTEN = (result[0].TOKUTEN == int.MinValue ? string.Empty : result[0].TOKUTEN.ToString());
                    // The rank comes straight from the query, not from the grid's rank cell.
                    item.JYUNI = result[0].JYUNI;

                    // 出場フラグ
                    item.OPENFLG = ki.OPENFLG;
                    item.SYUKKETU = ki.SYUKKETU;

                    itemDatas.Add(item);
                }
            }

            // The group holds the round header plus the items in export order.
            return new ResultGroup(roundData, itemDatas);
        }
        #endregion
    }
}
