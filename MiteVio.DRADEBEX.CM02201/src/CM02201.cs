/*
 * Builds a running order for one team in a popup page: the left grid lists candidate athletes and
 * the right grid lists the chosen order, each rebuilt row by row from m_OrderCandidates and
 * m_Orders, so a row index equals a list index. OnPageChanged loads everything on activation:
 * yellow-card entries, lap numbers for a long relay, the team's candidates, the stored order for
 * the current lane (or the previous round's lane when none exists) and extra candidates from
 * earlier rounds marked by STATUS. The buttons, double clicks and Enter keys edit m_Orders, then
 * call RefreshOrder to renumber ORDERNO before UpdateOrderEntryGrid redraws, and CheckCellStatus
 * recolors rows after every grid rebuild. OK hands the order back through the caller's shared data
 * as order-number and athlete-number pairs, and deactivation clears the grids and state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM02201
{
    /// <summary>
    /// 画面名：オーダー設定
    /// 説明：オーダー設定の画面クラスです。
    /// </summary>
    [PageDefinitionAttribute(PageType.Popup, "CM02201")]
    public partial class CM02201 : Form, MiteVio.DRADEBEX.CoreGadgets.PageBuilder.IPage
    {
        /// <summary>
        /// プライベート定数定義部
        /// </summary>
        private const string CS_YELLOW_CARD_COMMENT_DISP = "(YC)";      // YCコメント

        /// <summary>
        /// プライベート変数定義部
        /// </summary>
        // 引数格納用変数
        private CM02200AndCM02201Data m_SharedData;
        // ページ間の連携キーをフィールドとして保持
        private string _relativePageId;

        /// <summary>
        /// Lap numbers of the current event, filled only in the long relay branch of OnPageChanged;
        /// its Count is the most orders a long relay may hold, so every reader of it first checks
        /// IsLongRelayRace.
        /// </summary>
        private List<int> m_LapNoList = null;
        /// <summary>
        /// Backs the left grid row for row: UpdateOrderEntryCandidateGrid adds one row per entry in
        /// list order, and buttonAdd and CheckCellStatus use a left row index directly as an index
        /// into this list.
        /// </summary>
        private List<OrderEntryData> m_OrderCandidates = null;
        /// <summary>
        /// Backs the right grid row for row; position in this list is the running order, and
        /// RefreshOrder copies position plus one into each entry's ORDERNO.
        /// </summary>
        private List<OrderEntryData> m_Orders = null;

        /// <summary>
        /// イエローカード対象の競技者情報リストです
        /// </summary>
        private List<YellowCardKyogisyaInfo> m_YcKyogisyaInfoList = new List<YellowCardKyogisyaInfo>();

        /// <summary>
        /// One yellow-card row from the shared "YCInf" array; IsYC looks an athlete up here to
        /// decide whether the left grid shows the "(YC)" remark.
        /// </summary>
        private class YellowCardKyogisyaInfo
        {
            public int      KYOGISYANO  { get; set; }
            /// <summary>
            /// Comma-separated text whose first three fields IsYC parses as the event number, sub
            /// number and round number the card belongs to.
            /// </summary>
            public string   EXTEND8     { get; set; }
        }
        #region IPage メンバ

        /// <summary>
        /// 画面ＩＤを返します。
        /// </summary>
        public string PageId
        {
            // Fixed identifier that matches the PageDefinitionAttribute on the class.
            get { return "CM02201"; }
        }

        /// <summary>
        /// 画面の名称を返します。
        /// </summary>
        public string PageName
        {
            get { return "競技者追加"; }
        }

        /// <summary>
        /// 表示するコントロールを取得します。
        /// </summary>
        public Control Control
        {
            // The form itself is the control handed to the page host.
            get { return this; }
        }

        /// <summary>
        /// 画面ホストにより画面を初期化する通知を受ける Function を保持する変数
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

        /// <summary>
        /// 画面ホストにより画面を初期化する通知を受ける Function ラッパ
        /// メニュー以外の画面にて固有の処理を実装する場合、本プロパティの返却値に Function を設定してください。
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            get
            {
                return hostFunctions;
            }
        }

        #endregion

        /// <summary>
        /// コンストラクタクラスです。
        /// </summary>
        public CM02201()
        {
            // Creates the grids, their named columns and all event wiring; OnPageChanged looks
            // columns up by these names, so it needs this to have run first.
            InitializeComponent();
        }

        #region IPage メンバ

        /// <summary>
        /// ページの状態が変化した際に呼び出されます。
        /// </summary>
        /// <param name="e">イベントデータ</param>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            // 画面活性時処理
            if (e.OccurredEvent == PageHostEvent.Activated)
            {
                // ページ間の連携キーを退避
                _relativePageId = e.RelativePageId;

                // 共有データから引数を取得し、アクティベート時引数として退避
                m_SharedData = e.SharedData.Volatilly["DATA"] as CM02200AndCM02201Data;
                // Each row of this two-dimensional array is read as [athlete number, EXTEND8]; if
                // the key holds something else or nothing, the 'as' cast yields null and no
                // yellow-card entries are built.
                string[,] caYCKyogisyaNoList = e.SharedData.Volatilly["YCInf"] as string[,];

                // Deactivation sets this list to null, so it is created again here before the next
                // activation uses it.
                if (m_YcKyogisyaInfoList == null)
                {
                    m_YcKyogisyaInfoList = new List<YellowCardKyogisyaInfo>();
                }

                // Cleared so entries from an earlier activation never mix with the current ones.
                m_YcKyogisyaInfoList.Clear();
                if (caYCKyogisyaNoList != null)
                {
                    for (int intListIndex = 0; intListIndex < caYCKyogisyaNoList.GetLength(0); intListIndex++)
                    {
                        YellowCardKyogisyaInfo info = new YellowCardKyogisyaInfo();
                        // Convert.ToInt32 turns a null string into 0 and throws a FormatException
                        // on non-numeric text, which leaves OnPageChanged since it has no catch.
                        info.KYOGISYANO = Convert.ToInt32(caYCKyogisyaNoList[intListIndex, 0]);
                        info.EXTEND8    = caYCKyogisyaNoList[intListIndex, 1];
                        m_YcKyogisyaInfoList.Add(info);
                    }
                }

                // Relay and long relay show the same columns; for any other event kind the columns
                // keep the state set by the designer or by an earlier activation, and m_LapNoList
                // is left untouched.
                if (m_SharedData.SYUMOKUKUBUN == (AthleticEventMap.GetValue("Relay") as GenericCodeValue).Code)
                {
                    // リレー

                    // ナンバー,
                    leftDataGridView.Columns["left_number"].Visible = true;
                    // カナ チーム名,
                    leftDataGridView.Columns["left_kana_teammei"].Visible = true;
                    // カナ 競技者名,
                    leftDataGridView.Columns["left_kana_kyogisyamei"].Visible = true;
                    // 性別 学年,
                    leftDataGridView.Columns["left_seibetu_gakunen"].Visible = true;
                    // 所属,
                    leftDataGridView.Columns["left_syozoku"].Visible = false;
                    // 備考
                    leftDataGridView.Columns["clmBikou"].Visible = true;

                    // オーダー
                    rightDataGridView.Columns["right_order"].Visible = true;
                    // ナンバー,
                    rightDataGridView.Columns["right_number"].Visible = true;
                    // カナ チーム名,
                    rightDataGridView.Columns["right_kana_teammei"].Visible = true;
                    // カナ 競技者名,
                    rightDataGridView.Columns["right_kana_kyogisyamei"].Visible = true;
                    // 性別 学年,
                    rightDataGridView.Columns["right_seibetu_gakunen"].Visible = true;
                    // 所属,
                    rightDataGridView.Columns["right_syozoku"].Visible = false;
                }
                else if (m_SharedData.SYUMOKUKUBUN == (AthleticEventMap.GetValue("LongRelayRace") as GenericCodeValue).Code)
                {
                    // ロングリレー

                    // ナンバー,
                    leftDataGridView.Columns["left_number"].Visible = true;
                    // カナ チーム名,
                    leftDataGridView.Columns["left_kana_teammei"].Visible = true;
                    // カナ 競技者名,
                    leftDataGridView.Columns["left_kana_kyogisyamei"].Visible = true;
                    // 性別 学年,
                    leftDataGridView.Columns["left_seibetu_gakunen"].Visible = true;
                    // 所属,
                    leftDataGridView.Columns["left_syozoku"].Visible = false;
                    // 備考
                    leftDataGridView.Columns["clmBikou"].Visible = true;

                    // オーダー
                    rightDataGridView.Columns["right_order"].Visible = true;
                    // ナンバー,
                    rightDataGridView.Columns["right_number"].Visible = true;
                    // カナ チーム名,
                    rightDataGridView.Columns["right_kana_teammei"].Visible = true;
                    // カナ 競技者名,
                    rightDataGridView.Columns["right_kana_kyogisyamei"].Visible = true;
                    // 性別 学年,
                    rightDataGridView.Columns["right_seibetu_gakunen"].Visible = true;
                    // 所属,
                    rightDataGridView.Columns["right_syozoku"].Visible = false;

                    //１競技のラップ数を取得
                    var units = RollCall.ExecuteSQL_SEL040f(new SQL_SEL040fParameters() { SYUMOKUNO = m_SharedData.SYUMOKUNO });
                    // A fresh list on every long-relay activation, one entry per row returned by
                    // SEL040f for the event, in the order the query returns them; for example four
                    // rows give a cap of four orders.
                    m_LapNoList = new List<int>();
                    foreach (var unt in units)
                    {
                        // Only LAPNO is kept; buttonAdd and InputValidation use just the Count,
                        // and GetLapNo maps an order row to its lap number.
                        m_LapNoList.Add(unt.LAPNO);
                    }
                }

                // 抽出条件：大会ＮＯ ＋ チームＮＯ
                SQL_SEL0409Parameters sQL_SEL0409Parameters = new SQL_SEL0409Parameters();
                // The team candidates come from tournament number and team number only,
                // independent of round or lane.
                sQL_SEL0409Parameters.TAIKAINO = m_SharedData.TAIKAINO;
                sQL_SEL0409Parameters.TEAMNO = m_SharedData.TEAMNO;
                // Rows here may repeat an athlete; the candidate loop below keeps the first row
                // per KYOGISYANO.
                SQL_SEL0409 sql0409Unt = RollCall.ExecuteSQL_SEL0409(sQL_SEL0409Parameters);
                // 抽出条件：大会ＮＯ ＋ 競技ＮＯ ＋ 種目ＮＯ ＋ ラウンドＮＯ ＋ 組ＮＯ ＋ レーン
                SQL_SEL0402Parameters sQL_SEL0402Parameters = new SQL_SEL0402Parameters();
                // The stored order is looked up by the exact heat position: tournament, event, sub
                // number, round, group and lane.
                sQL_SEL0402Parameters.TAIKAINO = m_SharedData.TAIKAINO;
                sQL_SEL0402Parameters.KYOGINO = m_SharedData.KYOGINO;
                sQL_SEL0402Parameters.SUBNO = m_SharedData.SUBNO;
                sQL_SEL0402Parameters.ROUNDNO = m_SharedData.ROUNDNO;
                sQL_SEL0402Parameters.KUMINO = m_SharedData.KUMINO;
                sQL_SEL0402Parameters.LANE = m_SharedData.LANE;
                // These parameters are reused and overwritten later, both by the previous-round
                // fallback and by the round loop further down.
                SQL_SEL0402 sQL_SEL0402 = RollCall.ExecuteSQL_SEL0402(sQL_SEL0402Parameters);

                // ラウンドNoは引数を使う、強制上書きによるオーダー取得する
                int[] ints = this.GetRoundNoList(m_SharedData.ROUNDSUU, m_SharedData.ROUNDNO);

                // Falls back to the previous round's order when the current round is not the first
                // preliminary, the round list has an earlier round, and nothing is stored for this
                // lane yet; for example with three rounds and ROUNDNO Final, ints is
                // [FirstPreliminary, Semifinal, Final] and ints[ints.Length - 2] is Semifinal.
                if (m_SharedData.ROUNDNO != GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code && ints.Length > 1 && sQL_SEL0402.Items.Length == 0)
                {
                    // 引数のラウンドNoにオーダーがない場合は前ラウンドのオーダーを取得する
                    SQL_SEL0420Parameters sQL_SEL0420Parameters = new SQL_SEL0420Parameters() { TAIKAINO = m_SharedData.TAIKAINO, KYOGINO = m_SharedData.KYOGINO, SUBNO = m_SharedData.SUBNO, PRE_ROUNDNO = ints[ints.Length - 2].ToString(), TEAMNO = m_SharedData.TEAMNO.ToString() };
                    // SEL0420 finds where the team ran in the given round, so the previous round's
                    // group and lane can replace the current ones.
                    SQL_SEL0420 sQL_SEL0420 = RollCall.ExecuteSQL_SEL0420(sQL_SEL0420Parameters);

                    // Without a lane in the previous round the empty current result is kept and
                    // the order list starts empty.
                    if (sQL_SEL0420.Items.Length > 0)
                    {
                        // 前ラウンドのレーン情報を探索するクエリの結果あり
                        sQL_SEL0402Parameters.ROUNDNO = ints[ints.Length - 2];
                        // Only the first row of SEL0420 is used for the group and lane.
                        sQL_SEL0402Parameters.KUMINO = sQL_SEL0420[0].KUMINO;
                        sQL_SEL0402Parameters.LANE = sQL_SEL0420[0].LANE;
                        // The previous round's order replaces the empty result and becomes the
                        // starting order for this round.
                        sQL_SEL0402 = RollCall.ExecuteSQL_SEL0402(sQL_SEL0402Parameters);
                    }
                }

                // 候補者リスト
                m_OrderCandidates = new List<OrderEntryData>();
                // Builds the candidate list from the team query, keeping the first row for each
                // KYOGISYANO so an athlete appears once.
                foreach (var untTeamInf in sql0409Unt)
                {
                    // FindIndex returns -1 when the athlete is not yet in the list.
                    int index = m_OrderCandidates.FindIndex((OrderEntryData u) => { return u.KYOGISYANO == untTeamInf.KYOGISYANO; });
                    if (index == -1)
                    {
                        // Candidates from the team query keep the STATUS set by OrderEntryData;
                        // CheckCellStatus and the grid builders treat STATUS 0 as a regular team
                        // member whose team names are shown.
                        m_OrderCandidates.Add(new OrderEntryData(untTeamInf));
                    }
                }

                // オーダー確定リスト
                m_Orders = new List<OrderEntryData>();
                // Keeps the stored order sequence, dropping any later row for an athlete already
                // taken.
                foreach (var untOrderInf in sQL_SEL0402)
                {
                    // Exists is checked against m_Orders so a duplicate athlete in the stored
                    // order is added only once, at its first position.
                    if (!m_Orders.Exists((OrderEntryData u) => { return u.KYOGISYANO == untOrderInf.KYOGISYANO; }))
                    {
                        // 未追加の場合
                        OrderEntryData unt = m_OrderCandidates.Find((OrderEntryData u) => { return u.KYOGISYANO == untOrderInf.KYOGISYANO; });
                        // An ordered athlete who is not among the team candidates is built from
                        // the order row and marked STATUS 1, which blanks its team cells in the
                        // right grid.
                        if (unt == null)
                        {
                            // オーダー候補者にいない競技者の場合
                            m_Orders.Add(new OrderEntryData(untOrderInf));
                            // STATUS is set on the entry just added, the last one in the list.
                            m_Orders[m_Orders.Count - 1].STATUS = 1;
                        }
                        else
                        {
                            // 検索条件に使用しないカタカナ名称等を追加する
                            m_Orders.Add(new OrderEntryData(unt));
                        }
                    }
                }

                // オーダー
                this.RefreshOrder();

                // 前ラウンド状況を抽出
                List<List<SQL_SEL0402Unit>> previousRoundOrderInfo = new List<List<SQL_SEL0402Unit>>();
                // Walks every round from the first up to the current one; a round where the team
                // has no lane is skipped and adds no list, while a round with a lane but no stored
                // order adds an empty list, so previousRoundOrderInfo need not line up one to one
                // with ints.
                foreach (var intRoundNo in ints)
                {
                    SQL_SEL0420Parameters sQL_SEL0420Parameters = new SQL_SEL0420Parameters() { TAIKAINO = m_SharedData.TAIKAINO, KYOGINO = m_SharedData.KYOGINO, SUBNO = m_SharedData.SUBNO, PRE_ROUNDNO = intRoundNo.ToString(), TEAMNO = m_SharedData.TEAMNO.ToString() };
                    SQL_SEL0420 sQL_SEL0420 = RollCall.ExecuteSQL_SEL0420(sQL_SEL0420Parameters);
                    // No group or lane for this team in that round, so there is nothing to compare
                    // against.
                    if (sQL_SEL0420.Items.Length == 0)
                    {
                        // 前ラウンドのレーン情報を探索するクエリの結果なし
                        continue;
                    }

                    // The shared parameter object is overwritten per round; the earlier lookups
                    // are finished by now, so their values are no longer needed.
                    sQL_SEL0402Parameters.ROUNDNO = intRoundNo;
                    sQL_SEL0402Parameters.KUMINO = sQL_SEL0420[0].KUMINO;
                    sQL_SEL0402Parameters.LANE = sQL_SEL0420[0].LANE;
                    SQL_SEL0402 sQL_SEL0402_2 = RollCall.ExecuteSQL_SEL0402(sQL_SEL0402Parameters);
                    // An empty list still counts as a round in the coloring pass, so every extra
                    // candidate will be missing from it.
                    if (sQL_SEL0402_2.Items.Length == 0)
                    {
                        // エントリにデータがない場合は空のリストを追加
                        previousRoundOrderInfo.Add(new List<SQL_SEL0402Unit>());
                        continue;
                    }

                    // Copies the result rows into a list so the coloring pass can use FindIndex on
                    // them.
                    previousRoundOrderInfo.Add(new List<SQL_SEL0402Unit>(sQL_SEL0402_2.Items));
                }

                // 色を設定する
                List<OrderEntryData> candidatesAddOrderUnits = new List<OrderEntryData>();
                // Extra candidates are athletes ordered in one of these rounds but absent from the
                // team query: each is added once with STATUS 1 (blue) when first seen, and becomes
                // STATUS 2 (red) when it is missing from a later round list other than the last.
                // Example with lists [A, B, C] and athlete X ordered only in A: after A X is 1,
                // missing from B turns it to 2, and C keeps it 2. With only [A, B], X missing from
                // B (the last list) stays 1.
                for (int intIndex = 0; intIndex < previousRoundOrderInfo.Count; intIndex++)
                {
                    // 青字(前ラウンドのオーダー者がチームの候補者にいない場合)
                    foreach (var untRoundInf in previousRoundOrderInfo[intIndex])
                    {
                        // Compared against the raw team query rows rather than m_OrderCandidates,
                        // so athletes the fallback put only into m_Orders are still treated as
                        // extras here.
                        bool blnAdded = false;

                        // チームの候補者にいればスキップ
                        foreach (var untOrderConfirmedInf in sql0409Unt)
                        {
                            // Matching is by KYOGISYANO only.
                            if (untOrderConfirmedInf.KYOGISYANO == untRoundInf.KYOGISYANO)
                            {
                                blnAdded = true;
                                break;
                            }
                        }
                        if (blnAdded)
                        {
                            continue;
                        }

                        // Each extra athlete is added once, at the first round list that contains
                        // it.
                        int index = candidatesAddOrderUnits.FindIndex((OrderEntryData u) => { return u.KYOGISYANO == untRoundInf.KYOGISYANO; });
                        if (index == -1)
                        {
                            // Built from the order row, so its team and kana data come from
                            // SEL0402 rather than the team query.
                            candidatesAddOrderUnits.Add(new OrderEntryData(untRoundInf));
                            candidatesAddOrderUnits[candidatesAddOrderUnits.Count - 1].STATUS = 1;
                        }
                    }

                    // 赤字(該当ラウンドのオーダーにいない追加候補者)
                    foreach (var untTeamInf in candidatesAddOrderUnits)
                    {
                        // Checks every extra collected so far against this round list, including
                        // ones first seen in this same list, which are present and so unchanged.
                        int index = previousRoundOrderInfo[intIndex].FindIndex((SQL_SEL0402Unit u) => { return u.KYOGISYANO == untTeamInf.KYOGISYANO; });
                        if (index == -1)
                        {
                            // STATUS 2 is never reset; an extra at STATUS 1 keeps blue only when
                            // the missing round is the last list.
                            if (untTeamInf.STATUS != 1 || previousRoundOrderInfo.Count - 1 != intIndex)
                            {
                                // Once red, an extra stays red for the rest of the loop, because
                                // STATUS != 1 holds from then on.
                                untTeamInf.STATUS = 2;
                            }
                        }
                    }
                }
                // 候補者リストに追加
                foreach (var unt in candidatesAddOrderUnits)
                {
                    // Extras are appended after the team members, so they appear at the bottom of
                    // the left grid.
                    m_OrderCandidates.Add(unt);
                }

                // The candidate grid's own CheckCellStatus runs before the right grid is rebuilt,
                // so it may see stale or empty right rows; the call inside UpdateOrderEntryGrid
                // runs second, with both grids complete.
                this.UpdateOrderEntryCandidateGrid();
                this.UpdateOrderEntryGrid();

                // フォーカスを候補者一覧へ移動させる
                this.ActiveControl = leftDataGridView;
            }
            //最小化時の処理
            else if (e.OccurredEvent == PageHostEvent.Deactivated)//最小化時
            {
                // Rows are dropped so the next activation starts with empty grids before
                // rebuilding them from fresh queries.
                leftDataGridView.Rows.Clear();
                rightDataGridView.Rows.Clear();
                // 検索テキスト
                searchText.Text = string.Empty;

                // The link key and arguments are reset; the next Activated event fills them again
                // before any handler needs them.
                _relativePageId = string.Empty;
                m_SharedData = null;

                m_YcKyogisyaInfoList.Clear();
                // Set to null after clearing; the Activated branch creates a new list when it
                // finds null.
                m_YcKyogisyaInfoList = null;
            }
        }
        #endregion

        #region 各種イベント処理

        #region クリックイベント

        /// <summary>
        /// 検索を行います
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box is ignored silently, with no warning.
                if (string.IsNullOrEmpty(searchText.Text))
                {
                    // 未入力なら処理を戻す
                    return;
                }

                // 選択行を保持
                int intRowIndex = 0;
                // Remembered so the left grid can return to this row after it is rebuilt.
                if (leftDataGridView.SelectedRows.Count > 0)
                {
                    intRowIndex = leftDataGridView.SelectedRows[0].Index;
                }

                // Trim turns whitespace-only input into an empty keyword, which the length check
                // rejects with a warning.
                string strKeyword = searchText.Text.Trim();

                // 入力内容のチェック
                if (strKeyword.Length < 1)
                {
                    // A whitespace-only entry is reported as an invalid value.
                    PrimaryGears.ShowWarning("CM02201_MSG00", "不正な値が入力されています");
                    return;
                }

                // ナンバーを選手登録ナンバーに合致する形に分割する
                string[] strarrayNumberList = this.SplitAthleteNumber(strKeyword);

                // ナンバーは数字でないといけないのでチェック
                try
                {
                    // The whole keyword must parse as Int32, so a lettered number such as "A12" is
                    // rejected here; after this point strarrayNumberList holds an empty prefix and
                    // the parsed number, for example "0012" gives NUMBER2 12.
                    Convert.ToInt32(strKeyword);
                }
                catch
                {
                    // The same warning covers text that is not a whole number, such as "A12" or
                    // "12a".
                    PrimaryGears.ShowWarning("CM02201_MSG00", "不正な値が入力されています");
                    return;
                }

                // 競技者情報リストから指定競技者情報取得
                SQL_SEL0419Parameters sQL_SEL0419Parameters = new SQL_SEL0419Parameters() { TAIKAINO = m_SharedData.TAIKAINO, NUMBER2 = string.IsNullOrEmpty(strarrayNumberList[1]) ? default(int?) : Convert.ToInt32(strarrayNumberList[1]) };
                // SEL0419 looks athletes up by tournament and number, and may return several rows.
                SQL_SEL0419 sql0419Unt = RollCall.ExecuteSQL_SEL0419(sQL_SEL0419Parameters);
                // When nothing matches, the text is selected so the user can type a new number
                // straight away.
                if (sql0419Unt.Items.Length == 0)
                {
                    // 登録無し
                    PrimaryGears.ShowWarning("CM02201_MSG00", "入力されたナンバーの競技者が見つかりませんでした");
                    searchText.Focus();
                    searchText.SelectAll();
                    return;
                }

                // Found athletes already among the candidates are not added twice; the others are
                // appended with names from SEL041a.
                foreach (var untKyougishaInf in sql0419Unt)
                {
                    int index = m_OrderCandidates.FindIndex((OrderEntryData u) => { return u.KYOGISYANO == untKyougishaInf.KYOGISYANO; });
                    if (index == -1)
                    {
                        // オーダー候補者にいない場合は、カタカナ名称等を検索し追加する
                        // 各カナ名称検索
                        string strRetKyogiKanaName = string.Empty;
                        string strRetKyogiName = string.Empty;
                        // When SEL041a returns no row, the name and kana stay empty strings and
                        // the row shows only the line break between them.
                        SQL_SEL041a sql041aUnt = RollCall.ExecuteSQL_SEL041a(new SQL_SEL041aParameters() { TAIKAINO = m_SharedData.TAIKAINO, KYOGISYANO = untKyougishaInf.KYOGISYANO});
                        if (sql041aUnt.Items.Length > 0)
                        {
                            strRetKyogiName = sql041aUnt[0].KYOGISYAMEI;
                            strRetKyogiKanaName = sql041aUnt[0].KYOGISYAKANA;
                        }

                        // Appended at the end of the candidate list, so every existing left row
                        // keeps its index.
                        m_OrderCandidates.Add(new OrderEntryData(untKyougishaInf, strRetKyogiName, strRetKyogiKanaName));
                    }
                }

                // Only the left grid is rebuilt; CheckCellStatus inside it still colors both
                // grids, graying new candidates who are already in the order.
                this.UpdateOrderEntryCandidateGrid();
                // Returns to the row selected before the search rather than to the new row;
                // UpdateCurrentRowIndex clamps the index if the grid shrank.
                this.UpdateCurrentRowIndex(leftDataGridView, intRowIndex);
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// 行をひとつ上に移動します
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Up, down and delete all act on the single selected row of the right grid, since
                // MultiSelect is off.
                if (rightDataGridView.SelectedRows.Count == 0)
                {
                    // 選択行がない場合は処理を戻す
                    return;
                }

                // 選択行を保持
                int intRowIndex = rightDataGridView.SelectedRows[0].Index;

                // データの順序を変更し再描画
                if (intRowIndex - 1 < 0)
                {
                    // The top row cannot move further up.
                    return;
                }

                // Swaps the selected entry with the one above it by storing clones, then
                // RefreshOrder renumbers them; for example [A(1), B(2)] with B selected becomes
                // [B(1), A(2)] and the selection moves to index 0.
                OrderEntryData undInf = m_Orders[intRowIndex].Clone();
                m_Orders[intRowIndex] = m_Orders[intRowIndex - 1].Clone();
                m_Orders[intRowIndex - 1] = undInf;

                // ORDERNO must be renumbered before the grid is rebuilt, because the order column
                // shows ORDERNO.
                this.RefreshOrder();
                this.UpdateOrderEntryGrid();
                // The selection follows the moved entry to its new position.
                this.UpdateCurrentRowIndex(rightDataGridView, intRowIndex - 1);
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// 行をひとつ下に移動します
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            // Mirrors buttonUp_Click in the downward direction.
            try
            {
                if (rightDataGridView.SelectedRows.Count == 0)
                {
                    // 選択行がない場合は処理を戻す
                    return;
                }

                // 選択行を保持
                int intRowIndex = rightDataGridView.SelectedRows[0].Index;

                // データの順序を変更し再描画
                if (intRowIndex + 1 >= m_Orders.Count)
                {
                    // The last row cannot move further down.
                    return;
                }

                // Swaps the selected entry with the one below it; [A(1), B(2)] with A selected
                // becomes [B(1), A(2)] and the selection moves to index 1.
                OrderEntryData undInf = m_Orders[intRowIndex].Clone();
                m_Orders[intRowIndex] = m_Orders[intRowIndex + 1].Clone();
                m_Orders[intRowIndex + 1] = undInf;

                this.RefreshOrder();
                this.UpdateOrderEntryGrid();
                this.UpdateCurrentRowIndex(rightDataGridView, intRowIndex + 1);
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// 「追加≫」ボタンをクリックしたときの処理
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Adds the selected candidate to the end of the order.
            try
            {
                // Nothing happens without a selected candidate row.
                if (leftDataGridView.SelectedRows.Count == 0)
                {
                    // 選択行がない場合は処理を戻す
                    return;
                }

                // 選択行を保持
                int intRowIndex = leftDataGridView.SelectedRows[0].Index;

                // Only a long relay has a cap on the number of orders; other event kinds accept
                // any number.
                if (IsLongRelayRace(m_SharedData.SYUMOKUKUBUN))
                {
                    // ロングリレーは追加可能件数が決まっている
                    if (rightDataGridView.Rows.Count >= m_LapNoList.Count)
                    {
                        // The cap is the number of laps; with four laps and four rows already in
                        // the order, the fifth add is refused here.
                        PrimaryGears.ShowWarning("CM02201_MSG00", "これ以上オーダーを追加できません");
                        return;
                    }
                }

                // 既に追加エリアに存在する場合は何もしない
                int inxExistData = m_Orders.FindIndex((OrderEntryData u) => { return u.KYOGISYANO == m_OrderCandidates[intRowIndex].KYOGISYANO; });
                // An athlete already in the order is skipped without a message; the left row is
                // already shown in gray.
                if (inxExistData >= 0)
                {
                    return;
                }

                // 追加
                m_Orders.Add(m_OrderCandidates[intRowIndex]);
                // The candidate object itself is added, not a copy, so the ORDERNO set by
                // RefreshOrder is also visible through m_OrderCandidates.
                this.RefreshOrder();

                // Only the right grid is rebuilt; its CheckCellStatus call grays the candidate's
                // left row in place.
                this.UpdateOrderEntryGrid();
                // Selects the newly added last row.
                this.UpdateCurrentRowIndex(rightDataGridView, rightDataGridView.Rows.Count - 1);
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// 行をダブルクリックしたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void leftDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double click on the column header comes with RowIndex -1 and is ignored.
                if (e.RowIndex < 0)
                {
                    // ヘッダ列ならスキップ
                    return;
                }

                // buttonAdd_Click reads the grid's selected row, not e.RowIndex.
                buttonAdd_Click(sender, new EventArgs());
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// 行をダブルクリックしたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rightDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    // ヘッダ列ならスキップ
                    return;
                }

                // buttonDelete_Click likewise removes the selected right row, not the row in e.
                buttonDelete_Click(sender, new EventArgs());
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// 「≪削除」ボタンをクリックしたときの処理
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without a selected order row.
                if (rightDataGridView.SelectedRows.Count == 0)
                {
                    // 選択行がない場合は処理を戻す
                    return;
                }

                // 選択行を保持
                int intRowIndex = rightDataGridView.SelectedRows[0].Index;

                // 削除
                m_Orders.RemoveAt(intRowIndex);
                // Renumbering closes the gap left by the removal; removing the second of [A(1),
                // B(2), C(3)] leaves [A(1), C(2)].
                this.RefreshOrder();

                // Rebuilding the right grid also recolors the left grid in place, so the removed
                // athlete's candidate row loses its gray.
                this.UpdateOrderEntryGrid();
                // Keeps the selection at the same position, which now holds the next entry; when
                // the last row was removed, UpdateCurrentRowIndex clamps to the new last row.
                this.UpdateCurrentRowIndex(rightDataGridView, intRowIndex);
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// 「全削除」ボタンをクリックしたときの処理
        /// </summary>
        private void buttonDeleteAll_Click(object sender, EventArgs e)
        {
            // Clears the whole order in one step; no renumbering is needed because the list is
            // empty.
            try
            {
                // 全行削除
                m_Orders.Clear();

                // CheckCellStatus runs inside, so every candidate row gets its STATUS color back
                // instead of gray.
                this.UpdateOrderEntryGrid();
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// 「OK」ボタンをクリックしたときの処理
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Closes the dialog with OK only after the checks pass and the order has been stored
            // for the calling page.
            try
            {
                // 必須チェック
                if (!this.InputValidation())
                {
                    // Setting None here keeps the dialog open after a failed or cancelled check.
                    DialogResult = DialogResult.None;
                    // No data is written back when the check is refused.
                    return;
                }

                // 呼出元画面へ値を戻す
                List<CM02201AndCM02200Data> lstSendData = new List<CM02201AndCM02200Data>();
                // Each order entry is sent as its ORDERNO (SOUJUN) and its athlete number, in list
                // order; names and other fields are not passed back.
                foreach (var unt in m_Orders)
                {
                    CM02201AndCM02200Data sendData = new CM02201AndCM02200Data();
                    sendData.SOUJUN = unt.ORDERNO;
                    sendData.KYOGISYANO = unt.KYOGISYANO;
                    lstSendData.Add(sendData);
                }

                // 戻り値セット
                SharedData sharedData = PrimaryGears.GetSharedData(_relativePageId);
                // Stored under "DATA" in the shared data of the page whose link key was saved at
                // activation, so the calling page reads the result from there.
                sharedData.Volatilly.SetValue("DATA", lstSendData);
                // Set last, so the dialog closes only after the result is stored; an exception
                // before this line is logged and the result is left unset.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        #endregion

        #region Enterキーでのボタン押下制御

        /// <summary>
        /// Enterキー対応
        /// </summary>
        private void leftDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on the candidate grid works like the add button.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    this.buttonAdd_Click(sender, new EventArgs());

                    // 通常の Enter キーの動作を抑止
                    e.Handled = true;
                    // Without suppression the grid would also handle Enter itself and move its
                    // current row down, away from the row just acted on.
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// Enterキー対応
        /// </summary>
        private void rightDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on the order grid works like the delete button.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    this.buttonDelete_Click(sender, new EventArgs());

                    // 通常の Enter キーの動作を抑止
                    e.Handled = true;
                    // Suppressing the key press stops the grid from also moving its current row on
                    // Enter.
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// Enterキー対応
        /// </summary>
        private void searchText_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the search box only moves focus to the search button; the search runs
                // when that button is clicked, for example by pressing Enter again while it has
                // focus.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
                {
                    this.buttonSearch.Focus();

                    // 通常の Enter キーの動作を抑止
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        #endregion

        #region セルの高さを自動調整(列のサイズ変更)

        /// <summary>
        /// データグリッドビューのセルの高さを設定します
        /// </summary>
        /// <remarks>ダブルクリックの場合</remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            try
            {
                // Resets every row of the grid that raised the event to 41 pixels, the same height
                // as the row template and each row's MinimumHeight.
                foreach (DataGridViewRow row in (sender as DataGridView).Rows)
                {
                    row.Height = 41;
                }
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// データグリッドビューのセルの高さを自動調整します
        /// </summary>
        /// <remarks>ドラッグの場合</remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
        {
            // Dragging a divider changes the wrapped two-line text, so all rows are refitted; each
            // row's MinimumHeight of 41 keeps them from shrinking below that.
            try
            {
                (sender as DataGridView).AutoResizeRows();
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        #endregion

        #endregion

        #region その他メソッド

        /// <summary>
        /// 左側のグリッドを更新する
        /// </summary>
        private void UpdateOrderEntryCandidateGrid()
        {
            // Rebuilds the left grid from m_OrderCandidates and then recolors both grids.
            try
            {
                string strZekkenNumber = string.Empty;
                String strBiko = string.Empty;

                // Rows are rebuilt from scratch each time, so the left row index always equals the
                // candidate list index right after this method.
                leftDataGridView.Rows.Clear();
                foreach (var unt in m_OrderCandidates)
                {
                    // The displayed number joins the prefix and the numeric part, for example "A"
                    // and 12 give "A12".
                    strZekkenNumber = this.ConvertToZekkenNumber(unt.NUMBER1, unt.NUMBER2);

                    strBiko = string.Empty;
                    // The "(YC)" remark appears only when the athlete's yellow card belongs to an
                    // event or round other than the current one.
                    if (this.IsYC(unt.KYOGISYANO))
                    {
                        strBiko = CS_YELLOW_CARD_COMMENT_DISP;
                    }

                    // Cells follow the designer's column order: number, kana over name, sex over
                    // grade, team kana over team name, the hidden affiliation, and the remark;
                    // team cells stay empty for any STATUS other than 0.
                    leftDataGridView.Rows.Add(new object[] { strZekkenNumber, unt.KYOGISYAKANA + "\r\n" + unt.KYOGISYAMEI, this.ConvertToSexesString(unt.SEIBETU) + "\r\n" + unt.GAKUNEN, unt.STATUS == 0 ? unt.TEAMKANA + "\r\n" + unt.TEAMMEI : string.Empty, unt.SYOZOKUMEI, strBiko });
                    // 行の最小の高さを設定
                    this.leftDataGridView.Rows[leftDataGridView.Rows.Count - 1].MinimumHeight = 41;
                    // Each row gets its own copy of the template's style: under Mono the added rows
                    // share the template's one, and one blue row turned them all blue.
                    this.leftDataGridView.Rows[leftDataGridView.Rows.Count - 1].DefaultCellStyle = new DataGridViewCellStyle(this.leftDataGridView.RowTemplate.DefaultCellStyle);
                }

                // 全ての行のセルの高さをまとめて自動調整してくれる
                leftDataGridView.AutoResizeRows();

                // Colors must be applied after the rows and their own styles exist, because
                // CheckCellStatus writes into each row's DefaultCellStyle.
                this.CheckCellStatus();
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// 右側のグリッドを更新する
        /// </summary>
        private void UpdateOrderEntryGrid()
        {
            // Rebuilds the right grid from m_Orders; ORDERNO must already be current, so every
            // caller that changes the order runs RefreshOrder first.
            try
            {
                string strZekkenNumber = string.Empty;

                // Cleared and rebuilt in list order, so the right row index equals the m_Orders
                // index that CheckCellStatus finds with FindIndex.
                rightDataGridView.Rows.Clear();
                foreach (var unt in m_Orders)
                {
                    strZekkenNumber = this.ConvertToZekkenNumber(unt.NUMBER1, unt.NUMBER2);

                    // Cells follow the designer's right columns: order number, number, kana over
                    // name, sex over grade, team names (empty unless STATUS is 0), and the hidden
                    // affiliation.
                    rightDataGridView.Rows.Add(new object[] { unt.ORDERNO, strZekkenNumber, unt.KYOGISYAKANA + "\r\n" + unt.KYOGISYAMEI, this.ConvertToSexesString(unt.SEIBETU) + "\r\n" + unt.GAKUNEN, unt.STATUS == 0 ? unt.TEAMKANA + "\r\n" + unt.TEAMMEI : string.Empty, unt.SYOZOKUMEI });
                    // 行の最小の高さを設定
                    this.rightDataGridView.Rows[rightDataGridView.Rows.Count - 1].MinimumHeight = 41;
                    // Each row receives its own copy of the template style, so the color
                    // CheckCellStatus sets on one right row does not spread to the others.
                    this.rightDataGridView.Rows[rightDataGridView.Rows.Count - 1].DefaultCellStyle = new DataGridViewCellStyle(this.rightDataGridView.RowTemplate.DefaultCellStyle);
                }

                // 全ての行のセルの高さをまとめて自動調整してくれる
                rightDataGridView.AutoResizeRows();

                // Recolors both grids, which is what grays or un-grays left rows after an add or
                // delete without rebuilding the left grid.
                this.CheckCellStatus();
            }
            catch (Exception exp_p)
            {
                LogSender.SendTraceLog(TraceType.Exception, exp_p);
            }
        }

        /// <summary>
        /// 各グリッドのセルの色を変更します。
        /// </summary>
        private void CheckCellStatus()
        {
            // 左のグリッドの走者に色を付ける
            int inxLeftIndex = 0;
            // inxLeftIndex walks the left grid in step with m_OrderCandidates, and the right row
            // is found by athlete number in m_Orders; right rows whose athlete has no candidate
            // entry are never colored here. Left rows end gray when ordered, otherwise blue, red
            // or black by STATUS.
            foreach (var untOrderInf in m_OrderCandidates)
            {
                // オーダー確定リスト内の位置を取得
                int inxRightIndex = m_Orders.FindIndex((OrderEntryData u) => { return u.KYOGISYANO == untOrderInf.KYOGISYANO; });
                // STATUS 1 (blue) marks an athlete from outside the team query, and 2 (red) one of
                // those who was missing from an earlier round's order.
                if (untOrderInf.STATUS == 1)
                {
                    // 青字
                    if (inxLeftIndex >= 0 && inxLeftIndex < leftDataGridView.Rows.Count)
                    {
                        // Bounds checks keep the loop from indexing past a grid that has not been
                        // rebuilt yet.
                        leftDataGridView.Rows[inxLeftIndex].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                    if (inxRightIndex >= 0 && inxRightIndex < rightDataGridView.Rows.Count)
                    {
                        rightDataGridView.Rows[inxRightIndex].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                }
                else if (untOrderInf.STATUS == 2)
                {
                    // 赤字
                    if (inxLeftIndex >= 0 && inxLeftIndex < leftDataGridView.Rows.Count)
                    {
                        leftDataGridView.Rows[inxLeftIndex].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    if (inxRightIndex >= 0 && inxRightIndex < rightDataGridView.Rows.Count)
                    {
                        rightDataGridView.Rows[inxRightIndex].DefaultCellStyle.ForeColor = Color.Red;
                    }
                }

                // 追加済み競技者のカラーリング
                if (inxRightIndex != -1)
                {
                    // 右に既に候補者がいたら、左グリッドを灰色に塗る
                    if (inxLeftIndex >= 0 && inxLeftIndex < leftDataGridView.Rows.Count)
                    {
                        // Being in the order overrides the STATUS color on the left side; the
                        // right row keeps its blue or red.
                        leftDataGridView.Rows[inxLeftIndex].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                    }
                }
                else
                {
                    // 右に候補者がいない場合は正常色
                    if (untOrderInf.STATUS == 0)
                    {
                        // 黒字
                        if (inxLeftIndex >= 0 && inxLeftIndex < leftDataGridView.Rows.Count)
                        {
                            // Restores black for a team member after removal from the order, since
                            // the left row still carries the earlier gray and is not rebuilt on a
                            // delete.
                            leftDataGridView.Rows[inxLeftIndex].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                        }
                    }
                }
                // Advances even when nothing was colored, so the index stays aligned with the
                // list.
                inxLeftIndex++;
            }
        }

        /// <summary>
        /// 指定されたデータグリッドビューの表示を該当の行インデックスに移動します
        /// </summary>
        /// <param name="dtvParamTarget">データグリッドビューのコントロール</param>
        /// <param name="intParamIndex">行インデックス</param>
        private void UpdateCurrentRowIndex(DataGridView dtvParamTarget, int intParamIndex)
        {
            // 範囲外のインデックスは補正する
            if (intParamIndex < 0)
            {
                // A negative index, such as one from moving the top row, becomes the first row.
                intParamIndex = 0;
            }
            else if (intParamIndex != 0 && intParamIndex >= dtvParamTarget.Rows.Count)
            {
                // Too large an index becomes the last row; for example 5 with three rows becomes
                // 2.
                intParamIndex = dtvParamTarget.Rows.Count - 1;
            }
            // Setting the current cell in column 0 also selects the whole row, because the grids
            // use FullRowSelect.
            dtvParamTarget.CurrentCell = dtvParamTarget[0, intParamIndex];
            // Scrolls so the selected row is the first visible one.
            dtvParamTarget.FirstDisplayedScrollingRowIndex = intParamIndex;
        }
        
        /// <summary>
        /// データチェック
        /// </summary>
        private bool InputValidation()
        {
            // Only a long relay is checked; every other event kind passes without a question.
            if (IsLongRelayRace(m_SharedData.SYUMOKUKUBUN))
            {
                // ロングリレーでオーダー数がラップ数と異なる場合は確認
                if (rightDataGridView.Rows.Count != m_LapNoList.Count)
                {
                    // Asks whether to continue when the order count differs from the lap count,
                    // for example "(3/4)"; OK continues and Cancel returns false.
                    if (PrimaryGears.ShowQuestion("CM02201_MSG00", "オーダー数が規定数に達していません（" + rightDataGridView.Rows.Count +  "/" + m_LapNoList.Count +  "）\r\nこのまま処理を続行しますか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
            }
            // Reaching here means either no check applied or the user chose to continue.
            return true;
        }

        /// <summary>
        /// 選択行に対応したラップNoを返します(範囲外の場合は-1を返す)
        /// </summary>
        /// <param name="intParamIndex">選択行</param>
        /// <returns>ラップNo 範囲外選択時 -1</returns>
        private int GetLapNo(int intParamIndex)
        {
            // m_LapNoList must already be filled, so this only applies to a long relay; for laps
            // [1, 2, 3], index 3 or -1 returns -1.
            if (intParamIndex < 0 || intParamIndex > m_LapNoList.Count - 1)
            {
                return -1;
            }
            // Maps an order position to its lap number; for example index 0 gives the first LAPNO
            // from SEL040f.
            return m_LapNoList[intParamIndex];
        }

        /// <summary>
        /// オーダー順に並びを再設定する
        /// </summary>
        private void RefreshOrder()
        {
            // ORDERNO is the 1-based position, so after any add, delete or swap the list [B, A]
            // gets B=1 and A=2; entries shared with m_OrderCandidates get the same numbers.
            for (int intIndex = 0; intIndex < m_Orders.Count; intIndex++)
            {
                m_Orders[intIndex].ORDERNO = intIndex + 1;
            }
        }

        /// <summary>
        /// ラウンド数とラウンドから、検索に使用するラウンドＮＯのリストを取得します。
        /// </summary>
        /// <param name="intParamRoundSuu">ラウンド数</param>
        /// <param name="intParamRoundNo">ラウンドＮＯ</param>
        /// <returns>ラウンドＮＯのリスト(決勝のみではない場合、昇順です)</returns>
        private int[] GetRoundNoList(int intParamRoundSuu, int intParamRoundNo)
        {
            // 単独でオーダーを持つものはそれを返す
            if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code
                || intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code
                || intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["TimeRace2"].Code
                || intParamRoundNo == GenericCodeMap.GroupOf("RoundCode")["Final"].Code && intParamRoundSuu == 1)
            {
                // These rounds are looked up alone; because && binds tighter than ||, the
                // one-round condition applies only to Final, so Final in a multi-round event goes
                // on to build the full list.
                return new int[] { intParamRoundNo };
            }
            
            // ラウンド数によるラウンドＮＯのリスト作成
            List<int> lstRoundNo = new List<int>();
            // Round counts 2 to 6 map to fixed sequences from the first preliminary to the final;
            // any other count gives an empty list and so an empty result, which leaves
            // OnPageChanged with no fallback and no earlier rounds to check.
            switch (intParamRoundSuu)
            {
                // 2ラウンド制
                case 2:
                    lstRoundNo.AddRange(new int[] { GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["Final"].Code });
                    break;
                case 3:
                    lstRoundNo.AddRange(new int[] { GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Final"].Code });
                    break;
                case 4:
                    lstRoundNo.AddRange(new int[] { GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Final"].Code });
                    break;
                case 5:
                    lstRoundNo.AddRange(new int[] { GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Final"].Code });
                    break;
                case 6:
                    lstRoundNo.AddRange(new int[] { GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code, GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code, GenericCodeMap.GroupOf("RoundCode")["Final"].Code });
                    break;
            }

            // リストをトリム
            List<int> lstTrimmingRoundNo = new List<int>();
            // Keeps the sequence up to and including the current round, so the last element is the
            // current round and the one before it the previous round; for example four rounds at
            // Semifinal give [FirstPreliminary, Quarterfinal, Semifinal]. If the current round is
            // not in the sequence, the whole sequence is returned.
            foreach (int intParamSearchRoundNo in lstRoundNo)
            {
                if (intParamSearchRoundNo == intParamRoundNo)
                {
                    lstTrimmingRoundNo.Add(intParamSearchRoundNo);
                    break;
                }

                lstTrimmingRoundNo.Add(intParamSearchRoundNo);
                continue;
            }

            return lstTrimmingRoundNo.ToArray();
        }
        
        /// <summary>
        /// ゼッケン表示数値を返します。
        /// </summary>
        /// <param name="strParamNumber1">ゼッケン１</param>
        /// <param name="strParamNumber2">ゼッケン２</param>
        /// <returns></returns>
        private string ConvertToZekkenNumber(string strParamNumber1, int strParamNumber2)
        {
            // A null or empty prefix adds nothing and int.MinValue stands for no number; for
            // example "A" and 12 give "A12", and null with int.MinValue gives an empty string.
            return (string.IsNullOrEmpty(strParamNumber1) ? string.Empty : strParamNumber1) + (strParamNumber2 == int.MinValue ? string.Empty : Convert.ToString(strParamNumber2));
        }
        
        /// <summary>
        /// 引数の種目種別がロングリレーかどうかを返します。
        /// </summary>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <returns></returns>
        private bool IsLongRelayRace(int intParamShumokuKB)
        {
            // Compares against the long relay code from AthleticEventMap, the same code that
            // selects the long relay branch in OnPageChanged.
            return (intParamShumokuKB == (AthleticEventMap.GetValue("LongRelayRace") as GenericCodeValue).Code);
        }

        /// <summary>
        /// 引数の性別区分から表示用文言を返します
        /// </summary>
        /// <param name="intParamSeibetsuKB">性別区分</param>
        /// <returns></returns>
        public string ConvertToSexesString(int intParamSeibetsuKB)
        {
            // Returns the code map's title for male or female; any other code gives an empty
            // string, so the cell shows just a line break and the grade.
            if (intParamSeibetsuKB == GenericCodeMap.GroupOf("Sexes")["Male"].Code)
            {
                return GenericCodeMap.GroupOf("Sexes")["Male"].Title;
            }
            else if (intParamSeibetsuKB == GenericCodeMap.GroupOf("Sexes")["Female"].Code)
            {
                return GenericCodeMap.GroupOf("Sexes")["Female"].Title;
            }

            return string.Empty;
        }

        /// <summary>
        /// 引数のナンバーを【先頭の半角1文字】【数字】とに分割して文字配列で返します。
        /// </summary>
        /// <param name="strParamNumber">ナンバー</param>
        /// <returns></returns>
        private string[] SplitAthleteNumber(string strParamNumber)
        {
            // The result is always two elements, [prefix, number]; both stay empty when the input
            // does not fit the pattern.
            string[] strarray = new string[]{ string.Empty, string.Empty };
            if (string.IsNullOrEmpty(strParamNumber))
            {
                return strarray;
            }
            int intNumber = 0;
            // A fully numeric input is normalized through int, so "007" becomes ["", "7"].
            if (Int32.TryParse(strParamNumber, out intNumber))
            {
                strarray[1] = intNumber.ToString();
                return strarray;
            }
            else
            {
                // A single non-numeric character returns the empty pair whether it is full-width
                // or not, because both paths end at the final return.
                if (strParamNumber.Length == 1)
                {
                    // 1文字の場合、全角かどうかを判定
                    byte[] byaranry = Encoding.GetEncoding(932).GetBytes(strParamNumber.ToString());
                    if (byaranry.Length != strParamNumber.Length)
                    {
                        // 全角
                        return strarray;
                    }
                }
                else if (strParamNumber.Length > 1)
                {
                    string strPre = strParamNumber.Substring(0, 1);
                    // Code page 932 encodes a half-width character as one byte and a full-width
                    // one as two, so a byte count larger than the character count means the prefix
                    // is full-width.
                    byte[] byaranry = Encoding.GetEncoding(932).GetBytes(strPre);
                    if (byaranry.Length != strPre.Length)
                    {
                        // 全角
                        return strarray;
                    }
                    // The rest must parse as an int and is kept as typed, so "A012" gives ["A",
                    // "012"] while "AB1" gives the empty pair.
                    string strSuf = strParamNumber.Substring(1);
                    if (Int32.TryParse(strSuf, out intNumber))
                    {
                        strarray[0] = strPre;
                        strarray[1] = strSuf;
                        return strarray;
                    }
                }
                else
                {
                    return strarray;
                }
            }
            return strarray;
        }

        /// <summary>
        /// 引数の競技者NOがイエローカード対象で、その競技NO・種目NO・ラウンドNOが現在の画面のものと異なる場合trueを返す
        /// </summary>
        private bool IsYC(int intParamKyouishaNo)
        {
            // Returns false when there are no yellow-card entries or the athlete has none.
            bool result = false;
            if (m_YcKyogisyaInfoList.Count > 0)
            {
                // Only the first entry for the athlete is checked.
                int idx = m_YcKyogisyaInfoList.FindIndex(info => info.KYOGISYANO == intParamKyouishaNo);
                if (idx >= 0)
                {
                    // EXTEND8 is split into event number, sub number and round number, in that
                    // order.
                    var strKumiArr = m_YcKyogisyaInfoList[idx].EXTEND8.Split(',');
                    if ((strKumiArr != null) && (strKumiArr.Length > 0))
                    {
                        // The screen's own event, sub number and round come from the activation
                        // arguments.
                        int intKyogiNo = m_SharedData.KYOGINO;
                        int intSubNo   = m_SharedData.SUBNO;
                        int intRoundNo = m_SharedData.ROUNDNO;
                       
                        int intYcKyogiNo = -1;
                        int intYcSubNo   = -1;
                        int intYcRoundNo = -1;
                        // All three fields must parse; otherwise the result stays false and no
                        // remark is shown.
                        if (Int32.TryParse(strKumiArr[0], out intYcKyogiNo) &&
                            Int32.TryParse(strKumiArr[1], out intYcSubNo) &&
                            Int32.TryParse(strKumiArr[2], out intYcRoundNo))
                        {
                            // True when any of the three differs; for example EXTEND8 "3,1,2" on a
                            // screen for event 3, sub 1, round 5 shows "(YC)", while the same
                            // event, sub and round does not.
                            if ((intKyogiNo != intYcKyogiNo) || (intSubNo != intYcSubNo) || (intRoundNo != intYcRoundNo))
                            {
                                result = true;
                            }
                        }
                    }
                }
            }
            return result;
        }

        #endregion
    }
}
