/*
 * Builds a two-grid view: KyogiDGV lists the competitions of the current meet, and TaikoDGV shows
 * a results table for the one selected. InitializeData records the meet number, fills the list
 * with SetKDGV and then colours each entry by scoring state in GetStatus. Each change of the
 * current list cell runs SetKyogiList, which rebuilds the table with one column per event and one
 * row per team or area, using one of three queries picked by the competition's scoring method.
 * Each table row carries a RowData in its Tag. The sort and rank helpers reorder rows by swapping
 * cell contents, not by moving row objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN01900
{
    public partial class MN01906 : UserControl
    {
        //イベント
        public event MN01906FunctionKeyDownEventHandleer FunctionKeyDownEvent;
        #region Field

        /// <summary>
        /// Meet number sent as TAIKAINO to every query; InitializeData sets it only when the
        /// current meet is valid, and otherwise it keeps its earlier value, which starts at 0.
        /// </summary>
        int _taikaino;
        /// <summary>
        /// Per-event column record filled in SetKyogiList: the index of the added column, the event
        /// number, and whether the event's SYUKEI value is above zero.
        /// </summary>
        struct KyogiItem
        {
            //列番号
            public int ColIdx;
            public int KyogiNo;
            public bool SyukeiFLG;
        }
        /// <summary>
        /// Row record that SetSyukeiRow stores in each TaikoDGV row's Tag; SetKyogiList reads
        /// SyukeiNo to fetch per-event scores, SortJob reads SortKey as the last tie-breaker, and
        /// MoveRow swaps Tags so the record moves with the row's values.
        /// </summary>
        struct RowData
        {
            public int SyukeiNo;
            public int Code;
            public string SyozokuMei;
            public string SyozokutiMei;
            /// <summary>
            /// Ascending order key for rows whose scores and rank lists tie; SetSyukeiRow turns
            /// Int32.MinValue into Int32.MaxValue so rows without a key sort after the others.
            /// </summary>
            public int SortKey;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MN01906()
        {

            // Builds both grids and attaches kDGV_Ch to KyogiDGV.CurrentCellChanged, so the
            // results table follows the current row from the start.
            InitializeComponent();
        }

        #endregion

        #region Function

        /// <summary>
        /// 初回データ表示
        /// </summary>
        public void InitializeData()
        {
            try
            {
                //Control制御
                if (CompetitionBundler.Current.IsValid) _taikaino = CompetitionBundler.Current.Number;
                // SetKDGV must run first, because GetStatus walks the KyogiDGV rows that SetKDGV
                // fills; SetKDGV also builds the first results table.
                SetKDGV();
                GetStatus();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #region Method
        /// <summary>
        /// 対抗戦一覧選択時
        /// </summary>
        private void kDGV_Ch(object sender, EventArgs e)
        {
            try
            {
                // Called on every current-cell change, including while SetKDGV refills the list;
                // SetKyogiList returns after clearing the table when no row is selected, so an
                // empty list just leaves the table empty.
                SetKyogiList();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// セルダブルクリック時（プレビュー表示）
        /// </summary>
        private void TaikoDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //行ヘッド時はVisble=FALSEとなっているが念の為
            if (e.RowIndex >= 0)
                (this.Parent.Parent.Parent as MN01900).OnShowPreview();
        }
        /// <summary>
        /// 得点詳細ファンクションキー押下時
        /// </summary>
        private void TaikoDGV_KeyDown(object sender, KeyEventArgs e)
        {

            // Every key pressed in the results grid is passed on unfiltered with TaikoDGV as
            // sender; the subscriber decides which keys mean anything.
            FunctionKeyDownEvent(sender, e);
        }

        /// <summary>
        /// True only when the whole string is one or more of the characters 0 to 9: "42" passes,
        /// while "", "-1", "4.2" and "12a" fail.
        /// </summary>
        private bool IsNumber(string value)
        {
            System.Text.RegularExpressions.Regex check = new System.Text.RegularExpressions.Regex("^[0-9]+$");
            System.Text.RegularExpressions.Match m = check.Match(value);
            return m.Success;
        }

        /// <summary>
        /// 文字列取得
        /// </summary>		
        private string To_Char(Object Value)
        {
            try
            {
                // Null and DBNull both become an empty string, so To_Int and To_Decimal get a
                // string whose parse fails instead of an exception.
                if (Value == null || Value == DBNull.Value) return string.Empty;
                return Value.ToString();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return string.Empty;
            }
        }
        /// <summary>
        /// Int型変換
        /// </summary>
        private int To_Int(Object Value)
        {
            try
            {
                // Int32.MinValue is the "no number" result: null, DBNull, "" and "1.5" all give
                // it, since int.TryParse accepts no decimal point here; callers test for values at
                // or below zero to treat it as missing.
                string tempValue = To_Char(Value);
                int returnValue;
                //変換できない場合はInt.MinValueを返す
                if (Int32.TryParse(tempValue, out returnValue))
                    return returnValue;
                else
                    return Int32.MinValue;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return Int32.MinValue;
            }
        }

        private decimal To_Decimal(object Value)
        {
            try
            {
                // decimal.MinValue is the "no number" result; score cells hold strings from
                // DecimalToStriing, and an empty one gives MinValue, so SortJob places blank
                // scores after every real score.
                string tempValue = To_Char(Value);
                decimal returnValue;
                //変換できない場合はdecimal.MinValueを返す
                if (decimal.TryParse(tempValue, out returnValue))
                    return returnValue;
                else
                    return decimal.MinValue;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return decimal.MinValue;
            }
        }

        /// <summary>
        /// Formats a score truncated to two decimals with trailing zeros removed and zero shown as
        /// blank: 12.345 becomes "12.34", 12.30 becomes "12.3", 10.00 becomes "10" and 0 becomes
        /// ""; decimal.MinValue and decimal.MaxValue count as zero.
        /// </summary>
        private string DecimalToStriing(decimal Tokuten)
        {
            try
            {
                //最小値・最大値の場合は０に変更
                if (Tokuten == decimal.MinValue || Tokuten == decimal.MaxValue)
                    Tokuten = 0;

                //小数第3位を切捨て
                Tokuten *= 100;
                // Floor rounds toward negative infinity, so negative scores move away from zero:
                // -1.235 becomes -123.5, then -124, then -1.24.
                Tokuten = decimal.Floor(Tokuten);
                Tokuten /= 100;

                //得点が０の場合は空白
                if (Tokuten == 0)
                    return string.Empty;

                // A value so large that multiplying it by 100 overflows never reaches this point;
                // it lands in the catch and the method returns an empty string.
                string Tokuten2 = Tokuten.ToString("0.00");

                // Trims one trailing zero; if another zero is left, the last two characters go,
                // the zero and the decimal separator: "12.00" becomes "12.0" and then "12".
                if (Tokuten2.EndsWith("0"))
                {
                    Tokuten2 = Tokuten2.Substring(0, Tokuten2.Length - 1);
                    if (Tokuten2.EndsWith("0"))
                        Tokuten2 = Tokuten2.Substring(0, Tokuten2.Length - 2);
                }
                if (Tokuten2 == "0") Tokuten2 = string.Empty;

                return Tokuten2;

            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }

            return string.Empty;
        }
        #endregion

        #region Query
        /// <summary>
        /// 対抗戦グリッドビュー作成
        /// </summary>
        private void SetKDGV()
        {

            try
            {
                // Saves the TaikosenNo of the selected competition before the list is cleared, so
                // the same competition can be selected again after the reload; an unreadable
                // number becomes Int32.MinValue and nothing is restored.
                int intParamRowIndex = 0;
                if (0 < this.KyogiDGV.SelectedRows.Count)
                    intParamRowIndex = To_Int(this.KyogiDGV.SelectedRows[0].Cells["TaikosenNo"].Value);

                KyogiDGV.Rows.Clear();

                int intParamTaikaiNo = this._taikaino;

                SQL_SEL1118Parameters parameters = new SQL_SEL1118Parameters();
                parameters.TAIKAINO = intParamTaikaiNo;
                // Adds one list row per query unit in the designer's column order; Status stays
                // blank and StatusCode stays 0 until GetStatus fills them.
                SQL_SEL1118 eventSet = Display.ExecuteSQL_SEL1118(parameters);
                foreach (SQL_SEL1118Unit unit in eventSet)
                {
                    KyogiDGV.Rows.Add(new Object[]{
                        unit.SYUKEIMEI,                 //集計名
                        "",                             //ステータス（コードから再設定）
                        unit.TAIKOSENNO,       	 //対校戦No
                        unit.HOUHOU,	                //集計方法
                        unit.SENTAKU,                   //順位選択
                        0                               //ステータスコード
                    });
                }

                // Only a positive saved number is looked up again; otherwise the grid keeps
                // whatever selection it has after the refill.
                if (0 < intParamRowIndex)
                {
                    foreach (DataGridViewRow tempRow in KyogiDGV.Rows)
                    {
                        int tempRowIndex = To_Int(tempRow.Cells["TaikosenNo"].Value);
                        // The loop does not stop at the first match, so if two rows share a
                        // TaikosenNo the last one becomes current.
                        if (tempRowIndex == intParamRowIndex)
                        {
                            // Setting CurrentCell raises CurrentCellChanged, which runs
                            // SetKyogiList through kDGV_Ch.
                            KyogiDGV.CurrentCell = tempRow.Cells["TaikosenName"];
                            tempRow.Selected = true;
                        }
                    }
                }
                // Builds the results table again for the current row, so it is also filled when no
                // saved selection was restored.
                SetKyogiList();


            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }

        }

        /// <summary>
        /// 対抗戦結果一覧作成
        /// </summary>
        private void SetKyogiList()
        {

            try
            {
                // Cleared before the selection check, so the table is empty whenever no
                // competition is selected.
                this.TaikoDGV.Rows.Clear();

                // The guard checks SelectedRows, but the values below are read from CurrentRow.
                if (0 >= this.KyogiDGV.SelectedRows.Count)
                    return;

                int intParamTaikaiNo = this._taikaino;

                int intParamTaikousenNo = To_Int(KyogiDGV.CurrentRow.Cells["TaikosenNo"].Value);

                SQL_SEL1119Parameters SQL_SEL1119_parameters = new SQL_SEL1119Parameters();
                SQL_SEL1119_parameters.TAIKAINO = intParamTaikaiNo;
                SQL_SEL1119_parameters.TAIKOSENNO = intParamTaikousenNo;
                // Passes the code of the "Incomplete" value in the "EventState" group of
                // GenericCodeMap as the KYOGIFLG_KAKUTEI filter for the event list query.
                SQL_SEL1119_parameters.KYOGIFLG_KAKUTEI = GenericCodeMap.GroupOf("EventState").GetValue("Incomplete").Code;
                SQL_SEL1119 SQL_SEL1119_eventSet = Display.ExecuteSQL_SEL1119(SQL_SEL1119_parameters);

                // The scoring-method code picks both the header of the name column and, further
                // down, the query that makes the rows; a code matching none of the three values
                // gives an empty header and a table with event columns but no rows.
                int tempHouhou = To_Int(KyogiDGV.CurrentRow.Cells["HouHou"].Value);
                //集計方法により所属部分のヘッダーテキストを変更する
                if (GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code == tempHouhou)
                    TaikoDGV.Columns["syozoku_syozokuti"].HeaderText = "所属\r\n所属地";
                else if (GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozokuti").Code == tempHouhou)
                    TaikoDGV.Columns["syozoku_syozokuti"].HeaderText = "所属地";
                else if (GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Kojinsyozokuti").Code == tempHouhou)
                    TaikoDGV.Columns["syozoku_syozokuti"].HeaderText = "個人所属地";
                else
                    TaikoDGV.Columns["syozoku_syozokuti"].HeaderText = string.Empty;

                //列名を取得
                List<DataGridViewColumn> delColList = new List<DataGridViewColumn>();
                // Columns to drop are collected first and removed in a second loop, because
                // removing from TaikoDGV.Columns during its own foreach would change the
                // collection being enumerated.
                foreach (DataGridViewColumn dgvCol in TaikoDGV.Columns)
                {
                    switch (dgvCol.Name)
                    {
                        case "jyuni":
                        case "syozoku_syozokuti":
                        case "TotalTokuten":
                        case "BonusTokuten":
                        case "SankaTokuten":
                        case "code":
                        case "subcode":
                            continue;
                        default:
                            delColList.Add(dgvCol);
                            break;
                    }
                }

                //決められた列以外は削除
                foreach (DataGridViewColumn dgvCol in delColList)
                {
                    TaikoDGV.Columns.Remove(dgvCol);
                }

                //列数分のヘッダーの作成
                int intParamColIndeX = 1;

                List<int> kyogiNolist = new List<int>();

                foreach (SQL_SEL1119Unit eventUnit in SQL_SEL1119_eventSet)
                {
                    KyogiItem kItem;
                    // Event columns are named "Kyogi1", "Kyogi2" and so on in query order and
                    // headed by the event name; Add returns the new column's index.
                    kItem.ColIdx = TaikoDGV.Columns.Add("Kyogi" + intParamColIndeX.ToString(), eventUnit.KYOGIMEI);
                    TaikoDGV.Columns[kItem.ColIdx].SortMode = DataGridViewColumnSortMode.NotSortable;//ソート禁止
                    // The event number kept in the column Tag is the only mark of an event column;
                    // the seven designer columns have no Tag, so the score fill below skips them.
                    TaikoDGV.Columns[kItem.ColIdx].Tag = eventUnit.KYOGINO;
                    kItem.KyogiNo = eventUnit.KYOGINO;
                    // An event counts as scored when its SYUKEI value is above zero.
                    if (0 < eventUnit.SYUKEI)
                        kItem.SyukeiFLG = true;
                    else
                        kItem.SyukeiFLG = false;
                    kyogiNolist.Add(eventUnit.KYOGINO);
                    intParamColIndeX++;
                }



                //行数分のヘッダーの作成
                //所属表記によって分岐処理
                if (GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozoku").Code == tempHouhou)
                {
                    SQL_TaikosenKekkaBySyozoku(intParamTaikaiNo, intParamTaikousenNo);
                }
                else if (GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Syozokuti").Code == tempHouhou)
                {
                    SQL_TaikosenKekkaBySyozokuti(intParamTaikaiNo, intParamTaikousenNo);
                }
                else if (GenericCodeMap.GroupOf("SyukeiHouhou").GetValue("Kojinsyozokuti").Code == tempHouhou)
                {
                    SQL_TaikosenKekkaByKojinSyozokuti(intParamTaikaiNo, intParamTaikousenNo);
                }

                // For each result row, fetches that row's per-event results by its SyukeiNo and
                // writes each score into the event column whose Tag matches KYOGINO; results for
                // events with no column are dropped.
                foreach (DataGridViewRow tempRow in TaikoDGV.Rows)
                {

                    // Rows are added only by SetSyukeiRow, which sets a RowData Tag, so this cast
                    // matches rows built by the three row-making queries.
                    RowData rData = (RowData)tempRow.Tag;

                    SQL_SEL1013Parameters SQL_SEL1013_parameters = new SQL_SEL1013Parameters();
                    SQL_SEL1013_parameters.TAIKAINO = intParamTaikaiNo;
                    SQL_SEL1013_parameters.TAIKOSENNO = intParamTaikousenNo;
                    SQL_SEL1013_parameters.SYUKEINO = rData.SyukeiNo;
                    SQL_SEL1013 SQL_SEL1013_eventSet = OppositionTotal.ExecuteSQL_SEL1013(SQL_SEL1013_parameters);

                    foreach (SQL_SEL1013Unit eventUnit in SQL_SEL1013_eventSet)
                    {
                        foreach (DataGridViewColumn dgvCol in TaikoDGV.Columns)
                        {
                            if (dgvCol.Tag is int)
                            {
                                int intParamKyogiNo = (int)dgvCol.Tag;

                                if (intParamKyogiNo == eventUnit.KYOGINO)
                                {
                                    // "G29" prints the decimal without trailing zeros (12.50 shows
                                    // as "12.5"), but unlike DecimalToStriing it does not
                                    // truncate, and zero shows as "0"; the cell Tag keeps the
                                    // JYUNILIST text for that event.
                                    tempRow.Cells[dgvCol.Index].Value = eventUnit.TOKUTEN.ToString("G29");
                                    tempRow.Cells[dgvCol.Index].Tag = eventUnit.JYUNILIST;
                                }
                            }
                        }
                    }

                }

                // Moves keyboard focus to the results grid, so function keys go to
                // TaikoDGV_KeyDown right after a rebuild.
                this.TaikoDGV.Focus();

            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }

        }

        /// <summary>
        /// 順位付け
        /// </summary>
        private void SetJyuni()
        {
            try
            {
                //ソート
                SortDefalt();

                // The rows are sorted first, then ranked in one pass from top to bottom, each row
                // compared with the head of the current tie group.
                if (TaikoDGV.Rows.Count <= 0) return;

                //順位がタイトルになるように初期化
                int tempJyuni = 1;
                int jyuni = tempJyuni;
                //順位選択が陸上の場合はtrueとなる
                bool Change = false;
                // Tie-breaking by rank list is switched on only when the competition's Sentaku
                // value equals the "Rikujyo" code of the "JyuniSelect" group.
                int Sentaku = To_Int(KyogiDGV.CurrentRow.Cells["Sentaku"].Value);
                if (GenericCodeMap.GroupOf("JyuniSelect").GetValue("Rikujyo").Code == Sentaku) Change = true;

                // The top row always gets rank 1, and its score and rank list start the first tie
                // group.
                DataGridViewRow tempRow = TaikoDGV.Rows[0];

                decimal tempTokuten = To_Decimal(tempRow.Cells["TotalTokuten"].Value);
                string tempJyuniList = To_Char(tempRow.Cells["TotalTokuten"].Tag);
                //一位の順位を決める
                tempRow.Cells["jyuni"].Value = tempJyuni;

                // jyuni is the 1-based position and tempJyuni the rank of the current tie group,
                // so scores 50, 50, 40, 40, 30 get ranks 1, 1, 3, 3, 5.
                for (int row = 1; row < TaikoDGV.Rows.Count; row++)
                {
                    jyuni++;
                    tempRow = TaikoDGV.Rows[row];
                    decimal Tokuten = To_Decimal(tempRow.Cells["TotalTokuten"].Value);
                    //変換できない場合は０とする
                    if (Tokuten == decimal.MinValue) Tokuten = 0;

                    string JyuniList = To_Char(tempRow.Cells["TotalTokuten"].Tag);


                    // A lower score starts a new tie group ranked at its position, and that row's
                    // score and rank list become the new comparison base.
                    if (tempTokuten > Tokuten)
                    {
                        //違う場合は順位を変える
                        tempJyuni = jyuni;
                        tempTokuten = Tokuten;
                        tempJyuniList = JyuniList;
                    }
                    else if (tempTokuten == Tokuten)
                    {
                        // When tie-breaking is on, a tied row whose list beats the group's list
                        // (CompJyuni returns 1) starts its own group at its position; with it off,
                        // every tied row shares the group's rank.
                        if (Change)
                        {
                            //同点の場合は順位リストで比較する
                            if (CompJyuni(JyuniList, tempJyuniList) == 1)
                            {
                                //既存の点数より新しい点数の方が順位が少ない場合
                                tempJyuni = jyuni;
                                tempTokuten = Tokuten;
                                tempJyuniList = JyuniList;
                            }
                        }

                    }
                    // Written to every row after the first, including rows that only repeat the
                    // group's rank.
                    tempRow.Cells["jyuni"].Value = tempJyuni;
                }


            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// ソート機能
        /// </summary>
        private void SortDefalt()
        {
            try
            {
                // Selection-style pass: each position is compared with every later row, and when
                // SortJob swaps, the contents move into the row object at this position, so later
                // comparisons use the new leader.
                for (int row1 = 0; row1 < TaikoDGV.Rows.Count; row1++)
                {
                    DataGridViewRow tempRow1 = TaikoDGV.Rows[row1];
                    // The result is descending total score, then CompJyuni order, then ascending
                    // SortKey; the comparisons grow with the square of the row count, and each
                    // swap copies every cell.
                    for (int row2 = row1 + 1; row2 < TaikoDGV.Rows.Count; row2++)
                    {
                        DataGridViewRow tempRow2 = TaikoDGV.Rows[row2];
                        SortJob(tempRow1, tempRow2);
                    }
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// ソート機能(順位変更)
        /// </summary>
        private void SortCustmJyuni()
        {
            try
            {
                for (int row1 = 0; row1 < TaikoDGV.Rows.Count; row1++)
                {
                    DataGridViewRow tempRow1 = TaikoDGV.Rows[row1];
                    int Jyuni1 = To_Int(tempRow1.Cells["jyuni"].Value);
                    // Blank or non-positive ranks (To_Int gives Int32.MinValue for blanks) count
                    // as int.MaxValue, so unranked rows sink to the bottom.
                    if (Jyuni1 <= 0) Jyuni1 = int.MaxValue;

                    for (int row2 = row1 + 1; row2 < TaikoDGV.Rows.Count; row2++)
                    {
                        DataGridViewRow tempRow2 = TaikoDGV.Rows[row2];
                        int Jyuni2 = To_Int(tempRow2.Cells["jyuni"].Value);
                        if (Jyuni2 <= 0) Jyuni2 = int.MaxValue;

                        // Ascending by rank; after a swap the position holds row2's rank, which is
                        // why Jyuni1 is updated before the next comparison.
                        if (Jyuni1 > Jyuni2)//順位でソートする
                        {
                            MoveRow(tempRow1, tempRow2);
                            Jyuni1 = Jyuni2;
                        }
                        else if (Jyuni1 == Jyuni2)//順位が同じ時は得点でソートする
                            SortJob(tempRow1, tempRow2);
                    }
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// ソート作業
        /// </summary>
        private void SortJob(DataGridViewRow Row1, DataGridViewRow Row2)
        {
            try
            {
                decimal Tokuten1 = To_Decimal(Row1.Cells["TotalTokuten"].Value);
                decimal Tokuten2 = To_Decimal(Row2.Cells["TotalTokuten"].Value);
                // The lower score moves to the later row, which gives descending order; a blank
                // score is decimal.MinValue and always loses.
                if (Tokuten1 < Tokuten2)//得点比較
                {
                    MoveRow(Row1, Row2);
                }
                else if (Tokuten1 == Tokuten2)//得点が同じ場合
                {
                    // Tie on score: the rows swap when CompJyuni returns 1 for (first, second) and
                    // stay put on -1; both lists come from the TotalTokuten cell Tag, and a null
                    // Tag reads as an empty string.
                    int intParamJyuni = CompJyuni(To_Char(Row1.Cells["TotalTokuten"].Tag), To_Char(Row2.Cells["TotalTokuten"].Tag));

                    if (intParamJyuni == 1)
                    {
                        MoveRow(Row1, Row2);
                    }
                    else if (intParamJyuni == 0)//等しい
                    {
                        // Equal scores and equal lists fall back to SortKey, the smaller key
                        // first.
                        RowData Rd1 = (RowData)Row1.Tag;
                        RowData Rd2 = (RowData)Row2.Tag;
                        if (Rd1.SortKey > Rd2.SortKey)
                            MoveRow(Row1, Row2);
                    }
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// 移動作業
        /// </summary>
        private void MoveRow(DataGridViewRow Row1, DataGridViewRow Row2)
        {
            try
            {
                // The row Tag (RowData) is swapped too, so the SyukeiNo and SortKey follow the
                // values they belong to.
                object tempObj = Row1.Tag;
                Row1.Tag = Row2.Tag;
                Row2.Tag = tempObj;
                // Value and Tag of each cell are swapped by column index, while cell styles stay
                // with the row objects; both rows belong to TaikoDGV, so their cell counts match.
                foreach (DataGridViewCell dgvCell in Row1.Cells)
                {
                    int intParamColIndex = dgvCell.ColumnIndex;
                    DataGridViewCell tempCell = Row2.Cells[intParamColIndex];
                    tempObj = dgvCell.Tag;
                    dgvCell.Tag = tempCell.Tag;
                    tempCell.Tag = tempObj;
                    object objParamValue = dgvCell.Value;
                    dgvCell.Value = tempCell.Value;
                    tempCell.Value = objParamValue;
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }

        /// <summary>
        /// 順位比較
        /// </summary>
        private int CompJyuni(string JyuniList1, string JyuniList2)
        {
            int intParamJyuni = 0;
            try
            {
                // Identical strings are equal at once; callers pass To_Char results, which are
                // never null, so the Split calls below always get a string.
                if (JyuniList1 == JyuniList2) return 0;

                int loop;
                int intParamJyuni1, intParamJyuni2;
                string[] JyuniArry1 = JyuniList1.Split(',');
                string[] JyuniArry2 = JyuniList2.Split(',');

                // This default holds only when every shared position is equal: a shorter first
                // list gives 1 ("1,3" against "1,3,5"), any other case gives -1, including lists
                // of equal length that differ only in text, such as "1,2" against "1,02".
                if (JyuniArry1.Length < JyuniArry2.Length) { intParamJyuni = 1; loop = JyuniArry1.Length; }
                else { intParamJyuni = -1; loop = JyuniArry2.Length; }

                // Entries are compared as integers, and negative or unreadable ones count as 0; at
                // the first difference the smaller first value gives 1 and the larger gives -1, so
                // "1,3" against "1,4" gives 1.
                for (int row = 0; row < loop; row++)
                {
                    intParamJyuni1 = To_Int(JyuniArry1[row]);
                    if (intParamJyuni1 < 0) intParamJyuni1 = 0;
                    intParamJyuni2 = To_Int(JyuniArry2[row]);
                    if (intParamJyuni2 < 0) intParamJyuni2 = 0;

                    //値が小さい方が順位が大きい
                    if (intParamJyuni1 < intParamJyuni2)
                    {
                        return 1;
                    }
                    else if (intParamJyuni1 > intParamJyuni2)
                    {
                        return -1;
                    }
                }
                // Because of the default above, swapping the arguments does not always flip the
                // sign; for equal-length lists with the same numbers, both orders return -1.
                return intParamJyuni;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }

            return intParamJyuni;
        }

        /// <summary>
        ///選考方法が所属で決められている場合
        /// </summary>
        private void SQL_TaikosenKekkaBySyozoku(int intParamTaikaiNo, int intParamTaikousenNo)
        {
            try
            {
                SQL_SEL111aParameters parameters = new SQL_SEL111aParameters();
                parameters.TAIKAINO = intParamTaikaiNo;
                parameters.TAIKOSENNO = intParamTaikousenNo;
                SQL_SEL111a eventSet = Display.ExecuteSQL_SEL111a(parameters);
                // One row per unit, shown as the affiliation name over the area name on two lines;
                // code holds SYOZOKUNO, subcode holds SYOZOKUTINO, and SYOZOKUNO is also the sort
                // key.
                foreach (SQL_SEL111aUnit unit in eventSet)
                {


                    //行作成
                    SetSyukeiRow(unit.SYOZOKUMEI + "\r\n" + unit.SYOZOKUTIMEI,
                                 unit.JYUNI,            //順位（並び順を取得するため一旦列を作る）
                                 unit.TOKUTEN,			        //得点
                                 unit.BONUS,                //ボーナス得点
                                 unit.SANKA,                   //　参加得点
                                 unit.SYUKEINO,         //対抗戦集計NO
                                 unit.SYOZOKUNO,        //所属
                                 unit.SYOZOKUMEI,
                                 unit.SYOZOKUTINO,      //所属地
                                 unit.SYOZOKUTIMEI,
                                 unit.SYOZOKUNO         //ソート順
                             );
                }

            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }
        /// <summary>
        ///選考方法が所属地で決められている場合
        /// </summary>
        private void SQL_TaikosenKekkaBySyozokuti(int intParamTaikaiNo, int intParamTaikousenNo)
        {
            try
            {
                SQL_SEL111cParameters parameters = new SQL_SEL111cParameters();
                parameters.TAIKAINO = intParamTaikaiNo;
                parameters.TAIKOSENNO = intParamTaikousenNo;
                SQL_SEL111c eventSet = Display.ExecuteSQL_SEL111c(parameters);
                // Rows are named by area only; code holds SYOZOKUTINO, subcode and the affiliation
                // number are Int32.MinValue, and PRINTNO is the sort key.
                foreach (SQL_SEL111cUnit unit in eventSet)
                {


                    //行作成
                    SetSyukeiRow(unit.SYOZOKUTIMEI,
                                 unit.JYUNI,            //順位
                                 unit.TOKUTEN,			        //得点
                                 unit.BONUS,                //ボーナス得点
                                 unit.SANKA,              // 参加得点
                                 unit.SYUKEINO,         //対抗戦集計NO
                                 unit.SYOZOKUTINO,      //所属地NO
                                 "",                    //所属名（選択された方をセットする。
                                 Int32.MinValue,        //部門
                                 unit.SYOZOKUTIMEI,     //所属地名（選択された方をセットする。
                                 unit.PRINTNO           //ソート順
                            );
                }

            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }
        /// <summary>
        ///選考方法が個人所属地で決められている場合
        /// </summary>
        private void SQL_TaikosenKekkaByKojinSyozokuti(int intParamTaikaiNo, int intParamTaikousenNo)
        {
            try
            {
                SQL_SEL111bParameters parameters = new SQL_SEL111bParameters();
                parameters.TAIKAINO = intParamTaikaiNo;
                parameters.TAIKOSENNO = intParamTaikousenNo;
                SQL_SEL111b eventSet = Display.ExecuteSQL_SEL111b(parameters);
                foreach (SQL_SEL111bUnit unit in eventSet)
                {
                    // Units with a null or empty personal area name add no row, so the table can
                    // have fewer rows than the query returns.
                    if (!string.IsNullOrEmpty(unit.KOJINSYOZOKUTIMEI))
                    {
                        //行作成
                        SetSyukeiRow(unit.KOJINSYOZOKUTIMEI,
                                     unit.JYUNI,            //順位（並び順を取得するため一旦列を作る）
                                     unit.TOKUTEN,			        //得点
                                     unit.BONUS,                //ボーナス得点
                                     unit.SANKA,                      //参加得点
                                     unit.SYUKEINO,         //対抗戦集計NO
                                     Int32.MinValue,        //所属
                                     "",                    //所属名（選択された方をセットする。
                                     Int32.MinValue,        //部門
                                     unit.KOJINSYOZOKUTIMEI,    //所属地名（選択された方をセットする。
                                     unit.PRINTNO           //ソート順
                                );
                    }
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }
        }
        /// <summary>
        /// 集計結果データ 行作成
        /// </summary>
        /// <param name="strParamShozoku_Shozokuchi"></param>
        /// <param name="intParamJyuni"></param>
        /// <param name="dcmParamTokuten"></param>
        /// <param name="dcmParamTokuten_Bonus"></param>
        /// <param name="intParamShuukeiNo"></param>
        /// <param name="intParamShozokuNo"></param>
        /// <param name="strParamShozokuMei"></param>
        /// <param name="strParamShozokuchiMei"></param>
        /// <param name="intParamSortKey"></param>
        private int SetSyukeiRow(string strParamShozoku_Shozokuchi, int intParamJyuni, decimal dcmParamTokuten, decimal dcmParamTokuten_Bonus, decimal dcmParamTokuten_Sanka, int intParamShuukeiNo, int intParamShozokuNo, string strParamShozokuMei, int intParamSub, string strParamShozokuchiMei, int intParamSortKey)
        {
            // Returns the new row's index, or Int32.MinValue if Rows.Add itself fails.
            int intParamRowIndex = Int32.MinValue;
            try
            {
                //行作成
                intParamRowIndex = TaikoDGV.Rows.Add();

                RowData rData;
                DataGridViewRow dgvRow = TaikoDGV.Rows[intParamRowIndex];


                dgvRow.Cells["syozoku_syozokuti"].Value = strParamShozoku_Shozokuchi;
                // Only positive ranks from the query are shown; zero or negative leaves the rank
                // cell blank.
                if (0 < intParamJyuni)
                    dgvRow.Cells["jyuni"].Value = intParamJyuni;

                // A decimal compared with Int32.MinValue: any score at or below -2147483648,
                // decimal.MinValue included, leaves its cell blank rather than formatted.
                if (Int32.MinValue < dcmParamTokuten)
                    dgvRow.Cells["TotalTokuten"].Value = DecimalToStriing(dcmParamTokuten);
                if (Int32.MinValue < dcmParamTokuten_Bonus)
                    dgvRow.Cells["BonusTokuten"].Value = DecimalToStriing(dcmParamTokuten_Bonus);
                if (Int32.MinValue < dcmParamTokuten_Sanka)
                    dgvRow.Cells["SankaTokuten"].Value = DecimalToStriing(dcmParamTokuten_Sanka);

                // A missing sort key becomes int.MaxValue, so SortJob places such rows after keyed
                // rows that tie with them.
                if (Int32.MinValue == intParamSortKey)
                    intParamSortKey = Int32.MaxValue;



                rData.SyukeiNo = intParamShuukeiNo;
                rData.Code = intParamShozokuNo;
                rData.SyozokuMei = strParamShozokuMei;
                rData.SyozokutiMei = strParamShozokuchiMei;
                rData.SortKey = intParamSortKey;
                // The Tag is set after the visible cells, and every later sort and score lookup
                // relies on it.
                dgvRow.Tag = rData;
                dgvRow.Cells["code"].Value = intParamShozokuNo;
                // code and subcode receive the raw numbers, Int32.MinValue included, in hidden
                // columns.
                dgvRow.Cells["subcode"].Value = intParamSub;

                return intParamRowIndex;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
                return intParamRowIndex;
            }
        }


        private void GetStatus()
        {
            bool HasComp = false;
            bool HasInComp = false;
            try
            {

                // One status query per listed competition, using its TaikosenNo; each row's state
                // depends only on its own units.
                foreach (DataGridViewRow tempRow in this.KyogiDGV.Rows)
                {
                    //集計ステータスはRow単位に作成する
                    HasComp = false;    //集計済
                    // Both flags are reset for every row so the result of one competition cannot
                    // carry into the next.
                    HasInComp = false;  //未集計
                    SQL_SEL1009Parameters SQL_SEL1009_parameters = new SQL_SEL1009Parameters();
                    SQL_SEL1009_parameters.TAIKAINO = _taikaino;
                    SQL_SEL1009_parameters.TAIKOSENNO = To_Int(tempRow.Cells["TaikosenNo"].Value);
                    SQL_SEL1009 SQL_SEL1009_eventSet = OppositionTotal.ExecuteSQL_SEL1009(SQL_SEL1009_parameters);
                    // Each unit counts as scored when its SYUKEI value is above zero and as
                    // unscored otherwise.
                    foreach (SQL_SEL1009Unit eventUnit in SQL_SEL1009_eventSet.Items)
                    {
                        if (0 < eventUnit.SYUKEI)
                            HasComp = true;
                        else
                            HasInComp = true;
                    }

                    // No scored unit, including a query with no units at all, means "Incomplete",
                    // shown in gray text.
                    if (!HasComp)
                    {
                        //集計状態：未集計
                        tempRow.Cells["Status"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Title;
                        tempRow.Cells["StatusCode"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Code;
                        //スタイルを変更
                        tempRow.Cells["TaikosenName"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                        tempRow.Cells["TaikosenName"].Style.ForeColor = System.Drawing.SystemColors.GrayText;
                        tempRow.Cells["TaikosenName"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                        tempRow.Cells["Status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                        tempRow.Cells["Status"].Style.ForeColor = System.Drawing.SystemColors.GrayText;
                        tempRow.Cells["Status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;


                    }
                    else
                    {
                        // A mix of scored and unscored units is "NowModifing" in normal text;
                        // every unit scored is "AllCompleted" in bold; each cell gets its own new
                        // Font.
                        if (HasInComp)
                        {
                            //集計状態：集計途中
                            tempRow.Cells["Status"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("NowModifing").Title;
                            tempRow.Cells["StatusCode"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("NowModifing").Code;
                            //スタイルを変更
                            tempRow.Cells["TaikosenName"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                            tempRow.Cells["TaikosenName"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                            tempRow.Cells["TaikosenName"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                            tempRow.Cells["Status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular);
                            tempRow.Cells["Status"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                            tempRow.Cells["Status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                        }
                        else
                        {
                            //集計状態：集計済
                            tempRow.Cells["Status"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Title;
                            tempRow.Cells["StatusCode"].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Code;
                            //スタイルを変更
                            tempRow.Cells["TaikosenName"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
                            tempRow.Cells["TaikosenName"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                            tempRow.Cells["TaikosenName"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                            tempRow.Cells["Status"].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
                            tempRow.Cells["Status"].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                            tempRow.Cells["Status"].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.Error, e);
            }

        }

        public void ReloadDisp()
        {
            SetKDGV();
            // With an empty list or no current row it stops here, so GetStatus does not run and
            // the status cells of rows that SetKDGV just added stay blank.
            if (KyogiDGV.Rows.Count == 0 || KyogiDGV.CurrentRow == null) return;

            // Runs after SetKDGV, because SetKDGV clears and refills the rows whose Status cells
            // this fills.
            GetStatus();
            // kDGV_Ch is detached first, so it stays attached once however often this runs.
            this.KyogiDGV.CurrentCellChanged -= new EventHandler(kDGV_Ch);
            this.KyogiDGV.CurrentCellChanged += new EventHandler(kDGV_Ch);
        }
        #endregion
        #endregion Function
    }
}
