/*
 * Searches an in-memory 組分け後 table by number or by name, then pages the split grid display until
 * the row with the matching 組 and lane is found and selected; it also starts competitor insertion.
 * SetTableSchema_KumiwakeGoInf must have built the table in m_dstKumiwakeGoInf before either
 * search runs its Select. A single hit goes straight to SearchByKumiAndLane, while several hits go
 * through a result dialog whose chosen row is rebuilt as a DataRow and handed to the same method.
 * Page movement shares m_PageNow, m_CurrentTopKumi and the per-page grid count from GetSplit, and
 * each move suspends grid painting around MovePage.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.CM01700
{
    #region トレーナー部

    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region 組み合わせ後

        #region テーブル　スキーマ

        /// <summary>
        /// Sets the table schema_ kumiwake go inf.
        /// A4-011　検索機能
        /// </summary>
        private void SetTableSchema_KumiwakeGoInf()
        {
            // Guarded by Contains, so repeated calls leave an existing table and its rows
            // untouched; only the first call builds the schema.
            if (!m_dstKumiwakeGoInf.Tables.Contains(CS_TABLENAME_KUMIWAKEGO))
            {
                m_dstKumiwakeGoInf.Tables.Add(CS_TABLENAME_KUMIWAKEGO);
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add("組");
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_LANE);
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_NUMBER);
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI);
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHAMEI_KANA);
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI);
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_SHOZOKUMEI_KANA);
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_KYOUGISHANO);
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_NUMBER_1);
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns.Add(CS_CULUMNNAME_KUMIWAKEGO_NUMBER_2);

                // Columns added by name default to string. Columns 0 (組), 1 (the lane constant)
                // and 9 (the NUMBER_2 constant) become Int32 here, while the table is still empty,
                // so sorting on 組 is numeric: 組 10 sorts after 組 9 rather than after 組 1.
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[0].DataType = Type.GetType("System.Int32");
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[1].DataType = Type.GetType("System.Int32");
                m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Columns[9].DataType = Type.GetType("System.Int32");
            }
        }

        #endregion

        #endregion

        #region 検索

        /// <summary>
        /// Searches the by number.
        /// A4-011　検索機能
        /// </summary>
        private bool SearchByNumber()
        {
            // Returns true only when a grid row ended up selected; a miss returns false, and so
            // does a dialog closed without a choice.
            bool blsRet = false;
            string strQuery = string.Empty;
            string strSort = string.Empty;
            DataRow[] dtrRet = null;

            // 全プログラムにおいて、「ﾅﾝﾊﾞｰ」で1件表示させる事と要件「ﾅﾝﾊﾞｰ1」「ﾅﾝﾊﾞｰ2」「競技者NO」を表示させる場合があるのでSelectを出すのは使用不可
            // 該当データなし
            // 該当データが一件
            //     移動／番号・図面を表示
            // 該当データが複数
            //     結果選択画面を表示

            // 該当データ件数
            strQuery = GetSearchQueryForNumber();
            // 組 is column 0, typed Int32 by the schema, so hits are ordered numerically by heat
            // first.
            strSort = "組,ﾚｰﾝ,ﾅﾝﾊﾞｰ";
            dtrRet = m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Select(strQuery, strSort);
            // The hit count picks the path: zero shows a warning and leaves the display as it is,
            // one jumps directly, and more than one opens the selection dialog.
            if (dtrRet.Length <= 0)
            {
                // 該当するデータが見つかりません。
                PrimaryGears.ShowWarning("CM01700_MSG23", "該当する競技者が見つかりません。");
            }
            else if (dtrRet.Length == 1)
            {

                // 一件移動
                blsRet = SearchByKumiAndLane(dtrRet[0]);

                // Repaints after the page move; this is not reached when nothing matched.
                Refresh();
            }
            else
            {
                // 複数表示
                blsRet = ShowSearchKekkaDialog(dtrRet);

                Refresh();
            }

            return blsRet;
        }



        /// <summary>
        /// Searches the by name.
        /// A4-011　検索機能
        /// </summary>
        private bool SearchByName()
        {
            // Mirrors SearchByNumber except for how the filter is built, and it also returns true
            // only when a row was selected.
            bool blsRet = false;
            string strQuery = string.Empty;
            string strSort = string.Empty;
            DataRow[] dtrRet = null;

            // リレー競技なら所属名で検索する
            strQuery = "競技者名 LIKE '%" + EscapeLikeValue(this.txtSaerchConditions.Text) + "%'";
            // For the two relay event codes, the same escaped text is matched against チーム名 instead
            // of 競技者名, replacing the first query.
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
            {
                strQuery = "チーム名 LIKE '%" + EscapeLikeValue(this.txtSaerchConditions.Text) + "%'";
            }

            strSort = "組,ﾚｰﾝ,ﾅﾝﾊﾞｰ";
            // The text is wrapped in % on both sides, so it matches anywhere within the value; for
            // example, a search for ab finds xaby.
            dtrRet = m_dstKumiwakeGoInf.Tables[CS_TABLENAME_KUMIWAKEGO].Select(strQuery, strSort);

            // 該当するデータが見つかりません。
            if (dtrRet.Length <= 0)
            {
                PrimaryGears.ShowWarning("CM01700_MSG23", "該当する競技者が見つかりません。");
            }
            // 該当データが一件
            else if (dtrRet.Length == 1)
            {
                // 一件移動
                blsRet = SearchByKumiAndLane(dtrRet[0]);

                Refresh();
            }
            else
            {
                // 複数表示
                blsRet = ShowSearchKekkaDialog(dtrRet);

                Refresh();
            }

            return blsRet;
        }

        #endregion

        #region 検索ダイアログ表示

        /// <summary>
        /// Shows the search kekka dialog.
        /// A4-011　検索機能
        /// </summary>
        private bool ShowSearchKekkaDialog(DataRow[] dtrRet)
        {
            // Returns true only if the user confirmed a row with OK and that 組 and lane were then
            // found on a page.
            bool blsRet = false;
            frmSearchKekka frmSearch;
            DataTable dtbKyogiSya = null;
            DataRow dtrKyougisya = null;
            DataTable dtbSelectDt = null;
            DataRow dtrRow = null;

            // Clone copies only the columns, not the rows. Tables[0] is used here, so this relies
            // on the KUMIWAKEGO table being the first table in the set.
            dtbKyogiSya = this.m_dstKumiwakeGoInf.Tables[0].Clone();
            dtbSelectDt = this.m_dstKumiwakeGoInf.Tables[0].Clone();
            dtrKyougisya = null;

            // 検索結果
            foreach (DataRow dtrTmpRow in dtrRet)
            {
                // A DataRow can belong to only one table, so each hit is copied by value into a
                // new row of the clone rather than added directly.
                dtrKyougisya = dtbKyogiSya.Rows.Add();
                dtrKyougisya.ItemArray = dtrTmpRow.ItemArray;
            }

            // チーム競技かどうか
            int role = 0;
            // role is passed to the dialog as 1 for team events and 0 otherwise.
            if (IsTeamKyougi())
            {
                role = 1;
            }
            // The dialog receives the search text and a table holding just the hits, in the order
            // that Select returned them.
            frmSearch = new frmSearchKekka(SystemIcons.Question, role, txtSaerchConditions.Text, dtbKyogiSya);

            try
            {
                // 選択したデータを取得
                DialogResult result = frmSearch.ShowDialog();

                if (result.Equals(DialogResult.OK))
                {
                    if (frmSearch.SelectRow != null)
                    {
                        // The selected grid row is turned back into a DataRow by copying cell
                        // values by position, so the dialog's grid columns must follow the schema
                        // order. SearchByKumiAndLane then reads only 組 and the lane column from
                        // it.
                        dtrRow = dtbSelectDt.Rows.Add();
                        for (int i = 0; i < frmSearch.SelectRow.Cells.Count; i++)
                        {
                            dtrRow[i] = frmSearch.SelectRow.Cells[i].Value;
                        }

                        blsRet = SearchByKumiAndLane(dtrRow);
                    }
                }
            }
            finally
            {
                // Releases both temporary tables and the form whether the dialog returned OK or
                // not, and also when SearchByKumiAndLane throws.
                dtbSelectDt.Dispose();
                dtbKyogiSya.Dispose();
                frmSearch.Dispose();
            }

            return blsRet;
        }

        #endregion

        #region 移動・表示

        /// <summary>
        /// Searches the by kumi and lane.
        /// A4-011　検索機能
        /// </summary>
        private bool SearchByKumiAndLane(DataRow dtrRet)
        {
            bool blsRet = false;
            //フラグ(最終ページまで行ってしまった場合は終了とするため)
            bool blsFlag = false;
            // 1ページ毎の表示レーン数
            int intSpritSuu = 0;
            // 変更前ページ
            int intOldPageNow = m_PageNow;
            // 表示コントロール名
            string strControName = string.Empty;
            // コントロール一時格納
            Control[] ctrl = null;
            // 切替画面のグリッド
            DataGridView grdGridViewTarget = null;
            // 該当行コントロールの位置番号
            NumeralTextBox txtKumiControl = null;

            // 処理中にマウスカーソルを「WAIT」にする
            this.Cursor = Cursors.WaitCursor;

            // The finally block restores the default cursor even when a conversion or a control
            // lookup throws.
            try
            {
                // 組・レーン値の取得
                int intTargetKumi = Convert.ToInt32(dtrRet["組"]);
                // Both values come from the hit row, whether it came from Select or was rebuilt
                // from the dialog; Convert.ToInt32 also accepts the string values copied from the
                // dialog grid.
                int intTargetLane = Convert.ToInt32(dtrRet[CS_CULUMNNAME_KUMIWAKEGO_LANE]);

                // 1組当たりの表示レーン数を取得
                intSpritSuu = GetSplit();
                // 移動先ページを推定する
                int intForecastPage = GetPageForecastBySpritSuuAndKumi(intSpritSuu, intTargetKumi);

                // 推定ページへ移動する
                MovePageBySearch(intForecastPage, intSpritSuu);

                // Starting from the forecast page, each page's grids are scanned in turn. When the
                // target is not on a page, the loop moves on one page, wrapping from the last page
                // to page 1. Example: with 4 grids per page and target 組 9, the forecast is page
                // 3, so normally the first pass already finds it.
                for (int i = m_PageNow; i < m_PageSum + 1; i++)
                {
                    for (int j = 1; j < intSpritSuu + 1; j++)
                    {
                        // 組み合わせ後のグリッドを検索する
                        strControName = "dataGridView" + intSpritSuu.ToString() + "_" + j.ToString();
                        // Grids are looked up by the name dataGridView{split}_{j}, searching
                        // nested controls too, so only the grids of the current split layout are
                        // inspected.
                        ctrl = this.Controls.Find(strControName, true);
                        grdGridViewTarget = (DataGridView)ctrl[0];

                        for (int intIndex = 0; intIndex < grdGridViewTarget.Rows.Count; intIndex++)
                        {
                            // Rows whose cell 3 is an empty string are treated as empty lanes and
                            // skipped.
                            if (!grdGridViewTarget.Rows[intIndex].Cells[3].Value.Equals(string.Empty))
                            {
                                // 組数を取得
                                txtKumiControl = m_TextBoxList[m_DataGridViewList.IndexOf(grdGridViewTarget)];
                                // The 組 for a grid comes from the text box at the same index in
                                // m_TextBoxList as the grid's index in m_DataGridViewList, so
                                // those two lists must stay parallel.
                                int intKumi = Convert.ToInt32(txtKumiControl.Text);

                                // レーンを取得
                                int intRane = Convert.ToInt32(grdGridViewTarget.Rows[intIndex].Cells[0].Value);

                                // 組・レーンチェック
                                if (intKumi.Equals(intTargetKumi) && intRane.Equals(intTargetLane))
                                {
                                    // グリッド情報のセット
                                    m_LastClickGrid = grdGridViewTarget;
                                    // Records the hit as both the last-clicked and the current
                                    // grid, with its 組, then clears the previous highlight before
                                    // selecting the row and its lane cell.
                                    m_CurrentGrid = grdGridViewTarget;
                                    m_LastClickKumi = intKumi;

                                    // 国コントロールの背景色を戻す
                                    ResetDataGridViewSelectionColor();

                                    // グリッドの選択行をセット
                                    grdGridViewTarget.Rows[intIndex].Selected = true;
                                    grdGridViewTarget.Rows[intIndex].Cells[0].Selected = true;

                                    blsRet = true;
                                    break;
                                }
                            }
                        }
						// These breaks carry a match out of the grid loop and the page loop, so no
						// later page is visited.
						if (blsRet)
						{
							break;
						}
                    }
					if (blsRet)
					{
						break;
					}

                    if (!blsRet)
                    {
                        // At the last page the display wraps to page 1 with top 組 1, and blsFlag
                        // records that the wrap happened. Otherwise the top 組 moves on by one
                        // page's worth, e.g. from 5 to 9 with 4 grids per page.
                        if (m_PageNow.Equals(m_PageSum))
                        {
                            // 最終ページの場合は最終ページの終わりに来てしまったので最初に戻す
                            m_CurrentTopKumi = 1;
                            // 最後のページだったら最初に閉める
                            m_PageNow = 1;
                            // m_PageNowが変わらないので一応代入
                            i = 1;
                            blsFlag = true;
                        }
                        else
                        {
                            m_CurrentTopKumi = m_CurrentTopKumi + intSpritSuu;
                            m_PageNow++;
                        }
                        // Uses the parameterless overload because m_PageNow and m_CurrentTopKumi
                        // were just set by hand.
                        MovePageBySearch();

                        // Ends the scan once it has wrapped and come back to the page that was
                        // showing before the search began.
                        if (blsFlag && intOldPageNow.Equals(m_PageNow))
                        {
                            break;
                        }
                    }
                }
            }
            finally
            {
                // マウスカーソルを元に戻す
                this.Cursor = Cursors.Default;
            }

            return blsRet;
        }

        /// <summary>
        /// グリッドの描画制御
        /// </summary>
        /// <param name="blnParamByougaSeigyoKB"></param>
        private void GridUpdate(ByougaSeigyoKB blnParamByougaSeigyoKB)
        {
            const string GRID = "dataGridView";

            string strControName = string.Empty;
            Control[] ctrl = null;
            DataGridView dgv = null;

            // 表示中のグリッドの描画を切り替える
            int intSpritSuu = GetSplit();
            // One pass per grid on the current page: the value Yokushi suspends painting, and any
            // other value resumes it.
            for (int j = 1; j < intSpritSuu + 1; j++)
            {
                // 組み合わせ後のグリッドを検索する
                strControName = GRID + intSpritSuu.ToString() + "_" + j.ToString();
                ctrl = this.Controls.Find(strControName, true);
                dgv = (DataGridView)ctrl[0];

                if (blnParamByougaSeigyoKB.Equals(ByougaSeigyoKB.Yokushi))
                {
                    // ディスプレイの描画を停止
                    BeginControlUpdate(dgv);
                }
                else
                {
                    // 再描画許可
                    EndControlUpdate(dgv);
                }
            }
        }

        /// <summary>
        /// 画面再描画停止
        /// </summary>
        /// <param name="ctrlParamTarget"></param>
        public void BeginControlUpdate(Control ctrlParamTarget)
        {
            // ディスプレイの描画を停止
            SendMessage(new System.Runtime.InteropServices.HandleRef(ctrlParamTarget, ctrlParamTarget.Handle), WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// 画面再描画開始
        /// </summary>
        /// <param name="ctrlParamTarget"></param>
        public void EndControlUpdate(Control ctrlParamTarget)
        {
            // 再描画許可
            SendMessage(new System.Runtime.InteropServices.HandleRef(ctrlParamTarget, ctrlParamTarget.Handle), WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            // WM_SETREDRAW with wParam 1 only re-enables painting and does not redraw what changed
            // while painting was off, so the control is invalidated to force that redraw.
            ctrlParamTarget.Invalidate();
        }

        /// <summary>
        /// 1ページ毎の表示レーン数と現在ページを指定し、D-KはINDEXPAGE、D-HからD-Aは現在の画面の
        /// ページ送りメソッドを呼び出す
        /// </summary>
        /// <param name="intParamPage"></param>
        /// <param name="intParamSplitSuu"></param>
        private void MovePageBySearch(int intParamPage, int intParamSplitSuu)
        {
            // 組表示の数値を更新する。
            m_CurrentTopKumi = GetCurrentTopKumiByySpritSuuAndPage(intParamSplitSuu, intParamPage);
            // m_CurrentTopKumi is derived from the requested page, and both it and m_PageNow must
            // be in place before MovePage runs in the overload below.
            m_PageNow = intParamPage;

            MovePageBySearch();
        }

        /// <summary>
        /// D-K～D-AのMove処理前後に画面のリロード処理をかませる
        /// </summary>
        private void MovePageBySearch()
        {
            // 画面再描画を停止
            GridUpdate(ByougaSeigyoKB.Yokushi);

            // Painting is resumed in the finally block, so the grids are not left frozen if
            // MovePage throws.
            try
            {
                MovePage();
            }
            finally
            {
                // 描画変更の開始
                GridUpdate(ByougaSeigyoKB.Yokushi_Saikai);
            }
        }

        #endregion


        #region 移動先ページ推定処理

        /// <summary>
        /// 組数と1ページ毎の表示組数から、移動先のページ数を推定する
        /// </summary>
        /// <param name="intParamSpritSuu"></param>
        /// <param name="intParamKumi"></param>
        /// <returns></returns>
        private int GetPageForecastBySpritSuuAndKumi(int intParamSpritSuu, int intParamKumi)
        {
            int intPageOutput = -1;

            // Ceiling division. With 4 groups per page, 組 8 gives 8/4 = 2 with no remainder, so
            // page 2; 組 9 gives 2 with remainder 1, so page 3.
            intPageOutput = intParamKumi / intParamSpritSuu;
            if (intParamKumi % intParamSpritSuu > 0)
            {
                intPageOutput++;
            }

            return intPageOutput;
        }

        /// <summary>
        /// 現在のトップ組＝ページ数＊分割値 - 分割値＋１
        /// </summary>
        /// <param name="intParamSpritSuu"></param>
        /// <param name="intParamPageNow"></param>
        /// <returns></returns>
        private int GetCurrentTopKumiByySpritSuuAndPage(int intParamSpritSuu, int intParamPageNow)
        {
            // Inverse of the forecast: page 3 with 4 per page gives 3*4 - 4 + 1 = 9, the first 組
            // on that page.
            return (intParamPageNow * intParamSpritSuu) - intParamSpritSuu + 1;
        }

        #endregion


        #region 検索クエリー作成

        /// <summary>
        /// Gets the search query for number.
        /// A4-011　検索機能
        /// </summary>
        /// <returns></returns>
        private string GetSearchQueryForNumber()
        {
            string strQuery = string.Empty;
            int intNum;
            // Single quotes are doubled so the text stays inside the quoted literal in the Select
            // filter.
            string strValue = this.txtSaerchConditions.Text.Replace("'", "''");

            // 検索が数値型の場合はNAは省く
            if (int.TryParse(this.txtSaerchConditions.Text, out intNum))
            {
                // Text that parses as an integer is matched against 競技者NO for the two relay event
                // codes and against ﾅﾝﾊﾞｰ2 otherwise; the text itself is compared, not the parsed
                // number.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code
                    || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
                {
                    strQuery = "競技者NO='" + strValue + "'";
                }
                else
                {
                    strQuery = "ﾅﾝﾊﾞｰ2='" + strValue + "'";
                }
            }
            // 「ﾅﾝﾊﾞｰ1」「ﾅﾝﾊﾞｰ2」も検索条件に含める
            else if (this.txtSaerchConditions.Text.Length == 1)
            {
                // Reached only for one-character text that is not an integer: A goes to ﾅﾝﾊﾞｰ1,
                // while 7 takes the integer branch.
                strQuery = "ﾅﾝﾊﾞｰ1='" + strValue + "'";
            }
            else
            {
                // Everything else, such as AB12 or an empty box, is compared for equality with
                // ﾅﾝﾊﾞｰ.
                strQuery = "ﾅﾝﾊﾞｰ='" + strValue + "'";
            }

            return strQuery;
        }

        /// <summary>
        /// LIKE検索用に特殊文字をエスケープする
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static string EscapeLikeValue(string strValue)
        {
            StringBuilder sbValue = new StringBuilder();

            // A null text is treated as empty, giving an empty result.
            foreach (char chr in strValue ?? string.Empty)
            {
                // In a DataTable LIKE filter, *, % and brackets are special, so each one is
                // wrapped in brackets to match literally; for example, 50% becomes 50[%]. A single
                // quote is doubled instead, because it would otherwise end the string literal.
                if (chr == '*' || chr == '%' || chr == '[' || chr == ']')
                {
                    sbValue.Append('[').Append(chr).Append(']');
                }
                else if (chr == '\'')
                {
                    sbValue.Append("''");
                }
                else
                {
                    sbValue.Append(chr);
                }
            }

            return sbValue.ToString();
        }

        #endregion

        #region 競技者情報追加

        /// <summary>
        /// 競技者情報の追加を行う。
        /// </summary>
        private void InsertKyougishaInfFromButton()
        {
            bool blsRet = false;

            // Starts as null and is passed by ref. The refresh below receives whatever the insert
            // method leaves in it, and it runs only when that method returns true.
            CM01700AndCM05000Data Cm05000 = null;

            // Team events and individual events use separate insert routines.
            if (IsTeamKyougi())
            {
                // チーム競技に出場する競技者情報の追加処理を行う。
                blsRet = InsertKyougishaInfForTeam(ref Cm05000);
            }
            else
            {
                // 個人競技に出場する競技者情報の追加処理を行う。
                blsRet = InsertKyougishaInf(ref Cm05000);
            }

            if (blsRet)
            {
                RefreshDataForInsert(Cm05000);
            }
        }

        /// <summary>
        /// 競技者情報の追加を行う。
        /// </summary>
        private void InsertKyougishaInfWithGrid()
        {
            bool blsRet = false;

            int intKumiCount = -1;
            int intLaneCount = -1;

            // 入力画面の表示
            if (!ConfirmInputByInsertKyougishaInf(ref intKumiCount, ref intLaneCount))
            {
                // Returns without inserting when the input dialog reports no confirmation;
                // otherwise the 組 and lane it filled in through ref seed the new record.
                return;
            }

            // Every field other than 組 and lane starts as an empty string or zero.
            CM01700AndCM05000Data Cm05000 = new CM01700AndCM05000Data();
            Cm05000.KUMI = intKumiCount;
            Cm05000.LANE = intLaneCount;
            Cm05000.KYOGISYANO = 0;
            Cm05000.KYOGISYAMEI = String.Empty;
            Cm05000.KYOGISYAKANA = String.Empty;
            Cm05000.GAKUNEN = String.Empty;
            Cm05000.SEINEN = String.Empty;
            Cm05000.NUMBER1 = String.Empty;
            Cm05000.NUMBER2 = 0;
            Cm05000.SYOZOKUNO = 0;
            Cm05000.SYOZOKUMEI = string.Empty;
            Cm05000.SYOZOKUTINO = 0;
            Cm05000.SYOZOKUTIMEI = string.Empty;
            Cm05000.KOJINSYOZOKUTIMEI = string.Empty;

            if (IsTeamKyougi())
            {
                // チーム競技に出場する競技者情報の追加処理を行う。
                blsRet = InsertKyougishaInfForTeam(ref Cm05000);
            }
            else
            {
                // 個人競技に出場する競技者情報の追加処理を行う。
                blsRet = InsertKyougishaInf(ref Cm05000);
            }

            if (blsRet)
            {
                // Unlike the button path, a successful insert here refreshes through
                // RefreshGridForInsert rather than RefreshDataForInsert.
                RefreshGridForInsert(Cm05000);
            }
        }

        #endregion

    }

    #endregion
}
