/*
 * Builds the athlete lists of this page in several DataGridView pairs: affiliations with their
 * athletes (SEL0214, then SEL0207), events with their athletes (SEL021d, then SEL0208), and a text
 * search (SEL020X). Each Reload method queries the left list only when forced or when its grid is
 * empty, redraws it, and then queries the right list for the selected left row, or the first one.
 * The right-side display methods merge consecutive result units of one athlete into a single
 * ten-cell row holding up to several event/record cells. Grid rows are reused in place, and
 * surplus rows are trimmed from the end. Query results live in m_ fields shared between the Get
 * and Disp methods, and m_KyogisyaListSortType, set by header clicks, picks the sort order of the
 * event list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN00400
{
    //
    // このページのソース
    //
    public partial class MN00400 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// この部分が検索ボタンを押した時の処理の大半を担います
        /// </summary>
        private void GetSearchSyozokutimei()
        {

            // Copies into a new DataSet only those rows of m_saveSearchKyogisyaDataSet.Tables[0]
            // whose KOJINSYOZOKUTIMEI contains the affiliation text. The columns are added without
            // a type, so each one is a string column. Their order must match the positional
            // argument order of the Rows.Add call below.
            DataSet saveSearchKyogisyaDataSet = new DataSet();

            // DataTable作成
            DataTable saveSearchKyogisyaData = new DataTable();
            // DataTable列作成
            saveSearchKyogisyaData.Columns.Add("KYOGISYANO");
            saveSearchKyogisyaData.Columns.Add("NUMBER1");
            saveSearchKyogisyaData.Columns.Add("NUMBER2");
            saveSearchKyogisyaData.Columns.Add("KYOGISYAMEI");
            saveSearchKyogisyaData.Columns.Add("KYOGISYAKANA");
            saveSearchKyogisyaData.Columns.Add("SEIBETU");
            saveSearchKyogisyaData.Columns.Add("GAKUNEN");
            saveSearchKyogisyaData.Columns.Add("SEINEN");
            saveSearchKyogisyaData.Columns.Add("KYOGINO");
            saveSearchKyogisyaData.Columns.Add("KYOGIMEI");
            saveSearchKyogisyaData.Columns.Add("KIROKU");
            saveSearchKyogisyaData.Columns.Add("SYOZOKUNO");
            saveSearchKyogisyaData.Columns.Add("SYOZOKUMEI");
            saveSearchKyogisyaData.Columns.Add("KIROKUKUBUN");
            saveSearchKyogisyaData.Columns.Add("KIROKUFLG");
            saveSearchKyogisyaData.Columns.Add("OPENFLG");
            saveSearchKyogisyaData.Columns.Add("KOJINSYOZOKUTIMEI");
            saveSearchKyogisyaData.Columns.Add("RIKUREN");
            saveSearchKyogisyaData.Columns.Add("SYUMOKUKUBUN");

            // The member DataSet must already exist and hold at least one table, or this line
            // throws.
            DataTable oldKyogisyaData = m_saveSearchKyogisyaDataSet.Tables[0];

            // 入力された値に沿った行をセット
            DataView myDataView = new DataView(oldKyogisyaData);

            for (int i = 0; i < myDataView.Count; i++)
            {
                string kojinSyozokutimei = myDataView[i].Row["KOJINSYOZOKUTIMEI"].ToString();
                // String.Contains is an ordinal, case-sensitive match. An empty text box matches
                // every row, so every row is copied.
                if (kojinSyozokutimei.Contains(inputSyozokutimei.Text))
                {
                    // Rows.Add fills the cells by position. Adding, dropping or reordering a
                    // column means changing both lists together.
                    saveSearchKyogisyaData.Rows.Add(
                        myDataView[i].Row["KYOGISYANO"],
                        myDataView[i].Row["NUMBER1"],
                        myDataView[i].Row["NUMBER2"],
                        myDataView[i].Row["KYOGISYAMEI"],
                        myDataView[i].Row["KYOGISYAKANA"],
                        myDataView[i].Row["SEIBETU"],
                        myDataView[i].Row["GAKUNEN"],
                        myDataView[i].Row["SEINEN"],
                        myDataView[i].Row["KYOGINO"],
                        myDataView[i].Row["KYOGIMEI"],
                        myDataView[i].Row["KIROKU"],
                        myDataView[i].Row["SYOZOKUNO"],
                        myDataView[i].Row["SYOZOKUMEI"],
                        myDataView[i].Row["KIROKUKUBUN"],
                        myDataView[i].Row["KIROKUFLG"],
                        myDataView[i].Row["OPENFLG"],
                        myDataView[i].Row["KOJINSYOZOKUTIMEI"],
                        myDataView[i].Row["RIKUREN"],
                        myDataView[i].Row["SYUMOKUKUBUN"]
                        );
                }
            }

            //結果をセット
            saveSearchKyogisyaDataSet.Tables.Add(saveSearchKyogisyaData);
            // The filtered copy replaces the source set. A second call therefore filters the
            // previous result again and can only narrow it.
            m_saveSearchKyogisyaDataSet = null;
            m_saveSearchKyogisyaDataSet = saveSearchKyogisyaDataSet;
        }

        // 部署テーブルから競技者まで再読み込み
        private void ReloadSyozokubetuKyogisya(bool reloadFlg)
        {
            // The affiliation query runs only on a forced reload or when the left grid has no
            // rows. Otherwise the cached m_SSyozokuData is redrawn as is.
            if (reloadFlg || kyogisyaSSDataGrid.Rows.Count == 0)
            {
                GetKyogisyaSSyozokuData();
            }
            DispSKyogisyaLeft();

            // The athlete query needs at least one left row, because GetKyogisyaSKyogisyaData
            // falls back to reading row 0 when nothing is selected.
            if (kyogisyaSSDataGrid.Rows.Count > 0)
            {
                GetKyogisyaSKyogisyaData();
                if (m_SKyogisyaData.Items.Length > 0)
                {
                    DispSKyogisyaRight();
                }
                else
                {

                    kyogisyaSKDataGrid.Rows.Clear();
                }
            }
            else
            {
                kyogisyaSKDataGrid.Rows.Clear();
            }
        }

        /// <summary>
        /// SSyozokuDataをDataGridViewに表示
        /// </summary>
        public void DispSKyogisyaLeft()
        {
            // A null or empty result clears the grid rather than leaving stale affiliations on
            // screen.
            if (m_SSyozokuData == null)
            {
                kyogisyaSSDataGrid.Rows.Clear();
                return;
            }

            if (m_SSyozokuData.Items.Length == 0)
            {
                kyogisyaSSDataGrid.Rows.Clear();
                return;
            }

            // 処理用カウンタ
            int count;

            // 配列数が減っていた場合、UI側の行を余分に持つ可能性がある。
            // その場合、余分に持った分より添え字が大きい物から詰められていく
            if (kyogisyaSSDataGrid.Rows.Count > m_SSyozokuData.Items.Length)
            {
                // Rows are removed from the highest index down, so each RemoveAt leaves the lower
                // indexes still to be visited unchanged.
                for (count = kyogisyaSSDataGrid.Rows.Count - 1; count >= m_SSyozokuData.Items.Length; count--)
                {
                    kyogisyaSSDataGrid.Rows.RemoveAt(count);
                }
            }

            // 処理用カウンタ
            count = 0;

            // 表示文字列生成用処理変数
            List<object> strList;

            // UIにデータをセット
            foreach (SQL_SEL0214Unit Syozoku in m_SSyozokuData)
            {
                strList = new List<object>();

                strList.Add(Syozoku.SYOZOKUNO);
                // Each row has two cells: the affiliation number, then the kana and name combined
                // by MakeString.
                strList.Add(MakeString(new string[] { Syozoku.SYOZOKUKANA, Syozoku.SYOZOKUMEI }, true));


                // 当該オフセットの行がまだ生成されていないなら Add
                if (count < kyogisyaSSDataGrid.Rows.Count)
                {
                    // Existing rows are overwritten in place instead of clearing the grid. Row i
                    // always shows item i, which GetKyogisyaSKyogisyaData relies on when it reads
                    // the code cell of the selected row.
                    kyogisyaSSDataGrid.Rows[count].SetValues(strList.ToArray());
                }
                else
                {
                    kyogisyaSSDataGrid.Rows.Add(strList.ToArray());
                }
                // The 41-pixel floor is set on every row. AutoResizeRows can then grow a row past
                // it to fit its content.
                kyogisyaSSDataGrid.Rows[count].MinimumHeight = 41;
                ++count;
            }
            kyogisyaSSDataGrid.AutoResizeRows();
        }

        /// <summary>
        /// SKyogisyaDataをDataGridViewに表示
        /// </summary>
        public void DispSKyogisyaRight()
        {
            // Null and empty results clear the grid, just as in the left list.
            if (m_SKyogisyaData == null)
            {
                kyogisyaSKDataGrid.Rows.Clear();
                return;
            }

            if (m_SKyogisyaData.Items.Length == 0)
            {
                kyogisyaSKDataGrid.Rows.Clear();
                return;
            }


            // グリッド用素データソース
            List<object[]> gridList = new List<object[]>();

            // ソート済み競技者ID記録用メンバ参照器
            int lastKyogisyaNo = -1;

            // 参加競技記録列挙子
            int recordOffset = 2;

            string kirokuStr;
            string kyogimeiStr;
            string record;
            string strNumber1;

            // 表示文字列生成用処理変数
            List<object> strList;

            // 行インデックス
            int searchAt;

            // Consecutive units with the same KYOGISYANO are merged into one grid row. The
            // grouping therefore depends on the query returning each athlete's units next to each
            // other. The -1 start value assumes that no athlete number is -1.
            foreach (SQL_SEL0207Unit Kyogisya in m_SKyogisyaData)
            {
                // decimal.MinValue marks a missing record, which shows as an empty string.
                // Otherwise EventRecord formats the value using KIROKUKUBUN and KIROKUFLG.
                kirokuStr = Kyogisya.KIROKU != decimal.MinValue ? (new EventRecord(Kyogisya.KIROKU)).ToString(Kyogisya.KIROKUKUBUN, Kyogisya.KIROKUFLG) : string.Empty;
                kyogimeiStr = Kyogisya.KYOGIMEI != null ? Kyogisya.KYOGIMEI : string.Empty;
                record = MakeString(new string[] { kyogimeiStr, kirokuStr }, true);

                // 既にその競技者の行を処理したかどうかをチェック
                if (lastKyogisyaNo == Kyogisya.KYOGISYANO)
                {
                    // Extra records go to cell 4 + recordOffset, so offsets 2 to 5 fill cells 6 to
                    // 9. Example: an athlete with seven units shows the first in cell 5 and the
                    // next four in cells 6 to 9, and the last two are dropped.
                    if (recordOffset < 6)
                    {
                        gridList[gridList.Count - 1][4 + recordOffset] = record;
                        ++recordOffset;
                    }

                    continue;
                }

                // A null NUMBER1 is replaced with an empty string before it is combined with
                // NUMBER2.
                strNumber1 = Kyogisya.NUMBER1 != null ? Kyogisya.NUMBER1 : string.Empty;
                strList = new List<object>();

                strList.Add(Kyogisya.KYOGISYANO);
                strList.Add(MakeString(new string[] { strNumber1, Kyogisya.NUMBER2.ToString() }, false));
                strList.Add(MakeString(new string[] { Kyogisya.KYOGISYAKANA, Kyogisya.KYOGISYAMEI }, true));
                strList.Add(MakeString(new string[] { Kyogisya.KOJINSYOZOKUTIMEI, Kyogisya.SYOZOKUMEI }, true)); //個人名称外字置き換え
                strList.Add(MakeString(new string[] { Kyogisya.GAKUNEN, MakeSeinenString(Kyogisya.SEINEN.ToString()) }, true));
                // 1番目は競技記録
                strList.Add(record);
                // These four placeholders give every row ten cells, so the writes to cells 6 to 9
                // above never go past the end of the array.
                strList.Add(string.Empty);
                strList.Add(string.Empty);
                strList.Add(string.Empty);
                strList.Add(string.Empty);

                gridList.Add(strList.ToArray());

                // The offset is reset here so that the next athlete's second unit lands in cell 6.
                recordOffset = 2;
                lastKyogisyaNo = Kyogisya.KYOGISYANO;
            }

            #region グリッド表示

            // Surplus grid rows are removed from the end down, as in the left list.
            if (gridList.Count < kyogisyaSKDataGrid.Rows.Count)
            {
                for (searchAt = kyogisyaSKDataGrid.Rows.Count - 1; searchAt >= gridList.Count; searchAt--)
                {
                    kyogisyaSKDataGrid.Rows.RemoveAt(searchAt);
                }
            }

            searchAt = 0;

            foreach (object[] nowRow in gridList)
            {
                if (searchAt < kyogisyaSKDataGrid.Rows.Count)
                {
                    kyogisyaSKDataGrid.Rows[searchAt].SetValues(nowRow);
                }
                else
                {
                    kyogisyaSKDataGrid.Rows.Add(nowRow);

                    // Only newly added rows get the height floor here. Reused rows keep whatever
                    // minimum height they already had.
                    kyogisyaSKDataGrid.Rows[kyogisyaSKDataGrid.Rows.Count - 1].MinimumHeight = 41;
                }
                ++searchAt;
            }

            kyogisyaSKDataGrid.AutoResizeRows();

            #endregion
        }


        public void GetKyogisyaSSyozokuData()
        {
            SQL_SEL0214Parameters parameters = new SQL_SEL0214Parameters();
            parameters.TAIKAINO = m_Taikaino;
            // The result replaces m_SSyozokuData, which DispSKyogisyaLeft reads next.
            m_SSyozokuData = CompetitionManagement.ExecuteSQL_SEL0214(parameters);
        }

        public void GetKyogisyaSKyogisyaData()
        {
            SQL_SEL0207Parameters parameters = new SQL_SEL0207Parameters();

            parameters.TAIKAINO = m_Taikaino;

            // 部署名選択行あり
            if (kyogisyaSSDataGrid.SelectedRows != null && kyogisyaSSDataGrid.SelectedRows.Count > 0)
            {
                int index = kyogisyaSSDataGrid.SelectedRows[0].Index;
                // The affiliation number is read back from the hidden code cell of the selected
                // grid row. Convert.ToInt32 throws if that cell holds a value that cannot be
                // converted.
                parameters.SYOZOKUNO = Convert.ToInt32(kyogisyaSSDataGrid.Rows[index].Cells["colKyogisyaS1Code"].Value);  // 選択中の部署番号
            }
            // 部署名選択行無し
            else
            {
                // With no selection, row 0 is used. This requires at least one row, which
                // ReloadSyozokubetuKyogisya checks before calling.
                parameters.SYOZOKUNO = Convert.ToInt32(kyogisyaSSDataGrid.Rows[0].Cells["colKyogisyaS1Code"].Value);  // 部署リストの先頭（すなわちINIT文にて選択中の部署番号）
            }

            m_SKyogisyaData = CompetitionManagement.ExecuteSQL_SEL0207(parameters);
        }

        // 競技−＞競技者ペア
        private void ReloadKyogibetuKyogisya(bool reloadFlg)
        {
            // Same flow as the affiliation pair: the event list is re-queried only when forced or
            // empty.
            if (reloadFlg || kyogisyaKKyogiDataGrid.Rows.Count == 0)
            {
                GetKyogisyaKKyogiData();
            }
            DispKKyogisyaLeft();

            if (kyogisyaKKyogiDataGrid.Rows.Count > 0)
            {
                GetKyogisyaKKyogisyaData();
                if (m_KKyogisyaData.Items.Length > 0)
                {
                    DispKKyogishaRight();
                }
                else
                {

                    kyogisyaKKDataGrid.Rows.Clear();
                }
            }
            else
            {
                kyogisyaKKDataGrid.Rows.Clear();
            }
        }

        /// <summary>
        /// KKyogiKyogiDataをDataGridViewに表示
        /// </summary>
        public void DispKKyogisyaLeft()
        {
            // Null or empty event data clears the grid.
            if (m_KKyogiData == null)
            {
                kyogisyaKKyogiDataGrid.Rows.Clear();
                return;
            }

            if (m_KKyogiData.Items.Length == 0)
            {
                kyogisyaKKyogiDataGrid.Rows.Clear();
                return;
            }

            // 処理用カウンタ
            int count;

            // 配列数が減っていた場合、UI側の行を余分に持つ可能性がある。
            // その場合、余分に持った分より添え字が大きい物から詰められていく
            if (kyogisyaKKyogiDataGrid.Rows.Count > m_KKyogiData.Items.Length)
            {
                for (count = kyogisyaKKyogiDataGrid.Rows.Count - 1; count >= m_KKyogiData.Items.Length; count--)
                {
                    kyogisyaKKyogiDataGrid.Rows.RemoveAt(count);
                }
            }

            // 処理用カウンタ
            count = 0;

            // 表示文字列生成用処理変数
            List<object> strList;

            // UIにデータをセット
            foreach (SQL_SEL021dUnit SKyogi in m_KKyogiData)
            {
                strList = new List<object>();

                // Each row has two cells: the event number (read back by GetKyogisyaKKyogisyaData)
                // and the event name.
                strList.Add(SKyogi.KYOGINO);
                strList.Add(SKyogi.KYOGIMEI);


                // 当該オフセットの行がまだ生成されていないなら Add
                if (count < kyogisyaKKyogiDataGrid.Rows.Count)
                {
                    kyogisyaKKyogiDataGrid.Rows[count].SetValues(strList.ToArray());
                }
                else
                {
                    kyogisyaKKyogiDataGrid.Rows.Add(strList.ToArray());
                }
                kyogisyaKKyogiDataGrid.Rows[count].MinimumHeight = 41;
                ++count;
            }
            kyogisyaKKyogiDataGrid.AutoResizeRows();
        }

        /// <summary>
        /// KKyogisyaDataをDataGridViewに表示
        /// </summary>
        public void DispKKyogishaRight()
        {
            // グリッド用素データソース
            List<object[]> gridList = new List<object[]>();

            // 本データセットのソートを行う為だけの一時バッファ
            List<SQL_SEL0208Unit> tmpData = new List<SQL_SEL0208Unit>();


            // The results are copied into a List so that they can be sorted without reordering
            // m_KKyogisyaData itself. m_KKyogisyaData must be non-null here, which the caller's
            // Items.Length check already needs.
            foreach (SQL_SEL0208Unit data in m_KKyogisyaData)
            {
                tmpData.Add(data);
            }

            // Record order uses CompareEntryKyogi. Every other value of the sort type falls back
            // to ascending NUMBER2.
            if (m_KyogisyaListSortType == CS_LIST_SORT_KIROKU)
            {
                tmpData.Sort(CompareEntryKyogi);
            }
            else
            {
                tmpData.Sort(CompareNumber);
            }

            // ソート済み競技者ID記録用メンバ参照器
            int lastKyogisyaNo = -1;

            // 参加競技記録列挙子
            int recordOffset = 2;

            string record;

            // 表示文字列生成用処理変数
            List<object> strList;

            // 行インデックス
            int searchAt;

            foreach (SQL_SEL0208Unit Kyogisya in tmpData)
            {
                strList = new List<object>();
                // This is the record text of the unit's own event: its name plus its formatted
                // KIROKU, or empty when the record is missing.
                record = MakeString(new string[] { Kyogisya.KYOGIMEI != null ? Kyogisya.KYOGIMEI : string.Empty, Kyogisya.KIROKU != decimal.MinValue ? (new EventRecord(Kyogisya.KIROKU)).ToString(Kyogisya.KIROKUKUBUN, Kyogisya.KIROKUFLG) : string.Empty }, true);

                if (lastKyogisyaNo == Kyogisya.KYOGISYANO)
                {
                    // A later unit that is the selected event itself is skipped, because the
                    // selected event already occupies cell 5. Other events go to cell 3 +
                    // recordOffset, and the limit of 6 caps them at cell 9.
                    if (Kyogisya.SEL_KYOGIMEI != Kyogisya.KYOGIMEI && recordOffset <= 6)
                    {
                        gridList[gridList.Count - 1][3 + recordOffset] = record;
                        ++recordOffset;
                    }
                    continue;
                }


                // 新規行
                if (Kyogisya.SEL_KYOGIMEI == Kyogisya.KYOGIMEI)
                {
                    // The athlete's first unit is the selected event itself, so its record fills
                    // cell 5 and cells 6 to 9 start empty.
                    string strNumber1 = Kyogisya.NUMBER1 != null ? Kyogisya.NUMBER1 : string.Empty;

                    strList.Add(Kyogisya.KYOGISYANO);
                    strList.Add(MakeString(new string[] { strNumber1, Kyogisya.NUMBER2.ToString() }, false));
                    strList.Add(MakeString(new string[] { Kyogisya.KYOGISYAKANA, Kyogisya.KYOGISYAMEI }, true));
                    strList.Add(MakeString(new string[] { Kyogisya.KOJINSYOZOKUTIMEI, Kyogisya.SYOZOKUMEI }, true));
                    strList.Add(MakeString(new string[] { Kyogisya.GAKUNEN, MakeSeinenString(Kyogisya.SEINEN.ToString()) }, true));
                    strList.Add(record);
                    strList.Add(string.Empty);
                    strList.Add(string.Empty);
                    strList.Add(string.Empty);
                    strList.Add(string.Empty);

                    gridList.Add(strList.ToArray());

                    // An offset of 3 makes the athlete's next other event land in cell 6.
                    recordOffset = 3;
                }

                // 新規行（選択競技を先頭に表示）
                else
                {
                    // The first unit is some other event. Cell 5 is still filled with the selected
                    // event, built from the SEL_ fields, so that the selected event always comes
                    // first.
                    string strNumber1 = Kyogisya.NUMBER1 != null ? Kyogisya.NUMBER1 : string.Empty;

                    strList.Add(Kyogisya.KYOGISYANO);
                    strList.Add(MakeString(new string[] { strNumber1, Kyogisya.NUMBER2.ToString() }, false));
                    strList.Add(MakeString(new string[] { Kyogisya.KYOGISYAKANA, Kyogisya.KYOGISYAMEI }, true));
                    strList.Add(MakeString(new string[] { Kyogisya.KOJINSYOZOKUTIMEI, Kyogisya.SYOZOKUMEI }, true));
                    strList.Add(MakeString(new string[] { Kyogisya.GAKUNEN, MakeSeinenString(Kyogisya.SEINEN.ToString()) }, true));
                    strList.Add(MakeString(new string[] { Kyogisya.SEL_KYOGIMEI != null ? Kyogisya.SEL_KYOGIMEI : string.Empty, Kyogisya.SEL_KIROKU != decimal.MinValue ? (new EventRecord(Kyogisya.SEL_KIROKU)).ToString(Kyogisya.SEL_KIROKUKUBUN, Kyogisya.SEL_KIROKUFLG) : string.Empty }, true));
                    strList.Add(record);
                    strList.Add(string.Empty);
                    strList.Add(string.Empty);
                    strList.Add(string.Empty);

                    gridList.Add(strList.ToArray());

                    // Cell 6 already holds this unit's event, so the next one goes to cell 7.
                    // Example: units [100m, long jump (selected), 200m] give cell 5 the long jump,
                    // cell 6 the 100m, then skip the long jump and put the 200m in cell 7.
                    recordOffset = 4;
                }
                // Grouping only works if one athlete's units sit next to each other after sorting.
                lastKyogisyaNo = Kyogisya.KYOGISYANO;
            }


            #region グリッド表示

            // Rows are trimmed and reused exactly as in the other right-hand lists.
            if (gridList.Count < kyogisyaKKDataGrid.Rows.Count)
            {
                for (searchAt = kyogisyaKKDataGrid.Rows.Count - 1; searchAt >= gridList.Count; searchAt--)
                {
                    kyogisyaKKDataGrid.Rows.RemoveAt(searchAt);
                }
            }

            searchAt = 0;

            foreach (object[] nowRow in gridList)
            {
                if (searchAt < kyogisyaKKDataGrid.Rows.Count)
                {
                    kyogisyaKKDataGrid.Rows[searchAt].SetValues(nowRow);
                }
                else
                {
                    kyogisyaKKDataGrid.Rows.Add(nowRow);

                    kyogisyaKKDataGrid.Rows[kyogisyaKKDataGrid.Rows.Count - 1].MinimumHeight = 41;
                }
                ++searchAt;
            }

            kyogisyaKKDataGrid.AutoResizeRows();



            #endregion

        }

        /// <summary>
        /// 競技種目記録ソート関数
        /// </summary>
        /// <param name="x">比較元データ</param>
        /// <param name="y">競技記録比較値</param>
        /// <returns>競技記録比較値</returns>
        private int CompareEntryKyogi(SQL_SEL0208Unit x, SQL_SEL0208Unit y)
        {
            int stat = 0;
            int rowIndex = 0;
            // 選択行のインデックス（選択の競技に見合う値の比較関数が違うが、インデックス不明の為調査。この結果による遅延は諦める。）
            if (0 < kyogisyaKKyogiDataGrid.SelectedRows.Count)
            {
                // The index of the selected event row is used directly as an index into
                // m_KKyogiData.Items. This holds because DispKKyogisyaLeft writes item i to row i.
                // With no selection, item 0 is used.
                rowIndex = kyogisyaKKyogiDataGrid.SelectedRows[0].Index;
            }

            // Mixed and field events sort by SEL_KIROKU, largest first. Track and road events sort
            // smallest first. Any other kind goes straight to the number tie-break.
            if (m_KKyogiData.Items[rowIndex].SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
            {
                // 競技の種別が混合の場合
                stat = CompareKirokuDesc(x, y);
                if (stat != 0)
                {
                    return stat;
                }
            }
            else if (CommonFunctions.IsTrack(m_KKyogiData.Items[rowIndex].SYUMOKUKUBUN) || CommonFunctions.IsRoad(m_KKyogiData.Items[rowIndex].SYUMOKUKUBUN))
            {
                // 競技の種別がトラック・ロードの場合 time
                stat = CompareKiroku(x, y);
                if (stat != 0)
                {
                    return stat;
                }
            }
            else if (CommonFunctions.IsField(m_KKyogiData.Items[rowIndex].SYUMOKUKUBUN))
            {
                // 競技の種別がフィールドの場合 record desc
                stat = CompareKirokuDesc(x, y);
                if (stat != 0)
                {
                    return stat;
                }
            }

            // Equal records, or event kinds with no record order, fall back to ascending NUMBER2.
            stat = x.NUMBER2 - y.NUMBER2;
            return stat;
        }

        /// <summary>
        /// ナンバー(番号)ソート関数
        /// </summary>
        /// <param name="x">比較元データ</param>
        /// <param name="y">ナンバー(番号)比較値</param>
        /// <returns>ナンバー(番号)比較値</returns>
        private int CompareNumber(SQL_SEL0208Unit x, SQL_SEL0208Unit y)
        {
            // The sign of the difference gives ascending NUMBER2. Example: 15 against 8 gives 7,
            // so 8 sorts first.
            return x.NUMBER2 - y.NUMBER2;
        }

        // 競技記録ソート関数
        // 引数:比較元データ
        // 引数:競技記録比較値
        // return:競技記録比較値
        private int CompareKiroku(SQL_SEL0208Unit x, SQL_SEL0208Unit y)
        {
            // Marks are scaled to thousandths and truncated. Example: 10.5239 becomes 10523, the
            // same as 10.523, so the two compare as equal. A mark below 0.001 truncates to 0.
            int kirokux = x.SEL_KIROKU == decimal.MinValue ? 0 : Convert.ToInt32(Math.Truncate(x.SEL_KIROKU * 1000));
            int kirokuy = y.SEL_KIROKU == decimal.MinValue ? 0 : Convert.ToInt32(Math.Truncate(y.SEL_KIROKU * 1000));

            if (kirokux == 0)
            {
                // Missing marks, and any mark that truncated to 0, become int.MaxValue. In this
                // ascending order they sort after every real time.
                kirokux = int.MaxValue;
            }

            if (kirokuy == 0)
            {
                kirokuy = int.MaxValue;
            }

            // Example: x at 12.34 (12340) against y missing (int.MaxValue) gives a negative
            // result, so x comes first. Two missing marks give 0, and the tie is broken by
            // NUMBER2.
            return kirokux - kirokuy;
        }

        // 競技記録ソート関数
        // 引数:比較元データ
        // 引数:競技記録比較値
        // return:競技記録比較値
        private int CompareKirokuDesc(SQL_SEL0208Unit x, SQL_SEL0208Unit y)
        {
            // Marks are compared with their fractional part kept, so 6.4 and 6.5 compare as
            // different. A missing mark counts as 0 and sorts last in this
            // descending order.
            decimal kirokux = x.SEL_KIROKU == decimal.MinValue ? 0 : x.SEL_KIROKU;
            decimal kirokuy = y.SEL_KIROKU == decimal.MinValue ? 0 : y.SEL_KIROKU;


            // The operands are reversed (y against x) so that larger marks come first.
            return decimal.Compare(kirokuy, kirokux);
        }

        /// <summary>
        /// 競技者グリッド内を触られた時
        /// </summary>
        /// <param name="sender">起案者</param>
        /// <param name="e">イーヴェント</param>
        public void KyogisyaCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // ソート用
            if (e.RowIndex == -1)
            {
                // Only header clicks (RowIndex -1) on columns 1 and 4 change the sort. Header
                // clicks on other columns, and clicks inside body cells, return without reloading.
                if (e.ColumnIndex == 1)
                {
                    m_KyogisyaListSortType = CS_LIST_SORT_NUMBER;
                }
                else if (e.ColumnIndex == 4)
                {
                    m_KyogisyaListSortType = CS_LIST_SORT_KIROKU;
                }
                else
                {
                    return;
                }

                // The list is rebuilt with the new sort type in m_KyogisyaListSortType.
                ReloadKyogisya(true);
            }
        }

        public void GetKyogisyaKKyogiData()
        {
            SQL_SEL021dParameters parameters = new SQL_SEL021dParameters();


            parameters.TAIKAINO = m_Taikaino;

            // The result replaces m_KKyogiData, which both DispKKyogisyaLeft and CompareEntryKyogi
            // read.
            m_KKyogiData = CompetitionManagement.ExecuteSQL_SEL021d(parameters);
        }

        public void GetKyogisyaKKyogisyaData()
        {
            SQL_SEL0208Parameters parameters = new SQL_SEL0208Parameters();

            parameters.TAIKAINO = m_Taikaino;

            if (kyogisyaKKyogiDataGrid.SelectedRows != null && kyogisyaKKyogiDataGrid.SelectedRows.Count > 0)
            {
                int index = kyogisyaKKyogiDataGrid.SelectedRows[0].Index;
                parameters.KYOGINO = Convert.ToInt32(kyogisyaKKyogiDataGrid.Rows[index].Cells["colKyogisyaK1Code"].Value);  // 選択中の競技番号
            }
            else
            {
                // With no selected event row, -1 is passed as the event number.
                parameters.KYOGINO = -1;
            }

            m_KKyogisyaData = CompetitionManagement.ExecuteSQL_SEL0208(parameters);
        }


        /**
     * 検索文字列による検索結果の取得
     */
        private void ReloadSearchKyogisya(bool reloadFlg)
        {
            // Nothing happens until a search condition has been saved. Otherwise the saved values
            // are written back into the input boxes, and the search button handler is run with
            // them, which repeats its input checks.
            if (m_SaveSearchCondition != null)
            {
                inputNumberBegin.Text = m_SaveSearchCondition.NUMBER_BEGIN;
                inputNumberEnd.Text = m_SaveSearchCondition.NUMBER_END;
                inputSyozokumei.Text = m_SaveSearchCondition.SYOZOKUMEI;
                inputKyogisyamei.Text = m_SaveSearchCondition.KYOGISYAMEI;
                inputSyozokutimei.Text = m_SaveSearchCondition.SYOZOKUTIMEI;

                // 検索実行
                OnClickSearchButton(searchButton, new EventArgs());

            }
        }

        private void DispSearchKyogisya(SQL_SEL020X data)
        {
            // A null result returns early and leaves the grid showing its previous rows.
            if (data == null)
            {
                return;
            }

            // グリッド用素データソース
            List<object[]> gridList = new List<object[]>();

            // ソート済み競技者ID記録用メンバ参照器
            int lastKyogisyaNo = -1;
            // Rows are keyed on the pair of athlete and affiliation, so one athlete listed under
            // two affiliations gets two rows.
            int lastSyozokuNo = -1;

            // 参加競技記録列挙子
            int recordOffset = 2;

            string kirokuStr;
            string kyogimeiStr;
            string record;
            string strNumber1;

            // 表示文字列生成用処理変数
            List<object> strList;

            // 行インデックス
            int searchAt;

            foreach (SQL_SEL020XUnit Kyogisya in data)
            {
                kirokuStr = Kyogisya.KIROKU != decimal.MinValue ? (new EventRecord(Kyogisya.KIROKU)).ToString(Kyogisya.KIROKUKUBUN, Kyogisya.KIROKUFLG) : string.Empty;
                kyogimeiStr = Kyogisya.KYOGIMEI != null ? Kyogisya.KYOGIMEI : string.Empty;
                record = MakeString(new string[] { kyogimeiStr, kirokuStr }, true);

                // 既にその競技者の行を処理したかどうかをチェック
                strList = new List<object>();


                if ((Kyogisya.KYOGISYANO == lastKyogisyaNo) && (Kyogisya.SYOZOKUNO == lastSyozokuNo))
                {
                    // 新規競技追加
                    searchAt = gridList.Count - 1;
                    // recordOffset is 3 right after a new row, so extra records go to cells 6 to
                    // 8. Each row shows at most four records, and cell 9 stays empty.
                    if (recordOffset < 6)
                    {
                        gridList[searchAt][3 + recordOffset] = record;
                        ++recordOffset;
                    }
                    continue;
                }
                if ((Kyogisya.KYOGISYANO != lastKyogisyaNo) || (Kyogisya.SYOZOKUNO != lastSyozokuNo))
                {
                    // 新規行
                    strNumber1 = Kyogisya.NUMBER1 != null ? Kyogisya.NUMBER1 : string.Empty;

                    strList.Add(Kyogisya.KYOGISYANO);
                    strList.Add(MakeString(new string[] { strNumber1, Kyogisya.NUMBER2.ToString() }, false));
                    strList.Add(MakeString(new string[] { Kyogisya.KYOGISYAKANA, Kyogisya.KYOGISYAMEI }, true));
                    strList.Add(MakeString(new string[] { Kyogisya.KOJINSYOZOKUTIMEI, Kyogisya.SYOZOKUMEI }, true));
                    strList.Add(MakeString(new string[] { Kyogisya.GAKUNEN, MakeSeinenString(Kyogisya.SEINEN.ToString()) }, true));
                    // 1番目は競技記録
                    strList.Add(record);
                    strList.Add(string.Empty);
                    strList.Add(string.Empty);
                    strList.Add(string.Empty);
                    strList.Add(string.Empty);

                    gridList.Add(strList.ToArray());

                    // The key pair is recorded only when a row is started, which is what lets the
                    // check above recognise the next unit of the same athlete.
                    recordOffset = 3;
                    lastKyogisyaNo = Kyogisya.KYOGISYANO;
                    lastSyozokuNo = Kyogisya.SYOZOKUNO;
                }
            }

            #region グリッド表示

            if (gridList.Count < kyogisyaSearchDataGrid.Rows.Count)
            {
                for (searchAt = kyogisyaSearchDataGrid.Rows.Count - 1; searchAt >= gridList.Count; searchAt--)
                {
                    kyogisyaSearchDataGrid.Rows.RemoveAt(searchAt);
                }
            }

            searchAt = 0;

            foreach (object[] nowRow in gridList)
            {
                if (searchAt < kyogisyaSearchDataGrid.Rows.Count)
                {
                    kyogisyaSearchDataGrid.Rows[searchAt].SetValues(nowRow);
                }
                else
                {
                    kyogisyaSearchDataGrid.Rows.Add(nowRow);

                    kyogisyaSearchDataGrid.Rows[kyogisyaSearchDataGrid.Rows.Count - 1].MinimumHeight = 41;
                }
                ++searchAt;
            }

            kyogisyaSearchDataGrid.AutoResizeRows();

            #endregion
        }

        private void OnClickSearchButton(object sender, EventArgs e)
        {
            try
            {
                // ナンバー頭文字に全角文字が入力されているかどうかのチェック
                if (!(inputNumberPrefix.Text.Equals(string.Empty)))
                {
                    // In Shift_JIS a single-byte character takes one byte and a double-byte
                    // character takes two. Any byte count that differs from the character count
                    // therefore means the prefix contains a double-byte (full-width) character.
                    byte[] stmp = (System.Text.Encoding.GetEncoding("Shift_JIS")).GetBytes(inputNumberPrefix.Text);
                    if (stmp.Length != inputNumberPrefix.Text.Length)
                    {
                        PrimaryGears.ShowWarning("MN00400_MSG22", "ナンバー頭文字に全角文字が入力されているため検索できません");
                        return;
                    }
                }

                // ナンバーに数字入力されているかどうかのチェック
                if (!(inputNumberBegin.Text.Equals(string.Empty)))
                {
                    try
                    {
                        // The converted value is thrown away. The call only checks that the text
                        // parses as an Int32, and an empty box skips the check.
                        Convert.ToInt32(inputNumberBegin.Text);
                    }
                    catch (Exception err)
                    {
                        // Both a non-numeric entry (FormatException) and an out-of-range one
                        // (OverflowException) end up here. The exception type name is appended to
                        // the warning text.
                        PrimaryGears.ShowWarning("MN00400_MSG23", "ナンバーに数字以外が入力されているため検索できません\r\n" + err.GetType().ToString());
                        return;
                    }
                }
                if (!(inputNumberEnd.Text.Equals(string.Empty)))
                {
                    try
                    {
                        Convert.ToInt32(inputNumberEnd.Text);
                    }
                    catch (Exception err)
                    {
                        PrimaryGears.ShowWarning("MN00400_MSG24", "ナンバーに数字以外が入力されているため検索できません\r\n" + err.GetType().ToString());
                        return;
                    }
                }

                // The list is drawn only after every input check has passed. The query itself
                // reads the input boxes.
                SQL_SEL020X resultSQL_SEL020X = this.GetKyogisyaSearchGridViewData();
                DispSearchKyogisya(resultSQL_SEL020X);
            }
            catch (Exception ex)
            {
                // Any exception in the checks, the query or the drawing is sent to the trace log
                // only, so the grid keeps its previous rows.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
    }
}
